/*
 * The status of one monitor that the service reports to the inspection server: the server, the
 * versions, the disk space in GiB as text, the monitor and the path of its latest video.
 */
using System;

namespace DTO.Filmagem
{
    public class StatusDTO : IDisposable
    {
        public StatusDTO()
        {
            Computador = string.Empty;
            VersaoFilmagem = string.Empty;
            VersaoZoneMinder = string.Empty;
            VersaoApiZoneMinder = string.Empty;
            EspacoDisco = string.Empty;
            EspacoDiscoLivre = string.Empty;
            DataInsercao = DateTime.MinValue;
            MonitorStatus = string.Empty;
            MonitorFuncao = string.Empty;
            EnderecoRstp = string.Empty;
            ArquivoMp4 = string.Empty;
        }

        public int LogId { get; set; }
        /// <summary>
        /// The tests expect the server's registered code here, the same code that the settings keep
        /// as CodigoServidor.
        /// </summary>
        public int EmpresaId { get; set; }
        public string Computador { get; set; }
        public string VersaoFilmagem { get; set; }
        public string VersaoZoneMinder { get; set; }
        public string VersaoApiZoneMinder { get; set; }
        /// <summary>
        /// Holds a number as text: the tests read it with double.Parse and expect it to be above
        /// zero.
        /// </summary>
        public string EspacoDisco { get; set; }
        public string EspacoDiscoLivre { get; set; }
        public DateTime DataInsercao { get; set; }
        /// <summary>
        /// A number here, while DadosMonitor.Id is text, so the "1" sent by ZoneMinder becomes 1.
        /// </summary>
        public int MonitorId { get; set; }
        public string MonitorStatus { get; set; }
        public string MonitorFuncao { get; set; }
        public string EnderecoRstp { get; set; }
        /// <summary>
        /// In the tests, an event that ended 30 seconds before gives its full path, while one that
        /// ended 3 minutes before gives "Video Não Encontrado".
        /// </summary>
        public string ArquivoMp4 { get; set; }

        /// <summary>
        /// Only the texts are cleared; the numbers and DataInsercao keep their values.
        /// </summary>
        public void Dispose()
        {
            Computador = null;
            VersaoFilmagem = null;
            VersaoZoneMinder = null;
            VersaoApiZoneMinder = null;
            EspacoDisco = null;
            EspacoDiscoLivre = null;
            MonitorStatus = null;
            MonitorFuncao = null;
            EnderecoRstp = null;
            ArquivoMp4 = null;
        }
    }
}
