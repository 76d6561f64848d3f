/*
 * Disposable data holder whose three name strings start empty; Dispose clears them to null while
 * Id, SituacaoId and both dates keep their values.
 */
using System;

namespace DTO
{
    public class AplicativoPacoteDTO : IDisposable
    {
        public AplicativoPacoteDTO()
        {
            this.NomeAplicativo = String.Empty;
            this.NomePacote = String.Empty;
            this.SituacaoNome = String.Empty;
        }

        public int Id { get; set; }
        public string NomeAplicativo { get; set; }
        public string NomePacote { get; set; }
        /// <summary>
        /// SituacaoId and SituacaoNome are independent properties; nothing here keeps them in step.
        /// </summary>
        public int SituacaoId { get; set; }
        public string SituacaoNome { get; set; }
        public DateTime DataCadastro { get; set; }
        public DateTime DataAtualizacao { get; set; }

        public void Dispose()
        {
            this.NomeAplicativo = null;
            this.NomePacote = null;
            this.SituacaoNome = null;
        }
    }
}
