/*
 * ZoneMinder's answer to events/index/....json: the events that the filter finds.
 */
using System;
using System.Collections.Generic;
using DTO.Util;

namespace DTO.Dominio
{
    public class ListaEventos : IDisposable
    {
        public ListaEventos()
        {
            Events = new List<Event1>();
        }

        public List<Event1> Events { get; set; }

        public void Dispose()
        {
            Desalocador.DesalocarLista(Events);
        }
    }
}
