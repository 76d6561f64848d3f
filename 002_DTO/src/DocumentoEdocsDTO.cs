/*
 * Links a mobile inspection photo code to a document record with an id, a registration and a
 * citizen id. The class is not disposable.
 */
using System.ServiceModel;

namespace DTO
{
    public class DocumentoEdocsDTO
    {
        public DocumentoEdocsDTO()
        {
        }

        /// <summary>
        /// The optional arguments default IdCidadao to an empty string and CodDocumentoEdocs to 0.
        /// The parameterless constructor instead leaves every string null.
        /// </summary>
        public DocumentoEdocsDTO(int codInspecaoMovelFoto, string id, string registro, string idCidadao = "", int codDocumentoEdocs = 0)
        {
            CodInspecaoMovelFoto = codInspecaoMovelFoto;
            CodDocumentoEdocs = codDocumentoEdocs;
            Id = id;
            Registro = registro;
            IdCidadao = idCidadao;
        }

        public int CodInspecaoMovelFoto { get; set; }

        public int CodDocumentoEdocs { get; set; }

        public string Id { get; set; }

        public string Registro { get; set; }

        public string IdCidadao { get; set; }
    }
}
