/*
 * The Monitor object of ZoneMinder's monitors.json; ZoneMinder sends the Id as text.
 */
using System;

namespace DTO.Dominio
{
    /// <summary>
    /// Path carries the stream address that reaches StatusDTO.EnderecoRstp, and Function carries
    /// the mode that reaches MonitorFuncao, as the tests show.
    /// </summary>
    public class DadosMonitor : IDisposable
    {
        public DadosMonitor()
        {
            // A field missing from the JSON keeps its empty text.
            Id = string.Empty;
            Name = string.Empty;
            Path = string.Empty;
            Function = string.Empty;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string Function { get; set; }

        public void Dispose()
        {
            Id = null;
            Name = null;
            Path = null;
            Function = null;
        }
    }
}
