/*
 * Carries a UF and an IsUGC flag. IsUGC defaults to true rather than the usual bool false, and UF
 * starts empty.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaProximoLaudoParaAnaliseDTO : IDisposable
    {
        public ConsultaProximoLaudoParaAnaliseDTO()
        {
            this.UF = string.Empty;
            this.IsUGC = true;
        }

        public string UF { get; set; }
        public bool IsUGC { get; set; }

        public void Dispose()
        {
            this.UF = null;
        }
    }
}
