/*
 * Serializable grouping row with a date label, an id, name, CPF, a SituacaoVistoriaDTO list, a
 * total and an average duration string. DataAgrupamento is not set by the constructor and starts
 * null.
 */
using DTO.Util;
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class RetornoListagemTipoVistoriaDTO
    {
        public RetornoListagemTipoVistoriaDTO()
        {
            Nome = string.Empty;
            Cpf = string.Empty;
            Situacoes = new List<SituacaoVistoriaDTO>();
            DuracaoMedia = string.Empty;
        }
        public string DataAgrupamento { get; set; }
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public List<SituacaoVistoriaDTO> Situacoes { get; set; }
        public int Total { get; set; }
        public string DuracaoMedia { get; set; }

        /// <summary>
        /// The class does not implement IDisposable, and Dispose drops the Situacoes list without
        /// disposing its items.
        /// </summary>
        public void Dispose()
        {
            Nome = null;
            Cpf = null;
            Situacoes = null;
            DuracaoMedia = null;
        }
    }
}
