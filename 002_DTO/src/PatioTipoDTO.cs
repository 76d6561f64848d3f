/*
 * Serializable id and name pair; Nome starts empty and is set to null by Dispose.
 */
using System;

namespace DTO
{
    [Serializable]
    public class PatioTipoDTO: IDisposable
    {
        public PatioTipoDTO()
        {
            Nome = string.Empty;
        }

        public int Id { get; set; }
        public string Nome { get; set; }

        public void Dispose()
        {
            Nome = null;
        }
    }
}
