/*
 * Bundles one ServidorFilmagemDTO with its list of MonitorFilmagemDTO entries. Dispose disposes
 * the server first, then every monitor, and then empties the list.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    public class ServidorFilmagemCompletoDTO : IDisposable
    {
        public ServidorFilmagemCompletoDTO()
        {
            this.Servidor = new ServidorFilmagemDTO();
            this.Monitores = new List<MonitorFilmagemDTO>();
        }

        /// <summary>
        /// Stores both arguments as given; servidor must be non-null for Dispose to succeed,
        /// because Dispose calls Servidor.Dispose without a check.
        /// </summary>
        public ServidorFilmagemCompletoDTO(ServidorFilmagemDTO servidor, List<MonitorFilmagemDTO> monitores)
        {
            this.Servidor = servidor;
            this.Monitores = monitores;
        }

        public ServidorFilmagemDTO Servidor { get; set; }

        public List<MonitorFilmagemDTO> Monitores { get; set; }

        public void Dispose()
        {
            this.Servidor.Dispose();
            Util.Desalocador.DesalocarLista(this.Monitores);
        }
    }
}
