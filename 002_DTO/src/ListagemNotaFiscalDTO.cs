/*
 * Filters an invoice listing by number, company, state, cancelled and charged flags, and a date
 * range.
 */
using System;


namespace DTO
{
    public class ListagemNotaFiscalDTO : IDisposable
    {
        public ListagemNotaFiscalDTO()
        {
            Numero = string.Empty;
            // default(bool?) is null, so both flags start unset, and Dispose returns them to that
            // state.
            Cancelado = default(bool?);
            Cobrado = default(bool?);
            Uf = string.Empty;
        }

        public int Id { get; set; }
        public string Numero { get; set; }
        public int EmpresaId { get; set; }
        public string Uf { get; set; }
        public bool? Cancelado { get; set; }
        public bool? Cobrado { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }

        public void Dispose()
        {
            Numero = null;
            Cancelado = default(bool?);
            Cobrado = default(bool?);
            Uf = null;
        }
    }
}
