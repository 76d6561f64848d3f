/*
 * Attaches an observation text and an insert date to a vistoria id. The text starts empty and the
 * date at DateTime.MinValue, and Dispose nulls the text.
 */
using System;

namespace DTO
{
    [Serializable]
    public class VistoriaObservacaoDTO : IDisposable
    {
        public VistoriaObservacaoDTO()
        {
            this.Observacao = string.Empty;
            this.DataInsercao = new DateTime();
        }

        public int Id { get; set; }

        public int VistoriaId { get; set; }

        public string Observacao { get; set; }

        public DateTime DataInsercao { get; set; }

        public void Dispose() => this.Observacao = null;
    }
}
