/*
 * The videos found for a request, in base64, with the log of the search and its count of errors.
 */
using System;
using System.Collections.Generic;

namespace DTO.Filmagem
{
    public class ArquivosVideoDTO : IDisposable
    {
        public ArquivosVideoDTO()
        {
            videosParaEnvio = new List<string>();
            logEnvio = string.Empty;
        }

        public List<string> videosParaEnvio { get; set; }
        public string logEnvio { get; set; }
        public int erros { get; set; }

        public void Dispose()
        {
            videosParaEnvio = null;
            logEnvio = null;
        }
    }
}
