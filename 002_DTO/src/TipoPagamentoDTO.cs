/*
 * Describes a payment type with a description, a concessionaire text and a list of NovaTaxaDTO.
 * Dispose nulls both strings, then disposes every fee and empties the list.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class TipoPagamentoDTO : IDisposable
    {
        public TipoPagamentoDTO()
        {
            this.Descricao = string.Empty;
            this.Concessionaria = string.Empty;
            // The list starts empty rather than null; a null Taxas is still accepted at Dispose,
            // because DesalocarLista skips a null list.
            this.Taxas = new List<NovaTaxaDTO>();
        }

        public int Id { get; set; }

        public string Descricao { get; set; }

        public string Concessionaria { get; set; }

        public DateTime DataInsercao { get; set; }

        public List<NovaTaxaDTO> Taxas { get; set; }

        public void Dispose()
        {
            this.Descricao = null;
            this.Concessionaria = null;
            Util.Desalocador.DesalocarLista(this.Taxas);
        }
    }
}
