/*
 * Holds the details of one logged request as plain settable properties; the constructor gives
 * every text field an empty string, so a new record starts with no null text.
 */
using System;

namespace DTO {
    public class LogDTO: IDisposable {

        public LogDTO() {
            
            CodigoEmpresa = string.Empty;
            CodigoUsuario = string.Empty;
            Modulo = string.Empty;
            VersaoSistema = string.Empty;
            NomeDispositivo = string.Empty;
            ChaveDispositivo = string.Empty;
            Projeto = string.Empty;
            Metodo = string.Empty;
            Funcao = string.Empty;
            RequisicaoJson = string.Empty;
            RespostaJson = string.Empty;
            Excecao = string.Empty;
        }

        public string CodigoEmpresa { get; set; }
        public string CodigoUsuario { get; set; }
        public string Modulo { get; set; }
        public string VersaoSistema { get; set; }
        public string NomeDispositivo { get; set; }
        public string ChaveDispositivo { get; set; }
        public string Projeto { get; set; }
        public string Metodo { get; set; }
        public string Funcao { get; set; }
        public string RequisicaoJson { get; set; }
        public string RespostaJson { get; set; }
        public string Excecao { get; set; }
        /// <summary>
        /// This is not set by the constructor, so it stays DateTime.MinValue until assigned.
        /// </summary>
        public DateTime DataHoraRequisicao { get; set; }
        /// <summary>
        /// Nullable, so unlike the request time it can hold no value at all until a reply time is
        /// assigned.
        /// </summary>
        public DateTime? DataHoraResposta { get; set; }

        /// <summary>
        /// Only the string properties are set to null; the two timestamps keep their values, and
        /// reads after this return null rather than the empty strings the constructor gave.
        /// </summary>
        public void Dispose() {

            CodigoEmpresa = null;
            CodigoUsuario = null;
            Modulo = null;
            VersaoSistema = null;
            NomeDispositivo = null;
            ChaveDispositivo = null;
            Projeto = null;
            Metodo = null;
            Funcao = null;
            RequisicaoJson = null;
            RespostaJson = null;
            Excecao = null;
        }
    }
}
