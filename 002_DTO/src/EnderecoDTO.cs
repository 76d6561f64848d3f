/*
 * Holds a postal address: street, district, postal code, number, complement and a municipality
 * object.
 */
using System;

namespace DTO
{
    [Serializable]
    public class EnderecoDTO : IDisposable
    {
        /// <summary>
        /// Every string starts empty and a municipality object is created, so a fresh address has
        /// no null parts.
        /// </summary>
        public EnderecoDTO()
        {
            Logradouro = String.Empty;
            Bairro = String.Empty;
            CEP = String.Empty;
            Numero = String.Empty;
            Complemento = String.Empty;
            Municipio = new NovoMunicipioDTO();
        }

        public string Logradouro { get; set; }
        public string Bairro { get; set; }
        public string CEP { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public NovoMunicipioDTO Municipio { get; set; }

        public void Dispose()
        {
            Logradouro = null;
            Bairro = null;
            CEP = null;
            Numero = null;
            Complemento = null;

            // Checked because Municipio may have been replaced with null after construction.
            if (Municipio != null)
                Municipio.Dispose();
        }
    }
}
