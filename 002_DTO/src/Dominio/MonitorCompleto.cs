/*
 * One monitor of ZoneMinder's monitors.json: the Monitor and Monitor_Status objects.
 */
using System;

namespace DTO.Dominio
{
    public class MonitorCompleto : IDisposable
    {
        /// <summary>
        /// Both parts exist from the start, so a monitor whose JSON lacks Monitor_Status still has
        /// one, with an empty Status.
        /// </summary>
        public MonitorCompleto()
        {
            Monitor = new DadosMonitor();
            Monitor_Status = new StatusMonitor();
        }

        public DadosMonitor Monitor { get; set; }
        public StatusMonitor Monitor_Status { get; set; }

        /// <summary>
        /// The null checks cover a part that the JSON set to null.
        /// </summary>
        public void Dispose()
        {
            Monitor?.Dispose();
            Monitor_Status?.Dispose();
        }
    }
}
