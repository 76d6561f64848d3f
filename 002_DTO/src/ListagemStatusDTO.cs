/*
 * Reports one status row for a company: a Gravando integer, VersaoFilmagem, the computer name,
 * disk space and free disk space as strings, the DataInsecao time, a monitor's id, role and
 * status, a date range and two paths.
 */
using System;

namespace DTO
{
    [Serializable]
    public class ListagemStatusDTO : IDisposable
    {
        /// <summary>
        /// All nine strings start empty.
        /// </summary>
        public ListagemStatusDTO()
        {
            EmpresaNome = String.Empty;
            VersaoFilmagem = string.Empty;
            Computador = string.Empty;
            // Disk space is kept as text, so any units or formatting come from whatever code fills
            // it.
            EspacoDisco = string.Empty;
            EspacoDiscoLivre = string.Empty;
            MonitorFuncao = string.Empty;
            MonitorStatus = string.Empty;
            CaminhoMp4 = string.Empty;
            CaminhoRtps = string.Empty;
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        /// <summary>
        /// Gravando is an int, not a bool, and nothing here constrains its values.
        /// </summary>
        public int Gravando { get; set; }
        public string EmpresaNome { get; set; }
        public string VersaoFilmagem { get; set; }
        public string Computador { get; set; }
        public string EspacoDisco { get; set; }
        public string EspacoDiscoLivre { get; set; }
        public DateTime DataInsecao { get; set; }
        public int MonitorId { get; set; }
        public string MonitorFuncao { get; set; }
        public string MonitorStatus { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public string CaminhoMp4 { get; set; }
        public string CaminhoRtps { get; set; }

        public void Dispose()
        {
            EmpresaNome = null;
            VersaoFilmagem = null;
            Computador = null;
            EspacoDisco = null;
            EspacoDiscoLivre = null;
            MonitorFuncao = null;
            MonitorStatus = null;
        }
    }
}
