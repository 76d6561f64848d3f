/*
 * A service order: situation id, company, insertion, update and payment times, value, discount,
 * total, observation, chassis, plate, nested situation and client, and a Cortesia flag. The
 * constructor creates the nested objects and empty strings.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class OrdemServicoDTO : IDisposable
    {
        public OrdemServicoDTO()
        {
            Observacao = string.Empty;
            Chassi = string.Empty;
            Placa = string.Empty;
            Situacao = new OrdemServicoSituacaoDTO();
            Cliente = new ClienteDTO();
        }

        public int Id { get; set; }
        public int OrdemServicoSituacaoId { get; set; }
        public int EmpresaId { get; set; }
        public DateTime DataInsercao { get; set; }
        /// <summary>
        /// A plain decimal, so an unset value reads 0. Desconto and ValorTotal are nullable and
        /// read null when unset.
        /// </summary>
        public decimal Valor { get; set; }
        public decimal? Desconto { get; set; }
        public decimal? ValorTotal { get; set; }
        public string Observacao { get; set; }
        public string Chassi { get; set; }
        public string Placa { get; set; }
        public DateTime? DataAtualizacao { get; set; }
        public DateTime? DataPagamento { get; set; }
        public OrdemServicoSituacaoDTO Situacao { get; set; }
        public ClienteDTO Cliente { get; set; }
        public bool Cortesia { get; set; }

        /// <summary>
        /// Nulls the three strings and disposes Situacao and Cliente only when they are non-null.
        /// Their references are kept.
        /// </summary>
        public void Dispose()
        {
            Observacao = null;
            Chassi = null;
            Placa = null;
            if (Situacao != null) Situacao.Dispose();
            if (Cliente != null) Cliente.Dispose();
        }
    }     
}
