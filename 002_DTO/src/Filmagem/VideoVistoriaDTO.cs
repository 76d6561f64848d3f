/*
 * A request of the inspection server for the footage of one monitor between two times; CodVideo
 * names the inspection that the videos go to.
 */
using System;

namespace DTO.Filmagem
{
    public class VideoVistoriaDTO : IDisposable
    {
        public VideoVistoriaDTO()
        {
            DataInicial = DateTime.MinValue;
            DataFinal = DateTime.MinValue;
        }

        public int MonitorId { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public int CodVideo { get; set; }

        public void Dispose()
        {
        }
    }
}
