/*
 * Describes a video with minimum and maximum durations, a modality id, optional audio and
 * mandatory flags, and its binary content. The constructor creates an empty BinarioDTO for that
 * content.
 */
using System;

namespace DTO
{
    [Serializable]
    public class VideoDTO : IDisposable
    {
        public VideoDTO()
        {
            this.Descricao = string.Empty;
            this.BinarioVideo = new BinarioDTO();
        }

        public int Id { get; set; }

        public int DuracaoMinima { get; set; }

        public int DuracaoMaxima { get; set; }

        public int ModalidadeId { get; set; }

        public string Descricao { get; set; }

        public bool? GravaAudio { get; set; }

        public bool? Obrigatorio { get; set; }

        public BinarioDTO BinarioVideo { get; set; }

        public void Dispose()
        {
            this.Descricao = null;
            // The null check lets Dispose run even after a caller has set BinarioVideo to null.
            if ( this.BinarioVideo != null )
                this.BinarioVideo.Dispose();
        }
    }
}
