/*
 * Serializable, disposable data holder whose constructor fills every reference property except
 * UsuarioNome, so a fresh instance has no null members apart from that one. Strings become empty,
 * and the nested EnderecoDTO and three SituacaoDTO objects are created new. Dispose nulls the
 * strings, including UsuarioNome's neighbours but not UsuarioNome itself, then calls Dispose on
 * each nested object that is still present. After Dispose the string properties read as null, so
 * code reading the instance afterwards must allow for that.
 */
using System;

namespace DTO
{
    [Serializable]
    public class AgendamentoDTO : IDisposable
    {
        public AgendamentoDTO()
        {
            DigitadorCPF = string.Empty;
            Titulo = string.Empty;
            Placa = string.Empty;
            Chassi = string.Empty;
            Renavam = string.Empty;
            NomeCliente = string.Empty;
            DocumentoCliente = string.Empty;
            Telefone1 = string.Empty;
            Telefone2 = string.Empty;
            Email = string.Empty;
            Observacao = string.Empty;
            CPFUsuarioCancelamento = string.Empty;
            Endereco = new EnderecoDTO();
            CPFUsuarioCancelamento = string.Empty;
            EmpresaCNPJ = string.Empty;
            UsuarioCPF = string.Empty;
            // TipoVistoria, TipoVeiculo and Situacao share one type but are three separate
            // instances, so changing one does not change the others.
            TipoVistoria = new SituacaoDTO();
            TipoVeiculo = new SituacaoDTO();
            Situacao = new SituacaoDTO();
            // new DateTime() equals DateTime.MinValue; for the nullable DataAlteracao and
            // DataInsercao this means a fresh object has HasValue true rather than null.
            DataInicio = new DateTime();
            DataFim = new DateTime();
            DataAlteracao = new DateTime();
            DataInsercao = new DateTime();
            TipoDocumentoCliente = string.Empty;
            CodigoMotivoVistoria = string.Empty;
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public int UsuarioId { get; set; }
        public string DigitadorCPF { get; set; }
        public string Titulo { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string Renavam { get; set; }
        public SituacaoDTO TipoVistoria { get; set; }
        public SituacaoDTO TipoVeiculo { get; set; }
        public SituacaoDTO Situacao { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public string NomeCliente { get; set; }
        public string TipoDocumentoCliente { get; set; }
        public string DocumentoCliente { get; set; }
        public string Telefone1 { get; set; }
        public string Telefone2 { get; set; }
        public string Email { get; set; }
        public EnderecoDTO Endereco { get; set; }
        public string Observacao { get; set; }
        public string CPFUsuarioCancelamento { get; set; }
        public string EmpresaCNPJ { get; set; }
        public string UsuarioCPF { get; set; }
        public string UsuarioNome { get; set; }
        public DateTime? DataInsercao { get; set; }
        public DateTime? DataAlteracao { get; set; }
        public string CodigoMotivoVistoria { get; set; }

        /// <summary>
        /// Virtual, so a derived type can override it; an override that does not call base.Dispose
        /// leaves these members untouched.
        /// </summary>
        public virtual void Dispose()
        {
            this.DigitadorCPF = null;
            this.Titulo = null;
            this.Placa = null;
            this.Chassi = null;
            this.Renavam = null;
            this.NomeCliente = null;
            this.DocumentoCliente = null;
            this.Telefone1 = null;
            this.Telefone2 = null;
            this.Email = null;
            this.Observacao = null;
            this.CPFUsuarioCancelamento = null;
            this.EmpresaCNPJ = null;
            this.UsuarioCPF = null;
            this.TipoDocumentoCliente = null;
            this.CodigoMotivoVistoria = null;

            // The null checks cover a caller that set a nested object to null after construction;
            // value-type members such as Id, EmpresaId and the dates are not reset.
            if (this.Endereco != null)
                this.Endereco.Dispose();

            if (this.TipoVistoria != null)
                this.TipoVistoria.Dispose();

            if (this.TipoVeiculo != null)
                this.TipoVeiculo.Dispose();

            if (this.Situacao != null)
                this.Situacao.Dispose();
        }
    }
}
