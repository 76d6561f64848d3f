/*
 * Municipality filter by UF, locality type and Tom code. Localidade_Tipo_Id is a string rather
 * than an int; both strings start empty and are set to null by Dispose.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaMunicipioDTO : IDisposable
    {
        public ConsultaMunicipioDTO()
        {
            this.UF = string.Empty;
            this.Localidade_Tipo_Id = string.Empty;
        }

        public string UF { get; set; }
        public string Localidade_Tipo_Id { get; set; }
        public int CodigoTom { get; set; }

        public void Dispose()
        {
            this.UF = null;
            this.Localidade_Tipo_Id = null;
        }
    }
}
