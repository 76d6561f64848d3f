/*
 * Adds an owner document and its type to DadosBinDTO. Constructors run from ConsultaBinDTO through
 * DadosBinDTO, and then this one sets the two new strings to empty.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class DadosBinMGDTO : DadosBinDTO, IDisposable
    {

        public DadosBinMGDTO()
        {
            this.DocumentoTipoDescricao = string.Empty;
            this.ProprietarioDocumento = string.Empty;
        }

        public int DocumentoTipo { get; set; }
        public string DocumentoTipoDescricao { get; set; }
        public string ProprietarioDocumento { get; set; }

        public new void Dispose()
        {
            // base.Dispose runs DadosBinDTO's version first, which leaves the ConsultaBinDTO
            // members as they were.
            base.Dispose();
            this.DocumentoTipoDescricao = null;
            this.ProprietarioDocumento = null;
        }
    }
}
