/*
 * Holds the filter values of a scheduling query: company and user documents, plate, chassis, a
 * situation id and a date range. The constructor starts the four strings as empty rather than
 * null, and Dispose sets them back to null; the two dates stay at DateTime.MinValue until
 * assigned.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaAgendamentoDTO : IDisposable
    {
        public ConsultaAgendamentoDTO()
        {
            this.EmpresaCNPJ = string.Empty;
            this.UsuarioCPF = string.Empty;
            this.Placa = string.Empty;
            this.Chassi = string.Empty;
        }

        public string EmpresaCNPJ { get; set; }
        public string UsuarioCPF { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public int SituacaoId { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }

        /// <summary>
        /// Virtual, so a derived type can override it to add its own cleanup.
        /// </summary>
        public virtual void Dispose()
        {
            this.EmpresaCNPJ = null;
            this.UsuarioCPF = null;
            this.Placa = null;
            this.Chassi = null;
        }
    }
}
