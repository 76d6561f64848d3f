/*
 * Links a fee to a payment method by their two ids; only integers are held, so the constructor and
 * Dispose are empty.
 */
using System;

namespace DTO
{
    [Serializable]
    public class FormaPagamentoTaxaDTO : IDisposable
    {
        public FormaPagamentoTaxaDTO()
        {

        }

        #region Propriedades
        public int TaxaId { get; set; }
        public int FormaPagamentoId { get; set; }
        #endregion

        public void Dispose()
        {

        }
    }
}
