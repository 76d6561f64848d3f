/*
 * An id plus Nome operation. The name starts empty and is nulled on Dispose.
 */
using System;

namespace DTO
{
    public class OperacaoDTO : IDisposable
    {
        public OperacaoDTO()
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
