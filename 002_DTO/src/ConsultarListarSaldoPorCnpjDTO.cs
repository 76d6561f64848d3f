/*
 * Balance listing keyed by a CNPJ string, which starts empty and is set to null by Dispose.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultarListarSaldoPorCnpjDTO : IDisposable
    {
        public ConsultarListarSaldoPorCnpjDTO()
        {
            this.Cnpj = string.Empty;
        }

        public string Cnpj { get; set; }

        public void Dispose()
        {
            this.Cnpj = null;
        }
    }
}
