/*
 * Records one evaluation of a requirement: the requirement id, whether it was approved, the
 * evaluating user and a note; the note starts empty and is nulled on Dispose.
 */
using System;

namespace DTO
{
    public class ExigenciaAvaliacaoDTO : IDisposable
    {
        public ExigenciaAvaliacaoDTO()
        {
            Observacao = String.Empty;
        }

        public int ExigenciaId { get; set; }
        public bool Aprovado { get; set; }
        public int UsuarioAvaliacaoId { get; set; }
        public string Observacao { get; set; }

        public void Dispose()
        {
            Observacao = null;
        }
    }
}
