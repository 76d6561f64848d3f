/*
 * Photo query values: binary id, photo type id and name. It is not disposable, and TipoFotoNome
 * starts null.
 */
using System.ServiceModel;

namespace DTO
{
    public class ConsultaFotosDTO
    {
        public ConsultaFotosDTO()
        {
        }

        public int BinarioId { get; set; }
        public int TipoFotoId { get; set; }
        public string TipoFotoNome { get; set; }
    }
}
