/*
 * Holds a binary's Base64 content, hash, file type and path as strings. All four start empty and
 * Dispose sets all four to null, so this object no longer keeps the Base64 text reachable.
 */
using System;

namespace DTO
{
    public class RetornoConsultaBinarioDTO : IDisposable
    {
        public RetornoConsultaBinarioDTO()
        {
            Base64 = string.Empty;
            Hash = string.Empty;
            TipoArquivo = string.Empty;
            Caminho = string.Empty;
        }

        public string Base64 { get; set; }
        public string Hash { get; set; }
        public string TipoArquivo { get; set; }
        public string Caminho { get; set; }

        public void Dispose()
        {
            Base64 = null;
            Hash = null;
            TipoArquivo = null;
            Caminho = null;
        }
    }
}
