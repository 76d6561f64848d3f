/*
 * Holds a filming record id, a company, an InspecaoMovelId, a camera, and start and end times;
 * only values are stored, so Dispose is empty.
 */
using System;

namespace DTO
{
    public class InspecaoSemVideoDTO : IDisposable
    {
        public InspecaoSemVideoDTO()
        {
        }

        public int IdVistoriaMovelFilmagem { get; set; }
        public int Empresa { get; set; }
        public int InspecaoMovelId { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public int CameraId { get; set; }

        public void Dispose()
        {

        }
    }
}
