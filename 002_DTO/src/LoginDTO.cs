/*
 * Carries a CPFCNPJ and Senha pair with an optional Simplificado flag. Both strings start empty,
 * and Dispose sets them to null.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class LoginDTO : IDisposable
    {
        public LoginDTO()
        {
            CPFCNPJ = string.Empty;
            Senha = string.Empty;
        }

        public string CPFCNPJ { get; set; }
        public string Senha { get; set; }
        public bool? Simplificado { get; set; }

        public void Dispose()
        {
            CPFCNPJ = null;
            Senha = null;
        }
    }
}
