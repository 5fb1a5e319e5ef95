/*
 * Talks to an Asterisk PBX over the Manager Interface through AsterNET, using the host, port, user
 * and password from ConexaoAsteriskNegocios.Parametro. The constructor logs in at once, and
 * CreateNewDial then originates calls. When the destination contains '#', the part before it
 * selects the SIP device and the part after it is a digit sequence to play into the call. That
 * call is queued in filaChamadas, and whichever of the originate-response or dial handlers matches
 * it takes it out and starts a thread that sends the digits one by one through InjectDTMF.
 */
using AsterNET.Manager.Event;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using static System.Net.Mime.MediaTypeNames;
using AsterNET.Manager.Action;
using AsterNET.Manager;
using AsterNET.Manager.Response;
using System.Net.Sockets;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoPABXAsterisk : IDisposable, IConexaoAsteriskView
    {
        private ConexaoAsteriskNegocios _negocios = null;
        /// <summary>
        /// eDial holds the most recent dial event seen by Manager_Dial.
        /// </summary>
        DialEvent eDial; ManagerResponse mResponse;
        ManualResetEvent mre = new ManualResetEvent(false);
        ManagerConnection manager = null;

        /// <summary>
        /// Calls placed with a '#' destination that are still waiting for a PBX event to match
        /// them; entries leave the list through Chamada.Retirar.
        /// </summary>
        List<Chamada> filaChamadas = new List<Chamada>();

        public csConexaoPABXAsterisk()
        {
            // Must exist before the ManagerConnection is built, since the settings are read from
            // its Parametro. The port is stored as text, and Convert.ToInt32 throws on a
            // non-numeric value.
            _negocios = new ConexaoAsteriskNegocios(this);

            manager = new ManagerConnection(_negocios.Parametro.AsteriskIntegHost,
                                                 Convert.ToInt32(_negocios.Parametro.AsteriskIntegPorta),
                                                 _negocios.Parametro.AsteriskIntegUsuario,
                                                 _negocios.Parametro.AsteriskIntegSenha);

            // Attached before login so it is in place for the first events.
            manager.UnhandledEvent += new ManagerEventHandler(Manager_UnhandledEvent);


            // The result is not checked here; a failed login leaves the object built but
            // disconnected, which Conectado reports.
            IniciarConexao();
        }

        public bool Conectado 
        {
            // Asks the connection on each read rather than caching a flag.
            get { return manager.IsConnected(); }
        }

        /// <summary>
        /// Logs in with a 30-second timeout and returns true whenever Login does not throw, even if
        /// IsConnected is false afterwards. Any exception is printed to debug output and gives
        /// false.
        /// </summary>
        public bool IniciarConexao()
        {
            try
            {
                manager.Login(30000);
                manager.NewCallerId += new NewCallerIdEventHandler(Manager_NewCallerId);

                if (manager.IsConnected())
                {
                    // Only these handlers depend on a live connection; NewCallerId above is
                    // attached even when the connection is not up.
                    manager.LogChannel += new LogChannelEventHandler(Manager_LogChannel);
                    manager.NewChannel += new NewChannelEventHandler(Manager_NewChannel);

                    manager.OriginateResponse += new OriginateResponseEventHandler(Manager_OriginateResponse);

                    manager.Dial += new DialEventHandler(Manager_Dial);
                    manager.DialBegin += new DialBeginEventHandler(Manager_DialBegin);
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Completes the '#' flow for an originated call when the PBX reports the outcome of the
        /// asynchronous originate.
        /// </summary>
        private void Manager_OriginateResponse(object sender, OriginateResponseEvent e)
        {
            try
            {
                // Matches when the originated channel contains the queued Destino and the
                // extension equals Origem; the latest match wins.
                // Taken out before the digits are sent, so CreateNewDial stops waiting early and
                // the other handler cannot match the same call.
                Chamada chamadaFila = Chamada.Retirar(filaChamadas, w => e.Channel.Contains(w.Destino) && w.Origem == e.Exten);
                if (chamadaFila != null)
                {
                    try
                    {
                        // Only a Success response starts the digit thread; on any other response
                        // the queued call has already been taken out and no digits are sent.
                        // Example: Ramal "123" sends 1, 2 and 3 to the channel, the first after
                        // 2.5 s and each next one 0.5 s later.
                        if (string.Equals(e.Response, "Success", StringComparison.OrdinalIgnoreCase))
                        new Thread(t =>
                        {
                            Thread.Sleep(2500);
                            string digitos = chamadaFila.Ramal;

                            foreach (char item in digitos)
                            {
                                InjectDTMF(e.Channel, item.ToString());
                                Thread.Sleep(500);
                            }
                            Thread.CurrentThread.DisableComObjectEagerCleanup();
                        }).Start();
                    }
                    catch (Exception ex)
                    {

                        Debug.Print(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void Manager_NewChannel(object sender, NewChannelEvent e)
        {

        }

        private void Manager_DialBegin(object sender, DialBeginEvent e)
        {

        }

        private void Manager_LogChannel(object sender, LogChannelEvent e)
        {

        }

        private void Manager_NewCallerId(object sender, NewCallerIdEvent e)
        {

        }

        /// <summary>
        /// A second route to the same queued call, matching on the dial event from the user's
        /// device to the extension.
        /// </summary>
        private void Manager_Dial(object sender, DialEvent e)
        {
            try
            {
                Debug.Print(e.CallerIdNum);
                Debug.Print(e.Destination);

                eDial = e;

                //SIP/8071-0000001b <-> PJSIP/8000-0000001e
                //Destination            PJSIP/8000-0000001e //ramal do chamadaFila
                //recupera o numero da conta SIP
                string ramalChamadaFila = e.Destination.Split(new char[] { '-' }).FirstOrDefault().Split(new char[] { '/' }).LastOrDefault();

                // Destino is stored as "SIP/x" and Origem as the bare extension.
                Chamada chamadaFila = Chamada.Retirar(filaChamadas, w => w.Destino == "SIP/" + e.CallerIdNum && w.Origem == ramalChamadaFila);
                if (chamadaFila != null)
                {
                    try
                    {
                        new Thread(t =>
                        {
                            // Waits 3 s here, half a second longer than on the originate-response
                            // path, then sends each digit of Ramal 0.5 s apart to the dialing
                            // channel.
                            Thread.Sleep(3000);
                            string digitos = chamadaFila.Ramal;

                            foreach (char item in digitos)
                            {
                                InjectDTMF(e.Channel, item.ToString());
                                Thread.Sleep(500);
                            }
                            Thread.CurrentThread.DisableComObjectEagerCleanup();
                        }).Start();
                    }
                    catch (Exception ex)
                    {

                        Debug.Print(ex.Message);
                    }
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Writes only the event's type name to debug output.
        /// </summary>
        private void Manager_UnhandledEvent(object sender, ManagerEvent e)
        {
            Debug.WriteLine("Event : " + e.GetType().Name);
        }

        /// <summary>
        /// Logs off only while still connected; a connection that never came up or has dropped
        /// needs no logoff here.
        /// </summary>
        public void Dispose()
        {
            if (manager != null && manager.IsConnected())
                manager.Logoff();
        }


        /// <summary>
        /// A '#' in pDestino selects the queued branch. Example: CreateNewDial("8000", "8071#123")
        /// rings channel SIP/8071 with caller id 8071 into extension 8000 in context from-internal,
        /// and queues Destino SIP/8071, Origem 8000, Ramal 123. Without '#', CreateNewDial("8000",
        /// "8071") rings SIP/8000 into extension 8071 and queues nothing.
        /// </summary>
        public bool CreateNewDial(string pOrigem, string pDestino)
        {
            try 
            {
                bool tronco = pDestino.Contains("#");
                if (tronco)
                {
                    OriginateAction originateAction = new OriginateAction();
                    originateAction.Priority = "1";
                    originateAction.Exten = pOrigem;
                    originateAction.CallerId = pDestino.Split(new char[] { '#' }).FirstOrDefault();
                    originateAction.Context = "from-internal";
                    originateAction.Channel = "SIP/" + pDestino.Split(new char[] { '#' }).FirstOrDefault();
                    // Used both as the originate timeout and as the wait for the manager's reply,
                    // in milliseconds.
                    originateAction.Timeout = 15000;
                    // With Async the manager answers at once, and the outcome arrives later as an
                    // OriginateResponse event handled by Manager_OriginateResponse.
                    originateAction.Async = true;


                    var mResponse = manager.SendAction(originateAction, originateAction.Timeout);
                    if (mResponse != null && mResponse.IsSuccess())
                    {
                        if (tronco)
                        {
                            var chamada = new Chamada
                            {
                                Destino = originateAction.Channel, //ramal do usuario
                                Origem = originateAction.Exten,
                                Ramal = pDestino.Split(new char[] { '#' }).LastOrDefault()
                            };
                            // Blocks up to 10 s for a handler to match this call; the call counts
                            // as placed either way.
                            Chamada.Aguardar(filaChamadas, chamada, TimeSpan.FromSeconds(10));
                        }
                        // True means the PBX accepted the originate request, not that the call was
                        // answered or the digits were sent.
                        return true;
                    }
                }
                else
                {
                    OriginateAction originateAction = new OriginateAction();
                    originateAction.Priority = "1";
                    originateAction.Exten = tronco ? pDestino.Split(new char[] { '#' }).FirstOrDefault() : pDestino;
                    originateAction.CallerId = pOrigem;
                    originateAction.Context = "from-internal";
                    originateAction.Channel = "SIP/" + pOrigem;
                    originateAction.Timeout = 15000;
                    originateAction.Async = true;

                    var mResponse = manager.SendAction(originateAction, originateAction.Timeout);
                    if (mResponse != null && mResponse.IsSuccess())
                    {
                        if (tronco)
                        {
                            filaChamadas.Add(new Chamada
                            {
                                Origem = originateAction.Channel,
                                Destino = originateAction.Exten,
                                Ramal = pDestino.Split(new char[] { '#' }).LastOrDefault()
                            });

                            if (mre.WaitOne(TimeSpan.FromSeconds(10)))
                            {

                            }
                            mre.Reset();
                        }
                        return true;
                    }
                }
                
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            // Reached when the manager reply is missing or unsuccessful, or after an exception.
            return false;
        }

        /// <summary>
        /// Sends one PlayDTMF action and waits up to 5 s for the reply; the digit threads call it
        /// once per character and ignore its result.
        /// </summary>
        public bool InjectDTMF(string pChannel, string pDigitos)
        {
            try
            {
                PlayDTMFAction dtmfAction = new PlayDTMFAction(); //DTMF = numero pressionado do telefone
                dtmfAction.Channel = pChannel;
                dtmfAction.Digit = pDigitos;

                var mResponse = manager.SendAction(dtmfAction, 5000);
                if (mResponse != null && mResponse.IsSuccess())
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public bool MonitorDTMF(string pOrigem, string pDigitos)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

    }
}
