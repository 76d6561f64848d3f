/*
 * Records a NovaTaxaDTO snapshot with its id, Situacao and insert time. Dispose forwards to the
 * wrapped taxa's own Dispose.
 */
using System;
using DTO.Enum;

namespace DTO
{
    [Serializable]
    public class TaxaHistoricoDTO : IDisposable
    {
        public TaxaHistoricoDTO() => this.Taxa = new NovaTaxaDTO();

        /// <summary>
        /// Copies Id and Situacao from taxa and stamps the local current time; taxa must be
        /// non-null, or reading its Id throws.
        /// </summary>
        public TaxaHistoricoDTO( NovaTaxaDTO taxa )
        {
            this.Taxa = taxa;
            this.TaxaId = taxa.Id;
            this.Situacao = taxa.Situacao;
            this.DataInsercao = DateTime.Now;
        }

        public int Id { get; set; }

        public int TaxaId { get; set; }

        public SituacaoTaxa Situacao { get; set; }

        public DateTime DataInsercao { get; set; }

        public NovaTaxaDTO Taxa { get; set; }

        public void Dispose() => this.Taxa.Dispose();
    }
}
