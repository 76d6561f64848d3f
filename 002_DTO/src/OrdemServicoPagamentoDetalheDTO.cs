/*
 * Serializable detail of one payment line, with amount, bank or card ids, cheque data, the paying
 * and reversing users, and dates. The constructor fills five of its strings with empty values;
 * DescricaoFormaPagamento is not among them and stays null until assigned.
 */
using System;

namespace DTO
{
    [Serializable]
    public class OrdemServicoPagamentoDetalheDTO : IDisposable
    {
        public OrdemServicoPagamentoDetalheDTO()
        {
            NumeroCheque = string.Empty;
            EmitenteCheque = string.Empty;
            NomeBancoBandeira = string.Empty;
            UsuarioEstornoNome = string.Empty;
            UsuarioPagamentoNome = string.Empty;
        }

        public int Id { get; set; }
        public int OrdemServicoFormaPagamentoId { get; set; }
        public string DescricaoFormaPagamento { get; set; }
        public decimal Valor { get; set; }
        public int? BancoId { get; set; }
        public int? BandeiraCartaoId { get; set; }
        public string NumeroCheque { get; set; }
        public string EmitenteCheque { get; set; }
        public DateTime? DataVencimento { get; set; }
        public DateTime DataInsercao { get; set; }
        public int UsuarioPagamentoId { get; set; }
        public string UsuarioPagamentoNome { get; set; }
        public DateTime? DataPagamento { get; set; }
        /// <summary>
        /// UsuarioEstornoId is a plain int and reads 0 when unset, unlike the nullable DataEstorno
        /// beside it.
        /// </summary>
        public int UsuarioEstornoId { get; set; }
        public string UsuarioEstornoNome { get; set; }
        public DateTime? DataEstorno { get; set; }
        public string NomeBancoBandeira { get; set; }

        /// <summary>
        /// Dispose also nulls DataVencimento, but leaves DescricaoFormaPagamento and every
        /// non-string value as they were.
        /// </summary>
        public void Dispose()
        {
            NumeroCheque = null;
            EmitenteCheque = null;
            DataVencimento = null;
            NomeBancoBandeira = null;
            UsuarioEstornoNome = null;
            UsuarioPagamentoNome = null;
        }
    }
}
