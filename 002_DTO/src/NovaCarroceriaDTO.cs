/*
 * A body-type record with its own Id, a CarroceriaId, a name, an abbreviation and two timestamps.
 * Both strings start empty.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class NovaCarroceriaDTO : IDisposable
    {
        public NovaCarroceriaDTO()
        {
            Nome = string.Empty;
            Abreviatura = string.Empty;
            // new DateTime() equals DateTime.MinValue. These properties are not nullable, so
            // MinValue is what marks a time that was never set.
            DataInsercao = new DateTime();
            DataAtualizacao = new DateTime();
        }

        public int Id { get; set; }
        public int CarroceriaId { get; set; }
        public string Nome { get; set; }
        public string Abreviatura { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime DataAtualizacao { get; set; }

        public void Dispose()
        {
            Nome = null;
            Abreviatura = null;
        }
    }
}
