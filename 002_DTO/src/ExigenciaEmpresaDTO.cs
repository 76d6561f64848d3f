/*
 * Groups a company's detailed requirements under the company's name and id.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    public class ExigenciaEmpresaDTO : IDisposable
    {
        public ExigenciaEmpresaDTO()
        {
            EmpresaNome = string.Empty;
            Exigencias = new List<ExigenciaDetalhadaDTO>();
        }

        public string EmpresaNome { get; set; }
        public int EmpresaId { get; set; }
        public List<ExigenciaDetalhadaDTO> Exigencias { get; set; }

        public void Dispose()
        {
            EmpresaNome = null;
            if (Exigencias != null)
            {
                // The loop variable is typed ExigenciaDetalhadaDTO, so each item's own Dispose
                // runs; a null entry throws.
                foreach (ExigenciaDetalhadaDTO item in Exigencias)
                    item.Dispose();
                // Dropping the list after disposal makes a second Dispose call skip the loop.
                Exigencias = null;
            }
        }
    }
}
