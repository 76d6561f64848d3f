/*
 * Disposable holder of an Id, a SituacaoNome and a DataCadastro; the name starts empty and Dispose
 * resets it to null.
 */
using System;

namespace DTO
{
    public class AplicativoPacoteSituacaoDTO : IDisposable
    {
        public AplicativoPacoteSituacaoDTO()
        {
            this.SituacaoNome = String.Empty;
        }
        
        public int Id { get; set; }
        public string SituacaoNome { get; set; }
        public DateTime DataCadastro { get; set; }

        public void Dispose()
        {
            this.SituacaoNome = null;
        }
    }
}
