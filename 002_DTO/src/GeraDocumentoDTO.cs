/*
 * Pairs an EnumModeloDocumento value with a Dados string; Dados starts empty and is nulled on
 * Dispose.
 */
using System;
using DTO.Enums;

namespace DTO
{
    public class GeraDocumentoDTO : IDisposable
    {
        public GeraDocumentoDTO()
        {
            Dados = String.Empty;
        }

        public EnumModeloDocumento Modelo { get; set; }
        public string Dados { get; set; }

        public void Dispose()
        {
            Dados = null;
        }
    }
}
