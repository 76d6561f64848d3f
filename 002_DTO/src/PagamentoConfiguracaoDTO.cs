/*
 * Serializable set of an Id and five boolean flags whose names match the BandeiraCartaoId,
 * BancoId, NumeroCheque, EmitenteCheque and DataVencimento fields of the payment DTOs. Dispose has
 * nothing to do, since only value types are held.
 */
using System;

namespace DTO
{
    [Serializable]
    public class PagamentoConfiguracaoDTO: IDisposable
    {
        public PagamentoConfiguracaoDTO()
        {

        }

        public int Id { get; set; }
        public bool BandeiraCartao { get; set; }
        public bool Banco { get; set; }
        public bool NumeroCheque { get; set; }
        public bool EmitenteCheque { get; set; }
        public bool DataVencimento { get; set; }
       
        public void Dispose()
        {           
        }
    }
}
