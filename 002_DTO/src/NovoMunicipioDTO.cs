/*
 * A municipality keyed by CodigoTOM, with a name and a nested EstadoDTO created by the
 * constructor. Dispose nulls the name and disposes Estado when it is non-null.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class NovoMunicipioDTO : IDisposable
    {
        public NovoMunicipioDTO()
        {
            Nome = string.Empty;
            Estado = new EstadoDTO();
        }

        public int CodigoTOM { get; set; }
        public string Nome { get; set; }
        public EstadoDTO Estado { get; set; }

        public void Dispose()
        {
            Nome = null;
            if (Estado != null)
                Estado.Dispose();
        }
    }
}
