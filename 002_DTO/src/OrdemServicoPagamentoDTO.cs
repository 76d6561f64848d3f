/*
 * Carries one payment of an ordem de serviço: ids, amount, the paying and reversing users, payment
 * method, bank, card brand, cheque details and three optional dates. The constructor gives all
 * nine string properties an empty value, so a fresh instance holds no null strings. Dispose later
 * sets those same nine back to null.
 */
using System;

namespace DTO
{
    public class OrdemServicoPagamentoDTO : IDisposable
    {
        public OrdemServicoPagamentoDTO()
        {
            UsuarioPagamentoNome = string.Empty;
            UsuarioPagamentoDocumento = string.Empty;
            UsuarioEstornoNome = string.Empty;
            UsuarioEstornoDocumento = string.Empty;
            FormaPagamentoNome = string.Empty;
            BancoNome = string.Empty;
            BandeiraNome = string.Empty;
            NumeroCheque = string.Empty;
            EmitenteCheque = string.Empty;
        }

        public int Id { get; set; }
        public int OrdemServicoId { get; set; }
        public int? UsuarioPagamento { get; set; }
        public string UsuarioPagamentoNome { get; set; }
        public string UsuarioPagamentoDocumento { get; set; }
        public int? UsuarioEstorno { get; set; }
        public string UsuarioEstornoNome { get; set; }
        public string UsuarioEstornoDocumento { get; set; }
        public decimal Valor { get; set; }
        public int FormaPagamentoId { get; set; }
        public string FormaPagamentoNome { get; set; }
        public int? BancoId { get; set; }
        public string BancoNome { get; set; }
        public int? BandeiraCartaoId { get; set; }
        public string BandeiraNome { get; set; }
        public string NumeroCheque { get; set; }
        public string EmitenteCheque { get; set; }
        public DateTime? DataPagamento { get; set; }
        public DateTime? DataEstorno { get; set; }
        public DateTime? DataVencimento { get; set; }

        /// <summary>
        /// Only the string references are dropped, while ids, Valor and the dates keep their
        /// values. Reading a string after Dispose yields null where a new instance would give an
        /// empty string.
        /// </summary>
        public void Dispose()
        {
            UsuarioPagamentoNome = null;
            UsuarioPagamentoDocumento = null;
            UsuarioEstornoNome = null;
            UsuarioEstornoDocumento = null;
            FormaPagamentoNome = null;
            BancoNome = null;
            BandeiraNome = null;
            NumeroCheque = null;
            EmitenteCheque = null;
        }
    }
}
