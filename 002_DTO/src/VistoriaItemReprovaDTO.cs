/*
 * Describes one rejected entry as a group, an item and a condition, each with an id, a display
 * order and a name. The three names start empty, and Dispose nulls them.
 */
using System;

namespace DTO
{
    [Serializable]
    public class VistoriaItemReprovaDTO : IDisposable
    {
        public VistoriaItemReprovaDTO()
        {
            this.GrupoNome = string.Empty;
            this.ItemNome = string.Empty;
            this.CondicaoNome = string.Empty;
        }

        public int GrupoId { get; set; }

        /// <summary>
        /// Each level carries its own order value, so a caller can sort by group, then by item,
        /// then by condition.
        /// </summary>
        public int GrupoOrdem { get; set; }

        public string GrupoNome { get; set; }

        public int ItemId { get; set; }

        public int ItemOrdem { get; set; }

        public string ItemNome { get; set; }

        public int CondicaoId { get; set; }

        public int CondicaoOrdem { get; set; }

        public string CondicaoNome { get; set; }

        public void Dispose()
        {
            this.GrupoNome = null;
            this.ItemNome = null;
            this.CondicaoNome = null;
        }
    }
}
