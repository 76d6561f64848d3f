/*
 * The jobs of the service, through its classes joined as the Filmagem program joins them, with the
 * stand-ins of stubs/ as its servers.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using BLL;
using DTO.Dominio;
using DTO.Filmagem;
using SAL;
using Xunit;
using static Testes.ServicoFilmagem;

// The tests share the settings copy in their working folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Testes
{
    public class FilmagemTestes
    {
        /// <summary>
        /// Every request window and event time below is set relative to this start, at ten o'clock.
        /// </summary>
        private static readonly DateTime Inicio = new DateTime(2026, 12, 1, 10, 0, 0);

        /// <summary>
        /// A request for monitor 1 covering the five minutes after Inicio, from 10:00 to 10:05.
        /// </summary>
        private static VideoVistoriaDTO Pedido(int codVideo)
        {
            return new VideoVistoriaDTO { MonitorId = 1, DataInicial = Inicio, DataFinal = Inicio.AddMinutes(5), CodVideo = codVideo };
        }

        [Fact]
        public void Executar_RegistraOServidorEOsMonitoresUmaSoVez()
        {
            using var servico = new ServicoFilmagem(codigoServidor: -1);
            servico.DadosZoneMinder(new[] { Monitor(1), Monitor(2) });

            servico.Executar();
            servico.Executar();

            Assert.Equal(new[] { "AtivarServidor: servidor 1 \"Servidor de teste\" em 127.0.0.1" }, servico.RestVideo.Linhas("AtivarServidor:"));
            Assert.Equal(new[]
            {
                "AtivarMonitor: monitor 2 \"Boxe 1\" (ZoneMinder 1) do servidor 1",
                "AtivarMonitor: monitor 3 \"Boxe 2\" (ZoneMinder 2) do servidor 1"
            }, servico.RestVideo.Linhas("AtivarMonitor:"));
            // A new Configuracoes reads the code from the settings file, so this shows the code
            // was written to disk.
            Assert.Equal(1, new Configuracoes().ObterCodigoServidor());
        }

        /// <summary>
        /// The reports must come out the same whether EnvioAssincrono is false or true.
        /// </summary>
        [Theory]
        [InlineData("false")]
        [InlineData("true")]
        public void Executar_ReportaOStatusDeCadaMonitor(string envioAssincrono)
        {
            // Times are taken from now, because whether a monitor has a recent video depends on
            // the current time: event 1 ended 30 seconds ago and event 2 ended three minutes ago.
            var agora = DateTime.Now;
            using var servico = new ServicoFilmagem(envioAssincrono: envioAssincrono);
            var eventoRecente = servico.Evento(1, 1, agora.AddMinutes(-1), agora.AddSeconds(-30));
            servico.DadosZoneMinder(new[] { Monitor(1), Monitor(2, "Modect") }, eventoRecente, servico.Evento(2, 2, agora.AddMinutes(-5), agora.AddMinutes(-3)));

            servico.Executar();

            // Each Reportar line carries one StatusDTO as JSON after the prefix; sorting by
            // MonitorId keeps the checks independent of the order in which the reports arrive.
            var status = servico.RestVideo.Linhas("Reportar: ")
                .Select(linha => JsonSerializer.Deserialize<StatusDTO>(linha.Substring("Reportar: ".Length)))
                .OrderBy(s => s.MonitorId).ToList();
            Assert.Equal(new[] { 1, 2 }, status.Select(s => s.MonitorId));
            Assert.All(status, s =>
            {
                Assert.Equal(CodigoServidorRegistrado, s.EmpresaId);
                Assert.Equal("Connected", s.MonitorStatus);
                Assert.Equal($"rtsp://camera{s.MonitorId}/stream", s.EnderecoRstp);
                Assert.Equal("1.36.33", s.VersaoZoneMinder);
                Assert.Equal("2.0", s.VersaoApiZoneMinder);
                Assert.True(double.Parse(s.EspacoDisco) > 0);
            });
            Assert.Equal(new[] { "Record", "Modect" }, status.Select(s => s.MonitorFuncao));
            Assert.Equal(servico.CaminhoVideo(1), status[0].ArquivoMp4);
            // Monitor 2's only event ended three minutes before, so no path is reported for it.
            Assert.Equal("Video Não Encontrado", status[1].ArquivoMp4);
        }

        [Fact]
        public void Executar_EnviaOsVideosDoPedidoNaMargemDeTempo()
        {
            using var servico = new ServicoFilmagem(new[] { Pedido(55) });
            // Event 1 starts three minutes before the request, event 2 two minutes before and
            // event 3 inside it; with MargemDeTempo at 2, only events 2 and 3 are expected.
            servico.DadosZoneMinder(new[] { Monitor(1) },
                servico.Evento(1, 1, Inicio.AddMinutes(-3), Inicio.AddMinutes(-1)),
                servico.Evento(2, 1, Inicio.AddMinutes(-2), Inicio.AddMinutes(1)),
                servico.Evento(3, 1, Inicio.AddMinutes(4), Inicio.AddMinutes(7)));

            servico.Executar();

            Assert.Equal(new[] { "Processar: Vistoria 55 liberada para processamento com 2 partes" }, servico.RestVideo.Linhas("Processar:"));
            var pasta = Path.Combine(servico.PastaVideos, "55");
            Assert.Equal(new[] { "0", "1" }, Directory.GetFiles(pasta).Select(Path.GetFileName).OrderBy(nome => nome));
            Assert.Equal(servico.Video(2), File.ReadAllBytes(Path.Combine(pasta, "0")));
            Assert.Equal(servico.Video(3), File.ReadAllBytes(Path.Combine(pasta, "1")));
        }

        [Fact]
        public void Executar_EnvioComFalha_TentaTresVezesENaoLiberaOProcessamento()
        {
            using var servico = new ServicoFilmagem(new[] { Pedido(56) });
            servico.DadosZoneMinder(new[] { Monitor(1) },
                servico.Evento(1, 1, Inicio, Inicio.AddMinutes(1)),
                servico.Evento(2, 1, Inicio.AddMinutes(1), Inicio.AddMinutes(2)));
            // A folder where video 0 should be written makes the inspection server answer "Falha".
            Directory.CreateDirectory(Path.Combine(servico.PastaVideos, "56", "0"));

            servico.Executar();

            // Video 0 is tried three times and fails each time, and because a video failed, no
            // processing request is sent.
            Assert.Equal(3, servico.RestVideo.Linhas("Enviar: vídeo 0 da vistoria 56 falhou").Count);
            Assert.Empty(servico.RestVideo.Linhas("Processar:"));
        }

        [Fact]
        public void Executar_ZoneMinderSemResposta_NaoReportaNada()
        {
            // With no ZoneMinder listening, both the version reading in the constructor and
            // Executar meet a refused connection; the test passes only if neither throws and
            // nothing reaches the inspection server, even though the server is unregistered.
            using var servico = new ServicoFilmagem(codigoServidor: -1, zoneMinderResponde: false);

            servico.Executar();

            Assert.Empty(servico.RestVideo.Linhas("AtivarServidor:"));
            Assert.Empty(servico.RestVideo.Linhas("Reportar:"));
        }

        [Fact]
        public void ListarVideosValidos_DaOBase64EContaOsArquivosQueFaltam()
        {
            using var servico = new ServicoFilmagem();
            // The second event's folder exists but holds no video.
            servico.DadosZoneMinder(new[] { Monitor(1) },
                servico.Evento(1, 1, Inicio, Inicio.AddMinutes(1)),
                servico.Evento(2, 1, Inicio.AddMinutes(1), Inicio.AddMinutes(2), comArquivo: false));
            // Gathers the log of the search and its count of errors, while the videos themselves
            // are returned.
            var arquivos = new ArquivosVideoDTO();

            var videos = servico.ValidadorDeVideosBLL.ListarVideosValidos(servico.Configuracoes, Pedido(57), arquivos);

            Assert.Equal(new[] { Convert.ToBase64String(servico.Video(1)) }, videos);
            Assert.Equal(1, arquivos.erros);
            // One video loaded out of 2 requested gives the 50% in the log.
            Assert.Equal("Foram requisitados 2 videos. Foram carregados com sucesso 1 videos. Encontrados 1 erros. " +
                "Solicitação possuí 50% de precisão.", arquivos.logEnvio);
        }

        [Fact]
        public void ObterVideo_EventoSemVideo_Recusa()
        {
            var validador = new ValidadorDeVideosBLL(new ZoneMinderBLL(new RestSAL()));
            var evento = new EventoCompleto { Event = new DadosEvento { FileSystemPath = "/var/cache/zoneminder/events/1", DefaultVideo = "" } };

            // With an empty DefaultVideo, the call throws a plain Exception, even though no server
            // or settings are set up for this test.
            var erro = Assert.Throws<Exception>(() => validador.ObterVideo(evento));

            Assert.Equal("Arquivo não encontrado", erro.Message);
        }
    }
}
