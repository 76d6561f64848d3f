/*
 * Serializable, disposable holder of BoxeTipoId, BoxeTipo text and Quantidade; Dispose only nulls
 * BoxeTipo.
 */
using System;

namespace DTO
{
    [Serializable]
    public class BoxeDTO : IDisposable
    {
        public BoxeDTO()
        {
            BoxeTipo = String.Empty;
            // Same value DateTime would hold by default, written out explicitly.
            DataInsercao = DateTime.MinValue;
        }

        public int Id { get; set; }
        public int BoxeTipoId { get; set; }
        public string BoxeTipo { get; set; }
        public int Quantidade { get; set; }
        public DateTime DataInsercao { get; set; }

        public void Dispose()
        {
            this.BoxeTipo = null;
        }
    }
}
