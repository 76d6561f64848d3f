/*
 * Serializable, disposable holder of Tipo, NomeCampo and Conteudo strings plus an Obrigatorio
 * flag; the strings start empty and Dispose nulls them.
 */
using System;

namespace DTO
{
    [Serializable]
    public class CampoPreenchimentoDTO : IDisposable
    {
        public CampoPreenchimentoDTO()
        {
            Tipo = string.Empty;
            NomeCampo = string.Empty;
            Conteudo = string.Empty;
        }

        public int Id { get; set; }
        public string Tipo { get; set; }
        public string NomeCampo { get; set; }
        public string Conteudo { get; set; }
        /// <summary>
        /// Plain bool, so it defaults to false, never null.
        /// </summary>
        public bool Obrigatorio { get; set; }

        public void Dispose()
        {
            this.Tipo = null;
            this.NomeCampo = null;
            this.Conteudo = null;
        }
    }
}
