/*
 * Filter for a company's parameters. Obrigatorio and Ativo are nullable, so each starts null
 * rather than false, and Dispose releases nothing.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaEmpresaParametroDTO : IDisposable
    {
        public ConsultaEmpresaParametroDTO()
        {
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public bool? Obrigatorio { get; set; }
        public bool? Ativo { get; set; }

        public void Dispose()
        {
        }
    }
}
