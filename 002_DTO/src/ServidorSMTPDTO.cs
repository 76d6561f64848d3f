/*
 * Holds an SMTP server address and port. The address starts empty and the port at zero, and
 * Dispose nulls the address.
 */
using System;

namespace DTO
{
    [Serializable]
    public class ServidorSMTPDTO : IDisposable
    {
        public ServidorSMTPDTO() => this.EnderecoServidorSMTP = string.Empty;

        public string EnderecoServidorSMTP { get; set; }

        public int PortaServidorSMTP { get; set; }

        public void Dispose() => this.EnderecoServidorSMTP = null;
    }
}
