/*
 * Extends PessoaFisicaDTO with a user id, active and inspector flags, and a token with insert and
 * expiry times.
 */
using System;

namespace DTO
{
    [Serializable]
    public class UsuarioDTO : PessoaFisicaDTO
    {
        public UsuarioDTO() => this.Token = string.Empty;

        public int UsuarioId { get; set; }

        public bool Ativo { get; set; }

        public bool Vistoriador { get; set; }

        public string Token { get; set; }

        public DateTime? DataInsercaoToken { get; set; }

        public DateTime? DataExpiracaoToken { get; set; }

        /// <summary>
        /// Runs the base cleanup first, then drops the token reference.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.Token = null;
        }
    }
}
