/*
 * Adds display names for the users and the requirement, plus the evaluation note and date, to a
 * requirement.
 */
using System;

namespace DTO
{
    public class ExigenciaDetalhadaDTO : ExigenciaDTO, IDisposable
    {
        public ExigenciaDetalhadaDTO()
        {
            UsuarioNome = String.Empty;
            ExigenciaNome = String.Empty;
            ObservacaoAvaliacao = String.Empty;
            UsuarioAvaliacaoNome = String.Empty;
        }

        public string UsuarioNome { get; set; }
        public string ExigenciaNome { get; set; }
        public string ObservacaoAvaliacao { get; set; }
        public DateTime? DataAvaliacao { get; set; }
        public string UsuarioAvaliacaoNome { get; set; }

        /// <summary>
        /// Hides the base Dispose. Because IDisposable is listed again, using blocks call this
        /// method, which runs base.Dispose first; a call made through an ExigenciaDTO-typed
        /// reference runs only the base method.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            UsuarioNome = null;
            ExigenciaNome = null;
            ObservacaoAvaliacao = null;
            UsuarioAvaliacaoNome = null;
        }
    }
}
