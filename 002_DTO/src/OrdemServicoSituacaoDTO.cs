/*
 * Serializable status record with an id, a description and an insertion date. Dispose resets
 * Descricao to an empty string rather than null, matching the constructor.
 */
using System;

namespace DTO
{
    [Serializable]
    public class OrdemServicoSituacaoDTO: IDisposable
    {
        public OrdemServicoSituacaoDTO()
        {
            Descricao = string.Empty;
        }

        public int Id { get; set; }
        public string Descricao { get; set; }
        public DateTime DataInsercao { get; set; }

        public void Dispose()
        {
            Descricao = string.Empty;
        }
    }
}
