/*
 * One event of ZoneMinder's events/index/....json: its Event object.
 */
using System;

namespace DTO.Dominio
{
    public class EventoCompleto : IDisposable
    {
        public EventoCompleto()
        {
            Event = new DadosEvento();
        }

        public DadosEvento Event { get; set; }

        public void Dispose()
        {
            Event?.Dispose();
        }
    }
}
