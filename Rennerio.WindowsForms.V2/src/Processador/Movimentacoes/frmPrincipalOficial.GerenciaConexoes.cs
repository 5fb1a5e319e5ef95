/*
 * Runs the form's background supervision loops. Each loop repeats until _telaFechada is set and
 * pauses between passes by calling Join with a timeout on a thread field. The terminal and DVR
 * loops check each device's host and port. Each of those loops writes its unreachable devices as
 * HTML lines into sbTermAnvizOffline or sbDVRSOffline, and the Virdi loop lists terminals with a
 * stale UltimoRecebimento into sbTermVirdiOffline. Other loops log into terminals over HTTP to
 * store a device id and set a monitor target, and they save events for expired visits, overdue
 * parcels, scheduled alarms and monitoring problems. They also restart stale remote connections,
 * reconnect the porteiro connection and record its passages. All of them share _negocios for data
 * access, _clientes for client names and the form's binding sources for device lists.
 */
using Rennerio.Negocios.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Rennerio.Classes.Base;
using Rennerio.Framework.ControlID.TerminalBiometrico;
using System.Net;
using RestSharp;
using Newtonsoft.Json;
using System.Reflection;
using Rennerio.Framework;
using Rennerio.Framework.Zabbix;
using System.ServiceProcess;
using System.Data;
using System.Management;
using Rennerio.Classes;
using Rennerio.Classes.Enums;
using System.Net.Http;
using static System.ServiceProcess.ServiceController;
using System.Net.Mail;
using System.Security.Claims;
using Rennerio.WindowsForms.V2.Processador.Conexoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmPrincipalOficial : Form, Rennerio.View.Processador.Movimentacoes.IPrincipalView
        
    {
        /// <summary>
        /// Polls the terminals in BSPROTermBiometricoDTOAnviz for reachability. Reachable terminals
        /// get a fresh last-received time, and unreachable ones are written into
        /// sbTermAnvizOffline.
        /// </summary>
        private void GerenciaConexaoAnviz()
        {
            try
            {
                // Counts finished passes; only its zero value matters, to pick the short first
                // wait.
                int cont = 0;

                while (!_telaFechada)
                {
                    // The reload runs at the start of every pass, before the wait, so each check
                    // happens one wait after a reload.
                    _negocios.RecarregaTermBiometricos();

                    // The first pass (cont 0) waits 3 minutes and every later pass waits 120
                    // minutes.
                    threadTerminalAnviz.Join(cont <= 0 ? TimeSpan.FromMinutes(3) : TimeSpan.FromMinutes(120));

                    // Starts empty on each pass and gains one line ending in "<br>" per
                    // unreachable terminal. A pass where every terminal answers therefore
                    // publishes an empty string.
                    string eml = "";
                    try
                    {
                        List <PRO_TerminalBiometricoDTO> ListCopy = new List<PRO_TerminalBiometricoDTO>();

                        // Copies the binding source into a separate list sorted by CodigoCliente,
                        // so the loop does not enumerate the bound data and the report comes out
                        // in client order.
                        ListCopy = BSPROTermBiometricoDTOAnviz.Cast<PRO_TerminalBiometricoDTO>().OrderBy(o => o.CodigoCliente).ToList();

                        foreach (PRO_TerminalBiometricoDTO item in ListCopy)
                        {
                            try
                            {
                                // Porta is converted with Convert.ToInt32, so a port that does not
                                // parse throws. That terminal is then reported by the catch below
                                // in the same way as an unreachable one.
                                var retorno = PingHostPort(item.HostIP, Convert.ToInt32(item.Porta));

                                if (!retorno)
                                {
                                    // When no client has this code, the name part of the line is
                                    // left empty.
                                    var clie = _clientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();

                                    eml += "Cliente: " + item.CodigoCliente + " - " + (clie != null ? clie.NomeFantasia : "") + " Codigo terminal: " + item.Codigo
                                        + " Descrição: " + item.Descricao + " Pouco acesso: " + (item.PoucoUso ? "Sim" : "Não")
                                        + " Ultimo recebimento: " + item.UltimoRecebimento.ToShortDateString() + " - " + item.UltimoRecebimento.ToShortTimeString() + "<br>";
                                }
                                else
                                {
                                    // Only a terminal that answered has its UltimoRecebimento
                                    // moved to the current time.
                                    _negocios.AtualizaTerminalBiometricoUltimoRecebimento(item.Codigo, DateTime.Now);
                                }

                            }
                            catch
                            {
                                // Any exception for a single terminal is turned into a report
                                // line, so one bad entry does not stop the others from being
                                // checked.
                                var clie = _clientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                                eml += "Cliente: " + item.CodigoCliente + " - " + (clie != null ? clie.NomeFantasia : "") + " Codigo terminal: " + item.Codigo
                                     + " Descrição: " + item.Descricao + " Pouco acesso: " + (item.PoucoUso ? "Sim" : "Não")
                                     + " Ultimo recebimento: " + item.UltimoRecebimento.ToShortDateString() + " - " + item.UltimoRecebimento.ToShortTimeString() + "<br>";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error outside the per-terminal handling is only written to the
                        // console. Whatever eml holds at that point is still published below.
                        System.Console.WriteLine(ex.Message);
                    }

                    // Replaces the previous report on each pass, so the field always holds the
                    // result of the latest check.
                    sbTermAnvizOffline = eml;

                    cont++;
                }

            }
            catch (Exception ex)
            {
                // Only an exception escaping the loop reaches this point, and it ends the method.
                RecebeExcecao("GerenciaConexaoModulosGuarita: " + ex.Message, "PLACA");
            }

        }

        /// <summary>
        /// Creates frmVirdiServer on the UI thread, then periodically lists the terminals in
        /// BSPROTermBiometricoDTOVirdi whose last receipt is too old. It does not contact the
        /// terminals.
        /// </summary>
        private void GerenciaConexaoVirdi()
        {
            try
            {
                // BeginInvoke queues the construction on the form's UI thread and returns without
                // waiting, so the loop below can start before virdiServer is assigned.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    virdiServer = new frmVirdiServer();
                }));

                int cont = 0;

                while (!_telaFechada)
                {
                    // The first pass waits 12 seconds and later passes wait 2 hours.
                    threadTerminalVirdi.Join(cont <= 0 ? TimeSpan.FromSeconds(12) : TimeSpan.FromHours(2));

                    List<PRO_TerminalBiometricoDTO> ListCopy = new List<PRO_TerminalBiometricoDTO>();

                    ListCopy = BSPROTermBiometricoDTOVirdi.Cast<PRO_TerminalBiometricoDTO>().OrderBy(o => o.CodigoCliente).ToList();

                    string sb = "";
                    try
                    {

                        // A PoucoUso terminal counts as stale after 5 days without a receipt and
                        // any other terminal after 24 hours. For example, at 10:00 a normal
                        // terminal last seen at 09:59 the previous day is listed, while a PoucoUso
                        // terminal last seen 4 days ago is not.
                        ListCopy = ListCopy.Where(w => w.UltimoRecebimento < (w.PoucoUso ? DateTime.Now.AddDays(-5) : 
                                                  DateTime.Now.AddHours(-24))).ToList();
                        foreach (PRO_TerminalBiometricoDTO item in ListCopy)
                        {
                            // The client name is left empty when no client matches CodigoCliente.
                            var clie = _clientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                            sb += "Cliente: " + item.CodigoCliente + " - " + (clie != null ? clie.NomeFantasia : "") + " Codigo placa: " + item.Codigo
                                + " Descrição: " + item.Descricao + " Ultimo recebimento: " + item.UltimoRecebimento.ToShortDateString()
                                + " - " + item.UltimoRecebimento.ToShortTimeString() + "<br>";
                        }

                        // Assigned only when the whole list was built. After an exception the
                        // previous report stays in place, unlike the DVR and Anviz loops, which
                        // publish a partial string.
                        sbTermVirdiOffline = sb;
                    }
                    catch(Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                   // Only the zero value of cont changes the wait, so incrementing it past 1 has
                   // no further effect.
                   cont++;
                }

            }
            catch (Exception ex)
            {
                RecebeExcecao("GerenciaConexaoModulosGuarita: " + ex.Message, "PLACA");
            }

        }
        
        /// <summary>
        /// Logs into each terminal in BSPROTermBiometricoDTOControlID over HTTP, stores the id of
        /// the first device it reports, then sends a monitor configuration naming this server. The
        /// first pass runs after 5 seconds and later passes every 12 hours.
        /// </summary>
        private void GerenciaConexaoControlID()
        {
            try
            {
                // True only for the first pass, which selects the 5-second wait.
                bool primeiro = true;
                while (!_telaFechada)
                {
                    threadTerminalControlID.Join(primeiro ? TimeSpan.FromSeconds(5) : TimeSpan.FromHours(12));

                    List<PRO_TerminalBiometricoDTO> ListCopy = BSPROTermBiometricoDTOControlID.Cast<PRO_TerminalBiometricoDTO>().OrderBy(o => o.CodigoCliente).ToList();
                    try
                    {

                        foreach (PRO_TerminalBiometricoDTO item in ListCopy)
                        {
                            try
                            {

                                // Every endpoint below is appended to this base address built from
                                // HostIP and Porta.
                                string url = "http://" + item.HostIP + ":" + item.Porta + "/";

                                string sessionWS = "";

                                // Posts the terminal's Usuario and Senha to login.fcgi. Any status
                                // other than OK skips the terminal for this pass, including the
                                // configuration step.
                                RestResponse respLogin = UtilControlID.RetornaWSControlID(url + "login.fcgi", Method.Post, new UtilControlID.Login() { login = item.Usuario, password = item.Senha },5);

                                if (respLogin.StatusCode == HttpStatusCode.OK)
                                {
                                    // The session value returned by the login is sent as the
                                    // session query parameter on the later calls.
                                    UtilControlID.Session session = JsonConvert.DeserializeObject<UtilControlID.Session>(respLogin.Content);

                                    sessionWS = "session=" + session.session;

                                    // Asks load_objects.fcgi for the "devices" object. A non-OK
                                    // status only skips storing the id; the configuration is still
                                    // sent.
                                    RestResponse respDeviceId = UtilControlID.RetornaWSControlID(url + "load_objects.fcgi" + "?" + sessionWS, Method.Post,
                                        JsonConvert.SerializeObject(new UtilControlID.Objeto("devices")));

                                    if (respDeviceId.StatusCode == HttpStatusCode.OK)
                                    {
                                        
                                        UtilControlID.Devices devices = JsonConvert.DeserializeObject<UtilControlID.Devices>(respDeviceId.Content);

                                        // Only the first device's id is kept. It is written on the
                                        // DTO and persisted through AtulizaIDControlID.
                                        if(devices != null && devices.devices.Count > 0)
                                        {
                                            item.DeviceIDControlID = devices.devices.FirstOrDefault().id.ToString();

                                            _negocios.AtulizaIDControlID(item);

                                        }

                                    }


                                    // The hostname comes from HostServidor when
                                    // UtilControlID.ValidaSeEIP accepts the terminal's HostIP, and
                                    // from HostExternoServidor otherwise.
                                    var entAtualizaServidor = new
                                    {
                                        monitor = new
                                        {
                                            request_timeout = "1000",
                                            hostname = UtilControlID.ValidaSeEIP(item.HostIP) ? _negocios.Parametro.HostServidor : _negocios.Parametro.HostExternoServidor,
                                            port = "1610"
                                        }
                                    };

                                    // The response of set_configuration.fcgi is not examined.
                                    UtilControlID.RetornaWSControlID(url + "set_configuration.fcgi" + "?" + sessionWS, Method.Post, JsonConvert.SerializeObject(entAtualizaServidor));

                                }

                            }
                            catch (Exception ex)
                            {
                                // A failure on one terminal is logged through GravarLogErro and
                                // the loop moves to the next terminal.
                                System.Diagnostics.Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }

                    // Cleared after the first pass, so every later wait is 12 hours.
                    primeiro = false;
                }
                
            }
            catch (Exception ex)
            {
                RecebeExcecao("GerenciaConexaoModulosGuarita: " + ex.Message, "PLACA");
            }

        }

        private void ControlID_onRetornaEventoControlID(object sender, EventArgs e)
        {
        }

        private void GerenciaMCP()
        {
            
        }

        /// <summary>
        /// Checks each DVR in BSPRTDVRDTO for reachability. Reachable DVRs get a fresh
        /// last-received time, and unreachable ones are written into sbDVRSOffline.
        /// </summary>
        private void GerenciaDVRs()
        {
            try
            {
                int cont = 0;

                while (!_telaFechada)
                {
                    // The first pass waits 25 seconds and later passes wait 150 minutes.
                    threadDVRs.Join(cont <= 0 ? TimeSpan.FromSeconds(25) : TimeSpan.FromMinutes(150));

                    string eml = "";
                    try
                    {
                        List<PRT_DVRDTO> ListCopy = new List<PRT_DVRDTO>();

                        // Works on a copy sorted by CodigoCliente, so the report is in client
                        // order.
                        ListCopy = BSPRTDVRDTO.Cast<PRT_DVRDTO>().OrderBy(o => o.CodigoCliente).ToList();
                        foreach (PRT_DVRDTO item in ListCopy)
                        {
                            try
                            {
                                // A Porta that fails Convert.ToInt32 throws and is reported by the
                                // catch below like an unreachable DVR.
                                var retorno = PingHostPort(item.HostIP, Convert.ToInt32(item.Porta));

                                if (!retorno)
                                {
                                    var clie = _clientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();

                                    eml += "Cliente: " + item.CodigoCliente + " - " + (clie != null ? clie.NomeFantasia : "") + " Codigo DVR: " + item.Codigo
                                         + " Descrição: " + item.Descricao + "<br>";
                                }
                                else
                                {
                                    // Only a DVR that answered gets its last-received time set to
                                    // now.
                                    _negocios.AtualizaDVRUltimoRecebimento(item.Codigo, DateTime.Now);
                                }

                            }
                            catch
                            {
                                // Any exception for one DVR becomes a report line, so the
                                // remaining DVRs are still checked.
                                var clie = _clientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();

                                eml += "Cliente: " + item.CodigoCliente + " - " + (clie != null ? clie.NomeFantasia : "") + " Codigo dvr: " + item.Codigo
                                     + " Descrição: " + item.Descricao + "<br>";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }

                    // Published on every pass, including a partial report when the outer try
                    // failed.
                    sbDVRSOffline = eml;

                    cont++;
                }

            }
            catch (Exception ex)
            {
                // Passes an empty second argument to RecebeExcecao, where the terminal loops pass
                // "PLACA".
                RecebeExcecao("GerenciaConexaoModulosGuarita: " + ex.Message,"");
            }
        }


        
        /// <summary>
        /// Runs once rather than in a loop. It waits 7 seconds, then opens one frmConexaoSerial
        /// window for each entry in BSSerialDTO.List.
        /// </summary>
        private void GerenciaConexaoSeriais()
        {
            try
            {
                threadSeriais.Join(TimeSpan.FromSeconds(7));
                foreach (PRO_SerialDTO item in BSSerialDTO.List)
                {
                    frmConexaoSerial frmConexaoSerial = new frmConexaoSerial(item);
                    // Every serial window reports to the same handler, so all of them write into
                    // one shared log box.
                    frmConexaoSerial.onRecebeEmTela += Conexao_onRecebeEmTela;
                    frmConexaoSerial.Show();

                }

            }
            catch (Exception ex)
            {
                RecebeExcecao("Seriais: " + ex.Message, "");
            }
        }

        /// <summary>
        /// Receives a message from a serial window; the text logged is sender.ToString().
        /// </summary>
        private void Conexao_onRecebeEmTela(object sender, EventArgs e)
        {
            try
            {
                // Invoke runs the update on the control's UI thread and blocks the caller until it
                // finishes.
                rtxtLogSerial.Invoke(new MethodInvoker(delegate
                {
                    // Once the box holds more than 30 lines, the next message clears it instead of
                    // being written. For example, with 31 lines the next message empties the box
                    // and is dropped, and the one after that starts the new log.
                    if (rtxtLogSerial.Lines.Count() > 30)
                        rtxtLogSerial.Clear();
                    else
                        rtxtLogSerial.AppendText(sender.ToString() + Environment.NewLine);
                    
                }));
            }
            catch (Exception ex)
            {
                // A failure here is logged through GravarLogErro and not rethrown to the serial
                // window.
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        private void GerenciaConexaoSocket()
        {
            
            try
            {
                int cont = 0;

                while (!_telaFechada)
                {
                    // The first pass waits 45 seconds and later passes wait 25 minutes.
                    threadSocket.Join(cont <= 0 ? TimeSpan.FromSeconds(45) : TimeSpan.FromMinutes(25));

                    try
                    {
                        
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                    cont++;
                }
            }
            catch(Exception ex)
            {
                RecebeExcecao("Socket: " + ex.Message, "");
            }
        }
        /// <summary>
        /// Every 2 minutes it fetches active visits that have expired and saves one expiration
        /// event for each visit whose visitor is found.
        /// </summary>
        private void GerenciaVisitasAtivas()
        {
            
            try
            {
                // Declared outside the loop and overwritten on each pass.
                List<PRT_VisitaDTO>  listaVisitas = null;
                PRT_VisitanteDTO visitante = null;

                while (!_telaFechada)
                {
                    try
                    {
                    // The first check runs at once, because the wait is at the end of the loop
                    // body.
                    listaVisitas = _negocios.RetornaListaVisitasAtivasExpiradas();

                    if(listaVisitas != null && listaVisitas.Count > 0)
                    {
                        foreach (PRT_VisitaDTO item in listaVisitas)
                        {
                            // A visit whose visitor is not found gets no event.
                            visitante = _negocios.RetornaVisitantePorCodigo(item.CodigoVisitante);

                            if (visitante != null)
                            {
                                // Visit data is carried in general event fields. The visitor's
                                // name goes in ResponsavelDispositivo and the document in
                                // TipoDispositivo. The visit date goes in SerialDispositivo
                                // (dd/MM/yyyy), the expiry in BateriaDispositivo (dd/MM/yyyy
                                // HH:mm:ss) and the visit Codigo in NumeroTelefone. The whole
                                // visitor is serialized as JSON into InfoLOG.
                                PRT_EventoDTO prT_EventoDTO = new PRT_EventoDTO()
                                {
                                    CodigoCliente = item.CodigoCliente,
                                    ContactID = "V110",
                                    NomeUsuario = "",
                                    InfoLOG = JsonConvert.SerializeObject(visitante),
                                    DataHoraGerouEvento = DateTime.Now,
                                    DataHoraChegada = DateTime.Now,
                                    DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                    DataHoraFechamento = UtilClasses.DataHoraMinima,
                                    Observacoes = "EXPIRAÇÃO VISITANTE",
                                    NumeroApartamento = item.NumeroApartamento,
                                    ResponsavelDispositivo = visitante.NomeVisitante,
                                    TipoDispositivo = visitante.Documento,
                                    SerialDispositivo = item.DataHoraVisita.ToString("dd/MM/yyyy"),
                                    BateriaDispositivo = item.DataHoraExpiracao.ToString("dd/MM/yyyy HH:mm:ss"),
                                    StatusEvento = EnumStatusEventosString.A.ToString(),
                                    NumeroTelefone = item.Codigo.ToString()
                                };

                                // Nothing in this method marks the visit as handled after the
                                // save.
                                _negocios.SalvarEventoDeExpiracaoDeVisita(prT_EventoDTO);

                            }



                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        // A failed pass is only printed, and the loop still waits and tries again.
                        Debug.Print("Erro {0}", ex.Message);
                    }
                   
                    threadVisitas.Join(TimeSpan.FromMinutes(2));
                }
            }
            catch (Exception ex)
            {
                // A failed pass is caught inside the loop, so only an error outside it ends the loop.
                Debug.Print("Erro {0}", ex.Message);
            }
        }

        /// <summary>
        /// Runs once a minute with two tasks. It saves an event for each parcel past its expected
        /// delivery time plus MinutosEventoEncomenda. It also saves an event for each alarm whose
        /// time matches the current hour and minute on an enabled weekday, and first calls the web
        /// API for alarms linked to a CodigoAcionador. The calls outside the per-item try blocks
        /// have no handler in this method, so an exception from them leaves the method.
        /// </summary>
        private void GerenciaDespertador()
        {
            // Holds the database date that selects which day's alarm list is loaded.
            DateTime base64Time = _negocios.DataHoraBanco();
            // Cache of doors, grown on demand when an overdue parcel refers to a door not yet
            // loaded.
            List<PRT_PortasArmarioInteligenteDTO> portasLista = _negocios.RetornaListaPortas();
            // Replaced on every pass at the reload below, so this first load is only a starting
            // value.
            List<PRT_DespertadorDTO> despertadorLista = _negocios.RetornaListaDespertador(base64Time.Date);

            while (!_telaFechada)
            {
                #region Verifoca se tem alguma Encomenda Atrasada

                List<APT_EncomendaDTO> listaEncomenda = _negocios.RetornaListaDeEncomendas();

                // One database time per pass is used for every overdue test, alarm match and event
                // timestamp in that pass.
                DateTime baseTimeEncomenda = _negocios.DataHoraBanco();

                if (listaEncomenda != null && listaEncomenda.Count > 0)
                {
                    foreach (APT_EncomendaDTO encomendaDTO1 in listaEncomenda)
                    {
                        try
                        {
                            // A parcel is overdue when its expected time plus
                            // MinutosEventoEncomenda is before the database time. For example,
                            // with an expected time of 14:00 and 30 minutes, the event fires on
                            // the first pass after 14:30.
                            if (encomendaDTO1.DataHoraPrevistaEntrega.AddMinutes(_negocios.Parametro.MinutosEventoEncomenda) < baseTimeEncomenda)
                            {
                                // SingleOrDefault throws if two cached doors share a Codigo. The
                                // per-parcel catch then logs the error and that parcel is skipped.
                                PRT_PortasArmarioInteligenteDTO porta = portasLista.SingleOrDefault(s => s.Codigo == encomendaDTO1.CodigoPorta);
                                if (porta == null)
                                {
                                    // A door found in the database is added to the cache for later
                                    // passes.
                                    porta = _negocios.RetornaPortaPorCodigo(encomendaDTO1.CodigoPorta);
                                    if (porta != null) portasLista.Add(porta);
                                }

                                // Without a door no event is saved and the parcel is not updated,
                                // so it is checked again on the next pass.
                                if (porta != null)
                                {

                                    // The event takes its generation time from DataHoraRecebido
                                    // and its arrival time from the database time. The door code
                                    // goes in NumeroLeitora and the parcel code in CodigoPlaca.
                                    PRT_EventoDTO eventoDTO = new PRT_EventoDTO()
                                    {
                                        Codigo = 0,
                                        CodigoCliente = encomendaDTO1.CodigoCliente,
                                        NumeroApartamento = encomendaDTO1.NumeroApartamento,
                                        ContactID = "ENCO",
                                        DataHoraChegada = baseTimeEncomenda,
                                        DataHoraGerouEvento = encomendaDTO1.DataHoraRecebido,
                                        DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                        DataHoraFechamento = UtilClasses.DataHoraMinima,
                                        DescricaoEquipamento = encomendaDTO1.DescricaoEncomenda,
                                        InfoLOG = encomendaDTO1.DescricaoEncomenda + $" ({encomendaDTO1.TipoEncomenda}) ",
                                        Leitora = porta.Descricao,
                                        NomePessoa = "",
                                        NomeUsuario = "",
                                        NumeroLeitora = encomendaDTO1.CodigoPorta,
                                        NumeroTelefone = "",
                                        Observacao = "",
                                        Observacoes = "",
                                        ResponsavelDispositivo = "",
                                        SerialDispositivo = "",
                                        StatusEvento = "A",
                                        StatusLigacao = "",
                                        TempEntregador = "",
                                        TempOutro = "",
                                        TempPrestador = "",
                                        TempVisitante = "",
                                        TipoDispositivo = "",
                                        TipoEquipamento = encomendaDTO1.TipoEncomenda,
                                        TipoResponsavel = "",
                                        IA = false,
                                        CodigoSetor = 0,
                                        CodigoPlaca = encomendaDTO1.Codigo,
                                        CodigoPessoa = 0,
                                        CodigoImagem = 0,
                                        Bloqueado = false,
                                        BateriaDispositivo = ""
                                    };
                                    _negocios.SalvarEvento(eventoDTO);

                                    // Moving the expected time to now restarts the window, so the
                                    // same parcel raises its next event only after another
                                    // MinutosEventoEncomenda. For example, with 30 minutes and an
                                    // event at 14:31, the next one comes after 15:01.
                                    encomendaDTO1.DataHoraPrevistaEntrega = baseTimeEncomenda;
                                    _negocios.AtualizarEncomenda(encomendaDTO1);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                        }

                    }
                }

                #endregion


                // Only the day-of-month numbers are compared; when they differ, base64Time moves
                // to the current pass time, for example from 23:59 on the 5th to 00:00 on the 6th.
                if (!(baseTimeEncomenda.Day == base64Time.Day))
                {
                    base64Time = baseTimeEncomenda;
                }

                // Reloaded on every pass for base64Time's date.
                despertadorLista = _negocios.RetornaListaDespertador(base64Time.Date);

                if (despertadorLista != null && despertadorLista.Count > 0)
                {
                    // Matches by hour and minute only, ignoring seconds. For example, an alarm at
                    // 07:30 matches any pass whose database time lies between 07:30:00 and
                    // 07:30:59.
                    List<PRT_DespertadorDTO> lstDespertadorAux =
                        despertadorLista.Where(w => w.Hora.Hour == baseTimeEncomenda.Hour && w.Hora.Minute == baseTimeEncomenda.Minute).ToList();

                    if (lstDespertadorAux != null && lstDespertadorAux.Count > 0)
                    {
                        foreach (PRT_DespertadorDTO despertadorDTO in lstDespertadorAux)
                        {
                            try
                            {
                                // Built before the weekday check. InfoLOG starts with "AUTOMAÇÃO -
                                // " when CodigoAcionador is above zero and with "DESPERTADOR - "
                                // otherwise.
                                PRT_EventoDTO eventoDTO = new PRT_EventoDTO()
                                {
                                    Codigo = 0,
                                    CodigoCliente = despertadorDTO.CodigoCliente,
                                    NumeroApartamento = "",
                                    ContactID = "DESP",
                                    DataHoraChegada = baseTimeEncomenda,
                                    DataHoraGerouEvento = baseTimeEncomenda,
                                    DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                    DataHoraFechamento = UtilClasses.DataHoraMinima,
                                    DescricaoEquipamento = despertadorDTO.Descricao,
                                    InfoLOG = despertadorDTO.CodigoAcionador > 0 ? "AUTOMAÇÃO - " + despertadorDTO.Observacao : "DESPERTADOR - " + despertadorDTO.Observacao,
                                    Leitora = "",
                                    NomePessoa = "",
                                    NomeUsuario = "",
                                    NumeroLeitora = despertadorDTO.Codigo,
                                    NumeroTelefone = "",
                                    Observacao = "",
                                    Observacoes = "",
                                    ResponsavelDispositivo = "",
                                    SerialDispositivo = "",
                                    StatusEvento = "A",
                                    StatusLigacao = "",
                                    TempEntregador = "",
                                    TempOutro = "",
                                    TempPrestador = "",
                                    TempVisitante = "",
                                    TipoDispositivo = "",
                                    TipoEquipamento = "",
                                    TipoResponsavel = "",
                                    IA = false,
                                    CodigoSetor = 0,
                                    CodigoPlaca = despertadorDTO.Codigo,
                                    CodigoPessoa = 0,
                                    CodigoImagem = 0,
                                    Bloqueado = false,
                                    BateriaDispositivo = ""
                                };

                                // Stays false unless the alarm's flag for the current weekday is
                                // set, and the default branch leaves it false.
                                bool diasemanavalida = false;

                                switch (baseTimeEncomenda.DayOfWeek)
                                {
                                    case DayOfWeek.Sunday:
                                        diasemanavalida = despertadorDTO.Domingo;
                                        break;
                                    case DayOfWeek.Monday:
                                        diasemanavalida = despertadorDTO.Segunda;
                                        break;
                                    case DayOfWeek.Tuesday:
                                        diasemanavalida = despertadorDTO.Terca;
                                        break;
                                    case DayOfWeek.Wednesday:
                                        diasemanavalida = despertadorDTO.Quarta;
                                        break;
                                    case DayOfWeek.Thursday:
                                        diasemanavalida = despertadorDTO.Quinta;
                                        break;
                                    case DayOfWeek.Friday:
                                        diasemanavalida = despertadorDTO.Sexta;
                                        break;
                                    case DayOfWeek.Saturday:
                                        diasemanavalida = despertadorDTO.Sabado;
                                        break;
                                    default:
                                        break;
                                }

                                // Only an alarm valid today and linked to a CodigoAcionador above
                                // zero calls the web API on HostServidor at PortaServidorWebAPI.
                                if (diasemanavalida && despertadorDTO.CodigoAcionador > 0)
                                {
                                    try
                                    {
                                        // The request carries the API token from the
                                        // RENNERIO_API_TOKEN environment variable, or a fixed
                                        // fallback when it is not set, plus the connected user's
                                        // name and password as headers.
                                        var clientCheck =
                                            new RestClient(
                                                           $"http://{_negocios.Parametro.HostServidor}:{_negocios.Parametro.PortaServidorWebAPI}/WebAPI/Open/Acionador/{despertadorDTO.CodigoAcionador}");

                                        var requestCheck = new RestRequest("", Method.Get);
                                        requestCheck.AddHeader("pTokenAPI", Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN") ?? "YOUR_API_TOKEN");
                                        requestCheck.AddHeader("pUser", _negocios.UsuarioConectado.NomeUsuario);
                                        requestCheck.AddHeader("pPassword", _negocios.UsuarioConectado.Senha);

                                        var responseCheck = clientCheck.Execute(requestCheck);

                                        // The same result text goes into both Observacoes and
                                        // Observacao and is appended to InfoLOG after a newline.
                                        // If the request throws, the catch below leaves these
                                        // fields unset and the event is still saved.
                                        eventoDTO.Observacoes =
                                            responseCheck.IsSuccessful
                                                ? "ACIONADO COM SUCESSO"
                                                : "FALHA AO ACIONAR";

                                        eventoDTO.Observacao =
                                            responseCheck.IsSuccessful
                                                ? "ACIONADO COM SUCESSO"
                                                : "FALHA AO ACIONAR";

                                        eventoDTO.InfoLOG = eventoDTO.InfoLOG + " " + Environment.NewLine + eventoDTO.Observacao;
                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                                    }
                                }

                                // The event is saved whenever the weekday is valid, whatever the
                                // outcome of the API call.
                                if (diasemanavalida)
                                    _negocios.SalvarEvento(eventoDTO);

                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                            }
                        }
                    }
                }

                // Each pass is followed by a one-minute wait, so a cycle lasts one minute plus the
                // time the work takes.
                tDespertador.Join(TimeSpan.FromMinutes(1));
            }
        }

        /// <summary>
        /// Every minute it reloads the remote list and starts a connection thread for each remote
        /// not yet in ListaEquipamentos. It also restarts the connection of any known remote whose
        /// last receipt is more than an hour old.
        /// </summary>
        private void GerenciaConexaoRemote()
        {

            try
            {
                

                while (!_telaFechada)
                {
                    var lstRemotes = _negocios.RecarregaRemotesMIPs();

                    foreach (var item in lstRemotes)
                    {
                        // The literal "REMOTE" in this lookup and
                        // EnumTipoIntegracaoEventos.REMOTE.ToString() used at creation yield the
                        // same text, which lets an existing entry be found.
                        var aux = ListaEquipamentos.Where(w => w.CodigoCliente == item.CodigoCliente &&
                            w.Codigo == item.Codigo && w.Tipo == "REMOTE").FirstOrDefault();
                        try
                        {
                            if (aux == null)
                            {
                                aux = new AuxExecucao();
                                aux.Codigo = item.Codigo;
                                aux.Tipo = EnumTipoIntegracaoEventos.REMOTE.ToString();
                                aux.CodigoCliente = item.CodigoCliente;
                                aux.Objeto = item;
                                aux.Conexao = new frmConexaoRemoteMIP(item);
                                // The lambda reads aux.Conexao when the thread runs, and
                                // IniciarConexao runs on that new thread rather than on this
                                // loop's thread.
                                aux.ThreadObjeto = new Thread(t => { ((frmConexaoRemoteMIP)aux.Conexao).IniciarConexao(); });
                                // The thread name combines client code, remote code and
                                // description, which identifies it while debugging.
                                aux.ThreadObjeto.Name = String.Concat(item.CodigoCliente, " - ", item.Codigo, " ", item.Descricao);
                                aux.ThreadObjeto.Start();
                                ListaEquipamentos.Add(aux);
                            }
                            else
                            {
                                // A remote that received within the last hour is left alone. For
                                // example, with a last receipt at 10:15, a pass at 11:00 skips it
                                // and a pass at 11:16 restarts it.
                                if (item.UltimoRecebimento.AddHours(1) > DateTime.Now)
                                    continue;

                               // A new connection form and thread replace the ones held in aux,
                               // and the entry keeps its place in ListaEquipamentos.
                               aux.Conexao = new frmConexaoRemoteMIP(item);
                                aux.ThreadObjeto = new Thread(t => { ((frmConexaoRemoteMIP)aux.Conexao).IniciarConexao(); });
                                aux.ThreadObjeto.Start();
                                Debug.Print("CONEXÃO RESTART {0} - {1}", item.CodigoCliente, item.Descricao);

                            }

                        }
                        catch(Exception ex)
                        {
                            // A failure for one remote is only printed, and the other remotes are
                            // still handled in this pass.
                            Debug.Print("FALHA AO INICIAR CONEXÃO {0} - {1} - {2}", item.CodigoCliente, item.Descricao, ex.Message);
                        }
                    }
                    // Joining the current thread cannot end early, so this always blocks for the
                    // full minute.
                    Thread.CurrentThread.Join(TimeSpan.FromMinutes(1));
                }
            }
            catch (Exception ex)
            {
                Debug.Print("Erro {0}", ex.Message);
            }
        }

        /// <summary>
        /// Logs into ZabbixAPI once with the configured user, password and host. While logged on,
        /// it checks recent problems every 5 seconds and raises a link-drop event for the client
        /// linked to each host.
        /// </summary>
        private void GerenciaRonda()
        {
            try
            {
                ZabbixAPI zabbixAPI = new ZabbixAPI(_negocios.Parametro.ZabbixUsuario,
                    _negocios.Parametro.ZabbixSenha, _negocios.Parametro.ZabbixHost);

                // When login fails, the loop is skipped and the method goes straight to logout.
                zabbixAPI.login();

                if (zabbixAPI.loggedOn)
                {

                    // This loop runs until the screen closes, and the logout below then runs.
                    while (!_telaFechada)
                    {

                        try
                        {

                            // problem.get returns recent problems with acknowledgements, tags and
                            // suppression data, newest eventid first.
                            var retPendencias = zabbixAPI.jsonResponse("problem.get", new
                            {
                                output = "extend",
                                selectAcknowledges = "extend",
                                selectTags = "extend",
                                selectSuppressionData = "extend",
                                recent = "true",
                                sortfield = new string[] { "eventid" },
                                sortorder = "DESC"
                            });

                            if (retPendencias != null && retPendencias.Length > 0)
                            {
                                // A response without a result makes ToList throw. The catch below
                                // prints the error and the loop continues after the wait.
                                var respotaPendencias = JsonConvert.DeserializeObject<ZabbixAPI.Retorno<ZabbixAPI.Problem[]>>(retPendencias);

                                List<ZabbixAPI.Problem> problems = respotaPendencias.result.ToList();

                                if(problems != null && problems.Count > 0)
                                {

                                    // Only problems whose r_eventid is "0" are kept, and their
                                    // eventid values feed the event.get request.
                                    var lstProblemRONDA = problems.Where(w => w.r_eventid == "0").Select(s => s.eventid).ToArray();

                                    if (lstProblemRONDA != null && lstProblemRONDA.Length > 0)
                                    {

                                        var retEventos = zabbixAPI.jsonResponse("event.get", new
                                        {
                                            output = "extend",
                                            selectHosts = "extend",
                                            selectRelatedObject = "extend",
                                            eventids = lstProblemRONDA,
                                            sortfield = new string[] { "clock", "eventid" },
                                            sortorder = "DESC"
                                        });

                                        if (retEventos != null && retEventos.Length > 0)
                                        {
                                            var retornoEventos = JsonConvert.DeserializeObject<ZabbixAPI.Retorno<ZabbixAPI.Event[]>>(retEventos);

                                            List<ZabbixAPI.Event> eventos = retornoEventos.result.ToList();

                                            if(eventos != null && eventos.Count > 0)
                                            {
                                                foreach (var item4 in eventos)
                                                {
                                                    // Only the first host of each event is considered,
                                                    // and only when its status is "0".
                                                    var host = item4.hosts.FirstOrDefault();

                                                    if (host != null && host.status == "0")
                                                    {
                                                        int codCliente = 0;

                                                        // clock holds seconds since 1970-01-01. ToLocalTime
                                                        // treats this unspecified-kind value as UTC, so
                                                        // clock 60 becomes 00:01 UTC on that date, shown in
                                                        // local time.
                                                        DateTime time = new DateTime(1970, 1, 1);

                                                        time = time.AddSeconds(Convert.ToDouble(item4.clock));
                                                        time = time.ToLocalTime();

                                                        // There is a 7-minute grace period. For example,
                                                        // with an event clocked at 10:00 local time,
                                                        // dataHora is 10:07 and data is the current date and
                                                        // time, so the event fires from 10:07 onward.
                                                        DateTime dataHora = time.AddMinutes(7);

                                                        DateTime data = DateTime.Now;

                                                        // The client code is taken from the first four
                                                        // characters of the host name. A host name shorter
                                                        // than four characters is skipped.
                                                        if (host.host != null && host.host.Length >= 4 && Int32.TryParse(host.host.Substring(0, 4), out codCliente))
                                                        {
                                                            var cliente = _clientes.Where(w => w.Codigo == codCliente).FirstOrDefault();

                                                            // Nothing in this loop remembers which events were
                                                            // already handled, so a problem still returned on
                                                            // later passes leads to another GerarEventoQuedaLink
                                                            // call every 5 seconds.
                                                            if (cliente != null && data > dataHora)
                                                                _negocios.GerarEventoQuedaLink(codCliente);
                                                        }
                                                    }

                                                }
                                            }
                                            
                                        }

                                    }

                                }
                                
                            }

                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine(ex.Message);
                        }

                        // A 5-second wait follows every pass, including a failed one.
                        threadRonda.Join(TimeSpan.FromSeconds(5));

          
                    }


                }

                // Reached when the loop ends or login fails. An exception escaping the loop body
                // skips it and goes to the catch below.
                zabbixAPI.logout();
            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.Print( ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Opens one porteiro connection at a time and keeps replacing it until the screen closes.
        /// </summary>
        private void GerenciaPorteiroIntebras()
        {
            try
            {
                while (!_telaFechada)
                {
                    // A new instance is created on every pass, and its access events are routed to
                    // Conexao_EventoDeAcessoXPEIP.
                    csConexaoPorteiroIntelbras csConexaoPorteiroIntelbras = 
                        new csConexaoPorteiroIntelbras();
                    csConexaoPorteiroIntelbras.EventoDeAcessoXPEIP += Conexao_EventoDeAcessoXPEIP;
                    try
                    {
                        // When IniciarConexao returns without an exception, the loop creates and
                        // starts a new connection at once, with no wait.
                        csConexaoPorteiroIntelbras.IniciarConexao();
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                        // Waits before the next attempt, so a failing connect does not spin.
                        threadPorteirosIntelbras.Join(TimeSpan.FromSeconds(5));
                    }
                    finally
                    {
                        // Each instance is disposed after it returns or throws, before the next
                        // one is created.
                        csConexaoPorteiroIntelbras.Dispose();
                    }
                }
            }
            catch(Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Turns a porteiro access event into a saved passage. The sender is a string array: its
        /// last element is the porteiro code, element 1 the event information and element 3 the
        /// serial.
        /// </summary>
        private void Conexao_EventoDeAcessoXPEIP(object sender, EventArgs e)
        {
            try
            {
                // The cast throws when the sender is not a string array, and an array with fewer
                // than 4 elements throws at param[3]. Both cases are caught and printed, and no
                // passage is saved.
                string[] param = (string[])sender;
                int cod = 0;

                // A last element that is not an integer means nothing is saved.
                if (Int32.TryParse(param.LastOrDefault(), out cod))
                {

                    // porterioEvento is a form field, overwritten by every event handled here.
                    porterioEvento = _negocios.RetornaPorteiroIntelbrasPorCodigo(cod);

                    if(porterioEvento != null)
                    {
                        PRO_PassagemDTO passagemDTO = new PRO_PassagemDTO();

                        passagemDTO.CodigoCliente = porterioEvento.CodigoCliente;
                        passagemDTO.NumeroApartamento = "";
                        passagemDTO.CodigoEquipamento = porterioEvento.Codigo;
                        // The passage time comes from the database clock, not from the event data.
                        passagemDTO.DataHora = _negocios.DataHoraBanco();
                        passagemDTO.DescricaoEquipamento = porterioEvento.Descricao;
                        passagemDTO.Evento = "PASSAGEM";
                        // This empty value is replaced by param[1] before the save.
                        passagemDTO.InformacaoEvento = "";
                        passagemDTO.TipoEquipamento = "PORTEIRO INTELBRAS";
                        passagemDTO.Serial = param[3];
                        passagemDTO.Modo = EnumModoEventoBiometria.PORTEIRO.ToString();
                        passagemDTO.Saida = "";
                        passagemDTO.Tipo = "TAG";
                        passagemDTO.InformacaoEvento = param[1];

                        // Only reached when the porteiro code matched a registered porteiro.
                        _negocios.GravarPassagem(passagemDTO);

                    }

                }


            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

        }
    }
}
