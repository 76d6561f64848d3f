/*
 * Carries one mobile inspection id for an additions query; Dispose releases nothing.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaVistoriaAcrescimoDTO : IDisposable
    {
        public ConsultaVistoriaAcrescimoDTO()
        {
        }

        public int VistoriaMovelId { get; set; }

        public void Dispose()
        {
        }
    }
}
