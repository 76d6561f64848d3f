/*
 * One row of a vistoria listing: report number, vehicle identifiers, type, company, user, a
 * SituacaoDTO, a VistoriaItemReprovaDTO list, vistoria and issue dates, a duration string and two
 * binary ids. The constructor empties all ten strings but creates neither Situacao nor
 * ItensNaoConformes, which stay null until assigned.
 */
using DTO.Util;
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class RetornoListagemVistoriasDTO : IDisposable
    {
        public RetornoListagemVistoriasDTO()
        {
            NumeroLaudo = string.Empty;
            Placa = string.Empty;
            Chassi = string.Empty;
            Renavam = string.Empty;
            TipoNome = string.Empty;
            EmpresaNome = string.Empty;
            EmpresaCnpj = string.Empty;
            UsuarioNome = string.Empty;
            UsuarioCpf = string.Empty;
            Duracao = string.Empty;
        }

        public int Id { get; set; }
        public string NumeroLaudo { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string Renavam { get; set; }
        public int TipoId { get; set; }
        public string TipoNome { get; set; }
        public int EmpresaId { get; set; }
        public string EmpresaNome { get; set; }
        public string EmpresaCnpj { get; set; }
        public int UsuarioId { get; set; }
        public string UsuarioNome { get; set; }
        public string UsuarioCpf { get; set; }
        public SituacaoDTO Situacao { get; set; }
        public List<VistoriaItemReprovaDTO> ItensNaoConformes { get; set; }
        /// <summary>
        /// DataVistoria and DataEmissao are non-nullable and read DateTime.MinValue when never set.
        /// </summary>
        public DateTime DataVistoria { get; set; }
        public DateTime DataEmissao { get; set; }
        public string Duracao { get; set; }
        public int BinarioId { get; set; }
        public int BinarioAssinadoId { get; set; }
        /// <summary>
        /// Dispose nulls the ten strings only. Situacao and ItensNaoConformes are neither disposed
        /// nor cleared, and the ids keep their values.
        /// </summary>
        public void Dispose()
        {
            NumeroLaudo = null;
            Placa = null;
            Chassi = null;
            Renavam = null;
            TipoNome = null;
            EmpresaNome = null;
            EmpresaCnpj = null;
            UsuarioNome = null;
            UsuarioCpf = null;
            Duracao = null;
        }
    }
}
