/*
 * One row of a nota fiscal listing: number, value, cancel and charge flags, registering user,
 * company, dates, cancellation user and reason, and a BinarioId.
 */
using System;

namespace DTO
{
    public class RetornoListagemNotaFiscalDTO : IDisposable
    {
        public RetornoListagemNotaFiscalDTO()
        {
            Numero = string.Empty;
            // Cancelado and Cobrado are nullable, so these lines make a new instance read false
            // rather than null; after Dispose they read null again.
            Cancelado = false;
            Cobrado = false;
            UsuarioCadastroId = null;
            UsuarioCadastroNome = string.Empty;
            EmpresaNome = string.Empty;
            EmpresaCnpj = string.Empty;
            // UsuarioCancelamento is a string separate from the int UsuarioCancelamentoId, which
            // reads 0 when unset.
            UsuarioCancelamento = string.Empty;
            MotivoCancelamento = string.Empty;
        }

        public int Id { get; set; }
        public string Numero { get; set; }
        public decimal Valor { get; set; }
        public bool? Cancelado { get; set; }
        public bool? Cobrado { get; set; }
        public int? UsuarioCadastroId { get; set; }
        public string UsuarioCadastroNome { get; set; }
        public int EmpresaId { get; set; }
        public string EmpresaNome { get; set; }
        public string EmpresaCnpj { get; set; }
        public DateTime? DataCadastro { get; set; }
        public DateTime? DataAtualizacao { get; set; }
        public int UsuarioCancelamentoId { get; set; }
        public string UsuarioCancelamento { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public string MotivoCancelamento { get; set; }
        public int BinarioId { get; set; }

        /// <summary>
        /// Dispose resets every nullable and string field to null. Id, Valor, EmpresaId,
        /// UsuarioCancelamentoId and BinarioId are left as they are.
        /// </summary>
        public void Dispose()
        {
            Numero = null;
            Cancelado = null;
            Cobrado = null;
            UsuarioCadastroId = null;
            UsuarioCadastroNome = null;
            EmpresaNome = null;
            EmpresaCnpj = null;
            UsuarioCancelamento = null;
            MotivoCancelamento = null;
            DataAtualizacao = null;
            DataCadastro = null;
            DataCancelamento = null;
        }
    }
}
