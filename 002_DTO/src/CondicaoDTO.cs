/*
 * Carries a named, ordered condition with a nested SituacaoDTO. The constructor pre-fills both
 * reference members, and Dispose nulls Nome and then disposes Situacao when it is still set.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class CondicaoDTO : IDisposable
    {
        public CondicaoDTO()
        {
            this.Nome = string.Empty;
            this.Situacao = new SituacaoDTO();
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public int Ordem { get; set; }
        public SituacaoDTO Situacao { get; set; }

        public void Dispose()
        {
            this.Nome = null;
            if (this.Situacao != null)
                this.Situacao.Dispose();
        }
    }
}
