/*
 * A colour record with Id, CorId, Nome and two non-nullable timestamps that start at
 * DateTime.MinValue. Dispose clears only Nome.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class NovaCorDTO : IDisposable
    {
        public NovaCorDTO()
        {
            Nome = string.Empty;
            DataInsercao = new DateTime();
            DataAtualizacao = new DateTime();
        }

        public int Id { get; set; }
        public int CorId { get; set; }
        public string Nome { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime DataAtualizacao { get; set; }

        public void Dispose()
        {
            Nome = null;
        }
    }
}
