/*
 * Holds a stored password for a person, with its change and creation dates. Senha starts empty,
 * and Dispose sets the string reference to null.
 */
using System;

namespace DTO
{
    [Serializable]
    public class SenhaDTO : IDisposable
    {
        public SenhaDTO() => this.Senha = string.Empty;

        public int Id { get; set; }

        public int PessoaId { get; set; }

        public string Senha { get; set; }

        public DateTime DataAlteracao { get; set; }

        public DateTime DataCadastro { get; set; }

        public void Dispose() => this.Senha = null;
    }
}
