/*
 * One setting of ZoneMinder's configs.json: its Config object.
 */
using System;

namespace DTO.Dominio
{
    public class ConfigCompleto : IDisposable
    {
        public ConfigCompleto()
        {
            Config = new DadosConfig();
        }

        public DadosConfig Config { get; set; }

        public void Dispose()
        {
            Config?.Dispose();
        }
    }
}
