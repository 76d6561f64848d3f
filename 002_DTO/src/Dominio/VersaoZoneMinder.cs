/*
 * ZoneMinder's answer to host/getVersion.json: its version and the version of its API.
 */
using System;

namespace DTO.Dominio
{
    public class VersaoZoneMinder : IDisposable
    {
        public VersaoZoneMinder()
        {
            Version = string.Empty;
            ApiVersion = string.Empty;
        }

        public string Version { get; set; }
        public string ApiVersion { get; set; }

        public void Dispose()
        {
            Version = null;
            ApiVersion = null;
        }
    }
}
