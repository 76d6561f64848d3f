/*
 * Lists a vistoria row with plate, chassis and report number, modality, situation and client ids
 * with their names, an emission date and an expired flag. The constructor empties every string,
 * and Dispose nulls them.
 */
using System;

namespace DTO
{
    public class VistoriaSemNotaFiscalDTO : IDisposable
    {
        public VistoriaSemNotaFiscalDTO()
        {
            this.Placa = string.Empty;
            this.Chassi = string.Empty;
            this.NumeroLaudo = string.Empty;
            this.ModalidadeNome = string.Empty;
            this.SituacaoNome = string.Empty;
            this.ClienteNome = string.Empty;
            // new DateTime?() is null, so an unset emission date reads as no value instead of
            // DateTime.MinValue.
            this.DataEmissao = new DateTime?();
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

        public DateTime? DataEmissao { get; set; }

        /// <summary>
        /// Vencida is stored rather than computed from DataEmissao, so whoever fills the object
        /// must set it.
        /// </summary>
        public bool Vencida { get; set; }

        public void Dispose()
        {
            this.Placa = null;
            this.Chassi = null;
            this.NumeroLaudo = null;
            this.ModalidadeNome = null;
            this.SituacaoNome = null;
            this.ClienteNome = null;
            this.DataEmissao = new DateTime?();
        }
    }
}
