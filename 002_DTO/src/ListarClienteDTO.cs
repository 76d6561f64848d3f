/*
 * Filters a client listing by id, company, name, document type and number, and an optional active
 * flag.
 */
using System;

namespace DTO
{
    public class ListarClienteDTO : IDisposable
    {
        public ListarClienteDTO()
        {
            Nome = string.Empty;
            TipoDocumento = string.Empty;
            Documento = string.Empty;
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public string Nome { get; set; }
        public string TipoDocumento { get; set; }
        public string Documento { get; set; }
        /// <summary>
        /// Ativo is nullable and is not initialised, so it starts null.
        /// </summary>
        public bool? Ativo { get; set; }

        public void Dispose()
        {
            Nome = null;
            TipoDocumento = null;
            Documento = null;
        }
    }
}
