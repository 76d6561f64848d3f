/*
 * Holds an address lookup result. The ids, CEP, street, neighbourhood, locality and UF are all
 * strings that start empty. The IBGE and TOM codes are ints.
 */
using System;

namespace DTO
{
    public class NovoRetornoLocalidadeDTO : IDisposable
    {
        public NovoRetornoLocalidadeDTO()
        {
            Logradouro_Id = string.Empty;
            Bairro_Id = string.Empty;
            Localidade_Id = string.Empty;
            Localidade_Tipo_Id = string.Empty;
            Cep = string.Empty;
            Abreviacao_Endereco = string.Empty;
            Endereco = string.Empty;
            Bairro = string.Empty;
            Localidade = string.Empty;
            UF = string.Empty;
        }

        public string Logradouro_Id { get; set; }
        public string Bairro_Id { get; set; }
        public string Localidade_Id { get; set; }
        public string Localidade_Tipo_Id { get; set; }
        public string Cep { get; set; }
        public string Abreviacao_Endereco { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Localidade { get; set; }
        public string UF { get; set; }
        /// <summary>
        /// These two codes default to 0 when not filled, so 0 cannot be told apart from a missing
        /// code.
        /// </summary>
        public int Codigo_Ibge { get; set; }
        public int Codigo_Tom { get; set; }

        /// <summary>
        /// Nulls the ten strings only. Codigo_Ibge and Codigo_Tom keep their values.
        /// </summary>
        public void Dispose()
        {
            Logradouro_Id = null;
            Bairro_Id = null;
            Localidade_Id = null;
            Localidade_Tipo_Id = null;
            Cep = null;
            Abreviacao_Endereco = null;
            Endereco = null;
            Bairro = null;
            Localidade = null;
            UF = null;
        }
    }
}
