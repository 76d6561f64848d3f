/*
 * Carries only a Cep string, which starts empty and is nulled on Dispose.
 */
using System;

namespace DTO
{
    public class NovaConsultaLocalidadeCepDTO : IDisposable
    {
        public NovaConsultaLocalidadeCepDTO()
        {
            Cep = string.Empty;
        }
        public string Cep { get; set; }

        public void Dispose()
        {
            Cep = null;
        }
    }
}
