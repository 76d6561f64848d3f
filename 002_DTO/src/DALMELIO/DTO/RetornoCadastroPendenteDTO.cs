/*
 * Holder with four strings started empty, two dates at DateTime.MinValue and a Fotos list that the
 * constructor leaves null; it has no Dispose.
 */
using System;
using System.Collections.Generic;

namespace DALMELIO.DTO
{
    public class RetornoCadastroPendenteDTO
    {
        public RetornoCadastroPendenteDTO()
        {
            Nome = string.Empty;
            Cpf = string.Empty;
            SituacaoNome = string.Empty;
            Observacao = string.Empty;
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public int SituacaoId { get; set; }
        public string SituacaoNome { get; set; }
        public string Observacao { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime DataAtualizacao { get; set; }
        /// <summary>
        /// global:: is needed because inside DALMELIO.DTO a bare DTO would resolve to this
        /// namespace instead of the top-level DTO one.
        /// </summary>
        public List<global::DTO.ConsultaFotosDTO> Fotos { get; set; }
    }
}
