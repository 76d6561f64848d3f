/*
 * The Event object of ZoneMinder's events: the folder of the event and the name of its video.
 */
using System;

namespace DTO.Dominio
{
    public class DadosEvento : IDisposable
    {
        public DadosEvento()
        {
            FileSystemPath = string.Empty;
            DefaultVideo = string.Empty;
        }

        public string FileSystemPath { get; set; }
        public string DefaultVideo { get; set; }

        public void Dispose()
        {
            FileSystemPath = null;
            DefaultVideo = null;
        }
    }
}
