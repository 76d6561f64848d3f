/*
 * One video sent to the inspection server: its number Id, the inspection, the video in base64
 * (Midia) and how many videos the inspection has (UltimoVideo).
 */
using System;

namespace DTO.Filmagem
{
    public class EnvioVideoDTO : IDisposable
    {
        public EnvioVideoDTO()
        {
            Midia = string.Empty;
            DataInicial = DateTime.MinValue;
        }

        public int Id { get; set; }
        public int CodVistoria { get; set; }
        public string Midia { get; set; }
        public int UltimoVideo { get; set; }
        public DateTime DataInicial { get; set; }
        public bool VistoriaMovel { get; set; }

        public void Dispose()
        {
            Midia = null;
        }
    }
}
