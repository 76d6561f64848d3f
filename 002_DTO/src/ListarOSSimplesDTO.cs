/*
 * Filters an OS listing by plate, chassis, optional company, order and status ids, and a date
 * range.
 */
using System;

namespace DTO
{
    public class ListarOSSimplesDTO : IDisposable
    {
        public ListarOSSimplesDTO()
        {
            Placa = string.Empty;
            Chassi = string.Empty;
        }

        public string Placa { get; set; }
        public string Chassi { get; set; }
        public int? EmpresaId { get; set; }
        public int? OrdemServicoId { get; set; }
        /// <summary>
        /// The dates are not nullable, so they hold DateTime.MinValue when unset.
        /// </summary>
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public int? SituacaoId { get; set; }

        public void Dispose()
        {
            Placa = null;
            Chassi = null;
        }
    }
}
