/*
 * Extends ConsultaBinDTO with fuller vehicle data from a BIN lookup: nullable values such as
 * AnoLicenciamento and Quilometragem, engine and capacity figures, municipality, UF, restrictions,
 * owner name and a return message. The base constructor runs first, then this one adds empty
 * strings and new nested DTOs for its own members.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class DadosBinDTO : ConsultaBinDTO, IDisposable
    {
        public int? AnoLicenciamento
        {
            get;
            set;
        }
        public bool? DificilAcesso
        {
            get;
            set;
        }
        public int? Lacre
        {
            get;
            set;
        }
        public int? Quilometragem
        {
            get;
            set;
        }
        public bool? ComunicacaoVenda
        {
            get;
            set;
        }
        /// <summary>
        /// These initializers run before the constructor body, which then replaces null with
        /// string.Empty, so a new instance holds empty strings.
        /// </summary>
        public string NumeroMotor { get; set; } = null;
        public string Procedencia { get; set; } = null;

        public DadosBinDTO()
        {
            this.Restricoes = new List<string>();
            this.Municipio = new NovoMunicipioDTO();
            this.UF = new EstadoDTO();
            this.NumeroEixo = string.Empty;
            this.NumeroCambio = string.Empty;
            this.NumeroCarroceria = string.Empty;
            this.NumeroMotor = string.Empty;
            this.Procedencia = string.Empty;
            this.NomeProprietario = string.Empty;
            this.MensagemRetorno = string.Empty;
        }

        public DateTime DataHora { get; set; }
        public int Potencia { get; set; }
        public int Cilindrada { get; set; }
        public string NumeroEixo { get; set; }
        public decimal PBT { get; set; }
        public bool PBTFieldSpecified;
        public decimal CMT { get; set; }
        public bool cMTFieldSpecified;
        public decimal CapacidadeCarga { get; set; }
        public bool capacidadeCargaFieldSpecified;
        public int CapacidadePassageiros { get; set; }
        public string NumeroCambio { get; set; }
        public string NumeroCarroceria { get; set; }
        public NovoMunicipioDTO Municipio { get; set; }
        public EstadoDTO UF { get; set; }

        public List<string> Restricoes { get; set; }
        public string NomeProprietario { get; set; }
        public string MensagemRetorno { get; set; }

        /// <summary>
        /// Cleans only the members declared here and does not call ConsultaBinDTO.Dispose, so
        /// inherited strings and nested DTOs are left untouched. It hides the base method: a call
        /// through IDisposable on this type reaches it because the class lists IDisposable again,
        /// while a call through a ConsultaBinDTO reference runs the base version.
        /// </summary>
        public void Dispose()
        {
            if (this.Restricoes != null)
                this.Restricoes.Clear();

            if (this.Municipio != null)
                this.Municipio.Dispose();

            if (this.UF != null)
                this.UF.Dispose();

            this.NumeroEixo = null;
            this.NumeroCambio = null;
            this.NumeroCarroceria = null;
            this.NumeroMotor = null;
            this.Procedencia = null;
            this.NomeProprietario = null;
            this.MensagemRetorno = null;
        }
    }
}
