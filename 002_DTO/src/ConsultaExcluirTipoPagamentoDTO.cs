/*
 * Carries one EmpresaServicoPagamentoId for a payment-type request; Dispose does nothing.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaExcluirTipoPagamentoDTO : IDisposable
    {
        public ConsultaExcluirTipoPagamentoDTO()
        {
        }

        public int EmpresaServicoPagamentoId { get; set; }

        public void Dispose()
        {
        }
    }
}
