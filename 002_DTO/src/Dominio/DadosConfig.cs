/*
 * The Config object of ZoneMinder's configs.json: the name of a setting and its value.
 */
using System;

namespace DTO.Dominio
{
    public class DadosConfig : IDisposable
    {
        public DadosConfig()
        {
            Name = string.Empty;
            Value = string.Empty;
        }

        public string Name { get; set; }
        public string Value { get; set; }

        public void Dispose()
        {
            Name = null;
            Value = null;
        }
    }
}
