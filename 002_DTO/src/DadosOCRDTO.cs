/*
 * Records one OCR check of a plate: the plate from the inspection, the confirmed plate, a success
 * flag, a reason and the photo binary. The strings start empty and a new BinarioDTO is created.
 * Dispose nulls the strings and disposes the photo if it is still set.
 */
using System;

namespace DTO
{
    public class DadosOCRDTO : IDisposable
    {
        public DadosOCRDTO()
        {
            this.PlacaVistoria = string.Empty;
            this.PlacaConfirmada = string.Empty;
            this.Motivo = string.Empty;
            this.BinarioFoto = new BinarioDTO();
        }

        public int Id { get; set; }
        public string PlacaVistoria { get; set; }
        public string PlacaConfirmada { get; set; }
        public bool Sucesso { get; set; }
        public string Motivo { get; set; }
        public DateTime DataInsercao { get; set; }
        public BinarioDTO BinarioFoto { get; set; }

        public void Dispose()
        {
            this.PlacaVistoria = null;
            this.PlacaConfirmada = null;
            this.Motivo = null;

            if (this.BinarioFoto != null)
                this.BinarioFoto.Dispose();
        }
    }
}
