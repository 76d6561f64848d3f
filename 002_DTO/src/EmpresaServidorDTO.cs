/*
 * Links a company to a server and lists the camera monitors attached to that pairing; the monitor
 * list starts empty and is passed to Desalocador on Dispose.
 */
using DTO.Util;
using System;
using System.Collections.Generic;

namespace DTO
{
    public class EmpresaServidorDTO : IDisposable
    {
        public EmpresaServidorDTO()
        {
            Monitores = new List<MonitorCameraDTO>();
        }

        public int EmpresaId { get; set; }
        public int ServidorId { get; set; }
        public List<MonitorCameraDTO> Monitores { get; set; }

        public void Dispose()
        {
            Desalocador.DesalocarLista(Monitores);
        }
    }
}
