/*
 * Disposable holder tied to a KitCameraId, with Descricao, Endereco and an AoVivo flag; the
 * strings start empty and Dispose nulls them. Unlike most holders here it carries no Serializable
 * attribute.
 */
using System;

namespace DTO
{
    public class CameraDTO : IDisposable
    {
        public CameraDTO()
        {
            Descricao = string.Empty;
            Endereco = string.Empty;
        }

        public int Id { get; set; }
        public int KitCameraId { get; set; }
        public string Descricao { get; set; }
        public string Endereco { get; set; }
        public bool AoVivo { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime DataAtualizacao { get; set; }

        public void Dispose()
        {
            Descricao = null;
            Endereco = null;
        }
    }
}
