/*
 * Company lookup filter by CNPJ, UF, an optional Tom code and a location. The constructor creates
 * an empty GeoLocalizacaoDTO; Dispose nulls the strings and only drops the Localizacao reference,
 * without calling anything on it.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaEmpresaDTO : IDisposable
    {
        public ConsultaEmpresaDTO()
        {
            this.CNPJ = string.Empty;
            this.Uf = string.Empty;
            this.Localizacao = new GeoLocalizacaoDTO();
        }

        public string CNPJ { get; set; }
        public string Uf { get; set; }
        public int? CodigoTom { get; set; }
        public GeoLocalizacaoDTO Localizacao { get; set; }

        public void Dispose()
        {
            this.CNPJ = null;
            this.Uf = null;

            if (this.Localizacao != null)
                this.Localizacao = null;
        }
    }
}
