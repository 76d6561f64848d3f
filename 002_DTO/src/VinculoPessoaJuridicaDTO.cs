/*
 * Pairs a person id with a Tipo string that starts empty and becomes null after Dispose.
 */
using System;

namespace DTO
{
    [Serializable]
    public class VinculoPessoaJuridicaDTO : IDisposable
    {
        public VinculoPessoaJuridicaDTO() => this.Tipo = string.Empty;

        public int IdPessoa { get; set; }

        public string Tipo { get; set; }

        public void Dispose() => this.Tipo = null;
    }
}
