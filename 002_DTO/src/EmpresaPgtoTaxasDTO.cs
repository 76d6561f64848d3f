/*
 * Describes a company record used for payment fees: registration number, name, a postal address
 * split into street, number, complement, city, postal code and state, and the list of its
 * accounts. Every string and the account list start empty, so a fresh instance holds no nulls;
 * Dispose nulls the strings and hands the list to Desalocador.
 */
using DTO.Util;
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class EmpresaPgtoTaxasDTO : IDisposable
    {
        public EmpresaPgtoTaxasDTO()
        {
            NumeroInscricao = String.Empty;
            Nome = String.Empty;
            Logradouro = String.Empty;
            ComplementoEndereco = String.Empty;
            Cidade = String.Empty;
            Cep = String.Empty;
            Uf = String.Empty;
            // Starts as an empty list so that callers can add accounts without creating it first.
            Contas = new List<ContaDTO>();
        }

        public int Id { get; set; }
        public int TipoInsercao { get; set; }
        public string NumeroInscricao { get; set; }
        public string Nome { get; set; }
        public string Logradouro { get; set; }
        public int NumeroEndereco { get; set; }
        public string ComplementoEndereco { get; set; }
        public string Cidade { get; set; }
        public string Cep { get; set; }
        public string Uf { get; set; }
        public DateTime DataInsercao { get; set; }
        public List<ContaDTO> Contas { get; set; }

        public void Dispose()
        {
            NumeroInscricao = null;
            Nome = null;
            Logradouro = null;
            ComplementoEndereco = null;
            Cidade = null;
            Cep = null;
            Uf = null;
            Desalocador.DesalocarLista<ContaDTO>(Contas);
        }
    }
}
