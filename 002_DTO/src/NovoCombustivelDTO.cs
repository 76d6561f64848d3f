/*
 * A fuel record with Id, CombustivelId, Nome and two non-nullable timestamps that start at
 * DateTime.MinValue. Dispose sets only Nome to null.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class NovoCombustivelDTO : IDisposable
    {
        public NovoCombustivelDTO()
        {
            Nome = string.Empty;
            DataInsercao = new DateTime();
            DataAtualizacao = new DateTime();
        }

        public int Id { get; set; }
        public int CombustivelId { get; set; }
        public string Nome { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime DataAtualizacao { get; set; }

        public void Dispose()
        {
            Nome = null;
        }
    }
}
