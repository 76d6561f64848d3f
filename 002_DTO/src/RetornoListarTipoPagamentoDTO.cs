/*
 * Links a company to a payment service by id, with the service name and a PrePago flag. Dispose
 * exists without IDisposable, so it must be called directly.
 */
namespace DTO
{
    public class RetornoListarTipoPagamentoDTO
    {
        public RetornoListarTipoPagamentoDTO()
        {
            ServicoPagamentoNome = string.Empty;
        }

        public int EmpresaServicoPagamentoId { get; set; }
        public int EmpresaId { get; set; }
        public int ServicoPagamentoId { get; set; }
        public string ServicoPagamentoNome { get; set; }
        public bool PrePago { get; set; }

        public void Dispose()
        {
            ServicoPagamentoNome = null;
        }

    }
}
