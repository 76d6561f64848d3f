/*
 * Describes a person's link to a company through a type, a default flag, the company name, the
 * CNPJ and the UF. The constructor empties every string except NomeEmpresa, and Dispose nulls all
 * four.
 */
using System;

namespace DTO
{
    [Serializable]
    public class VinculoPessoaFisicaDTO : IDisposable
    {
        public VinculoPessoaFisicaDTO()
        {
            this.Tipo = string.Empty;
            this.Padrao = false;
            this.CNPJEmpresa = string.Empty;
            this.UF = string.Empty;
        }

        public int IdPessoa { get; set; }

        public string Tipo { get; set; }

        public bool Padrao { get; set; }

        /// <summary>
        /// NomeEmpresa is the one string the constructor leaves null, so readers of a new instance
        /// must allow for null here.
        /// </summary>
        public string NomeEmpresa { get; set; }

        public string CNPJEmpresa { get; set; }

        public string UF { get; set; }

        public void Dispose()
        {
            this.CNPJEmpresa = null;
            this.NomeEmpresa = null;
            this.Tipo = null;
            this.UF = null;
        }
    }
}
