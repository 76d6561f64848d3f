/*
 * Tracks a mobile vistoria: company, user, modality, yard, vehicle identifiers, status, timing,
 * thumbnail, report binaries, the last send error, location, attempts, checklist and booking. The
 * constructor sets every string empty and creates the attempts list, Patio and Checklist, so
 * Dispose can call them directly. The biometric CPF is kept in a private property that is reached
 * only through its set and get methods.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class VistoriaMovelDTO : IDisposable
    {
        public VistoriaMovelDTO()
        {
            this.Placa = string.Empty;
            this.Chassi = string.Empty;
            this.Renavam = string.Empty;
            this.Uf = string.Empty;
            this.NomeUsuario = string.Empty;
            this.CPFBiometriaCapturada = string.Empty;
            this.UltimoErroEnvioVistoria = string.Empty;
            this.Tentativas = new List<VistoriaTentativaDTO>();
            this.Patio = new PatioDTO();
            this.Checklist = new ChecklistDTO();
            this.Status = string.Empty;
            this.ThumbnailBase64 = string.Empty;
            this.NumeroLaudo = string.Empty;
        }

        public int VistoriaMovelId { get; set; }

        public int EmpresaId { get; set; }

        public int UsuarioId { get; set; }

        public string NomeUsuario { get; set; }

        public int ModalidadeId { get; set; }

        /// <summary>
        /// Patio and Checklist must stay non-null until Dispose, which calls their Dispose without
        /// a null check.
        /// </summary>
        public PatioDTO Patio { get; set; }

        public string Placa { get; set; }

        public string Chassi { get; set; }

        public string Renavam { get; set; }

        public string Uf { get; set; }

        public string Status { get; set; }

        public bool EnvioCompleto { get; set; }

        public DateTime DataInicio { get; set; }

        public DateTime DataFim { get; set; }

        /// <summary>
        /// ThumbnailId and ThumbnailBase64 are separate fields, so setting one does not fill the
        /// other.
        /// </summary>
        public int ThumbnailId { get; set; }

        public string ThumbnailBase64 { get; set; }

        public int? ConsultaBinId { get; set; }

        private string CPFBiometriaCapturada { get; set; }

        public int BinarioLaudoId { get; set; }

        public int BinarioLaudoAssinadoId { get; set; }

        public string NumeroLaudo { get; set; }

        public int VistoriaId { get; set; }

        public DateTime? EmissaoVistoria { get; set; }

        public string UltimoErroEnvioVistoria { get; set; }

        /// <summary>
        /// Unlike the nullable ConsultaBinId, this is a plain int that defaults to zero when unset.
        /// </summary>
        public int ConsultaBinIdVistoria { get; set; }

        /// <summary>
        /// Latitude and Longitude are doubles here, whereas VistoriaDTO stores its coordinates as
        /// strings.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public List<VistoriaTentativaDTO> Tentativas { get; set; }

        public ChecklistDTO Checklist { get; set; }

        public int? AgendamentoId { get; set; }

        /// <summary>
        /// This is the only writer of the private CPF property, so it is how callers record the
        /// captured CPF; ObterCPFUsuarioAutenticado reads the value back.
        /// </summary>
        public void DefinirCPFUsuarioAutenticado( string cpfBiometriaCapturada ) => this.CPFBiometriaCapturada = cpfBiometriaCapturada;

        public string ObterCPFUsuarioAutenticado() => this.CPFBiometriaCapturada;

        /// <summary>
        /// Virtual so a subclass can extend the cleanup. DesalocarLista disposes the attempts and
        /// empties their list before Patio and Checklist are disposed.
        /// </summary>
        public virtual void Dispose()
        {
            this.Placa = null;
            this.Chassi = null;
            this.NomeUsuario = null;
            this.CPFBiometriaCapturada = null;
            this.UltimoErroEnvioVistoria = null;
            Util.Desalocador.DesalocarLista<VistoriaTentativaDTO>( this.Tentativas );
            this.Patio.Dispose();
            this.Checklist.Dispose();
            this.Renavam = null;
            this.Uf = null;
            this.Status = null;
            this.ThumbnailBase64 = null;
            this.CPFBiometriaCapturada = null;
            this.NumeroLaudo = null;
        }
    }
}
