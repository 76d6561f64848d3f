/*
 * Company-person lookup by id, CNPJ, UF, situation, company type and name. All four strings start
 * empty and Dispose nulls them; Situacao is a nullable bool left null, so an unset situation
 * differs from false.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultarPessoaJuridicaDTO : IDisposable
    {
        public ConsultarPessoaJuridicaDTO()
        {
            this.Nome = string.Empty;
            this.CNPJ = string.Empty;
            this.Uf = string.Empty;
            this.TipoEmpresa = string.Empty;
        }

        public int Id { get; set; }
        public string CNPJ { get; set; }
        public string Uf { get; set; }
        public bool? Situacao { get; set; }
        public string TipoEmpresa { get; set; }
        public string Nome { get; set; }

        public void Dispose()
        {
            this.Nome = null;
            this.CNPJ = null;
            this.Uf = null;
            this.TipoEmpresa = null;
        }
    }
}
