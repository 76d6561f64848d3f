/*
 * The Monitor_Status object of ZoneMinder's monitors.json.
 */
using System;

namespace DTO.Dominio
{
    public class StatusMonitor : IDisposable
    {
        public StatusMonitor()
        {
            Status = string.Empty;
        }

        /// <summary>
        /// In the tests this is "Connected", and it is reported as StatusDTO.MonitorStatus.
        /// </summary>
        public string Status { get; set; }

        public void Dispose()
        {
            Status = null;
        }
    }
}
