/*
 * Serializable, disposable holder for one file record together with its ArquivoTipoDTO, ContaDTO,
 * linked ArquivoTaxaDTO items and ArquivoHistoricoDTO entries. The parameterless constructor
 * builds every nested object and both lists, while the overload taking taxas sets only the two
 * lists. Dispose nulls the strings and nullable fields, disposes the nested objects through
 * null-conditional calls, and passes both lists to Desalocador.
 */
using DTO.Enum;
using System;

namespace DTO
{
    [Serializable]
    public class ArquivoDTO : IDisposable
    {
        public ArquivoDTO()
        {
            Nome = string.Empty;
            ConfirmadoRecebimento = null;
            DataConfirmacaoRecebimento = null;
            Enviado = null;
            DataEnvio = null;
            DataRecebimento = null;
            Hash = string.Empty;
            SequenciaArquivo = null;
            DataGeracao = null;
            ContaId = null;
            ArquivoTipo = new ArquivoTipoDTO();
            Conta = new ContaDTO();
            ArquivoTaxas = new System.Collections.Generic.List<ArquivoTaxaDTO>();
            Historico = new System.Collections.Generic.List<ArquivoHistoricoDTO>();
        }

        /// <summary>
        /// Only ArquivoTaxas and Historico are set here; Nome, Hash, ArquivoTipo and Conta stay
        /// null, and taxas is stored by reference, so later changes the caller makes to that list
        /// show up in this object.
        /// </summary>
        public ArquivoDTO(System.Collections.Generic.List<ArquivoTaxaDTO> taxas)
        {
            ArquivoTaxas = taxas;
            Historico = new System.Collections.Generic.List<ArquivoHistoricoDTO>();
        }

        public int Id { get; set; }
        public int ArquivoTipoId { get; set; }
        public string Nome { get; set; }
        public int Tamanho { get; set; }
        public int NumeroRegistros { get; set; }
        public DateTime DataInsercao { get; set; }
        public bool? ConfirmadoRecebimento { get; set; }
        public DateTime? DataConfirmacaoRecebimento { get; set; }
        public bool? Enviado { get; set; }
        public DateTime? DataEnvio { get; set; }
        public DateTime? DataRecebimento { get; set; }
        public string Hash { get; set; }
        public int? SequenciaArquivo { get; set; }
        /// <summary>
        /// SituacaoArquivo is an enum with no initializer, so it starts at the enum's zero value.
        /// </summary>
        public SituacaoArquivo Situacao { get; set; }
        public DateTime? DataGeracao { get; set; }
        public int SequenciaDia { get; set; }
        public int? ContaId { get; set; }
        public ArquivoTipoDTO ArquivoTipo { get; set; }
        public ContaDTO Conta { get; set; }
        public System.Collections.Generic.List<ArquivoTaxaDTO> ArquivoTaxas { get; set; }
        public System.Collections.Generic.List<ArquivoHistoricoDTO> Historico { get; set; }

        public void Dispose()
        {
            this.Nome = null;
            this.ConfirmadoRecebimento = null;
            this.DataConfirmacaoRecebimento = null;
            this.Enviado = null;
            this.DataEnvio = null;
            this.DataRecebimento = null;
            this.Hash = null;
            this.SequenciaArquivo = null;
            this.DataGeracao = null;
            this.ContaId = null;
            // The ?. calls let Dispose run on an instance built by the taxas overload, whose
            // ArquivoTipo and Conta are null.
            this.ArquivoTipo?.Dispose();
            this.Conta?.Dispose();
            DTO.Util.Desalocador.DesalocarLista<ArquivoTaxaDTO>(ArquivoTaxas);
            DTO.Util.Desalocador.DesalocarLista<ArquivoHistoricoDTO>(Historico);
        }
    }
}
