/*
 * Serializable, disposable holder whose request-time figures (MenorTempoRequisicao,
 * MediaTempoRequisicao, MaiorTempoRequisicao) are strings rather than numbers, so any arithmetic
 * on them needs parsing first. All six strings start empty and Dispose nulls them;
 * QuantidadeRequisicao, the ids and the date pair stay untouched.
 */
using System;

namespace DTO
{
    [Serializable]
    public class BuscarHistoricoDTO : IDisposable
    {
        public BuscarHistoricoDTO()
        {
            Metodo = string.Empty;
            MenorTempoRequisicao = string.Empty;
            MediaTempoRequisicao = string.Empty;
            MaiorTempoRequisicao = string.Empty;
            Usuario = string.Empty;
            Empresa = string.Empty;
        }

        public string Metodo { get; set; }
        public string MenorTempoRequisicao { get; set; }
        public string MediaTempoRequisicao { get; set; }
        public string MaiorTempoRequisicao { get; set; }
        public int QuantidadeRequisicao { get; set; }
        public int SistemaId { get; set; }
        public int ModuloId { get; set; }
        public string Empresa { get; set; }
        public string Usuario { get; set; }
        /// <summary>
        /// DataInicio and DataFim start at DateTime.MinValue, and nothing here checks that
        /// DataInicio comes before DataFim.
        /// </summary>
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }

        public void Dispose()
        {
            this.Metodo = null;
            this.MenorTempoRequisicao = null;
            this.MediaTempoRequisicao = null;
            this.MaiorTempoRequisicao = null;
            this.Usuario = null;
            this.Empresa = null;
        }
    }
}
