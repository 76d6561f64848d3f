/*
 * Describes a payment method with its description, insertion date, active flag and the
 * configurations attached to it.
 */
using DTO.Util;
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class FormaPagamentoDTO : IDisposable
    {
        public FormaPagamentoDTO()
        {
            Descricao = String.Empty;
            Configuracoes = new List<PagamentoConfiguracaoDTO>();
        }

        public int Id { get; set; }
        public string Descricao { get; set; }
        public DateTime DataInsercao { get; set; }
        public bool Ativo { get; set; }
        public List<PagamentoConfiguracaoDTO> Configuracoes { get; set; }

        /// <summary>
        /// Descricao is reset to empty here rather than to null; the configuration list goes to
        /// Desalocador.DesalocarLista.
        /// </summary>
        public void Dispose()
        {
            Descricao = String.Empty;
            Desalocador.DesalocarLista(Configuracoes);
        }
    }
}
