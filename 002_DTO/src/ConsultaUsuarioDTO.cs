using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaUsuarioDTO : IDisposable
    {
        /// <summary>
        /// Construtor
        /// </summary>
        public ConsultaUsuarioDTO()
        {
            this.Nome = string.Empty;
            this.CPF = string.Empty;
            this.CNPJ = string.Empty;
        }

        /// <summary>
        /// Propriedade Nome
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Propriedade CPF
        /// </summary>
        public string CPF { get; set; }

        /// <summary>
        /// Propriedade CNPJ
        /// </summary>
        public string CNPJ { get; set; }

        /// <summary>
        /// Propriedade Ativo
        /// </summary>
        public bool Ativo { get; set; }

        /// <summary>
        /// Metodo Dispose
        /// </summary>
        public void Dispose()
        {
            this.Nome = null;
            this.CPF = null;
            this.CNPJ = null;
        }
    }
}
