/*
 * Links a vistoria id to a Laudo string, which starts empty and is set to null by Dispose.
 */
using System;

namespace DTO
{
    public class RegistroBinarioVistoriaDTO : IDisposable
    {
        public RegistroBinarioVistoriaDTO()
        {
            Laudo = string.Empty;
        }

        public int VistoriaId { get; set; }
        public string Laudo { get; set; }

        public void Dispose()
        {
            Laudo = null;
        }
    }
}
