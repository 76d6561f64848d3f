/*
 * Groups a NovaMarcaModeloDTO, Chassi and Motor strings, two years, an EhMotor flag and a
 * BinarioDTO. The constructor creates both nested objects, so neither is null on a new instance.
 */
using System;

namespace DTO
{
    public class PadraoChassiMotorDTO: IDisposable
    {
        public PadraoChassiMotorDTO()
        {
            MarcaModelo = new NovaMarcaModeloDTO();
            Chassi = string.Empty;
            Motor = string.Empty;
            Binario = new BinarioDTO();
        }

        public NovaMarcaModeloDTO MarcaModelo { get; set; }
        public string Chassi { get; set; }
        public string Motor { get; set; }
        public int AnoFabricacao { get; set; }
        public int AnoModelo { get; set; }
        public bool EhMotor { get; set; }
        public BinarioDTO Binario { get; set; }

        public void Dispose()
        {
            // Nested objects are disposed before their references are cleared. The null checks let
            // Dispose run even after a caller assigned null or Dispose already ran once.
            if (MarcaModelo != null)
                MarcaModelo.Dispose();
            MarcaModelo = null;

            if (Binario != null)
                Binario.Dispose();
            Binario = null;

            Chassi = null;
            Motor = null;
        }
    }
}
