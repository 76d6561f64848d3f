/*
 * Ties a parameter to a modality by ModalidadeId, with its group, fill type, size, required and
 * visible flags, order and active state. The constructor creates all three nested objects.
 */
using System;

namespace DTO
{
    [Serializable]
    public class ModalidadeParametroDTO : IDisposable
    {
        public ModalidadeParametroDTO()
        {
            Parametro = new ParametroDTO();
            ParametroGrupo = new GrupoParametroDTO();
            PreenchimentoTipo = new PreenchimentoTipoDTO();
        }

        public int Id { get; set; }
        public int ModalidadeId { get; set; }
        public ParametroDTO Parametro { get; set; }
        public GrupoParametroDTO ParametroGrupo { get; set; }
        public PreenchimentoTipoDTO PreenchimentoTipo { get; set; }
        public int? Tamanho { get; set; }
        public bool? Obrigatorio { get; set; }
        public bool? Visivel { get; set; }
        public int? Ordem { get; set; }
        public bool? Ativo { get; set; }

        /// <summary>
        /// Requires all three nested objects to be non-null. Each is disposed without a null check,
        /// so a null one throws NullReferenceException, and the objects after it are not disposed.
        /// </summary>
        public void Dispose()
        {
            Parametro.Dispose();
            ParametroGrupo.Dispose();
            PreenchimentoTipo.Dispose();
        }
    }
}
