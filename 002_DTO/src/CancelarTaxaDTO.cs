/*
 * Disposable holder of one TaxaId; Dispose is empty since nothing needs clearing.
 */
using System;

namespace DTO
{
    public class CancelarTaxaDTO : IDisposable
    {
        public CancelarTaxaDTO()
        {
        }

        public int TaxaId { get; set; }

        public void Dispose()
        {
        }
    }
}
