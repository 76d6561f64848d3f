/*
 * Company balance row: EmpresaId, Nome, CNPJ and a decimal Saldo. The two strings start empty and
 * Dispose sets them to null.
 */
using System;

namespace DTO
{
    public class RetornoListarSaldoDTO : IDisposable
    {
        public RetornoListarSaldoDTO()
        {
            Nome = string.Empty;
            CNPJ = string.Empty;
        }

        public int EmpresaId { get; set; }
        public string Nome { get; set; }
        public string CNPJ { get; set; }
        public decimal Saldo { get; set; }

        public void Dispose()
        {
            Nome = null;
            CNPJ = null;
        }
    }
}
