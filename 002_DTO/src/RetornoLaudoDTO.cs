/*
 * Serializable report result with a number, report bytes and their binary ids, signed report
 * bytes, a vistoria id, a status and a NovaCondicaoDTO list.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class RetornoLaudoDTO : IDisposable
    {
        public RetornoLaudoDTO()
        {
            NumeroLaudo = string.Empty;
            Condicoes = new List<NovaCondicaoDTO>();
        }

        public string NumeroLaudo { get; set; }
        public byte[] Laudo { get; set; }
        public int? BinarioLaudoId { get; set; }
        public byte[] LaudoAssinado { get; set; }
        public int? BinarioLaudoAssinadoId { get; set; }
        public int VistoriaId { get; set; }
        public string Status { get; set; }
        public List<NovaCondicaoDTO> Condicoes { get; set; }
              

        /// <summary>
        /// Dispose clears NumeroLaudo and empties Condicoes after disposing each item. The list
        /// itself, both byte arrays and Status are kept.
        /// </summary>
        public void Dispose()
        {
            NumeroLaudo = null;

            if(Condicoes != null)
            {
                foreach (var condicao in Condicoes)
                    condicao.Dispose();

                Condicoes.Clear();
            }
        }
    }
}
