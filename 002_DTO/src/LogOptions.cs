/*
 * Holds two string settings, a Kafka URL and a module name, which start empty and are set to null
 * by Dispose.
 */
using System;
using DTO.Util;

namespace DTO
{
    public class LogOptions : IDisposable
    {
        public LogOptions()
        {
            UrlDoKafka = string.Empty;
            Modulo = string.Empty;
        }
        public string UrlDoKafka { get; set; }
        public string Modulo { get; set; }

        public void Dispose()
        {
            UrlDoKafka = null;
            Modulo = null;
        }
    }
}
