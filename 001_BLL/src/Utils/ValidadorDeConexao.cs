/*
 * Checks whether a host answers a ping and finds the machine's own IPv4 address; each instance
 * reuses one Ping object and its options for every call.
 */
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace BLL.Utils
{
    internal class ValidadorDeConexao
    {
        private readonly Ping PingSender = new Ping();
        private readonly PingOptions Options = new PingOptions();
        private readonly byte[] Buffer = System.Text.Encoding.ASCII.GetBytes(".");
        private readonly int Timeout = FilmagemConst.Segundo;

        private async Task RegistrarErroExterno(string mensagem)
        {
            
        }

        public bool TestarConexaoIP(string url)
        {
            Options.DontFragment = true;

            // Sends a one-byte payload and waits at most 1000 ms; any status other than Success,
            // TimedOut included, yields false.
            var reply = PingSender.Send(url, Timeout, Buffer, Options);

            return reply.Status == IPStatus.Success;
        }

        public string ObterMeuIP()
        {
            var host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());

            foreach (var ip in host.AddressList)
            {
                // Returns the first IPv4 address in the DNS entry and skips IPv6 ones; the
                // fallback text is returned when there is no IPv4 address.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }

            return "Não Localizado";
        }
    }
}
