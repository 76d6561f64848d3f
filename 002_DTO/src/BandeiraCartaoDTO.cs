/*
 * Holder whose Nome starts empty; its Dispose nulls Nome but, without IDisposable, runs only on a
 * direct call.
 */
using System;

namespace DTO
{
    public class BandeiraCartaoDTO
    {
        public BandeiraCartaoDTO()
        {
            Nome = string.Empty;
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public DateTime DataInsercao { get; set; }

        public void Dispose()
        {
            this.Nome = null;
        }
    }
}
