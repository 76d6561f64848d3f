/*
 * Pairs an Id with a Nome; Nome starts empty, and Dispose sets it to null.
 */
using System;

namespace DTO
{
    public class ServicoPagamentoDTO : IDisposable
    {
        public ServicoPagamentoDTO() => this.Nome = string.Empty;

        public int Id { get; set; }

        public string Nome { get; set; }

        public void Dispose() => this.Nome = null;
    }
}
