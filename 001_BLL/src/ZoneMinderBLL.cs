/*
 * Wraps the ZoneMinder JSON API behind IRestSAL GET calls: version and web title, the monitor
 * list, and one monitor's events within a time window. Every URL is UrlZoneMinder, then an
 * endpoint, then the user and pass query string from Acesso. Each public method catches and logs
 * errors. It returns the configuration with either all three ZoneMinder fields updated or none of
 * them, or an empty result object, so callers get no exception from here.
 */
using BLL.Interface;
using DTO.Dominio;
using DTO.Filmagem;
using SAL.Interface;
using System;
using System.Linq;

namespace BLL
{
    public class ZoneMinderBLL : IZoneMinderBLL
    {
        private IRestSAL SAL { get; set; }

        public ZoneMinderBLL(IRestSAL sal)
        {
            SAL = sal;
        }

        public Configuracoes AtualizarNumeroDeVersao(Configuracoes configuracoes)
        {
            try
            {
                // Version and web title are both fetched before any field is written, so a failure
                // in either one leaves configuracoes unchanged.
                string url = configuracoes.UrlZoneMinder + "host/getVersion.json" + Acesso(configuracoes);
                var resposta = SAL.ExecutarGet<VersaoZoneMinder>(url);
                string nomeServidor = ObterNomeDoServidor(configuracoes);

                PopularDadosZoneMinder(configuracoes, resposta, nomeServidor);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return configuracoes;
        }

        private string ObterNomeDoServidor(Configuracoes configuracoes)
        {
            string url = configuracoes.UrlZoneMinder + "configs.json" + Acesso(configuracoes);
            var resposta = SAL.ExecutarGet<ConfigsServidor>(url);
            // The server name is the value of the ZM_WEB_TITLE entry in configs.json; if that
            // entry is absent, NomeServidor becomes null.
            var config = resposta.configs.FirstOrDefault(x => x.Config.Name == "ZM_WEB_TITLE");

            return config?.Config.Value;
        }

        private static void PopularDadosZoneMinder(Configuracoes configuracoes, VersaoZoneMinder resposta, string nomeServidor)
        {
            configuracoes.NomeServidor = nomeServidor;
            configuracoes.VersaoZoneMinder = resposta.Version;
            configuracoes.VersaoAPIZoneMinder = resposta.ApiVersion;
        }

        public ListaMonitores ObterTodosOsMonitores(Configuracoes configuracoes)
        {
            ListaMonitores resposta = new ListaMonitores();
            try
            {
                string url = configuracoes.UrlZoneMinder + "monitors.json" + Acesso(configuracoes);
                // A null response is replaced by an empty ListaMonitores, and on any error the
                // initial empty object is returned.
                resposta = SAL.ExecutarGet<ListaMonitores>(url) ?? new ListaMonitores();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return resposta;
        }

        public ListaEventos ObterEventos(Configuracoes configuracoes, VideoVistoriaDTO dadosDeVistoria)
        {
            ListaEventos resposta = new ListaEventos();
            try
            {
                int pagina = 1;
                // The filters are written as path segments, and the query string ends with
                // "&page=" so each request can add its page number.
                string url = configuracoes.UrlZoneMinder + "/events/index" +
                    $"/MonitorId:{dadosDeVistoria.MonitorId}" +
                    $"/StartTime >=:{AjustarDataHora(dadosDeVistoria.DataInicial)}" +
                    $"/EndTime <=:{AjustarDataHora(dadosDeVistoria.DataFinal)}" +
                    ".json" + Acesso(configuracoes) + "&page=";

                resposta = SAL.ExecutarGet<ListaEventos>(url + pagina) ?? new ListaEventos();
                // Pages 2 to PageCount are fetched in order and their events are added to the
                // first page's list; with PageCount 3, pages 1, 2 and 3 are requested. If a later
                // page fails, the catch below returns the events gathered so far.
                while (pagina < resposta.Pagination.PageCount)
                    resposta.Events.AddRange(SAL.ExecutarGet<ListaEventos>(url + ++pagina).Events);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return resposta;
        }

        private static string Acesso(Configuracoes configuracoes)
        {
            return "?user=" + configuracoes.UsuarioZoneMinder + "&pass=" + configuracoes.SenhaZoneMinder;
        }

        /// <summary>
        /// Fields are not zero-padded: month 3 and day 5 give "-3-5", and the time 9:07:03 becomes
        /// "9:7:3".
        /// </summary>
        private string AjustarDataHora(DateTime data)
        {
            return data.Year.ToString() + "-" +
                data.Month.ToString() + "-" +
                data.Day.ToString() + " " +
                data.Hour.ToString() + ":" +
                data.Minute.ToString() + ":" +
                data.Second.ToString();
        }
    }
}
