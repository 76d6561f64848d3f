/*
 * Filter for live-camera lookups by company and UF. Uf and AoVivo start null, and Dispose resets
 * both to null.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaCameraAoVivoDTO : IDisposable
    {
        public int EmpresaId { get; set; }
        public string Uf { get; set; }

        public bool? AoVivo { get; set; }

        public void Dispose()
        {
            this.Uf = null;
            this.AoVivo = null;
        }
    }
}
