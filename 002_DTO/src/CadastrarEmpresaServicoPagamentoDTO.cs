/*
 * Serializable holder of two ids and a PrePago flag; its Dispose is empty and the class is not
 * IDisposable.
 */
using System;

namespace DTO
{
    [Serializable]
    public class CadastrarEmpresaServicoPagamentoDTO
    {
        public CadastrarEmpresaServicoPagamentoDTO()
        {

        }

        public int ServicoPagamentoId { get; set; }
        public int EmpresaId { get; set; }
        public bool PrePago { get; set; }

        public void Dispose()
        {

        }
    }
}
