/*
 * The service as the Filmagem program joins it, for the tests: it writes the data of the two
 * stand-ins and the settings copy of the service (filmagem/Filmagem.exe.config, in the tests'
 * working folder), starts the stand-ins, and creates one RestSAL and the classes of BLL through
 * their constructors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using BLL;
using DTO.Filmagem;
using SAL;

namespace Testes
{
    public sealed class ServicoFilmagem : IDisposable
    {
        /// <summary>
        /// The default code written to the settings, so the server starts out registered and each
        /// report carries 7 as EmpresaId.
        /// </summary>
        public const int CodigoServidorRegistrado = 7;

        public ServicoFilmagem(VideoVistoriaDTO[] pedidos = null, int codigoServidor = CodigoServidorRegistrado,
            string envioAssincrono = "false", bool zoneMinderResponde = true)
        {
            DadosZoneMinder(new object[0]);
            var dadosPedidos = Path.Combine(Pasta, "pedidos.json");
            // A null list of requests becomes an empty JSON array.
            File.WriteAllText(dadosPedidos, JsonSerializer.Serialize(pedidos ?? new VideoVistoriaDTO[0]));

            // A port from PortaLivre; when ZoneMinder must not answer, the URL keeps this port
            // with nothing started on it.
            var urlZoneMinder = "http://127.0.0.1:" + ServidorSubstituto.PortaLivre();
            if (zoneMinderResponde)
            {
                // One event a page, so that the events of a request fill more than one page.
                ZoneMinder = new ServidorSubstituto("ZoneMinder", "--Dados", Path.Combine(Pasta, "zoneminder.json"), "--EventosPorPagina", "1");
                urlZoneMinder = ZoneMinder.Url;
            }
            RestVideo = new ServidorSubstituto("RestVideo", "--Pedidos", dadosPedidos, "--Videos", PastaVideos);

            // These are the keys that Configuracoes reads through AppSettingsUtil, plus
            // CodigoServidor; ZoneMinder's user and password are left out because they are read
            // through ConfigUtil.
            EscreverConfiguracao(new Dictionary<string, string>
            {
                ["UrlZoneMinder"] = urlZoneMinder + "/zm/api/",
                ["UrlAtivarServidor"] = RestVideo.Url + "/api/Filmagem/AtivarServidor",
                ["UrlAtivarMonitor"] = RestVideo.Url + "/api/Filmagem/AtivarMonitor",
                ["UrlReportar"] = RestVideo.Url + "/api/Filmagem/Reportar",
                ["UrlEnviar"] = RestVideo.Url + "/api/Filmagem/Enviar",
                ["UrlProcessar"] = RestVideo.Url + "/api/Filmagem/Processar",
                ["EnvioAssincrono"] = envioAssincrono,
                ["MargemDeTempo"] = "2",
                ["CodigoServidor"] = codigoServidor.ToString(),
                ["Versao"] = "1.0.0"
            });

            // Built only after the settings file is written, because its constructor reads that
            // file.
            Configuracoes = new Configuracoes();
            var sal = new RestSAL();
            // The same wiring as the Filmagem program; only the objects the tests call are kept as
            // properties.
            ZoneMinderBLL = new ZoneMinderBLL(sal);
            ValidadorDeVideosBLL = new ValidadorDeVideosBLL(ZoneMinderBLL);
            var enviarVideoBLL = new EnviarVideoBLL(sal, ValidadorDeVideosBLL, ZoneMinderBLL);
            ComunicarStatusBLL = new ComunicarStatusBLL(sal, enviarVideoBLL, ZoneMinderBLL);
            ZoneMinderBLL.AtualizarNumeroDeVersao(Configuracoes);
        }

        public string Pasta { get; } = Directory.CreateTempSubdirectory("filmagem").FullName;
        public string PastaVideos => Path.Combine(Pasta, "recebidos");
        public ServidorSubstituto ZoneMinder { get; }
        public ServidorSubstituto RestVideo { get; }
        public Configuracoes Configuracoes { get; }
        public ZoneMinderBLL ZoneMinderBLL { get; }
        public ValidadorDeVideosBLL ValidadorDeVideosBLL { get; }
        public ComunicarStatusBLL ComunicarStatusBLL { get; }

        public void Executar()
        {
            ComunicarStatusBLL.Executar(Configuracoes, "127.0.0.1");
        }

        /// <summary>
        /// Writes the data of the stand-in of ZoneMinder, which reads it at each request.
        /// </summary>
        public void DadosZoneMinder(object[] monitores, params object[] eventos)
        {
            // System.Text.Json keeps these property names as written; the ZM_WEB_TITLE value is
            // what the service registers as the server's name.
            File.WriteAllText(Path.Combine(Pasta, "zoneminder.json"), JsonSerializer.Serialize(new
            {
                version = "1.36.33",
                apiversion = "2.0",
                configs = new[] { new { Config = new { Name = "ZM_WEB_TITLE", Value = "Servidor de teste" } } },
                monitors = monitores,
                events = eventos
            }));
        }

        public static object Monitor(int id, string funcao = "Record")
        {
            // The Id goes as text, as ZoneMinder sends it, and each monitor gets a Path of its
            // own.
            return new
            {
                Monitor = new { Id = id.ToString(), Name = "Boxe " + id, Function = funcao, Path = $"rtsp://camera{id}/stream" },
                Monitor_Status = new { MonitorId = id.ToString(), Status = "Connected" }
            };
        }

        /// <summary>
        /// A ZoneMinder event of the monitor; with comArquivo its video is written, with bytes of
        /// its own, in the event's folder.
        /// </summary>
        public object Evento(int id, int monitorId, DateTime inicio, DateTime fim, bool comArquivo = true)
        {
            var video = CaminhoVideo(id);
            // The folder is made even without a video, so an event with comArquivo false points to
            // an existing folder that lacks its file.
            Directory.CreateDirectory(Path.GetDirectoryName(video));
            if (comArquivo)
                File.WriteAllBytes(video, Enumerable.Range(0, 100).Select(i => (byte)(i * id)).ToArray());

            // FileSystemPath and DefaultVideo together rebuild CaminhoVideo(id); the times go to
            // the second, with no time zone.
            return new
            {
                Event = new
                {
                    Id = id.ToString(),
                    MonitorId = monitorId.ToString(),
                    StartTime = inicio.ToString("yyyy-MM-dd HH:mm:ss"),
                    EndTime = fim.ToString("yyyy-MM-dd HH:mm:ss"),
                    FileSystemPath = Path.GetDirectoryName(video),
                    DefaultVideo = Path.GetFileName(video)
                }
            };
        }

        public byte[] Video(int id)
        {
            // Reads the file at each call, so it throws for an event made with comArquivo false.
            return File.ReadAllBytes(CaminhoVideo(id));
        }

        public string CaminhoVideo(int id)
        {
            // For id 2 this gives Pasta/eventos/2/2-video.mp4.
            return Path.Combine(Pasta, "eventos", id.ToString(), id + "-video.mp4");
        }

        private static void EscreverConfiguracao(Dictionary<string, string> configuracoes)
        {
            // A relative path, so the copy lands in the working folder, outside Pasta, and
            // outlives Dispose until the next instance overwrites it.
            Directory.CreateDirectory("filmagem");
            File.WriteAllText(Path.Combine("filmagem", "Filmagem.exe.config"),
                "<configuration><appSettings>" +
                string.Concat(configuracoes.Select(c => $"<add key=\"{c.Key}\" value=\"{c.Value}\" />")) +
                "</appSettings></configuration>");
        }

        public void Dispose()
        {
            // ZoneMinder is null when it was not asked to answer, while RestVideo is always
            // started.
            ZoneMinder?.Dispose();
            RestVideo.Dispose();
            Directory.Delete(Pasta, true);
        }
    }
}
