/*
 * Extends DadosBinDTO with an owner document, its type and two error strings, ErroInapto and
 * ErroInaptoObservacao. All four strings start empty once the base constructors have run.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class DadosBinRNDTO : DadosBinDTO, IDisposable
    {
        public DadosBinRNDTO()
        {
            this.DocumentoTipoDescricao = string.Empty;
            this.ErroInapto = string.Empty;
            this.ErroInaptoObservacao = string.Empty;
            this.ProprietarioDocumento = string.Empty;
        }

        public int DocumentoTipo { get; set; }
        public string DocumentoTipoDescricao { get; set; }
        public string ErroInapto { get; set; }
        public string ErroInaptoObservacao { get; set; }
        public string ProprietarioDocumento { get; set; }

        /// <summary>
        /// Hides the inherited Dispose. base.Dispose cleans the DadosBinDTO members first, then
        /// this method nulls the four strings declared here.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            this.DocumentoTipoDescricao = null;
            this.ErroInapto = null;
            this.ErroInaptoObservacao = null;
            this.ProprietarioDocumento = null;
        }
    }
}
