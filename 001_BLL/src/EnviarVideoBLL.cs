/*
 * Uploads the recorded video for a request returned by the status service. Executar widens the
 * requested time window by the configured margin and fetches the matching events through
 * IZoneMinderBLL. It reads each event's file as Base64 through IValidadorDeVideosBLL and posts it
 * to UrlEnviar, trying each file up to three times. After the last event is sent, that last
 * payload is also posted to UrlProcessar to release processing. The ArquivosVideoDTO-based helpers
 * send a preloaded list of Base64 strings by index under a similar three-failure limit.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DTO;
using DTO.Dominio;
using DTO.Filmagem;
using BLL.Interface;
using SAL.Interface;

namespace BLL
{
    public class EnviarVideoBLL : IEnviarVideoBLL
    {
        private IRestSAL SAL { get; set; }
        private IZoneMinderBLL ZoneMinderBLL { get; set; }
        private IValidadorDeVideosBLL ValidadorDeVideosBLL { get; set; }

        public EnviarVideoBLL(IRestSAL sal, IValidadorDeVideosBLL validadorDeVideosBLL, IZoneMinderBLL zoneMinderBLL)
        {
            SAL = sal;
            ZoneMinderBLL = zoneMinderBLL;
            ValidadorDeVideosBLL = validadorDeVideosBLL;
        }

        /// <summary>
        /// Exceptions from the window adjustment or the upload loop are written to the console and
        /// not rethrown.
        /// </summary>
        public async Task Executar(Configuracoes configuracoes, VideoVistoriaDTO videoVistoriaDTO)
        {
            try
            {
                // The window is widened before events are queried, so the search covers the margin
                // on both sides.
                videoVistoriaDTO = AjustarMargemDeGravacao(videoVistoriaDTO, configuracoes);

                TentarEnviarVideoAVideo(configuracoes, videoVistoriaDTO);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The validator also writes its error count and summary log into the same object, which is
        /// why the new object is passed in as well as filled.
        /// </summary>
        private ArquivosVideoDTO PopularArquivosVideosDTO(Configuracoes configuracoes, VideoVistoriaDTO videoSolicitado)
        {
            var arquivosVideoDTO = new ArquivosVideoDTO();

            arquivosVideoDTO.videosParaEnvio = ValidadorDeVideosBLL.ListarVideosValidos(configuracoes, videoSolicitado, arquivosVideoDTO);

            return arquivosVideoDTO;
        }

        /// <summary>
        /// Posts the entry for the last loaded video. With three videos, lastId is 2, so the
        /// payload carries Id 2 and UltimoVideo 3; an empty list gives -1 and indexing with it
        /// throws.
        /// </summary>
        private void LiberarVideoParaProcessamento(ArquivosVideoDTO arquivosVideoDTO, VideoVistoriaDTO videoVistoriaDTO,string urlProcessar)
        {
            int lastId = arquivosVideoDTO.videosParaEnvio.Count - 1;

            var videosParaEnvio = ObterArquivosParaEnvio(arquivosVideoDTO, videoVistoriaDTO, lastId);
            SAL.ExecutarPost<EnvioVideoDTO, RetornoDTO<String>>(urlProcessar, videosParaEnvio);
        }

        /// <summary>
        /// Sends events one at a time in query order. enviados counts files sent and becomes each
        /// payload's Id, and tentativasParaEnviar is reset after each success.
        /// </summary>
        private void TentarEnviarVideoAVideo(Configuracoes configuracoes, VideoVistoriaDTO dadosDeVistoria)
        {
            ListaEventos eventos = ZoneMinderBLL.ObterEventos(configuracoes, dadosDeVistoria);
            int enviados = 0, tentativasParaEnviar = 0;
            string resultadoUltimoEnvio = "";

            // When the list is null or Events is empty, nothing is posted, not even the release
            // call.
            if (eventos != null)
            {
                for (int i = 0; i < eventos.Events.Count; i++)
                {
                    try
                    {
                        // A missing default video or an unreadable file throws here. The catch
                        // below logs it and moves to the next event without counting it, so Ids
                        // stay consecutive; if that was the last event, the release is never
                        // posted.
                        string base64 = ValidadorDeVideosBLL.ObterVideo(eventos.Events[i]);
                        // UltimoVideo is the total number of events found, not the number of files
                        // actually sent.
                        EnvioVideoDTO entradaDTO = ObterArquivoParaEnvio(base64, dadosDeVistoria, enviados, eventos.Events.Count);

                        // Shows a zero-based index over the last index, for example "Enviando
                        // arquivo 0 de 4" for five events.
                        Console.WriteLine($"Enviando arquivo {i} de {eventos.Events.Count - 1}");
                        // Up to three posts per file. Each failed post sleeps five seconds in
                        // AnalisarRetornoEnvio, so a file that never succeeds costs about fifteen
                        // seconds.
                        for (; tentativasParaEnviar < 3; tentativasParaEnviar++)
                        {
                            if (TentarEnviarVideo(entradaDTO, resultadoUltimoEnvio, configuracoes.UrlEnviar))
                                break;
                        }

                        // Three failures abandon the whole upload: the remaining events are
                        // skipped and processing is not released.
                        if (tentativasParaEnviar == 3)
                            return;

                        tentativasParaEnviar = 0;
                        enviados++;

                        // The release depends on reaching the last index of the event list, and
                        // the payload posted is that last file's own entry, including its Midia.
                        if (i == eventos.Events.Count - 1)
                        {
                            Console.WriteLine("Liberando processamento");
                            string result = SAL.ExecutarPost<EnvioVideoDTO, RetornoDTO<String>>(configuracoes.UrlProcessar, entradaDTO).Conteudo;
                            Console.WriteLine(result);
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// enviados and falhas are passed by ref so the helpers can move them forward across calls.
        /// </summary>
        private void TentarEnviarTodosOsVideos(ArquivosVideoDTO arquivosVideoDTO, VideoVistoriaDTO videoVistoriaDTO,string urlEnviar)
        {
            int enviados = 0, falhas = 0;
            string resultadoUltimoEnvio = "";

            RealizarEnvioDosArquivosSelecionados(arquivosVideoDTO, videoVistoriaDTO, urlEnviar, ref enviados, ref falhas, resultadoUltimoEnvio);

            RegistraroErroDeEnvio(falhas, resultadoUltimoEnvio);
        }

        private void RealizarEnvioDosArquivosSelecionados(ArquivosVideoDTO arquivosVideoDTO, VideoVistoriaDTO videoVistoriaDTO, string urlEnviar, ref int enviados, ref int falhas, string resultadoUltimoEnvio)
        {
            // Stops when every file is sent or three failures have built up. Failures count across
            // all files, not per file, and a failed file is tried again because enviados does not
            // advance.
            while (enviados < arquivosVideoDTO.videosParaEnvio.Count && falhas < 3)
            {
                RealizarTentativaDeEnvio(arquivosVideoDTO, videoVistoriaDTO, urlEnviar, ref enviados, ref falhas, resultadoUltimoEnvio);
            } 
        }

        private void RealizarTentativaDeEnvio(ArquivosVideoDTO arquivosVideoDTO, VideoVistoriaDTO videoVistoriaDTO, string urlEnviar, ref int enviados, ref int falhas, string resultadoUltimoEnvio)
        {
            EnvioVideoDTO videoParaEnvio = ObterArquivosParaEnvio(arquivosVideoDTO, videoVistoriaDTO, enviados);

            if (TentarEnviarVideo(videoParaEnvio, resultadoUltimoEnvio, urlEnviar))
                enviados++;
            else
                falhas++;
        }

        private void RegistraroErroDeEnvio(int falhas, string resultadoUltimoEnvio)
        {
            // Three is the same failure limit at which the send loop stops.
            if (falhas >= 3)
                RegistrarErroDeEnvio(resultadoUltimoEnvio);
        }

        private void RegistrarErroDeEnvio(string resultadoEnvio)
        {
            if (string.IsNullOrEmpty(resultadoEnvio))
            {
                resultadoEnvio = "WS de Arquivos não Respondeu";
            }

            if (resultadoEnvio.Contains("Error"))
            {
                resultadoEnvio = "Erro no diretório de Gravação";
            }
        }

        /// <summary>
        /// The post's Mensagem alone decides the result; see AnalisarRetornoEnvio.
        /// </summary>
        public bool TentarEnviarVideo(EnvioVideoDTO arquivoParaEnvio, string resultadoUltimoEnvio, string urlEnviar)
        {
            resultadoUltimoEnvio = SAL.ExecutarPost<EnvioVideoDTO, RetornoDTO<String>>(urlEnviar, arquivoParaEnvio).Mensagem;
            return AnalisarRetornoEnvio(resultadoUltimoEnvio);
        }

        private bool AnalisarRetornoEnvio(string resultadoUltimoEnvio)
        {
            // Success is judged by text only. An empty or null Mensagem, or one containing "Falha"
            // or "Error" (case-sensitive), counts as a failure and pauses the thread five seconds
            // before the caller retries.
            if (string.IsNullOrEmpty(resultadoUltimoEnvio) || resultadoUltimoEnvio.Contains("Falha") || resultadoUltimoEnvio.Contains("Error"))
            {
                Thread.Sleep(5000);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Id is the file's position among the files sent so far, UltimoVideo is the total count,
        /// and VistoriaMovel is always false.
        /// </summary>
        public EnvioVideoDTO ObterArquivoParaEnvio(string base64, VideoVistoriaDTO videoVistoriaDTO, int id, int ultimovideo)
        {
            var entradaDTO = new EnvioVideoDTO();
            entradaDTO.Id = id;
            entradaDTO.CodVistoria = videoVistoriaDTO.CodVideo;
            entradaDTO.Midia = base64;
            entradaDTO.UltimoVideo = ultimovideo;
            entradaDTO.DataInicial = videoVistoriaDTO.DataInicial;
            entradaDTO.VistoriaMovel = false;

            return entradaDTO;
        }

        /// <summary>
        /// Takes Midia at index enviados, which must be below the list count. The while condition
        /// in RealizarEnvioDosArquivosSelecionados makes sure of this.
        /// </summary>
        private EnvioVideoDTO ObterArquivosParaEnvio(ArquivosVideoDTO arquivosVideoDTO, VideoVistoriaDTO videoVistoriaDTO, int enviados)
        {
            var entradaDTO = new EnvioVideoDTO();
            entradaDTO.Id = enviados;
            entradaDTO.CodVistoria = videoVistoriaDTO.CodVideo;
            entradaDTO.Midia = arquivosVideoDTO.videosParaEnvio[enviados];
            entradaDTO.UltimoVideo = arquivosVideoDTO.videosParaEnvio.Count;
            entradaDTO.DataInicial = videoVistoriaDTO.DataInicial;
            entradaDTO.VistoriaMovel = false;

            return entradaDTO;
        }

        private VideoVistoriaDTO AjustarMargemDeGravacao(VideoVistoriaDTO videoVistoriaDTO,Configuracoes configuracoes)
        {
            // MargemDeTempo is read as whole minutes. With a margin of 5, a request from 10:00 to
            // 10:10 becomes 09:55 to 10:15; a value that cannot be converted throws, and Executar
            // catches it.
            int margemDeGravacao = Convert.ToInt32(configuracoes.MargemDeTempo);
            videoVistoriaDTO.DataInicial = videoVistoriaDTO.DataInicial.AddMinutes(-margemDeGravacao);
            videoVistoriaDTO.DataFinal = videoVistoriaDTO.DataFinal.AddMinutes(margemDeGravacao);

            return videoVistoriaDTO;
        }

        /// <summary>
        /// After this, videosParaEnvio is null, so any later use of it needs a null check.
        /// </summary>
        private void LimparArquivosDTO(ArquivosVideoDTO arquivosVideoDTO)
        {
            arquivosVideoDTO.videosParaEnvio.Clear();
            arquivosVideoDTO.videosParaEnvio = null;
        }
    }
}
