/*
 * What the service sends to register one monitor: the server it belongs to and the monitor.
 */
using System;
using DTO;

namespace RestVideo.Models.BLL.Entrada
{
    public class EntradaAtivacao : IDisposable
    {
        public EntradaAtivacao()
        {
            ServidorFilmagem = new ServidorFilmagemDTO();
            MonitorFilmagem = new MonitorFilmagemDTO();
        }

        public ServidorFilmagemDTO ServidorFilmagem { get; set; }
        public MonitorFilmagemDTO MonitorFilmagem { get; set; }

        public void Dispose()
        {
            ServidorFilmagem?.Dispose();
            MonitorFilmagem?.Dispose();
        }
    }
}
