/*
 * ZoneMinder's answer to configs.json: every setting of the server.
 */
using System;
using System.Collections.Generic;
using DTO.Util;

namespace DTO.Dominio
{
    public class ConfigsServidor : IDisposable
    {
        public ConfigsServidor()
        {
            configs = new List<ConfigCompleto>();
        }

        public List<ConfigCompleto> configs { get; set; }

        public void Dispose()
        {
            Desalocador.DesalocarLista(configs);
        }
    }
}
