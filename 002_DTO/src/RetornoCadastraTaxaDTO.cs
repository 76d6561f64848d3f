/*
 * Carries a return message and a TaxaID; MensagemRetorno starts empty and Dispose sets it to null.
 */
using System;

namespace DTO
{
    public class RetornoCadastraTaxaDTO : IDisposable
    {
        public RetornoCadastraTaxaDTO()
        {
            MensagemRetorno = string.Empty;
        }

        public string MensagemRetorno { get; set; }
        public int TaxaID { get; set; }

        public void Dispose()
        {
            MensagemRetorno = null;
        }
    }
}
