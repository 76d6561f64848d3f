/*
 * Carries a pending inspection's codes, token and token expiry, report number, plate, chassis,
 * CNPJECV, and the interested party's name and main document, plus ChaveAcompanhamento, IdEvento
 * and IdResponsavel.
 */
using System;

namespace DTO
{
    public class InspecaoPendenteEdocsDTO
    {
        /// <summary>
        /// Only ChaveAcompanhamento gets a default here; every other string, IdResponsavel
        /// included, stays null.
        /// </summary>
        public InspecaoPendenteEdocsDTO()
        {
            ChaveAcompanhamento = string.Empty;
        }

        /// <summary>
        /// Copies the ten arguments and sets ChaveAcompanhamento and IdResponsavel to empty; both
        /// constructors leave IdEvento null. DataExpiracaoToken is stored as passed, and nothing
        /// here compares it with the current time.
        /// </summary>
        public InspecaoPendenteEdocsDTO(int codInspecao,
            int codInspecaoMovel,
            string tokenEdocs,
            DateTime dataExpiracaoToken,
            string numeroLaudo,
            string placa,
            string chassi,
            string cnpjecv,
            string nomeInteressado,
            string docPrincipalInteressado)
        {
            CodInspecao = codInspecao;
            CodInspecaoMovel = codInspecaoMovel;
            TokenEdocs = tokenEdocs;
            DataExpiracaoToken = dataExpiracaoToken;
            NumeroLaudo = numeroLaudo;
            Placa = placa;
            Chassi = chassi;
            CNPJECV = cnpjecv;
            NomeInteressado = nomeInteressado;
            DocPrincipalInteressado = docPrincipalInteressado;
            ChaveAcompanhamento = string.Empty;
            IdResponsavel = string.Empty;
        }

        public string NumeroLaudo { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string CNPJECV { get; set; }
        public string NomeInteressado { get; set; }
        public string DocPrincipalInteressado { get; set; }
        public int CodInspecao { get; set; }
        public int CodInspecaoMovel { get; set; }
        public string TokenEdocs { get; set; }
        public DateTime DataExpiracaoToken { get; set; }
        public string ChaveAcompanhamento { get; set; }
        public string IdEvento { get; set; }
        public string IdResponsavel { get; set; }
    }
}
