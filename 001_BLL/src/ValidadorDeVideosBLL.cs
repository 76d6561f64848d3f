/*
 * Turns recorded events into Base64 strings of their video files. ObterVideosParaEnvio queries the
 * events for a request, reads each event's default video from disk and collects the encoded
 * content. Files that cannot be read are counted in arquivosVideoDTO.erros instead of stopping the
 * run. ListarVideosValidos adds a summary with the requested, loaded and error counts and a
 * success percentage. EnviarVideoBLL also calls ObterVideo directly to encode a single event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using DTO;
using DTO.Dominio;
using DTO.Filmagem;
using BLL.Interface;
using System.Text;
using SAL.Interface;
using System.IO;

namespace BLL
{
    public class ValidadorDeVideosBLL : IValidadorDeVideosBLL
    {
        private IZoneMinderBLL ZoneMinderBLL { get; set; }

        public ValidadorDeVideosBLL(IZoneMinderBLL zoneMinderBLL)
        {
            ZoneMinderBLL = zoneMinderBLL;
        }

        public List<string> ListarVideosValidos(Configuracoes configuracoes, VideoVistoriaDTO dadosDeVistoria, ArquivosVideoDTO arquivosVideoDTO)
        {
            var arquivosParaEnvio = ObterVideosParaEnvio(configuracoes, dadosDeVistoria, arquivosVideoDTO);
            // erros was raised during loading, so the summary includes this call's failures plus
            // any count already held in the object.
            arquivosVideoDTO.logEnvio = LogDaBusca(arquivosParaEnvio.Count, arquivosVideoDTO.erros);
            return arquivosParaEnvio;
        }

        public List<string> ObterVideosParaEnvio(Configuracoes configuracoes, VideoVistoriaDTO dadosDeVistoria, ArquivosVideoDTO arquivosVideoDTO)
        {
            var arquivosParaEnvio = new List<string>();
            ListaEventos eventos = ZoneMinderBLL.ObterEventos(configuracoes, dadosDeVistoria);

            PopularEventos(arquivosVideoDTO, arquivosParaEnvio, eventos);

            return arquivosParaEnvio;
        }

        public string ObterVideo(EventoCompleto evento)
        {
            // An event without a default video is rejected with an exception, which PopularEventos
            // counts as an error.
            if (string.IsNullOrEmpty(evento.Event.DefaultVideo))
                throw (new Exception("Arquivo não encontrado"));

            string documento = $"{evento.Event.FileSystemPath}/{evento.Event.DefaultVideo}";
            // On Windows the event path is read under the root of drive D:; on other systems it is
            // used as given.
            string caminho = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? $"D:/{documento}" : documento;

            return ObtemBase64(caminho);
        }

        private void PopularEventos(ArquivosVideoDTO arquivosVideoDTO, List<string> arquivosParaEnvio, ListaEventos eventos)
        {
            if (eventos != null)
            {
                foreach (EventoCompleto evento in eventos.Events)
                {
                    try
                    {
                        arquivosParaEnvio.Add(ObterVideo(evento));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        arquivosVideoDTO.erros++;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the whole file into memory before encoding, and Base64 output is about four thirds
        /// of the file's size, so a 3 MB video becomes about 4 MB of text.
        /// </summary>
        private string ObtemBase64(string caminho)
        {
            byte[] buffer;
            var fs = System.IO.File.Open(caminho, FileMode.Open);
            
            using (MemoryStream ms = new MemoryStream())
            {
                fs.CopyTo(ms);
                buffer = ms.ToArray();
            }

            fs.Close();
            return Convert.ToBase64String(buffer);
        }

        private string LogDaBusca(int sucessos, int erros)
        {
            StringBuilder log = new StringBuilder();
            log.Append(String.Format("Foram requisitados {0} videos.", sucessos + erros));
            log.Append(String.Format(" Foram carregados com sucesso {0} videos.", sucessos));
            log.Append(String.Format(" Encontrados {0} erros.", erros));
            log.Append(String.Format(" Solicitação possuí {0}% de precisão.", CalcularPrecisao(sucessos, erros)));

            return log.ToString();
        }

        /// <summary>
        /// Gives the percentage of loaded files among all requested. For example, 3 loaded and 1
        /// error gives 75, and no files at all gives 0 instead of dividing by zero.
        /// </summary>
        private float CalcularPrecisao(int sucesso, int erro)
        {
            int total = sucesso + erro;
            return total == 0 ? 0 : (((float)sucesso / total) * 100);
        }
    }
}
