/*
 * Serializable count row: a Data string, group and item names, and a Quantidade. The three strings
 * start empty and Dispose sets them to null, leaving Quantidade as it is.
 */
using System;

namespace DTO
{
    [Serializable]
    public class RetornoListagemVistoriaReprovadasDTO : IDisposable
    {
        public RetornoListagemVistoriaReprovadasDTO()
        {
            Data = string.Empty;
            GrupoNome = string.Empty;
            ItemNome = string.Empty;
        }

        public string Data { get; set; }
        public string GrupoNome { get; set; }
        public string ItemNome { get; set; }
        public int Quantidade { get; set; }

        public void Dispose()
        {
            Data = null;
            GrupoNome = null;
            ItemNome = null;
        }
    }
}
