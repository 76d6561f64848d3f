/*
 * One inspection linked to an invoice: plate, chassis, report number, modality, status and client,
 * each given both by id and by name, plus the emission time and an Expirada flag. All six strings
 * start empty.
 */
using System;

namespace DTO
{
    public class NotaFiscalVistoriaVinculadaDTO : IDisposable
    {
        public NotaFiscalVistoriaVinculadaDTO()
        {
            Placa = string.Empty;
            Chassi = string.Empty;
            NumeroLaudo = string.Empty;
            ModalidadeNome = string.Empty;
            SituacaoNome = string.Empty;
            ClienteNome = string.Empty;
        }

        public int Id { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string NumeroLaudo { get; set; }
        public int ModalidadeId { get; set; }
        public string ModalidadeNome { get; set; }
        public int SituacaoId { get; set; }
        public string SituacaoNome { get; set; }
        public int ClienteId { get; set; }
        public string ClienteNome { get; set; }
        /// <summary>
        /// Non-nullable, so an unset emission time reads DateTime.MinValue; Expirada likewise
        /// defaults to false.
        /// </summary>
        public DateTime DataEmissao { get; set; }
        public bool Expirada { get; set; }

        /// <summary>
        /// Nulls the six strings only. The ids, DataEmissao and Expirada keep their values.
        /// </summary>
        public void Dispose()
        {
            Placa = null;
            Chassi = null;
            NumeroLaudo = null;
            ModalidadeNome = null;
            SituacaoNome = null;
            ClienteNome = null;
        }
    }   
}
