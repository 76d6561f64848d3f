/*
 * A condition with a name, an order and a nested SituacaoDTO created by the constructor. Dispose
 * nulls the name and disposes Situacao when it is non-null.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class NovaCondicaoDTO : IDisposable
    {
        public NovaCondicaoDTO()
        {
            Nome = string.Empty;
            Situacao = new SituacaoDTO();
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public int Ordem { get; set; }
        public SituacaoDTO Situacao { get; set; }

        public void Dispose()
        {
            Nome = null;
            if (Situacao != null)
                Situacao.Dispose();
        }
    }     
}
