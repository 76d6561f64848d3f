/*
 * Holds a municipality lookup result: locality type and id, Uf and Municipio as strings that start
 * empty, plus IBGE and TOM codes as ints.
 */
using System;

namespace DTO
{
    public class NovoRetornoMunicipioDTO : IDisposable
    {
        public NovoRetornoMunicipioDTO()
        {
            Localidade_Tipo_Id = string.Empty;
            Localidade_id = string.Empty;
            Uf = string.Empty;
            Municipio = string.Empty;
        }

        public string Localidade_Tipo_Id { get; set; }
        public string Localidade_id { get; set; }
        public string Uf { get; set; }
        public string Municipio { get; set; }
        public int Codigo_Ibge { get; set; }
        /// <summary>
        /// Both codes are ints that default to 0 and are not reset by Dispose, which nulls only the
        /// four strings.
        /// </summary>
        public int Codigo_tom { get; set; }

        public void Dispose()
        {
            Localidade_Tipo_Id = null;
            Localidade_id = null;
            Uf = null;
            Municipio = null;
        }
    }
}
