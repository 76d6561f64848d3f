/*
 * Names a photo, ties it to a VistoriaMovelFoto id and holds its binary content in a BinarioDTO.
 */
using DTO.Util;
using System;

namespace DTO
{
    [Serializable]
    public class FotoDTO : IDisposable
    {
        public FotoDTO()
        {
            BinarioFoto = new BinarioDTO();
            Nome = String.Empty;
        }

        public int Id { get; set; }
        public int VistoriaMovelFotoId { get; set; }
        public string Nome { get; set; }
        public BinarioDTO BinarioFoto { get; set; }

        public void Dispose()
        {
            Nome = null;
            // Checked because BinarioFoto can be replaced with null after construction.
            if (BinarioFoto != null) BinarioFoto.Dispose();
        }
    }
}
