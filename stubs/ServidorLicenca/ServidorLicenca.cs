// STAND-IN: the licence server that the Processador console (frmPrincipalOficial.GerenciaLicensa) asks with a POST to
// /ValidaLicensaPV/ and the disk's serial in the "Serial" header. The real server cannot be had here, so this one
// ALWAYS REFUSES: every request is answered 403 Forbidden, whatever it carries. It listens on 127.0.0.1 (port 1610,
// or the first argument); the setting RENNERIO_LICENCA=127.0.0.1:1610 points the console's check at it.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Rennerio.Stubs.ServidorLicenca
{
    public class ServidorLicenca : IDisposable
    {
        private readonly TcpListener _listener;

        /// <summary>Requests answered so far (each one refused).</summary>
        public int Recusadas { get; private set; }

        public ServidorLicenca(int pPorta)
        {
            _listener = new TcpListener(IPAddress.Loopback, pPorta);
            _listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        public int Porta { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        private void Atender()
        {
            try
            {
                while (true)
                {
                    using (TcpClient cliente = _listener.AcceptTcpClient())
                    using (NetworkStream stream = cliente.GetStream())
                    {
                        var leitor = new StreamReader(stream, Encoding.ASCII);
                        int tamanho = 0;
                        string linha;
                        while (!string.IsNullOrEmpty(linha = leitor.ReadLine()))
                            if (linha.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                                tamanho = int.Parse(linha.Substring(15).Trim());
                        leitor.Read(new char[tamanho], 0, tamanho);
                        byte[] resposta = Encoding.ASCII.GetBytes("HTTP/1.1 403 Forbidden\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                        stream.Write(resposta, 0, resposta.Length);
                        Recusadas++;
                    }
                }
            }
            catch (Exception) { }
        }

        public void Dispose() { _listener.Stop(); }

        public static void Main(string[] args)
        {
            using (var servidor = new ServidorLicenca(args.Length > 0 ? int.Parse(args[0]) : 1610))
            {
                Console.WriteLine("Licence server stand-in (always refuses) on 127.0.0.1:" + servidor.Porta);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
