/*
 * Pairs an Id with a Nome that starts empty and is set to null by Dispose.
 */
using System;

namespace DTO
{
    [Serializable]
    public class TipoLoginDTO : IDisposable
    {
        public TipoLoginDTO() => this.Nome = string.Empty;

        public int Id { get; set; }

        public string Nome { get; set; }

        public void Dispose() => this.Nome = null;
    }
}
