/*
 * Owner lookup by CPF or CNPJ, company id and Detran UF. Both strings start empty and Dispose sets
 * them to null.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaListarProprietarioDTO : IDisposable
    {
        public ConsultaListarProprietarioDTO()
        {
            this.CpfCnpj = string.Empty;
            this.Detran_UF = string.Empty;
        }

        public string CpfCnpj { get; set; }
        public int EmpresaId { get; set; }
        public string Detran_UF { get; set; }

        public void Dispose()
        {
            this.CpfCnpj = null;
            this.Detran_UF = null;
        }
    }
}
