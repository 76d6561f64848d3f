/*
 * Serializable holder whose Arquivos list starts empty; Dispose nulls Descricao and hands the list
 * to Desalocador.
 */
using System;

namespace DTO
{
    [Serializable]
    public class ArquivoTipoDTO : IDisposable
    {
        public ArquivoTipoDTO()
        {
            Descricao = string.Empty;
            // Starting empty rather than null lets callers add ArquivoDTO items straight away.
            Arquivos = new System.Collections.Generic.List<ArquivoDTO>();
        }

        public int Id { get; set; }
        public string Descricao { get; set; }
        public DateTime DataInsercao { get; set; }
        public System.Collections.Generic.List<ArquivoDTO> Arquivos { get; set; }

        public void Dispose()
        {
            this.Descricao = null;
            DTO.Util.Desalocador.DesalocarLista<ArquivoDTO>(Arquivos);
        }
    }
}
