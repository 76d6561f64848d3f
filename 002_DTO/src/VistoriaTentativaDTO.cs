/*
 * Records one numbered attempt tied to a ConsultaBinID, with a description, insert date, chassis,
 * engine, and optional Km and Lacre. Dispose nulls the three strings.
 */
using System;

namespace DTO
{
    [Serializable]
    public class VistoriaTentativaDTO : IDisposable
    {
        public VistoriaTentativaDTO()
        {
            this.Descricao = string.Empty;
            this.DataInsercao = new DateTime();
            this.Chassi = string.Empty;
            this.Motor = string.Empty;
        }

        public int Id { get; set; }

        public int ConsultaBinID { get; set; }

        public int NumeroTentativa { get; set; }

        public string Descricao { get; set; }

        public DateTime DataInsercao { get; set; }

        public string Chassi { get; set; }

        public string Motor { get; set; }

        /// <summary>
        /// Km and Lacre are nullable ints here, while VeiculoDTO keeps Lacre and Quilometragem as
        /// strings, so values passed between the two need conversion.
        /// </summary>
        public int? Km { get; set; }

        public int? Lacre { get; set; }

        public void Dispose()
        {
            this.Descricao = null;
            this.Chassi = null;
            this.Motor = null;
        }
    }
}
