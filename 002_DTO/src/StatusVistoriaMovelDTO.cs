/*
 * Links a VistoriaMovelId to a Status string that starts empty and is set to null by Dispose.
 */
using System;

namespace DTO
{
    public class StatusVistoriaMovelDTO : IDisposable
    {
        public StatusVistoriaMovelDTO() => this.Status = string.Empty;

        public int VistoriaMovelId { get; set; }

        public string Status { get; set; }

        public void Dispose() => this.Status = null;
    }
}
