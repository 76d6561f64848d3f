/*
 * Holds a named entry with an optional Ativo flag, an insertion time and an optional update time.
 * The name starts empty.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class MotivoAcrescimoDTO : IDisposable
    {
        public MotivoAcrescimoDTO()
        {
            Nome = string.Empty;
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public bool? Ativo { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime? DataAtualizacao { get; set; }

        /// <summary>
        /// Resets Nome to an empty string instead of null, so the name stays safe to read after
        /// disposal.
        /// </summary>
        public void Dispose()
        {
            Nome = string.Empty;
        }
    }
}
