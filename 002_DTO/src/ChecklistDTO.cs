/*
 * Serializable, disposable holder that the constructor sets up with Ativo true, empty strings, an
 * empty Elementos list and both dates stamped with the current local time. Versao is nullable and
 * starts null. Dispose nulls the strings and passes Elementos to Desalocador, leaving Ativo and
 * the dates as they were.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class ChecklistDTO : IDisposable
    {
        public ChecklistDTO()
        {
            Ativo = true;
            Nome = string.Empty;
            Descricao = string.Empty;
            DataInsercao = DateTime.Now;
            DataAtualizacao = DateTime.Now;
            Elementos = new List<ElementoDTO>();
        }

        public int Id { get; set; }
        public bool Ativo { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime DataAtualizacao { get; set; }
        public int? Versao { get; set; }
        public List<ElementoDTO> Elementos { get; set; }

        public void Dispose()
        {
            this.Nome = null;
            this.Descricao = null;
            DTO.Util.Desalocador.DesalocarLista<ElementoDTO>(this.Elementos);
        }
    }
}
