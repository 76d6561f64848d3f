/*
 * ZoneMinder's answer to events/index/....json: one page of the events that the filter finds, and
 * how many pages they fill.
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
            Events = new List<EventoCompleto>();
            Pagination = new DadosPaginacao();
        }

        public List<EventoCompleto> Events { get; set; }
        public DadosPaginacao Pagination { get; set; }

        public void Dispose()
        {
            Desalocador.DesalocarLista(Events);
            Pagination?.Dispose();
        }
    }
}
