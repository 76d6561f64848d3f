/*
 * Carries a report number and a binary id. NumeroLaudo starts as an empty string and Dispose sets
 * it to null.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaLaudoDTO : IDisposable
    {
        public ConsultaLaudoDTO()
        {
            this.NumeroLaudo = string.Empty;
        }

        public string NumeroLaudo { get; set; }
        public int BinarioId { get; set; }

        public void Dispose()
        {
            this.NumeroLaudo = null;
        }
    }
}
