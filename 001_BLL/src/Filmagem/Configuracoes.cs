/*
 * The settings of the service, read from the settings file that AppSettingsUtil keeps. The code of
 * the server is read from that file at each call and written back there once the server is
 * registered, so that a restarted service keeps it. ZoneMinder's user and password are read from
 * the program's own settings, through ConfigUtil, so that a copy made before they were settings
 * still serves. The ZoneMinder versions and the server's name are filled by
 * ZoneMinderBLL.AtualizarNumeroDeVersao.
 */
using System;
using BLL.Utils;

namespace DTO.Filmagem
{
    public class Configuracoes
    {
        public Configuracoes()
        {
            UrlZoneMinder = AppSettingsUtil.ObterConfiguracao("UrlZoneMinder");
            UsuarioZoneMinder = ConfigUtil.ObterParametro("UsuarioZoneMinder");
            SenhaZoneMinder = ConfigUtil.ObterParametro("SenhaZoneMinder");
            UrlAtivarServidor = AppSettingsUtil.ObterConfiguracao("UrlAtivarServidor");
            UrlAtivarMonitor = AppSettingsUtil.ObterConfiguracao("UrlAtivarMonitor");
            UrlReportar = AppSettingsUtil.ObterConfiguracao("UrlReportar");
            UrlEnviar = AppSettingsUtil.ObterConfiguracao("UrlEnviar");
            UrlProcessar = AppSettingsUtil.ObterConfiguracao("UrlProcessar");
            EnvioAssincrono = AppSettingsUtil.ObterConfiguracao("EnvioAssincrono");
            MargemDeTempo = AppSettingsUtil.ObterConfiguracao("MargemDeTempo");
            Versao = AppSettingsUtil.ObterConfiguracao("Versao");
            NomeServidor = string.Empty;
            VersaoZoneMinder = string.Empty;
            VersaoAPIZoneMinder = string.Empty;
        }

        public string UrlZoneMinder { get; set; }
        public string UsuarioZoneMinder { get; set; }
        public string SenhaZoneMinder { get; set; }
        public string UrlAtivarServidor { get; set; }
        public string UrlAtivarMonitor { get; set; }
        public string UrlReportar { get; set; }
        public string UrlEnviar { get; set; }
        public string UrlProcessar { get; set; }
        public string EnvioAssincrono { get; set; }
        public string MargemDeTempo { get; set; }
        public string Versao { get; set; }
        public string NomeServidor { get; set; }
        public string VersaoZoneMinder { get; set; }
        public string VersaoAPIZoneMinder { get; set; }

        public int ObterCodigoServidor()
        {
            return Convert.ToInt32(AppSettingsUtil.ObterConfiguracao("CodigoServidor"));
        }

        public void SalvarCodigoServidor(int codigo)
        {
            AppSettingsUtil.AlterarAppSettings("CodigoServidor", codigo.ToString());
        }
    }
}
