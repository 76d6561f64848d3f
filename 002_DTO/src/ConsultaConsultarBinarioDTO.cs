/*
 * Wraps a single binary id; Dispose releases nothing.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaConsultarBinarioDTO : IDisposable
    {
        public int Id { get; set; }

        public void Dispose()
        {
        }
    }
}
