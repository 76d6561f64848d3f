/*
 * Serializable link between an ArquivoDTO and a NovaTaxaDTO; the constructor creates both nested
 * objects and Dispose disposes both.
 */
using System;

namespace DTO
{
    [Serializable]
    public class ArquivoTaxaDTO : IDisposable
    {
        public ArquivoTaxaDTO()
        {
            Arquivo = new ArquivoDTO();
            Taxa = new NovaTaxaDTO();
        }

        public int Id { get; set; }
        public int ArquivoId { get; set; }
        public int TaxaId { get; set; }
        public DateTime DataInsercao { get; set; }
        public ArquivoDTO Arquivo { get; set; }
        public NovaTaxaDTO Taxa { get; set; }

        public void Dispose()
        {
            // No null check: assigning null to Arquivo or Taxa makes Dispose throw.
            this.Arquivo.Dispose();
            this.Taxa.Dispose();
        }
    }
}
