/*
 * Serializable, disposable record pairing an ArquivoId with a SituacaoArquivo value and an
 * insertion time.
 */
using DTO.Enum;
using System;

namespace DTO
{
    [Serializable]
    public class ArquivoHistoricoDTO : IDisposable
    {
        public ArquivoHistoricoDTO()
        {
            Arquivo = new ArquivoDTO();
        }

        /// <summary>
        /// A null arquivo throws NullReferenceException at the Id read; ArquivoId and Situacao are
        /// copied from it and DataInsercao takes the local time.
        /// </summary>
        public ArquivoHistoricoDTO(ArquivoDTO arquivo)
        {
            Arquivo = arquivo;
            ArquivoId = arquivo.Id;
            Situacao = arquivo.Situacao;
            DataInsercao = DateTime.Now;

            Arquivo = new ArquivoDTO();
        }

        public int Id { get; set; }
        public int ArquivoId { get; set; }
        public SituacaoArquivo Situacao { get; set; }
        public DateTime DataInsercao { get; set; }
        public ArquivoDTO Arquivo { get; set; }

        public void Dispose()
        {
            // Arquivo must be non-null here, or this line throws.
            this.Arquivo.Dispose();
        }
    }
}
