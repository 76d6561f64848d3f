/*
 * Carries one BIN query id for looking up inspection attempts; Dispose releases nothing.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaVistoriaTentativaDTO : IDisposable
    {
        public ConsultaVistoriaTentativaDTO()
        {
        }

        public int ConsultaBinId { get; set; }

        public void Dispose()
        {
        }
    }
}
