/*
 * Describes one requirement raised for a company: its type, a user id and the registering user's
 * id, a status id with its text, a note, four dates, and an attachment held both as a string and
 * as a binary id.
 */
using System;

namespace DTO
{
    public class ExigenciaDTO : IDisposable
    {
        /// <summary>
        /// The strings start empty; the DateTime fields stay at DateTime.MinValue until they are
        /// set.
        /// </summary>
        public ExigenciaDTO()
        {
            Observacao = String.Empty;
            Situacao = String.Empty;
            Anexo = String.Empty;
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public int ExigenciaTipoId { get; set; }
        public int UsuarioId { get; set; }
        public int UsuarioCadastroId { get; set; }
        public int SituacaoId { get; set; }
        public string Situacao { get; set; }
        public string Observacao { get; set; }
        public DateTime DataCadastro { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataValidade { get; set; }
        public DateTime DataAtualizacao { get; set; }
        public string Anexo { get; set; }
        public int BinarioId { get; set; }

        public void Dispose()
        {
            Observacao = null;
            Situacao = null;
            Anexo = null;
        }
    }
}
