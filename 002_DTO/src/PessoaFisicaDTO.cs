/*
 * Adds CPF, RG, an optional document type and a VinculoPessoaFisicaDTO list to PessoaDTO, and
 * extends its Dispose.
 */
using DTO.Util;
using System;
using System.Collections.Generic;

namespace DTO
{
    /// <summary>
    /// DTO para pessoa física.
    /// </summary>
    [Serializable]
    public class PessoaFisicaDTO : PessoaDTO
    {
        /// <summary>
        /// Construtor da classe
        /// </summary>
        public PessoaFisicaDTO()
            : base()
        {
            RG = string.Empty;
            CPF = string.Empty;
            // The base constructor already created a Contatos list; this line replaces it with
            // another empty one.
            Contatos = new List<ContatoDTO>();
            Vinculos = new List<VinculoPessoaFisicaDTO>();
        }

        public int IdPessoaFisica { get; set; }

        public string CPF { get; set; }

        public string RG { get; set; }

        public int? TipoDocumento { get; set; }

        public List<VinculoPessoaFisicaDTO> Vinculos { get; set; }

        /// <summary>
        /// Libera os dados alocados na memória
        /// </summary>
        public override void Dispose()
        {
            // base.Dispose runs first and leaves Contatos set to null, so the DesalocarLista call
            // on Contatos below receives null.
            base.Dispose();

            CPF = null;
            RG = null;
            TipoDocumento = null;
            Desalocador.DesalocarLista(Vinculos);
            Desalocador.DesalocarLista(Contatos);
        }
    }
}
