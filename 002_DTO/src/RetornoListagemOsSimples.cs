/*
 * One row of a simple ordem de serviço listing: order and company ids, company name and CNPJ,
 * plate, chassis, optional total, client, status, insertion and payment dates, and a Cortesia
 * flag.
 */
using System;

namespace DTO
{
    public class RetornoListagemOsSimples : IDisposable
    {
        public RetornoListagemOsSimples()
        {
            // EmpresaCnpj is not initialised here and starts null, unlike the other strings;
            // ValorTotal also starts null.
            EmpresaNome = string.Empty;
            Placa = string.Empty;
            Chassi = string.Empty;
            ClienteNome = string.Empty;
            DocumentoCliente = string.Empty;
            SituacaoNome = string.Empty;
            DataPagamento = null;
        }

        public int OrdemServicoId { get; set; }
        public int EmpresaId { get; set; }
        public string EmpresaNome { get; set; }
        public string EmpresaCnpj { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public decimal? ValorTotal { get; set; }
        public int ClienteId { get; set; }
        public string ClienteNome { get; set; }
        public string DocumentoCliente { get; set; }
        public int SituacaoId { get; set; }
        public string SituacaoNome { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime? DataPagamento { get; set; }
        public bool Cortesia { get; set; }

        /// <summary>
        /// Dispose leaves EmpresaCnpj and ValorTotal untouched while nulling the other strings and
        /// DataPagamento.
        /// </summary>
        public void Dispose()
        {
            EmpresaNome = null;
            Placa = null;
            Chassi = null;
            ClienteNome = null;
            DocumentoCliente = null;
            SituacaoNome = null;
            DataPagamento = null;
        }
    }
}
