/*
 * A detailed invoice view. Alongside the invoice data it carries the names of the registering
 * user, the cancelling user and the company, plus a list of linked inspections. Unlike
 * NotaFiscalDTO, it has a Cobrado flag and no binary attachment.
 */
using System;
using System.Collections.Generic;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class NotaFiscalDetalhadaDTO : IDisposable
    {
        public NotaFiscalDetalhadaDTO()
        {
            Numero = string.Empty;
            MotivoCancelamento = string.Empty;
            VistoriaVinculadas = new List<NotaFiscalVistoriaVinculadaDTO>();
            // These three nullable dates start as DateTime.MinValue rather than null, so a date
            // that was never filled still reports HasValue as true.
            DataInsercao = new DateTime?(new DateTime());
            DataAtualizacao = new DateTime?(new DateTime());
            DataCancelamento = new DateTime?(new DateTime());
        }

        public int Id { get; set; }
        public string Numero { get; set; }
        public decimal Valor { get; set; }
        public bool? Cancelada { get; set; }
        public bool? Cobrado { get; set; }

        public int UsuarioCadastroId { get; set; }
        /// <summary>
        /// UsuarioCadastroNome, UsuarioCancelamentoNome and EmpresaNome are not set by the
        /// constructor and start null.
        /// </summary>
        public string UsuarioCadastroNome { get; set; }
        public int? UsuarioCancelamentoId { get; set; }
        public string UsuarioCancelamentoNome { get; set; }
        public string MotivoCancelamento { get; set; }
        public int EmpresaId { get; set; }
        public string EmpresaNome { get; set; }
        public DateTime? DataInsercao { get; set; }
        public DateTime? DataAtualizacao { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public List<NotaFiscalVistoriaVinculadaDTO> VistoriaVinculadas { get; set; }

        /// <summary>
        /// Virtual, so a subclass can extend the teardown. Only Numero, MotivoCancelamento and the
        /// linked-inspection list are released. The three name strings are left as they are.
        /// </summary>
        public virtual void Dispose()
        {
            Numero = null;
            MotivoCancelamento = null;
            Desalocador.DesalocarLista(VistoriaVinculadas);
        }
    }
}
