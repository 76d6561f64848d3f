/*
 * Describes one photo slot in a report: its order, the minimum and maximum number of photos,
 * whether it is required or editable, the photo itself and the parameters tied to it.
 */
using DTO.Util;
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class FotoLaudoDTO : IDisposable
    {
        public FotoLaudoDTO()
        {
            Foto = new FotoDTO();
            Obrigatoria = false;
            Parametros = new List<ParametroDTO>();
        }

        public int Id { get; set; }
        public int Ordem { get; set; }
        public int QuantidadeMinimaFotos { get; set; }
        public int QuantidadeMaximaFotos { get; set; }
        public FotoDTO Foto { get; set; }
        public List<ParametroDTO> Parametros { get; set; }
        public bool Obrigatoria { get; set; }
        public bool Editar { get; set; }

        /// <summary>
        /// Null entries in Parametros are skipped; clearing and then nulling the list means a
        /// repeated Dispose skips the loop.
        /// </summary>
        public void Dispose()
        {
            if (Foto != null) Foto.Dispose();
            if (Parametros != null)
            {
                foreach (ParametroDTO item in Parametros)
                    if (item != null) item.Dispose();
                Parametros.Clear();
            }
            Parametros = null;                        
        }
    }
}
