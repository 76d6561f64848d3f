/*
 * Starts one stand-in of stubs/ as a process on a free loopback port, and keeps every line that it
 * prints, so that a test can read what the stand-in received.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Testes
{
    public sealed class ServidorSubstituto : IDisposable
    {
        private readonly Process Processo;
        private readonly List<string> Saida = new List<string>();

        public ServidorSubstituto(string nome, params string[] argumentos)
        {
            Url = "http://127.0.0.1:" + PortaLivre();

            var raiz = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(raiz.FullName, "Filmagem.slnx")))
                raiz = raiz.Parent;
            var saidaDosTestes = Path.GetRelativePath(Path.Combine(raiz.FullName, "004_Testes"), AppContext.BaseDirectory);

            var inicio = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            inicio.ArgumentList.Add(Path.Combine(raiz.FullName, "stubs", nome, saidaDosTestes, nome + ".dll"));
            inicio.ArgumentList.Add("--urls");
            inicio.ArgumentList.Add(Url);
            argumentos.ToList().ForEach(inicio.ArgumentList.Add);

            var pronto = new ManualResetEventSlim();
            Processo = new Process { StartInfo = inicio };
            Processo.OutputDataReceived += (origem, linha) =>
            {
                if (linha.Data == null)
                    return;
                lock (Saida)
                    Saida.Add(linha.Data);
                if (linha.Data.Contains("Now listening on"))
                    pronto.Set();
            };
            Processo.Start();
            Processo.BeginOutputReadLine();

            if (!pronto.Wait(TimeSpan.FromSeconds(60)))
                throw new TimeoutException(nome + " não iniciou");
        }

        public string Url { get; }

        public static int PortaLivre()
        {
            var ouvinte = new TcpListener(IPAddress.Loopback, 0);
            ouvinte.Start();
            var porta = ((IPEndPoint)ouvinte.LocalEndpoint).Port;
            ouvinte.Stop();
            return porta;
        }

        /// <summary>
        /// Stops the stand-in, so that all it printed has been read, and returns the lines that
        /// begin with the text given.
        /// </summary>
        public List<string> Linhas(string inicio)
        {
            Dispose();
            lock (Saida)
                return Saida.Where(linha => linha.StartsWith(inicio)).ToList();
        }

        public void Dispose()
        {
            if (!Processo.HasExited)
                Processo.Kill();
            Processo.WaitForExit();
        }
    }
}
