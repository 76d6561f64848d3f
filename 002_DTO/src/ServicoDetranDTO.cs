/*
 * Describes a service entry with an int code, a string code, a name, dates and two flags. The
 * constructor sets both strings empty, and Dispose nulls them.
 */
using System;

namespace DTO
{
    [Serializable]
    public class ServicoDetranDTO : IDisposable
    {
        public ServicoDetranDTO()
        {
            this.Nome = string.Empty;
            this.CodigoDETRAN = string.Empty;
        }

        /// <summary>
        /// Codigo is an int while CodigoDETRAN is a string, so the two codes are stored separately
        /// and never converted here.
        /// </summary>
        public int Codigo { get; set; }

        public string Nome { get; set; }

        public string CodigoDETRAN { get; set; }

        public DateTime DataCriacao { get; set; }

        public DateTime DataAtualizacao { get; set; }

        public bool Ativo { get; set; }

        public bool VeiculoEmplacado { get; set; }

        public void Dispose()
        {
            this.Nome = null;
            this.CodigoDETRAN = null;
        }
    }
}
