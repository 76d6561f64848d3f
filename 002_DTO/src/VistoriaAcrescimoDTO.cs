/*
 * Records an addition to a mobile vistoria by a user, with a reason id, observation text and
 * insert date; Dispose nulls the observation.
 */
using System;

namespace DTO
{
    [Serializable]
    public class VistoriaAcrescimoDTO : IDisposable
    {
        public VistoriaAcrescimoDTO() => this.Observacao = string.Empty;

        public int Id { get; set; }

        public int VistoriaMovelId { get; set; }

        public int UsuarioId { get; set; }

        public int MotivoId { get; set; }

        public string Observacao { get; set; }

        public DateTime DataInsercao { get; set; }

        public void Dispose() => this.Observacao = null;
    }
}
