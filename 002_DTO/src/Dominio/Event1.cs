/*
 * One event of ZoneMinder's events/index/....json: its Event object.
 */
using System;

namespace DTO.Dominio
{
    public class Event1 : IDisposable
    {
        public Event1()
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
