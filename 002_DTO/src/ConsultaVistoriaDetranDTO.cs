/*
 * Carries three integer ids: its own, a BIN query id and an API inspection id. Dispose does
 * nothing.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaVistoriaDetranDTO : IDisposable
    {
        public ConsultaVistoriaDetranDTO()
        {
        }

        public int Id { get; set; }
        public int ConsultaBinId { get; set; }
        public int IdVistoriaAPI { get; set; }

        public void Dispose()
        {
        }
    }
}
