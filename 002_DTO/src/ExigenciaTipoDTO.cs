/*
 * Defines a kind of requirement: name, description, nullable flags for mandatory, expiring,
 * attachment, active and inspector, the states it applies to, and who registered it and when.
 */
using System;
using System.Collections.Generic;
using DTO.Util;

namespace DTO
{
    public class ExigenciaTipoDTO : IDisposable
    {
        public ExigenciaTipoDTO()
        {
            Nome = string.Empty;
            Descricao = string.Empty;
            UFs = new List<EstadoDTO>();
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public bool? Obrigatorio { get; set; }
        public bool? Expira { get; set; }
        public bool? Anexo { get; set; }
        public bool? Ativo { get; set; }
        public List<EstadoDTO> UFs { get; set; }
        public bool? Vistoriador { get; set; }
        public int UsuarioCadastroId { get; set; }
        public DateTime DataCadastro { get; set; }
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Disposes each state and then drops the list, so a second call finds UFs null and skips
        /// the loop; a null entry in UFs throws.
        /// </summary>
        public void Dispose()
        {
            Nome = null;
            Descricao = null;
            if (UFs != null)
            {
                foreach (EstadoDTO item in UFs)
                    item.Dispose();
                UFs = null;
            }
        }
    }
}
