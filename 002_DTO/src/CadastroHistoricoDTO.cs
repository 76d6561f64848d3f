/*
 * Serializable, disposable holder that combines one record's fields (ids, Controlador, Metodo, Ip,
 * Tempo, Chave, Alteracao) with a DataInicio/DataFim pair. The constructor starts eight strings
 * empty, but SistemaDescricao and ModuloDescricao are left null, and Dispose leaves those two
 * untouched as well.
 */
using System;

namespace DTO
{
    [Serializable]
    public class CadastroHistoricoDTO : IDisposable
    {
        public CadastroHistoricoDTO()
        {
            Metodo = string.Empty;
            Empresa = string.Empty;
            Usuario = string.Empty;
            Ip = string.Empty;
            Chave = string.Empty;
            Alteracao = string.Empty;
            Controlador = string.Empty;
            OperacaoDescricao = String.Empty;
        }

        public int Id { get; set; }
        public int SistemaId { get; set; }
        public string SistemaDescricao { get; set; }
        public int ModuloId { get; set; }
        public string ModuloDescricao { get; set; }
        public string Controlador { get; set; }
        public string Metodo { get; set; }
        public string Empresa { get; set; }
        public string Usuario { get; set; }
        public string Ip { get; set; }
        /// <summary>
        /// decimal keeps Tempo exact in base ten, unlike double or float.
        /// </summary>
        public decimal Tempo { get; set; }
        public string Chave { get; set; }
        public DateTime DataRequisicao { get; set; }
        /// <summary>
        /// DataRequisicao, DataInsercao, DataInicio and DataFim all start at DateTime.MinValue,
        /// since the constructor does not set them.
        /// </summary>
        public DateTime DataInsercao { get; set; }
        public int OperacaoId { get; set; }
        public string OperacaoDescricao { get; set; }
        public int IdAlterado { get; set; }
        public string Alteracao { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }

        public void Dispose()
        {
            this.Metodo = null;
            this.Empresa = null;
            this.Usuario = null;
            this.Ip = null;
            this.Chave = null;
            this.Alteracao = null;
            this.Controlador = null;
            this.OperacaoDescricao = null;
        }
    }
}
