/*
 * Reports the status of every camera monitor to a remote service and, when the service replies
 * with a video request, passes it on to the video upload. Executar reads the monitor list through
 * IZoneMinderBLL. If there is at least one monitor and the stored server code is -1, it first
 * registers this server with UrlAtivarServidor, saves the returned Id through configuracoes and
 * registers each monitor against it. Status reports then go out per monitor, either all started at
 * once and awaited together or one after another, depending on the EnvioAssincrono setting. Each
 * report carries the path of the first event found in the last two minutes, and a non-null reply
 * is handed to IEnviarVideoBLL.Executar, blocking until the upload ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RestVideo.Models.BLL.Entrada;
using DTO;
using DTO.Dominio;
using DTO.Filmagem;
using BLL.Interface;
using SAL.Interface;
using BLL.Utils;

namespace BLL
{
    public class ComunicarStatusBLL : IComunicarStatusBLL
    {
        private IRestSAL SAL { get; set; }
        private IZoneMinderBLL ZoneMinderBLL { get; set; }
        private IEnviarVideoBLL EnviarVideoBLL { get; set; }

        public ComunicarStatusBLL(IRestSAL sal, IEnviarVideoBLL enviarVideoBLL, IZoneMinderBLL zoneMinderBLL)
        {
            SAL = sal;
            EnviarVideoBLL = enviarVideoBLL;
            ZoneMinderBLL = zoneMinderBLL;
        }

        /// <summary>
        /// EnviarStatusMonitores catches every exception from the monitor read, activation and
        /// sending and writes it to the console, so callers get no exception from this method.
        /// </summary>
        public void Executar(Configuracoes configuracoes, string meuIP)
        {
            EnviarStatusMonitores(configuracoes, meuIP);
        }

        private ServidorFilmagemDTO RealizarAtivacaoServidor(Configuracoes configuracoes, MonitorCompleto monitorCompleto, string MeuIP)
        {
            var entrada = PopularServidorDTO(configuracoes, MeuIP);
            // Only Conteudo of the wrapped reply is used, and its Id becomes the stored server
            // code in EnviarStatusMonitores.
            var resultado = SAL.ExecutarPost<ServidorFilmagemDTO, RetornoDTO<ServidorFilmagemDTO>>(configuracoes.UrlAtivarServidor, entrada);
            return resultado.Conteudo;
        }

        private static ServidorFilmagemDTO PopularServidorDTO(Configuracoes configuracoes, string MeuIP)
        {
            // EmpresaId is filled from the stored server code, which is -1 here, because
            // activation runs only while that code is -1.
            return new ServidorFilmagemDTO { EmpresaId = configuracoes.ObterCodigoServidor(), Endereco = MeuIP, DataAtualizacao = DateTime.Now, Nome = configuracoes.NomeServidor };
        }

        private MonitorFilmagemDTO RealizarAtivacaoMonitor(Configuracoes configuracoes, MonitorCompleto monitorCompleto, ServidorFilmagemDTO servidor)
        {
            var entrada = PopularEntradaAtivacao(monitorCompleto, servidor);
            var resultado = SAL.ExecutarPost<EntradaAtivacao, RetornoDTO<MonitorFilmagemDTO>>(configuracoes.UrlAtivarMonitor, entrada);
            return resultado.Conteudo;
        }

        private static EntradaAtivacao PopularEntradaAtivacao(MonitorCompleto monitorCompleto, ServidorFilmagemDTO servidor)
        {
            // The monitor Id is converted to int, so an Id that cannot be converted throws, stops
            // the activation loop and ends up in the catch of EnviarStatusMonitores.
            return new EntradaAtivacao
            {
                ServidorFilmagem = servidor,
                MonitorFilmagem = new MonitorFilmagemDTO
                {
                    Servidor_Id = servidor.Id,
                    Monitor_Id = Convert.ToInt32(monitorCompleto.Monitor.Id),
                    Nome = monitorCompleto.Monitor.Name,
                    EnderecoRTSP = monitorCompleto.Monitor.Path
                }
            };
        }

        private void EnviarStatusMonitores(Configuracoes configuracoes, string meuIP)
        { 
            try
            {
                var Monitores = ZoneMinderBLL.ObterTodosOsMonitores(configuracoes);

                // Activation needs at least one monitor and the -1 code; once SalvarCodigoServidor
                // stores a real Id, later runs skip this block.
                if (Monitores.Monitors.Count > 0 && configuracoes.ObterCodigoServidor() == -1)
                {
                    var resultado = RealizarAtivacaoServidor(configuracoes, Monitores.Monitors.FirstOrDefault(), meuIP);
                    // The Id must be saved before ValidarMonitores runs, because that method reads
                    // the stored code again and registers monitors only when it is not 0.
                    configuracoes.SalvarCodigoServidor(resultado.Id);

                    ValidarMonitores(configuracoes, resultado, Monitores);
                }

                // The setting is compared as lowercase text, so "True" or "TRUE" choose the
                // parallel path and any other value chooses the sequential one.
                if (configuracoes.EnvioAssincrono.ToLower() == "true")
                {
                    RealizarEnvioStatusAssincrono(configuracoes, meuIP, Monitores);
                }
                else
                {
                    RealizarEnvioStatusSincrono(configuracoes, meuIP, Monitores);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Starts one task per monitor and blocks until all of them finish. RealizarEnvio catches
        /// its own exceptions, so a failing monitor does not stop the others.
        /// </summary>
        private void RealizarEnvioStatusAssincrono(Configuracoes configuracoes, string meuIP, ListaMonitores monitores)
        {
            List<Task> tasks = new List<Task>();

            foreach (var monitor in monitores.Monitors)
            {
                tasks.Add(Task.Run(async () => { await RealizarEnvio(configuracoes, monitor, meuIP); }));
            }
            Task.WaitAll(tasks.ToArray());
        }

        /// <summary>
        /// Each monitor's send finishes before the next one starts, so reports go out in list
        /// order.
        /// </summary>
        private void RealizarEnvioStatusSincrono(Configuracoes configuracoes, string meuIP, ListaMonitores monitores)
        {
            foreach (var monitor in monitores.Monitors)
            {
                Task.Run(async () => { await RealizarEnvio(configuracoes, monitor, meuIP); }).Wait();
            }
        }

        /// <summary>
        /// Registers every monitor against the given server and ignores the replies. It does
        /// nothing when the stored code is 0.
        /// </summary>
        private void ValidarMonitores(Configuracoes configuracoes, ServidorFilmagemDTO servidorFilmagem, ListaMonitores monitores)
        {
            if (configuracoes.ObterCodigoServidor() != 0)
            {
                monitores.Monitors.ForEach(monitor =>
                {
                    RealizarAtivacaoMonitor(configuracoes, monitor, servidorFilmagem);
                });
            }
        }

        /// <summary>
        /// The status comes from ControladorStatus.NovoStatus, built from the monitor, this
        /// machine's IP and the event file path. Errors for one monitor are logged and swallowed so
        /// the caller's loop goes on.
        /// </summary>
        private async Task RealizarEnvio(Configuracoes configuracoes, MonitorCompleto monitorCompleto, string meuIP)
        {
            try
            {
                var path = CaminhoArquivo(configuracoes, monitorCompleto);
                var entrada = ControladorStatus.NovoStatus(configuracoes, monitorCompleto, meuIP, path);
                var resultadoReportar = SAL.ExecutarPost<StatusDTO, RetornoDTO<VideoVistoriaDTO>>(configuracoes.UrlReportar, entrada);
                // A non-null Conteudo is treated as a video request and uploaded before this
                // monitor's send returns.
                if (resultadoReportar.Conteudo != null)
                    RealizarEnvioVistoria(configuracoes, resultadoReportar.Conteudo);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private string CaminhoArquivo(Configuracoes configuracoes, MonitorCompleto monitorCompleto)
        {
            // Looks back two minutes from now. For example, at 10:05:30 the query covers 10:03:30
            // to 10:05:30 for this monitor's numeric Id.
            var eventosMonitor = ZoneMinderBLL.ObterEventos(configuracoes, new VideoVistoriaDTO
            {
                MonitorId = Convert.ToInt32(monitorCompleto.Monitor.Id),
                DataInicial = DateTime.Now.AddMinutes(-2),
                DataFinal = DateTime.Now
            });
            // The null-conditional steps turn a missing list, an empty Events list or a missing
            // Event into the fallback text instead of an exception. Otherwise the result is the
            // folder and the default video file joined with a forward slash.
            var evento = eventosMonitor?.Events?.FirstOrDefault()?.Event;

            if (evento == null)
                return "Video Não Encontrado";
            else
                return $"{evento.FileSystemPath}/{evento.DefaultVideo}";
        }

        private void RealizarEnvioVistoria(Configuracoes configuracoes, VideoVistoriaDTO videoVistoriaDTO)
        {
            // Blocks the calling thread until the upload task completes.
            Task.Run(async () => { await EnviarVideoBLL.Executar(configuracoes, videoVistoriaDTO); }).Wait();
        }
    }
}
