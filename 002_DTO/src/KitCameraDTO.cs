/*
 * Describes a named camera kit owned by a company, with the company's name, an active flag and the
 * cameras in the kit.
 */
using System;
using System.Collections.Generic;
using DTO.Util;

namespace DTO
{
    public class KitCameraDTO : IDisposable
    {
        public KitCameraDTO()
        {
            EmpresaNome = string.Empty;
            Nome = string.Empty;
            Cameras = new List<CameraDTO>();
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public string EmpresaNome { get; set; }
        public string Nome { get; set; }
        public bool Ativo { get; set; }
        public List<CameraDTO> Cameras { get; set; }

        /// <summary>
        /// Nulls both names and passes Cameras to Desalocador.DesalocarLista.
        /// </summary>
        public void Dispose()
        {
            EmpresaNome = null;
            Nome = null;
            Desalocador.DesalocarLista(Cameras);
        }
    }
}
