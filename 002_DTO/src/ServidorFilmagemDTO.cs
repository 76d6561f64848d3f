/*
 * Records a filming server's address, login, name, and insert and update dates for a company. The
 * constructor presets the login fields, and Dispose clears the strings.
 */
using System;

namespace DTO
{
    public class ServidorFilmagemDTO : IDisposable
    {
        public ServidorFilmagemDTO()
        {
            this.Endereco = string.Empty;
            // Usuario and Senha begin as fixed non-empty strings, so code that never sets them
            // still reads those defaults.
            this.Usuario = "desenvolvimento";
            this.Senha = "YOUR_PASSWORD_HERE";
            // DataInsercao starts at DateTime.MinValue and DataAtualizacao at null.
            this.DataInsercao = DateTime.MinValue;
            this.DataAtualizacao = new DateTime?();
            this.Nome = string.Empty;
        }

        public int Id { get; set; }

        public int EmpresaId { get; set; }

        public string Endereco { get; set; }

        public string Usuario { get; set; }

        public string Senha { get; set; }

        public DateTime DataInsercao { get; set; }

        public DateTime? DataAtualizacao { get; set; }

        public string Nome { get; set; }

        /// <summary>
        /// Nome is reset to an empty string rather than null, unlike the other strings, so reading
        /// Nome after Dispose still yields a non-null value.
        /// </summary>
        public void Dispose()
        {
            this.Endereco = null;
            this.Usuario = null;
            this.Senha = null;
            this.DataAtualizacao = new DateTime?();
            this.Nome = string.Empty;
        }
    }
}
