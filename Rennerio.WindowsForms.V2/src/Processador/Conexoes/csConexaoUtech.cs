/*
 * Connects to the phone switch's websocket when constructed, logs in once it opens, and then
 * places calls by sending DIAL lines. Transfer calls are queued in filaChamadas; when a message
 * reports that call as established, the entry is removed and the static mre is set, so a caller
 * that dialed through RealizarLigacao can wait on it. The queue is locked on both the dialing path
 * and the message handler.
 */
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Text;
using WebSocketSharp;
using System.Windows.Forms;
using System.Threading;
using System.Linq;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// Drives the phone switch over a websocket: logs in on open, dials on request, and signals mre
    /// when a queued transfer call is established.
    /// </summary>
    public class csConexaoUtech : IDisposable, IConexaoUtechView
    {
        ConexaoUtechNegocios _negocios;
        private WebSocket wss = null;

        public csConexaoUtech()
        {
            _negocios = new ConexaoUtechNegocios(this);
            // Connect is called only after both handlers are attached, so the open event that
            // sends LOGIN is handled.
            wss = new WebSocket("ws://" + _negocios.Parametro.UtechIntegHost + ":" + _negocios.Parametro.UtechIntegPorta, "websocket-protocol");
            wss.OnOpen += Wss_OnOpen;
            wss.OnMessage += Wss_OnMessage;
            wss.Connect();
        }

        private void Wss_OnOpen(object sender, EventArgs e)
        {
            var pWSS = (WebSocket)sender;
            // Commands are ASCII lines ended by a blank line; STATUS and DIAL use the same
            // framing.
            pWSS.Send(Encoding.ASCII.GetBytes($"LOGIN USER:{_negocios.Parametro.UtechIntegUsuario} PASSWORD:{_negocios.Parametro.UtechIntegSenha}\r\n\r\n"));

        }


        public static ManualResetEvent mre = new ManualResetEvent(false);

        List<Chamada> filaChamadas = new List<Chamada>();
        string data = "";
        private void Wss_OnMessage(object sender, MessageEventArgs e)
        {

            {
                var pSender = (WebSocket)sender;
                if (e.Data.Contains("STATUS"))
                    pSender.Send(Encoding.ASCII.GetBytes("STATUS\r\n\r\n"));

                // Only an established outgoing call is matched against queued transfers, by origin
                // and called number.
                if (e.Data.Contains("OCALL") && e.Data.Contains("CALLID:") && e.Data.Contains("STATE:established"))
                {
                    try
                    {
                        string[] ms = e.Data.ToString().Split(' ');
                        // Tokens are found by substring. CALLED is the last token, so the message
                        // terminator is stripped from it. If no CALLED token exists, the resulting
                        // exception is caught below and the message is ignored.
                        string pCallId = ms.Where(w => w.Contains("CALLID")).FirstOrDefault();
                        string pCalling = ms.Where(w => w.Contains("CALLING")).FirstOrDefault();
                        string pCalled = ms.Where(w => w.Contains("CALLED")).FirstOrDefault().Replace("\r\n\r\n", "");

                        lock (filaChamadas)
                        {
                            // Each token is reduced to the text after its last colon, so
                            // CALLING:100 gives 100. Only the first matching queued call is taken.
                            var pChamada = filaChamadas.Where(w => w.Origem == pCalling.Split(':').LastOrDefault() && w.Destino == pCalled.Split(':').LastOrDefault()).FirstOrDefault();

                            if (pChamada != null)
                            {
                                // mre is static, so all instances share one signal.
                                mre.Set();
                                filaChamadas.Remove(pChamada);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.Message);
                    }
                }
                System.Diagnostics.Debug.Print(e.Data);
            }
            // data is overwritten by every message, keeping only the latest one.
            data = e.Data;
        }

        /// <summary>
        /// A destination written as "number#extension" dials the number only and queues the pair so
        /// the established call can be matched later.
        /// </summary>
        public void RealizarLigacao(string pNumeroOrigem, string pNumeroDestino)
        {
            // Resetting before dialing means a later wait blocks until this call's established
            // message arrives, not until an earlier one.
            mre.Reset();
            try
            {
                bool pTransferencia = pNumeroDestino.Contains("#");
                // For origin 100 and destination 3001#205, this sends DIAL DEV:100 TO:3001 and
                // queues Origem 100, Destino 3001, Ramal 205. A destination without # is sent as
                // given and queues nothing.
                var msAux = "DIAL DEV:" + pNumeroOrigem + " TO:" + (pTransferencia ? pNumeroDestino.Split('#').FirstOrDefault() : pNumeroDestino) + "\r\n\r\n";
                if (pTransferencia)
                {
                    lock (filaChamadas)
                        filaChamadas.Add(new Chamada { Origem = pNumeroOrigem, Destino = pNumeroDestino.Split('#').FirstOrDefault(), Ramal = pNumeroDestino.Split('#').LastOrDefault() });
                }
                wss.Send(Encoding.ASCII.GetBytes(msAux));                
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        public void Dispose()
        {
            wss.OnOpen -= Wss_OnOpen;
            wss.OnMessage -= Wss_OnMessage;
            wss.Close();
        }
    }
}
