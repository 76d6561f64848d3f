/*
 * Models a checklist element as a tree: each element has a type, an optional parent id, child
 * elements and a list of conditions. Dispose walks the tree depth first, disposing every non-null
 * child and condition before clearing and nulling both lists.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class ElementoDTO : IDisposable
    {
        public ElementoDTO()
        {
            this.Nome = string.Empty;
            this.Obrigatorio = false;
            this.ElementoPaiId = null;
            this.Tipo = new ElementoTipoDTO();
            this.SubElemento = new List<ElementoDTO>();
            this.Condicoes = new List<NovaCondicaoDTO>();
        }

        public int Id { get; set; }
        public int Ordem { get; set; }
        public string Nome { get; set; }
        public int ChecklistId { get; set; }
        public bool Obrigatorio { get; set; }
        public int? ElementoPaiId { get; set; }
        public ElementoTipoDTO Tipo { get; set; }
        public List<ElementoDTO> SubElemento { get; set; }
        public List<NovaCondicaoDTO>Condicoes { get; set; }

        public void Dispose()
        {
            this.Nome = null;
            this.ElementoPaiId = null;

            if (this.Tipo != null)
                this.Tipo.Dispose();

            if (this.SubElemento != null)
            {
                // Recurses into each child, so the tree must not contain cycles; a cycle would
                // recurse until the stack overflows.
                foreach (ElementoDTO subElemento in this.SubElemento)
                    if (subElemento != null)
                        subElemento.Dispose();

                this.SubElemento.Clear();
            }
            // Nulling the list makes a second Dispose skip this loop, although Tipo is still
            // disposed again.
            this.SubElemento = null;

            if (this.Condicoes != null)
            {
                foreach (NovaCondicaoDTO subCondicao in this.Condicoes)
                    if (subCondicao != null)
                        subCondicao.Dispose();

                this.Condicoes.Clear();
            }
            this.Condicoes = null;
        }
    }
}
