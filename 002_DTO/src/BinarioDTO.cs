/*
 * Serializable, disposable holder that carries content as two Base64 strings, one original and one
 * edited, each with its own hash string, plus TipoArquivo, Nome and Caminho. Every string starts
 * empty and Dispose sets all seven to null.
 */
using System;

namespace DTO
{
    [Serializable]
    public class BinarioDTO : IDisposable
    {
        public BinarioDTO()
        {
            Base64Binario = string.Empty;
            Base64BinarioEditada = string.Empty;
            HashBinario = string.Empty;
            HashBinarioEditada = string.Empty;
            TipoArquivo = string.Empty;
            Nome = string.Empty;
            Caminho = string.Empty;
        }

        public int Id { get; set; }
        /// <summary>
        /// Base64 text runs about four thirds the size of the bytes it encodes; for example 3 bytes
        /// become 4 characters.
        /// </summary>
        public string Base64Binario { get; set; }
        public string Base64BinarioEditada { get; set; }
        public string HashBinario { get; set; }
        public string HashBinarioEditada { get; set; }
        public string TipoArquivo { get; set; }
        public string Nome { get; set; }
        public string Caminho { get; set; }

        public void Dispose()
        {
            this.Base64Binario = null;
            this.Base64BinarioEditada = null;
            this.HashBinario = null;
            this.HashBinarioEditada = null;
            this.TipoArquivo = null;
            this.Nome = null;
            this.Caminho = null;
        }
    }
}
