/*
 * Runs a TCP listener that takes one connection at a time, reads an HTTP-style request until its
 * headers and Content-Length body have arrived, and raises EventLog with the UTF-8 text as the
 * sender. The self-subscribed handler splits that text into lines and hands each deserialized
 * "object_changes" line to the business object. IniciarConexao must be called to start listening,
 * and each finished connection re-arms the accept.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Rennerio.Classes;
using Rennerio.Negocios.V2.Processador.Conexoes;
using Rennerio.View.V2.Processador.Conexoes;
using static Rennerio.Framework.SDK.ControlIDTerminalBiometrico;
using Newtonsoft.Json;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoControlIDTerminal: IConexaoControlIDTerminalView
    {
        ConexaoControlIDTerminalNegocios _negocios;
        Socket _socket;
        public event EventHandler EventLog;
        string Host = "";
        int Porta = 0;

        /// <summary>
        /// The constructor opens no socket; an empty host later binds every interface, and the port
        /// defaults to 1610.
        /// </summary>
        public csConexaoControlIDTerminal(string pHost="", int pPorta=1610)
        {
            _negocios = new ConexaoControlIDTerminalNegocios(this);
            Host = pHost;
            Porta = pPorta;
            EventLog += CsConexaoControlIDTerminal_EventLog;
        }
        byte[] buffer = new byte[40960];
        private void CsConexaoControlIDTerminal_EventLog(object sender, EventArgs e)
        {
            // Every line is printed, headers included, but only a line containing "object_changes"
            // is parsed, so that JSON must fit on one line.
            var xx = sender.ToString();
            using (StringReader reader = new StringReader(xx))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    System.Diagnostics.Debug.Print(line);
                    if (line.Contains("object_changes"))
                    {
                        var EventoLog = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(line);
                        if (EventoLog != null)
                            _negocios.RetornoControlID(EventoLog);
                    }
                }
            }
        }
        public void IniciarConexao()
        {
            try
            {
                /*cria o servidor do socket*/
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // A host that does not parse as an IP address throws here, and the catch below
                // only prints the message.
                IPEndPoint localEndPoint = new IPEndPoint(Host.Length > 0 ? IPAddress.Parse(Host) : IPAddress.Any, Porta);
                _socket.Bind(localEndPoint);
                /*coloca o servidor em modo escuta até 100 clientes em fila*/
                _socket.Listen(100);
                /*chama o callback e espera por conexões de clientes*/
                _socket.BeginAccept(new AsyncCallback(CallBackSocket), _socket);                
            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }


        private void CallBackSocket(IAsyncResult ar)
        {
            var retorno = "";
            Socket serv = (Socket)ar.AsyncState;
            try
            {
               
                using (Socket client = serv.EndAccept(ar))
                {
                    // The shared buffer is replaced per connection with the socket's receive
                    // buffer size.
                    buffer = new byte[client.ReceiveBufferSize];
                    var dados = new MemoryStream();
                    int length;
                    // Receive returning 0 means the peer closed, which also ends reading.
                    while ((length = client.Receive(buffer)) > 0)
                    {
                        dados.Write(buffer, 0, length);
                        // The whole accumulated stream is checked after each read, since headers
                        // and body may arrive split across reads.
                        if (MensagemCompleta(dados.ToArray()))
                            break;
                    }
                    retorno = Encoding.UTF8.GetString(dados.ToArray());
                    if (retorno != null && retorno.Length > 0)
                        EventLog.Invoke(retorno, null);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            // The next accept starts even after a failure, so connections are served one after
            // another.
            serv.BeginAccept(new AsyncCallback(CallBackSocket), serv);
        }

        internal static bool MensagemCompleta(byte[] dados)
        {
            string texto = Encoding.ASCII.GetString(dados);
            // The header ends at the first blank line; until it arrives the message counts as
            // incomplete.
            int fimCabecalho = texto.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            if (fimCabecalho < 0)
                return false;
            int tamanho = 0;
            foreach (string linha in texto.Substring(0, fimCabecalho).Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                if (linha.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                    int.TryParse(linha.Substring(15).Trim(), out tamanho);
            }
            // With the header ending at index 100 and a length of 50, completion needs at least
            // 154 bytes.
            return dados.Length >= fimCabecalho + 4 + tamanho;
        }

    }

}
