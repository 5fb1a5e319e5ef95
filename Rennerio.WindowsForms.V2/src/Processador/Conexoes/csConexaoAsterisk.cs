/*
 * Connects to an Asterisk Manager Interface on port 5038, with host and credentials from the
 * business parameters, and places calls through Originate actions. A plain destination makes
 * CreateNewDial call from pOrigem's SIP channel to pDestino. A destination in the form
 * "channel#digits" also queues a Chamada and waits for the OriginateResponse or Dial event that
 * matches it. The handler that consumes the request then plays the digits one at a time through
 * the PlayDTMF action on the event's channel. The filaChamadas list, guarded by Chamada's lock and
 * Monitor helpers, links the calling thread and the event threads.
 */
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using AsterNET.Manager;
using AsterNET.Manager.Action;
using AsterNET.Manager.Event;
using AsterNET.Manager.Response;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoAsterisk : IDisposable, IConexaoAsteriskView
    {
        private ConexaoAsteriskNegocios _negocios;

        DialEvent eDial;
        ManagerResponse mResponse;
        ManagerConnection manager = null;
        /// <summary>
        /// Pending extension dialling requests. The list is touched from AMI event threads and the
        /// caller's thread under a lock on the list itself.
        /// </summary>
        List<Chamada> filaChamadas = new List<Chamada>();
        

        public csConexaoAsterisk()
        {

            _negocios = new ConexaoAsteriskNegocios(this);
            // The port is fixed at 5038; only host, user and password come from the parameters.
            manager = new ManagerConnection(_negocios.Parametro.AsteriskIntegHost, 5038, _negocios.Parametro.AsteriskIntegUsuario, _negocios.Parametro.AsteriskIntegSenha);
            manager.UnhandledEvent += new ManagerEventHandler(Manager_UnhandledEvent);
            IniciarConexao();
        }

        #region Propriedades

        public bool Conectado
        {
            get
            {
                return manager.IsConnected();
            }
        }

        #endregion

        #region Eventos

        public bool IniciarConexao()
        {
            try
            {
                // Login waits up to 30 s and throws on failure, which is caught and returns false.
                // The call-tracking handlers are attached only when the login left the connection
                // open. Each call adds the handlers again, so a second call runs every handler
                // twice per event.
                manager.Login(30000);
                manager.NewCallerId += new NewCallerIdEventHandler(Manager_NewCallerId);

                if (manager.IsConnected())
                {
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

        private void Manager_OriginateResponse(object sender, OriginateResponseEvent e)
        {
            try
            {
                // Taking the request out wakes CreateNewDial. Whichever of this handler or
                // Manager_Dial runs first consumes the request, so digits are played only once.
                Chamada peticao = Chamada.Retirar(filaChamadas, w => e.Channel.Contains(w.Destino) && w.Origem == e.Exten);
                if (peticao != null)
                {
                    try
                    {
                        // Only a "Success" response plays digits; any other response still
                        // consumes the request, so Manager_Dial will not play it either.
                        if (string.Equals(e.Response, "Success", StringComparison.OrdinalIgnoreCase))
                        new Thread(t => {
                            // Waits 2.5 s after success, then sends each digit as its own PlayDTMF
                            // 500 ms apart; Ramal "123" gives three actions spread over about 4 s.
                            Thread.Sleep(2500);
                            var ramal = peticao.Ramal;

                            for (int i = 0; i < ramal.Length; i++)
                            {
                                char d = ramal[i];
                                InjectDTMF(e.Channel, d.ToString());
                                Thread.Sleep(500);
                            }

                            Thread.CurrentThread.DisableComObjectEagerCleanup();
                        }).Start();
                    }
                    catch(Exception ex)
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
        /// Same as the originate handler but matched on the Dial event. "SIP/" plus the caller
        /// number is compared with Destino, and the destination's "SIP/x-suffix" is cut down to x
        /// and compared with Origem.
        /// The delay before dialling is 3 s.
        /// </summary>
        private void Manager_Dial(object sender, DialEvent e)
        {
            try
            {
                System.Diagnostics.Debug.Print(e.CallerIdNum);
                System.Diagnostics.Debug.Print(e.Destination);
                eDial = e;
                // Destino is stored as "SIP/x" and Origem as the bare extension, so the prefix is
                // added to the caller number and removed from the destination.
                Chamada peticao = Chamada.Retirar(filaChamadas, w => w.Destino == "SIP/" + e.CallerIdNum && w.Origem == e.Destination.Split('-').FirstOrDefault().Split('/').LastOrDefault());
                if (peticao != null)
                {
                    try
                    {
                        // Unlike the originate handler, no response status is checked here, so a
                        // match always plays the digits.
                        new Thread(t => {
                            Thread.Sleep(3000);
                            var ramal = peticao.Ramal;

                            for (int i = 0; i < ramal.Length; i++)
                            {
                                char d = ramal[i];
                                InjectDTMF(e.Channel, d.ToString());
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

        private void Manager_UnhandledEvent(object sender, ManagerEvent e)
        {
            Debug.WriteLine("Event : " + e.GetType().Name);
        }
        public void Dispose()
        {
            // Logs off only while connected; the subscribed handlers stay attached to the manager.
            if (manager != null && manager.IsConnected())
                manager.Logoff();
        }
        /// <summary>
        /// With '#', "200#123" gives Channel "SIP/200", CallerId "200", Exten pOrigem and digits
        /// "123"; "200#1#2" keeps only the first and last parts, so the digits are "2". Without
        /// '#', pOrigem's channel calls pDestino. A null pDestino throws and returns false.
        /// </summary>
        public bool CreateNewDial(string pOrigem, string pDestino)
        {
            try
            {
                var vContemPainel = pDestino.Contains('#');
                if (vContemPainel)
                {
                    OriginateAction originateAction = new OriginateAction();
                    originateAction.Priority = "1";                    
                    originateAction.Exten = pOrigem;
                    originateAction.CallerId = pDestino.Split('#').FirstOrDefault();
                    originateAction.Context = "from-internal";
                    originateAction.Channel = "SIP/" + pDestino.Split('#').FirstOrDefault();
                    originateAction.Timeout = 15000;
                    originateAction.Async = true;
                
                    // With Async set, the manager reply only acknowledges the request; the call
                    // outcome comes later as an OriginateResponse event. The action's 15 s timeout
                    // is also used as the reply wait.
                    ManagerResponse mResponse = manager.SendAction(originateAction, originateAction.Timeout);

                    if (mResponse != null && mResponse.IsSuccess())
                    {
                        if (vContemPainel)
                        {
                            var chamada = new Chamada() { Destino = originateAction.Channel , Origem = originateAction.Exten, Ramal = pDestino.Split('#').LastOrDefault()};
                            // The request is queued only after the action succeeds. An event that
                            // arrived earlier finds nothing to match. Waits up to 10 s for an event
                            // handler to consume it.
                            Chamada.Aguardar(filaChamadas, chamada, TimeSpan.FromSeconds(10));
                        }
                        // In the '#' form, true is returned after the wait ends, whether or not an
                        // event consumed the request.
                        return true;
                    }
                }
                else
                {
                    OriginateAction originateAction = new OriginateAction();
                    originateAction.Priority = "1";
                    originateAction.Exten = pDestino;
                    originateAction.CallerId = pOrigem;
                    originateAction.Context = "from-internal";
                    originateAction.Channel = "SIP/" + pOrigem;
                    originateAction.Timeout = 15000;
                    originateAction.Async = true;

                    ManagerResponse mResponse = manager.SendAction(originateAction, originateAction.Timeout);
                    if (mResponse != null && mResponse.IsSuccess())
                    {
                        return true;
                    }
                }
                

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Sends one PlayDTMF action and waits up to 5 s for its reply; false on an error or a
        /// failed reply. The handlers call it once per digit.
        /// </summary>
        public bool InjectDTMF(string pChannel, string pDigitos)
        {
            try
            {
                PlayDTMFAction vPlayDTMF = new PlayDTMFAction();
                vPlayDTMF.Channel = pChannel;
                vPlayDTMF.Digit = pDigitos;
                ManagerResponse mResponse = manager.SendAction(vPlayDTMF, 5000);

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
        #endregion

    }

    /// <summary>
    /// Pending dial request: Destino is the "SIP/x" channel, Origem the bare extension and Ramal
    /// the digits to play once the call is up.
    /// </summary>
    public class Chamada
    {
        public string Origem { get; set; }
        public string Destino { get; set; }
        public string Ramal { get; set; }
        public string CallID { get; set; }

        /// <summary>
        /// Takes the newest pending request that matches out of the queue and wakes the caller
        /// waiting for it in Aguardar; null when none matches.
        /// </summary>
        public static Chamada Retirar(List<Chamada> pFila, Func<Chamada, bool> pFiltro)
        {
            lock (pFila)
            {
                // When several queued requests match, the last one added is taken.
                var chamada = pFila.Where(pFiltro).LastOrDefault();
                if (chamada != null)
                {
                    pFila.Remove(chamada);
                    // PulseAll wakes every waiter. Each one re-checks whether its own request is
                    // still queued, so only the owner of the removed request stops waiting.
                    Monitor.PulseAll(pFila);
                }
                return chamada;
            }
        }

        /// <summary>
        /// Queues the request and waits up to pLimite for an event handler to take it out. On
        /// timeout it is removed, so it cannot match a later call.
        /// </summary>
        public static void Aguardar(List<Chamada> pFila, Chamada pChamada, TimeSpan pLimite)
        {
            // The deadline is fixed before the lock is taken. For a 10 s limit, a pulse for
            // another request after 4 s sends this loop back to Wait with about 6000 ms left.
            var limite = DateTime.Now + pLimite;
            lock (pFila)
            {
                pFila.Add(pChamada);
                int restante;
                while (pFila.Contains(pChamada) && (restante = (int)(limite - DateTime.Now).TotalMilliseconds) > 0)
                    Monitor.Wait(pFila, restante);
                // A no-op if a handler already took the request; otherwise it drops a request that
                // timed out.
                pFila.Remove(pChamada);
            }
        }
    }
    /// <summary>
    /// Custom manager action with the action name "PlayDTMF"; Channel and Digit carry the target
    /// channel and the single digit. The variables dictionary is only stored and returned.
    /// </summary>
    public class PlayDTMFAction : ManagerActionEvent, IActionVariable
    {
        Dictionary<string, string> variables;
        /**
         * Returns the name of this action, i.e. "PlayDTMF".
         */
        override public string Action
        {
            get { return "PlayDTMF"; }
        }
        /**
         * Sets the name of the channel on which to play a DTMF control code.
         */
        public string Channel { get; set; }
        /**
         * Sets the digit to play.
         */
        public string Digit { get; set; }
        /**
         * Returns the class of the event to expect when this action completes,
         * i.e. OriginateResponseEvent.
         */
        override public System.Type ActionCompleteEventClass()
        {
            return typeof(OriginateResponseEvent);
        }
        public Dictionary<string, string> GetVariables()
        {
            return variables;
        }

        public void SetVariables(Dictionary<string, string> vars)
        {
            variables = vars;
        }
    }
    /// <summary>
    /// Response-event type holding originate-style fields, built with the manager connection as its
    /// source.
    /// </summary>
    public class PlayDTMFEvent : ResponseEvent
    {
        private string response;
        private string context;
        private string exten;
        private int reason;
        private string callerIdNum;
        private string callerIdName;
        private string callerId;

        public string Response
        {
            get { return response; }

            set { this.response = value; }
        }

        public string Context
        {
            get { return context; }

            set { this.context = value; }
        }

        public string Exten
        {
            get { return exten; }

            set { this.exten = value; }
        }

        public int Reason
        {
            get { return reason; }

            set { this.reason = value; }
        }

        public string CallerId
        {
            get { return callerId; }

            set { this.callerId = value; }
        }

        public string CallerIdNum
        {
            get { return callerIdNum; }

            set { this.callerIdNum = value; }
        }

        public string CallerIdName
        {
            get { return callerIdName; }

            set { this.callerIdName = value; }
        }

        public PlayDTMFEvent(ManagerConnection source) : base(source)
        {
        }
    }
}
