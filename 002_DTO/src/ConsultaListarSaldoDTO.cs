/*
 * Carries only the company id for a balance listing; Dispose releases nothing.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaListarSaldoDTO : IDisposable
    {
        public ConsultaListarSaldoDTO()
        {
        }

        public int EmpresaId { get; set; }

        public void Dispose()
        {
        }
    }
}
