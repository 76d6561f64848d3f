/*
 * Disposable holder of Id, SituacaoId and two text fields, Observacao and UsuarioAnalista, which
 * start empty and are set to null by Dispose.
 */
using System;

namespace DALMELIO.DTO
{
    public class GerenciarCadastroUsuarioDTO : IDisposable
    {
        public GerenciarCadastroUsuarioDTO()
        {
            Observacao = string.Empty;
            UsuarioAnalista = string.Empty;
        }

        public int Id { get; set; }
        public int SituacaoId { get; set; }
        public string Observacao { get; set; }
        public string UsuarioAnalista { get; set; }

        public void Dispose()
        {
            Observacao = null;
            UsuarioAnalista = null;
        }
    }
}
