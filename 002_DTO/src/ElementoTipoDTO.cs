/*
 * Element type with an id and a name. The constructor sets Id to 0 and Nome to empty, and Dispose
 * sets Nome to null.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ElementoTipoDTO : IDisposable
    {
        public ElementoTipoDTO()
        {
            this.Id = 0;
            this.Nome = string.Empty;
        }

        public int Id { get; set; }
        public string Nome { get; set; }

        public void Dispose()
        {
            this.Nome = null;
        }
    }
}
