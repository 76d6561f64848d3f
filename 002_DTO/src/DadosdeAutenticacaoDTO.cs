/*
 * Carries a user name and password pair. Both start as empty strings, and Dispose sets both
 * references to null.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class DadosdeAutenticacaoDTO : IDisposable
    {
        public DadosdeAutenticacaoDTO()
        {
            this.Usuario = string.Empty;
            this.Senha = string.Empty;
        }

        public string Usuario { get; set; }
        public string Senha { get; set; }

        public void Dispose()
        {
            this.Usuario = null;
            this.Senha = null;
        }
    }
}
