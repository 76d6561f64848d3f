/*
 * Pairs a camera id with a monitor id. Both are value types, so the constructor and Dispose have
 * nothing to release.
 */
using System;

namespace DTO
{
    public class MonitorCameraDTO : IDisposable
    {
        public MonitorCameraDTO()
        {

        }
        public int CameraId { get; set; }
        public int MonitorId { get; set; }

        public void Dispose()
        {
        }
    }     
}
