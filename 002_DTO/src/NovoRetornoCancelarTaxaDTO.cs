/*
 * Carries a cancellation result held as a string, Cancelado. It starts empty and is nulled on
 * Dispose.
 */
using System;

namespace DTO
{
    public class NovoRetornoCancelarTaxaDTO : IDisposable
    {
        public NovoRetornoCancelarTaxaDTO()
        {
            Cancelado = string.Empty;
        }
        public string Cancelado { get; set; }

        public void Dispose()
        {
            Cancelado = null;
        }
    }
}
