/*
 * Filter pairing a company id with a payment-service id for listing payment types; Dispose has
 * nothing to release.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaListarTipoPagamentoDTO : IDisposable
    {
        public ConsultaListarTipoPagamentoDTO()
        {
        }

        public int EmpresaId { get; set; }
        public int ServicoPagamentoId { get; set; }

        public void Dispose()
        {
        }
    }
}
