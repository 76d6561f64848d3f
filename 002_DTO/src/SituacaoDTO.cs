/*
 * Pairs an Id with a Nome that starts empty and becomes null after Dispose.
 */
using System;

namespace DTO
{
    [Serializable]
    public class SituacaoDTO : IDisposable
    {
        public SituacaoDTO() => this.Nome = string.Empty;

        public int Id { get; set; }

        public string Nome { get; set; }

        public void Dispose() => this.Nome = null;
    }
}
