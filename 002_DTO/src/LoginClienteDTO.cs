/*
 * Carries a client login's credentials, identifiers and login type. The constructor sets Login,
 * Senha, NovaSenha, IdExterno and TokenCaptcha to empty strings and creates a TipoLoginDTO. Sal
 * and ClienteIdProtegido start null, so callers must null-check those two.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class LoginClienteDTO : IDisposable
    {
        public LoginClienteDTO()
        {
            Login = string.Empty;
            Senha = string.Empty;
            NovaSenha = string.Empty;
            IdExterno = string.Empty;
            TipoLogin = new TipoLoginDTO();
            TokenCaptcha = string.Empty;
        }

        public int Id { get; set; }
        public string Login { get; set; }
        public string Senha { get; set; }
        public string NovaSenha { get; set; }
        public string Sal { get; set; }
        public string IdExterno { get; set; }
        public int ClienteId { get; set; }
        public string ClienteIdProtegido { get; set; }
        public TipoLoginDTO TipoLogin { get; set; }
        public string TokenCaptcha { get; set; }
        public DateTime? DataInsercao { get; set; }

        /// <summary>
        /// Nulls the five strings the constructor filled and disposes TipoLogin only when it is
        /// non-null. Sal and ClienteIdProtegido are left as they are.
        /// </summary>
        public void Dispose()
        {
            Login = null;
            Senha = null;
            NovaSenha = null;
            IdExterno = null;
            TokenCaptcha = null;
            TipoLogin?.Dispose();
        }
    }
}
