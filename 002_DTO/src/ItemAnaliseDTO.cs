/*
 * Describes one item under analysis on a photo: the photo code and title, the item code and name,
 * a sample number and a binary id.
 */
using System;
namespace DTO
{
    [Serializable]
    public class ItemAnaliseDTO : IDisposable
    {
        public ItemAnaliseDTO()
        {
            TituloFoto = String.Empty;
            NomeItem = String.Empty;
        }

        public int CodFoto { get; set; } 
        public string TituloFoto { get; set; }
        public int CodItem { get; set; }
        public string NomeItem { get; set; }
        public int NumeroAmostra { get; set; }
        public int BinarioId { get; set; }

        /// <summary>
        /// Only the two strings are released; the integer fields keep their values.
        /// </summary>
        public void Dispose()
        {
            TituloFoto = null;
            NomeItem = null;
        }
    }
}
