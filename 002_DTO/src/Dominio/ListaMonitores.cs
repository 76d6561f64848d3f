/*
 * ZoneMinder's answer to monitors.json: every monitor with its status.
 */
using System;
using System.Collections.Generic;
using DTO.Util;

namespace DTO.Dominio
{
    public class ListaMonitores : IDisposable
    {
        public ListaMonitores()
        {
            Monitors = new List<MonitorCompleto>();
        }

        public List<MonitorCompleto> Monitors { get; set; }

        public void Dispose()
        {
            Desalocador.DesalocarLista(Monitors);
        }
    }
}
