/*
 * Records an entry for a company: the operation, the amount, a note, an attached file as Base64
 * with its hash and type, the payment service, the operator and an Identificador.
 */
using System;

namespace DTO
{
    public class LancamentoDTO : IDisposable
    {
        /// <summary>
        /// All six strings start empty, and Valor starts at 0.
        /// </summary>
        public LancamentoDTO()
        {
            Observacao = String.Empty;
            Base64 = String.Empty;
            HashBinario = String.Empty;
            TipoArquivo = String.Empty;
            ServicoPagamento = String.Empty;
            Operador = String.Empty;
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public int OperacaoId { get; set; }
        public decimal Valor { get; set; }
        public string Observacao { get; set; }
        public string Base64 { get; set; }
        public string HashBinario { get; set; }
        public string TipoArquivo { get; set; }
        public string ServicoPagamento { get; set; }
        public string Operador { get; set; }
        public int Identificador { get; set; }

        /// <summary>
        /// Nulls the strings, which releases the Base64 text; the numeric fields keep their values.
        /// </summary>
        public void Dispose()
        {
            Observacao = null;
            Base64 = null;
            HashBinario = null;
            TipoArquivo = null;
            ServicoPagamento = null;
            Operador = null;
        }
    }
}
