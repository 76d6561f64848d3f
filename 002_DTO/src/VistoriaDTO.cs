/*
 * Central vistoria record holding inspector and user data, the vehicle, the modality, dates, the
 * service order, services, conditions, the fee, the company, the location and status texts. The
 * constructor fills most strings with empty text and most nested objects and lists with fresh
 * instances. CPFVistoriador, NomeUsuarioAutenticado, ChassiDigitado, Status, ObservacaoECV,
 * DadosBin, ApontamentoPlacaDTO and EnderecoVistoria start null. Dispose is virtual, so
 * VistoriaBADTO can add its own cleanup after calling it.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class VistoriaDTO : IDisposable
    {
        public VistoriaDTO()
        {
            // Subclasses may overwrite Veiculo and Condicoes after this constructor runs, as
            // VistoriaBADTO does.
            this.Veiculo = new VeiculoDTO();
            this.Modalidade = new ModalidadeDTO();
            this.NomeVistoriador = string.Empty;
            this.Observacao = string.Empty;
            this.CPFBiometriaCapturada = string.Empty;
            this.NumeroLaudoDetran = string.Empty;
            this.CNPJPatio = string.Empty;
            this.TipoVistoria = string.Empty;
            this.Latitude = string.Empty;
            this.Longitude = string.Empty;
            this.Servicos = new List<ServicoDetranDTO>();
            this.OrdemDeServico = new OrdemServicoCompletaDTO();
            this.Taxa = new NovaTaxaDTO();
            this.Situacao = new SituacaoDTO();
            this.Empresa = new EmpresaDTO();
            this.Condicoes = new List<NovaCondicaoDTO>();
            this.Motivo = string.Empty;
            this.Chave = string.Empty;
            this.StatusDetran = string.Empty;
        }

        public int Id { get; set; }

        public string CPFVistoriador { get; set; }

        public string NomeVistoriador { get; set; }

        public string NomeUsuarioAutenticado { get; set; }

        public string CPFBiometriaCapturada { get; set; }

        public string ChassiDigitado { get; set; }

        public string Status { get; set; }

        public SituacaoDTO Situacao { get; set; }

        public VeiculoDTO Veiculo { get; set; }

        public ModalidadeDTO Modalidade { get; set; }

        public DadosBinDTO DadosBin { get; set; }

        public DateTime DataInicio { get; set; }

        public DateTime DataFim { get; set; }

        /// <summary>
        /// DataEmissao, DataValidade and DataInsercao are nullable, unlike DataInicio and DataFim,
        /// which default to DateTime.MinValue.
        /// </summary>
        public DateTime? DataEmissao { get; set; }

        public DateTime? DataValidade { get; set; }

        public DateTime? DataInsercao { get; set; }

        /// <summary>
        /// OrdemServicoId and ConsultaBinId are separate from the OrdemDeServico object, so setting
        /// one does not update the other.
        /// </summary>
        public int? OrdemServicoId { get; set; }

        public int? ConsultaBinId { get; set; }

        public OrdemServicoCompletaDTO OrdemDeServico { get; set; }

        public List<ServicoDetranDTO> Servicos { get; set; }

        public List<NovaCondicaoDTO> Condicoes { get; set; }

        /// <summary>
        /// The constructor does not create ApontamentoPlacaDTO, which is why Dispose reaches it
        /// through ?.
        /// </summary>
        public ApontamentoPlacaDTO ApontamentoPlacaDTO { get; set; }

        public NovaTaxaDTO Taxa { get; set; }

        public string Observacao { get; set; }

        public string NumeroLaudoDetran { get; set; }

        public EmpresaDTO Empresa { get; set; }

        public string CNPJPatio { get; set; }

        public int? BinarioLaudoId { get; set; }

        public int? BinarioLaudoAssinadoId { get; set; }

        public string TipoVistoria { get; set; }

        public string Latitude { get; set; }

        public string Longitude { get; set; }

        public int CodAgendamento { get; set; }

        public string Motivo { get; set; }

        public bool TrocaPlacaMauEstado { get; set; }

        public bool TrocaPlacaVoluntaria { get; set; }

        public string ObservacaoECV { get; set; }

        public EnderecoDTO EnderecoVistoria { get; set; }

        public string Chave { get; set; }

        public string StatusDetran { get; set; }

        public virtual void Dispose()
        {
            this.NomeVistoriador = null;
            this.Status = null;
            this.CPFVistoriador = null;
            this.NomeUsuarioAutenticado = null;
            // new int?() assigns null, which clears the two optional ids.
            this.OrdemServicoId = new int?();
            this.ConsultaBinId = new int?();
            this.Observacao = null;
            this.CPFBiometriaCapturada = null;
            this.NumeroLaudoDetran = null;
            this.CNPJPatio = null;
            this.TipoVistoria = null;
            this.Latitude = null;
            this.Longitude = null;
            this.Motivo = null;
            this.Chave = null;
            this.StatusDetran = null;
            // Nested objects use ?., so any that a caller set to null are skipped. The two lists
            // go through DesalocarLista, which also ignores a null list and empties each list
            // after disposing its items.
            this.Empresa?.Dispose();
            this.Situacao?.Dispose();
            this.Veiculo?.Dispose();
            this.Modalidade?.Dispose();
            this.OrdemDeServico?.Dispose();
            this.ApontamentoPlacaDTO?.Dispose();
            DTO.Util.Desalocador.DesalocarLista(this.Servicos);
            DTO.Util.Desalocador.DesalocarLista(this.Condicoes);
        }
    }
}
