/*
 * Records one recognition attempt: the user, success flag, percentage, attempt number,
 * manual-analysis flag with analyst and note, dates, and a list of ConsultaGenericaDTO photos. The
 * constructor starts the photo list and the strings empty.
 */
using System;
using System.Collections.Generic;


namespace DTO
{
    public class ReconhecimentoFacialDTO : IDisposable
    {
        #region construtor
        public ReconhecimentoFacialDTO()
        {
            Fotos = new List<ConsultaGenericaDTO>();
            UsuarioAnalista = string.Empty;
            Observacao = string.Empty;
            UsuarioNome = string.Empty;
            UsuarioCpf = string.Empty;
        }
        #endregion

        #region propriedades
        public long Id { get; set; }
        public int UsuarioId { get; set; }
        public string UsuarioNome { get; set; }
        public string UsuarioCpf { get; set; }
        /// <summary>
        /// Sucesso and Porcentagem are nullable, so null can be told apart from false and from 0.
        /// </summary>
        public bool? Sucesso { get; set; }
        public decimal? Porcentagem { get; set; }
        public long NumeroTentativa { get; set; }
        public bool AnaliseManual { get; set; }
        public string UsuarioAnalista { get; set; }
        public string Observacao { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime? DataAtualizacao { get; set; }
        public List<ConsultaGenericaDTO> Fotos { get; set; }
        #endregion

       

        #region métodos
        /// <summary>
        /// Dispose drops the Fotos list without disposing its items, and nulls the nullable fields
        /// and strings. Id, UsuarioId, NumeroTentativa, AnaliseManual and DataInsercao keep their
        /// values.
        /// </summary>
        public void Dispose()
        {
            Sucesso = null;
            Porcentagem = null;
            UsuarioAnalista = null;
            Observacao = null;
            DataAtualizacao = null;
            Fotos = null;
            UsuarioNome = null;
            UsuarioCpf = null;
        }
        #endregion
    }
}
