/*
 * Filters a requirement listing by id, company, status, requirement type and state, with nullable
 * inspector and mandatory flags that start null.
 */
using System;

namespace DTO
{
    public class ListarExigenciaDTO : IDisposable
    {
        public ListarExigenciaDTO()
        {
            Uf = string.Empty;
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public int SituacaoId { get; set; }
        public int ExigenciaTipoId { get; set; }
        public string Uf { get; set; }
        public bool? Vistoriador { get; set; }
        public bool? Obrigatorio { get; set; }

        public void Dispose()
        {
            Uf = null;
        }
    }
}
