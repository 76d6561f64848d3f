/*
 * Returns a user's recognition data: id, name, CPF, status id and name, a note, two dates and a
 * list of ConsultaFotosDTO. The constructor empties four strings but does not create Fotos, which
 * stays null until assigned. The class has no Dispose.
 */
using System;
using System.Collections.Generic;


namespace DTO
{
    public class RetornoConsultaUsuarioReconhecimentoDTO
    {
        #region construtor
        public RetornoConsultaUsuarioReconhecimentoDTO()
        {
            Nome = string.Empty;
            Cpf = string.Empty;
            SituacaoNome = string.Empty;
            Observacao = string.Empty;
        }
        #endregion

        #region propriedades
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public int SituacaoId { get; set; }
        public string SituacaoNome { get; set; }
        public string Observacao { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime DataAtualizacao { get; set; }
        public List<ConsultaFotosDTO> Fotos { get; set; }
        #endregion
    }
}
