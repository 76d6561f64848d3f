/*
 * Carries only an inspection Id, so Dispose has nothing to release.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaVistoriaDTO : IDisposable
    {
        public ConsultaVistoriaDTO()
        {
        }

        public int Id { get; set; }

        public void Dispose()
        {
        }
    }
}
