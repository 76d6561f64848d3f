/*
 * Adds RazaoSocial, Tipo, CNPJ, a GeoLocalizacaoDTO location and a VinculoPessoaJuridicaDTO list
 * to PessoaDTO. The constructor fills the strings, creates the location and starts the list empty.
 */
using DTO.Util;
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class PessoaJuridicaDTO : PessoaDTO
    {
        public int IdPessoaJuridica { get; set; }
        public string RazaoSocial { get; set; }
        public string Tipo { get; set; }
        public string CNPJ { get; set; }
        public GeoLocalizacaoDTO Localizacao { get; set; }
        public List<VinculoPessoaJuridicaDTO> Vinculos { get; set; }

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public PessoaJuridicaDTO()
            : base()
        {
            Tipo = string.Empty;
            CNPJ = string.Empty;
            RazaoSocial = string.Empty;
            Localizacao = new GeoLocalizacaoDTO();
            Vinculos = new List<VinculoPessoaJuridicaDTO>();
        }

        /// <summary>
        /// Libera os dados alocados na memória
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            Tipo = null;
            CNPJ = null;
            RazaoSocial = null;
            // Localizacao is disposed without a null check, so it must still hold an object, as
            // the constructor leaves it. base.Dispose has already released the name, address and
            // contacts.
            Localizacao.Dispose();
            Desalocador.DesalocarLista(Vinculos);
        }
    }
}
