/*
 * Describes a monitor's video source: ids for the server, monitor and optional camera, plus an
 * RTSP address and a name. Camera_Id starts null, and the strings start empty.
 */
using System;

namespace DTO
{
    public class MonitorFilmagemDTO : IDisposable
    {
        public MonitorFilmagemDTO()
        {
            Camera_Id = default(int?);
            Nome = string.Empty;
            EnderecoRTSP = string.Empty;
        }
        public int Id { get; set; }
        public int Servidor_Id { get; set; }
        public int? Camera_Id { get; set; }
        public int Monitor_Id { get; set; }
        public string EnderecoRTSP { get; set; }
        public string Nome { get; set; }

        public void Dispose()
        {
            // Each string is first set to empty and then at once to null, so after Dispose both
            // strings read null and Camera_Id has no value.
            Camera_Id = default(int?);
            Nome = string.Empty;
            Nome = null;
            EnderecoRTSP = string.Empty;
            EnderecoRTSP = null;
        }
    }
}
