/*
 * Pairs a payment Id with the id of the user who reverses it; nothing needs releasing, so Dispose
 * is empty.
 */
using System;

namespace DTO
{
    public class EstornoPagamentoDTO : IDisposable
    {
        public EstornoPagamentoDTO()
        {

        }

        #region Propriedades
        public int Id { get; set; }
        public int UsuarioEstorno { get; set; }
        #endregion

        public void Dispose()
        {

        }

    }
}
