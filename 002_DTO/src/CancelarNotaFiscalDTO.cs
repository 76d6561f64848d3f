/*
 * Disposable holder of Id, UsuarioCancelamentoId and MotivoCancelamento text; the text starts
 * empty and Dispose nulls it.
 */
using System;

namespace DTO
{
    public class CancelarNotaFiscalDTO : IDisposable
    {
        public CancelarNotaFiscalDTO()
        {
            MotivoCancelamento = string.Empty;
        }

        public int Id { get; set; }
        public int UsuarioCancelamentoId { get; set; }
        public string MotivoCancelamento { get; set; }

        public void Dispose()
        {
            MotivoCancelamento = null;
        }
    }
}
