/*
 * Holds the values for paying an ordem de serviço: order id, paying user, amount, payment method,
 * optional bank and card ids, cheque data, and payment and due dates.
 */
using System;


namespace DTO
{
    public class PagarOrdemServicoDTO
    {
        public PagarOrdemServicoDTO()
        {
            NumeroCheque = string.Empty;
            EmitenteCheque = string.Empty;
        }

        public int OrdemServicoId {get;set;}
        public int UsuarioPagamento { get; set; }
        public decimal Valor { get; set; }
        public int FormaPagamentoId { get; set; }
        public int? BancoId { get; set; }
        public int? BandeiraCartaoId { get; set; }
        public string NumeroCheque { get; set; }
        public string EmitenteCheque { get; set; }
        /// <summary>
        /// DataPagamento and DataVencimento are non-nullable here, so they read DateTime.MinValue
        /// when never set.
        /// </summary>
        public DateTime DataPagamento { get; set; }
        public DateTime DataVencimento { get; set; }

        /// <summary>
        /// The class does not implement IDisposable, so using blocks cannot take it and Dispose
        /// must be called directly.
        /// </summary>
        public void Dispose()
        {            
            NumeroCheque = null;
            EmitenteCheque = null;
        }
    }
}
