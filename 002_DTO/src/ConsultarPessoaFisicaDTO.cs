/*
 * Individual-person lookup by Id and CPF. The CPF starts as an empty string and Dispose sets it to
 * null.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultarPessoaFisicaDTO : IDisposable
    {
        public ConsultarPessoaFisicaDTO()
        {
            this.CPF = string.Empty;
        }

        public int Id { get; set; }
        public string CPF { get; set; }

        public void Dispose()
        {
            this.CPF = null;
        }
    }
}
