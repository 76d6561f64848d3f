/*
 * Describes a fee: CNPJ, chassis, bank and barcode identifiers, value, validity, processing and
 * payment state, a SituacaoTaxa status, cancellation and use flags, payment form and type,
 * attached fee files and a history list. The constructor fills every string except
 * CodigoConciliacao and creates the nested objects and both lists, so most members can be read
 * without null checks.
 */
using System;
using System.Collections.Generic;
using DTO.Enum;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class NovaTaxaDTO : IDisposable
    {
        public NovaTaxaDTO()
        {
            Cnpj = string.Empty;
            Chassi = string.Empty;
            NossoNumero = string.Empty;
            CodigoTaxaDetran = string.Empty;
            CodigoBarra = string.Empty;
            CodigoBarraEditado = string.Empty;
            // DataProcessamento and DataPagamento start as DateTime.MinValue, not null. HasValue
            // is therefore true before any real processing or payment time is set.
            DataProcessamento = new DateTime?(new DateTime());
            Pago = string.Empty;
            DataPagamento = new DateTime?(new DateTime());
            Autenticacao = string.Empty;
            Protocolo = string.Empty;
            // Utilizado starts as an explicit false, so an unset value reads false rather than
            // null.
            Utilizado = new bool?(false);
            FormaPagamento = new FormaPagamentoDTO();
            TipoPagamento = new TipoPagamentoDTO();
            ArquivoTaxas = new List<ArquivoTaxaDTO>();
            Historico = new List<TaxaHistoricoDTO>();
        }

        public int Id { get; set; }
        public string Cnpj { get; set; }
        public int DetranBaTaxaId { get; set; }
        public string Chassi { get; set; }
        public string NossoNumero { get; set; }
        public decimal Valor { get; set; }
        public string CodigoTaxaDetran { get; set; }
        public string CodigoBarra { get; set; }
        public string CodigoBarraEditado { get; set; }
        public DateTime Validade { get; set; }
        public bool Processada { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime? DataProcessamento { get; set; }
        /// <summary>
        /// Pago is a string and Paga is a bool. They are separate properties and nothing here keeps
        /// them in sync.
        /// </summary>
        public string Pago { get; set; }
        public bool Paga { get; set; }
        public DateTime? DataPagamento { get; set; }
        public SituacaoTaxa Situacao { get; set; }
        public string Autenticacao { get; set; }
        public string Protocolo { get; set; }
        public bool Cancelado { get; set; }
        public bool? Utilizado { get; set; }
        public int TipoPagamentoId { get; set; }
        public string CodigoConciliacao { get; set; }
        public FormaPagamentoDTO FormaPagamento { get; set; }
        public TipoPagamentoDTO TipoPagamento { get; set; }
        public List<ArquivoTaxaDTO> ArquivoTaxas { get; set; }
        public List<TaxaHistoricoDTO> Historico { get; set; }

        public void Dispose()
        {
            Cnpj = null;
            Chassi = null;
            NossoNumero = null;
            CodigoTaxaDetran = null;
            CodigoBarra = null;
            CodigoBarraEditado = null;
            // An empty new DateTime?() is null. After Dispose these two dates, and Utilizado
            // below, have no value, unlike their non-null starting values.
            DataProcessamento = new DateTime?();
            Pago = null;
            DataPagamento = new DateTime?();
            Autenticacao = null;
            Protocolo = null;
            Utilizado = new bool?();
            // ArquivoTaxas is handed to Desalocador.DesalocarLista and then set to null. Historico
            // gets the same call but keeps its reference.
            Desalocador.DesalocarLista(ArquivoTaxas);
            ArquivoTaxas = null;
            Desalocador.DesalocarLista(Historico);
            // The nested objects are disposed only when non-null and are not set to null.
            // CodigoConciliacao and the value-type members are left unchanged.
            TipoPagamento?.Dispose();
            FormaPagamento?.Dispose();
        }
    }     
}
