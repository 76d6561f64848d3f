/*
 * Wraps a message of any type with a retry count (Tentativas) and a label (Rotulo). Dispose clears
 * only the label and leaves Mensagem unchanged and undisposed.
 */
using System;
using DTO.Util;

namespace DTO
{
    public class MensagemKafka<TMensagem> : IDisposable
    {
        public MensagemKafka(TMensagem mensagem)
        {
            Mensagem = mensagem;
            Rotulo = string.Empty;
        }

        public int Tentativas { get; set; }
        public string Rotulo { get; set; }
        public TMensagem Mensagem { get; set; }

        public void Dispose()
        {
            Rotulo = null;
        }
    }
}
