/*
 * Mutable data holder whose six string properties start as empty strings, while the ids, dates and
 * Latitude/Longitude floats keep their type defaults. Dispose sets those same six strings back to
 * null and leaves the numeric and date members as they are.
 */
using System;

namespace DTO
{
    public class AdicionarMidiaDTO
    {
        public AdicionarMidiaDTO()
        {
            Descricao = string.Empty;
            MidiaOriginal = string.Empty;
            MidiaEditada = string.Empty;
            HashMD5Original = string.Empty;
            HashMD5Editada = string.Empty;
            TipoArquivo = string.Empty;
        }

        public int VistoriaMovelId { get; set; }
        public int FotoId { get; set; }
        public int VideoId { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public string Descricao { get; set; }
        public string MidiaOriginal { get; set; }
        public string MidiaEditada { get; set; }
        public string HashMD5Original { get; set; }
        public string HashMD5Editada { get; set; }
        public float Latitude { get; set; }
        public float Longitude { get; set; }
        public int Id { get; set; }
        public string TipoArquivo { get; set; }

        /// <summary>
        /// The class does not implement IDisposable, so a using block cannot call this; it runs
        /// only when invoked by name.
        /// </summary>
        public void Dispose()
        {
            Descricao = null;
            MidiaOriginal = null;
            MidiaEditada = null;
            HashMD5Original = null;
            HashMD5Editada = null;
            TipoArquivo = null;
        }
    }
}
