using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Rennerio.Tests.Integracoes
{
    /// <summary>
    /// A device's web API on this machine for the tests: each request goes to the given answer,
    /// which returns status, body and an optional WWW-Authenticate challenge.
    /// </summary>
    internal sealed class ServidorHttpTeste : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public int Porta { get; }

        /// <summary>A port of this machine that nothing listens on: for a server the test starts on it, or a device that is off the air.</summary>
        public static int PortaLivre()
        {
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            return porta;
        }

        public ServidorHttpTeste(Func<HttpListenerRequest, string, (int Status, string Corpo, string Desafio)> responde)
        {
            Porta = PortaLivre();
            _listener.Prefixes.Add($"http://127.0.0.1:{Porta}/");
            _listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext ctx;
                    try { ctx = _listener.GetContext(); } catch { return; }
                    string corpo;
                    using (var leitor = new StreamReader(ctx.Request.InputStream)) corpo = leitor.ReadToEnd();
                    var (status, resposta, desafio) = responde(ctx.Request, corpo);
                    ctx.Response.StatusCode = status;
                    if (desafio != null) ctx.Response.AddHeader("WWW-Authenticate", desafio);
                    var bytes = Encoding.UTF8.GetBytes(resposta ?? "");
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => _listener.Close();
    }
}
