/*
 * Serializable, disposable holder of Id, Nome, Codigo and DataInsercao; both strings start empty
 * and Dispose sets them to null.
 */
using System;

namespace DTO
{
    [Serializable]
    public class BancoDTO : IDisposable
    {
        public BancoDTO()
        {
            Nome = string.Empty;
            Codigo = string.Empty;
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public DateTime DataInsercao { get; set; }
        public string Codigo { get; set; }

        public void Dispose()
        {
            this.Nome = null;
            this.Codigo = null;
        }
    }
}
