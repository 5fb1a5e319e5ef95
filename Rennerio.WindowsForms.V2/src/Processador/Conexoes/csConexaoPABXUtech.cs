/*
 * Drives a PBX over a WebSocket text protocol. It connects to the host and port from
 * ConexaoUtechNegocios.Parametro, logs in when the socket opens and places calls with DIAL
 * commands. Calls whose destination contains '#' are queued in filaChamadas. When the PBX reports
 * that outgoing call as established, the matching entry is removed and the static reset event is
 * signalled. Incoming messages containing STATUS are answered with a STATUS command.
 */
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using WebSocketSharp;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    internal class csConexaoPABXUtech : IDisposable, IConexaoUtechView
    {
        /// <summary>
        /// Static, so every instance shares one signal; RealizarLigacao resets it and the message
        /// handler sets it.
        /// </summary>
        public static ManualResetEvent mre = new ManualResetEvent(false);
        private ConexaoUtechNegocios _negocios = null;

        WebSocket wss = null;
        /// <summary>
        /// Holds the text of the most recent message, including messages that matched nothing.
        /// </summary>
        string data = "";

        List<Chamada> filaChamadas = new List<Chamada>();

        public csConexaoPABXUtech()
        {
            _negocios = new ConexaoUtechNegocios(this);
            wss = new WebSocket($"ws://{_negocios.Parametro.UtechIntegHost}:{_negocios.Parametro.UtechIntegPorta}", "websocket-protocol");
            wss.OnOpen += Wss_OnOpen;
            wss.OnMessage += Wss_OnMessage;
            wss.Connect();
        }

        private void Wss_OnOpen(object sender, EventArgs e)
        {
            WebSocket w = (WebSocket)sender;

            // Each command ends with a blank line (two CRLF pairs), as the DIAL and STATUS
            // commands do.
            w.Send(Encoding.ASCII.GetBytes($"LOGIN USER:{this._negocios.Parametro.UtechIntegUsuario} PASSWORD:{this._negocios.Parametro.UtechIntegSenha}\r\n\r\n"));
        }

        private void Wss_OnMessage(object sender, MessageEventArgs e)
        {
            {
                WebSocket socket = (WebSocket)sender;
                if (e.Data.Contains("STATUS")) socket.Send(Encoding.ASCII.GetBytes("STATUS\r\n\r\n"));
                // Example: a message with CALLING:200 and CALLED:3333 matches the entry queued by
                // RealizarLigacao("200", "3333#45"); the value after the last ':' of each token is
                // what gets compared.
                if (e.Data.Contains("OCALL") && e.Data.Contains("CALLID:") && e.Data.Contains("STATE:established"))
                {
                    try
                    {
                        string[] allRetorno = e.Data.ToString().Split(new char[] { ' ' });
                        string callID = allRetorno.Where(w =>
                        w.Contains("CALLID")).FirstOrDefault();
                        string calling = allRetorno.Where(w => w.Contains("CALLING")).FirstOrDefault();
                        // The blank line that ends the message is stripped so it does not stick to
                        // the called number.
                        string called = allRetorno.Where(w => w.Contains("CALLED")).FirstOrDefault().Replace("\r\n\r\n", "");

                        // Locked because the socket's message handler and RealizarLigacao can
                        // reach the queue from different threads.
                        lock (filaChamadas)
                        {
                            Chamada incluido = filaChamadas.Where(w => w.Origem == calling.Split(new char[] { ':' }).LastOrDefault() && w.Destino == called.Split(new char[] { ':' }).LastOrDefault()).FirstOrDefault();
                            if (incluido != null)
                            {
                                mre.Set();
                                filaChamadas.Remove(incluido);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                    }
                }
            }
            data = e.Data;
        }

        public void RealizarLigacao(string pNumeroOrigem, string pNumeroDestino)
        {
            mre.Reset();
            try
            {

                bool tronco = pNumeroDestino.Contains("#");
                // Only the part before '#' is dialled: RealizarLigacao("200", "3333#45") sends
                // DIAL DEV:200 TO:3333.
                string message = $"DIAL DEV:{pNumeroOrigem} TO:{(tronco ? pNumeroDestino.Split(new char[] { '#' }).FirstOrDefault() : pNumeroDestino)}\r\n\r\n";
                //adicionar um monitor para quando for ramal tronco

                if (tronco) lock (filaChamadas) filaChamadas.Add(new Chamada { 
                    Origem = pNumeroOrigem, 
                    Destino = pNumeroDestino.Split(new char[] { '#' }).FirstOrDefault(),
                    Ramal = pNumeroDestino.Split(new char[] { '#' }).LastOrDefault()
                });

                wss.Send(Encoding.ASCII.GetBytes(message));

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        public void Dispose()
        {
            wss?.Close();
        }
    }

}
