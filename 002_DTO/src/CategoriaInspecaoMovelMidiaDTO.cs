/*
 * Serializable, disposable holder of Id and Nome; Nome starts empty and Dispose resets it to null.
 */
using System;

namespace DTO
{
    [Serializable]
    public class CategoriaInspecaoMovelMidiaDTO : IDisposable
    {
        public CategoriaInspecaoMovelMidiaDTO()
        {
            Nome = string.Empty;
        }

        public int Id { get; set; }
        public string Nome { get; set; }

        public void Dispose()
        {
            this.Nome = null;
        }
    }
}
