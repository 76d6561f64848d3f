/*
 * Serializable, disposable holder of a raw byte array plus its Hash, TipoArquivo and Caminho
 * strings; Dispose drops the array reference and nulls the strings.
 */
using System;

namespace DTO
{
    [Serializable]
    public class BinarioCadastroDTO : IDisposable
    {
        public BinarioCadastroDTO()
        {
            Hash = string.Empty;
            TipoArquivo = string.Empty;
            Caminho = string.Empty;
        }
        public long Id { get; set; }
        /// <summary>
        /// Binario has no initializer, so it is null until assigned.
        /// </summary>
        public Byte[] Binario { get; set; }
        public string Hash { get; set; }
        public string TipoArquivo { get; set; }
        public string Caminho { get; set; }
        public DateTime DataInsercao { get; set; }

        public void Dispose()
        {
            this.Binario = null;
            this.Hash = null;
            this.TipoArquivo = null;
            this.Caminho = null;
        }
    }
}
