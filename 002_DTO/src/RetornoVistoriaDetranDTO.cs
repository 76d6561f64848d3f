/*
 * Carries a vistoria result record with a report number, critique and status text, chassis and
 * engine data, and linked ids. The constructor makes every string empty, and Dispose sets them
 * back to null.
 */
using System;

namespace DTO
{
    public class RetornoVistoriaDetranDTO : IDisposable
    {
        public RetornoVistoriaDetranDTO()
        {
            this.NumeroLaudo = string.Empty;
            this.RetornoCritica = string.Empty;
            this.Status = string.Empty;
            this.Descricao = string.Empty;
            // new DateTime() is DateTime.MinValue, so an unset emission date can be detected by
            // comparing against that value.
            this.DataEmissao = new DateTime();
            this.Chassi = string.Empty;
            this.Motor = string.Empty;
        }

        public string NumeroLaudo { get; set; }

        public string RetornoCritica { get; set; }

        public string Status { get; set; }

        public string Descricao { get; set; }

        public int VistoriaId { get; set; }

        public int PDFBinarioId { get; set; }

        public int VistoriaDetranUFId { get; set; }

        public DateTime DataEmissao { get; set; }

        public string Chassi { get; set; }

        public string Motor { get; set; }

        /// <summary>
        /// Km and Lacre stay null until a caller sets them, unlike the string fields, which start
        /// empty.
        /// </summary>
        public int? Km { get; set; }

        public int? Lacre { get; set; }

        /// <summary>
        /// Only the six string references are cleared; ids, the date and the nullable ints keep
        /// their values.
        /// </summary>
        public void Dispose()
        {
            this.NumeroLaudo = null;
            this.RetornoCritica = null;
            this.Status = null;
            this.Descricao = null;
            this.Chassi = null;
            this.Motor = null;
        }
    }
}
