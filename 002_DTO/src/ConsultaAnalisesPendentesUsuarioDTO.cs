/*
 * Query parameters for a user's pending analyses: two integer codes and a UF string that starts
 * empty and is set to null by Dispose.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaAnalisesPendentesUsuarioDTO : IDisposable
    {
        public ConsultaAnalisesPendentesUsuarioDTO()
        {
            this.UF = string.Empty;
        }

        public int CodUsuario { get; set; }
        public int CodTipoLaudo { get; set; }
        public string UF { get; set; }

        public void Dispose()
        {
            this.UF = null;
        }
    }
}
