/*
 * Supervises the site's devices and monitoring feeds from background loops on the main form:
 * biometric terminals, DVRs, serial ports, remote MIP connections, Intelbras porters, Zabbix
 * problems, expired visits and an Asterisk link. Most methods loop until `_telaFechada` is set.
 * Each waits between passes with a timed `Join`, which returns early only if the joined thread
 * ends. So a closing screen is noticed only after the current wait and pass finish. The loops
 * share form state: the `BS...` binding sources they snapshot, `_clientes` for client names,
 * `_negocios` for persistence, the `ListaEquipamentos` and `TerminaisZK` registries, and the
 * `sbTermVirdiOffline` and `sbDVRSOffline` report strings they overwrite each pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.Framework.Util;
using System.Threading;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Net.Sockets;
using Rennerio.Classes.Base;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Emgu.CV;
using Emgu.CV.Structure;
using Rennerio.Framework.ControlID.TerminalBiometrico;
using RestSharp;
using System.Net;
using Emgu.CV.CvEnum;
using Rennerio.WindowsForms.Processador.Conexoes;
using Rennerio.Framework.Zabbix;
using DevExpress.XtraBars;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form, IPrincipalView
    {
        #region GERENCIA CONEXOES TERMINAIS
        /// <summary>
        /// Creates the Virdi server form, then repeatedly rebuilds the list of Virdi terminals that
        /// have gone quiet for too long. The first pass runs after 12 seconds and later passes
        /// every 2 hours.
        /// </summary>
        private void GerenciaConexaoVirdi()
        {            
            try
            {
                //Inicializando a thread de escuta do virdi auto_conect
                BeginInvoke(new MethodInvoker(() => {
                    virdiServer = new frmVirdiServer();                    
                }));

                int cont = 0;
                while (!_telaFechada)
                {
                    // `cont` is 0 only before the first pass, so only the first wait is the short
                    // 12 seconds.
                    threadTerminalVirdi.Join(cont <= 0 ?TimeSpan.FromSeconds(12):TimeSpan.FromHours(2));
                    // Works on a list copied out of the binding source and sorted by client code,
                    // so the report comes out grouped by client.
                    List<PRO_TerminalBiometricoDTO> _termVirdi = BSPROTermBiometricoDTOVirdi.Cast<PRO_TerminalBiometricoDTO>().OrderBy(o => o.CodigoCliente).ToList();
                    string body = "";

                    try
                    {
                        // The silence allowed depends on `PoucoUso`: 5 days if set, otherwise 24
                        // hours. For example, a terminal last heard 30 hours ago is listed unless
                        // it is marked `PoucoUso`.
                        _termVirdi = _termVirdi.Where(w => w.UltimoRecebimento < ((w.PoucoUso) ? DateTime.Now.AddDays(-5) : DateTime.Now.AddHours(-24))).ToList();
                        foreach (PRO_TerminalBiometricoDTO item in _termVirdi)
                        {
                            // An unknown client code leaves `cliente` null, and the line then
                            // shows an empty name instead of throwing.
                            PRT_ClienteDTO cliente = _clientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();

                            // Each terminal becomes one line ending in `<br>`, so `body` is an
                            // HTML fragment. Date and time use the current culture's short
                            // formats.
                            body += $"Cliente: {item.CodigoCliente} - " +
                                $"{((cliente != null) ? cliente.NomeFantasia : "")} " +
                                $"Codigo placa: {item.Codigo} " +
                                $"Descrição: {item.Descricao} " +
                                $"Ultimo recebimento: {item.UltimoRecebimento.ToShortDateString()} - {item.UltimoRecebimento.ToShortTimeString()}<br>";
                        }

                        // Replaced in full each pass, and set to empty when no terminal is late.
                        // If an exception stops the pass first, the previous report stays.
                        sbTermVirdiOffline = body;
                    }
                    catch (Exception les)
                    {
                        // A failed pass is only written to the console, and the loop goes on to
                        // the next wait.
                        Console.WriteLine(les.Message);
                    }

                    cont++;
                }
            }
            catch (Exception e)
            {
                // Reached only if something outside the inner try throws, and that ends the Virdi
                // loop for good.
                RecebeExcecao("GerenciaConexaoModulosGuarita: " + e.Message, "PLACA");
            }
        }
        /// <summary>
        /// Reconfigures every ControlID terminal: it logs in, stores the terminal's device id, and
        /// points the terminal's online client at this server. The first pass runs after 5 seconds
        /// and later passes every 12 hours.
        /// </summary>
        private void GerenciaConexaoControlID()
        {
            try
            {
                bool contadorInicial = true;

                while (!_telaFechada)
                {                        
                    threadTerminalControlID.Join(contadorInicial?TimeSpan.FromSeconds(5) : TimeSpan.FromHours(12));

                    List<PRO_TerminalBiometricoDTO> _termControlID = BSPROTermBiometricoDTOControlID.Cast<PRO_TerminalBiometricoDTO>().OrderBy(o => o.CodigoCliente).ToList();

                    try
                    {
                        foreach (PRO_TerminalBiometricoDTO terminal in _termControlID)
                        {
                            try
                            {
                                // The terminal's web API is reached over plain HTTP at the
                                // `HostIP` and `Porta` stored for it.
                                string url_server = "http://" + terminal.HostIP + ":" + terminal.Porta + "/";

                                string session = "";

                                // Only the login call passes the extra 10000 argument to
                                // `RetornaWSControlID`; the later calls use its default.
                                RestResponse response = UtilControlID.RetornaWSControlID(url_server + "login.fcgi", Method.Post, new UtilControlID.Login()
                                {
                                    login = terminal.Usuario,
                                    password = terminal.Senha
                                }, 10000);

                                // A login that does not return 200 skips the terminal with no
                                // record, and it is retried on the next pass.
                                if (response.StatusCode == HttpStatusCode.OK)
                                {
                                    UtilControlID.Session aut_p = JsonConvert.DeserializeObject<UtilControlID.Session>(response.Content);
                                    // The session token from the login reply is sent as a
                                    // `session=` query parameter on every later call for this
                                    // terminal.
                                    session = "session=" + aut_p.session;

                                    // Asks the terminal for its "devices" objects.
                                    response = UtilControlID.RetornaWSControlID(url_server + "load_objects.fcgi" + "?" + session, Method.Post, JsonConvert.SerializeObject(new UtilControlID.Objeto("devices")));

                                    if (response.StatusCode == HttpStatusCode.OK)
                                    {
                                        UtilControlID.Devices devices = JsonConvert.DeserializeObject<UtilControlID.Devices>(response.Content);
                                        // If `devices.devices` itself is null, the access throws
                                        // and the per-terminal catch below skips the rest of this
                                        // terminal.
                                        if (devices != null && devices.devices.Count > 0)
                                        {
                                            // Only the first device's id is kept and saved through
                                            // `AtulizaIDControlID`. With zero devices, the stored
                                            // id is left as it was.
                                            terminal.DeviceIDControlID = devices.devices.FirstOrDefault().id.ToString();
                                            _negocios.AtulizaIDControlID(terminal);
                                        }

                                    }

                                    //##########  ONLINE CLIENT
                                    var dadosServidor = new
                                    {
                                        online_client = new
                                        {
                                            server_id = "1000",
                                            host = (UtilControlID.ValidaSeEIP(terminal.HostIP)?_negocios.Parametro.HostServidor:_negocios.Parametro.HostExternoServidor),
                                            port = "1610"
                                        }
                                    };

                                    // Pushes the online client settings: server id "1000", port
                                    // "1610", and the internal `HostServidor` when `ValidaSeEIP`
                                    // accepts the terminal's `HostIP`, else `HostExternoServidor`.
                                    // The reply is not checked.
                                    response = UtilControlID.RetornaWSControlID(url_server + "set_configuration.fcgi" + "?" + session, Method.Post, JsonConvert.SerializeObject(dadosServidor));
                                }
                            }
                            catch (Exception e)
                            {
                                // Catching per terminal means one unreachable or failing terminal
                                // does not stop the others in the same pass.
                                Debug.Print(e.Message);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                    // Cleared after the first pass, so every later wait is the 12-hour one.
                    contadorInicial = false;
                }
            }
            catch (Exception e)
            {
                RecebeExcecao("GerenciaConexaoModulosGuarita: " + e.Message, "PLACA");
            }
        }
        private void ControlID_onRetornaEventoControlID(object sender, EventArgs e)
        {

        }

        private void GerenciaMCP()
        {
        }

        /// <summary>
        /// Checks that each DVR answers on its host and port. Reachable DVRs get their
        /// last-received time updated, and the others go into `sbDVRSOffline`. The first pass runs
        /// after 25 seconds and later passes every 150 minutes.
        /// </summary>
        private void GerenciaDVRs()
        {
            try
            {
                int cont = 0;
                while (!_telaFechada)
                {                    
                    threadDVRs.Join(cont <= 0?TimeSpan.FromSeconds(25):TimeSpan.FromMinutes(150));
                    string body = "";

                    try
                    {
                        // The snapshot is taken inside the try, so a failure reading the binding
                        // source only costs this pass.
                        List<PRT_DVRDTO> _dvrs = BSPRTDVRDTO.Cast<PRT_DVRDTO>().OrderBy(o => o.CodigoCliente).ToList();

                        foreach (PRT_DVRDTO item in _dvrs)
                        {
                            try
                            {
                                // `Convert.ToInt32` throws on a port that is not numeric. That
                                // case falls into the catch below, so such a DVR is reported as
                                // offline.
                                if (!PingHostPort(item.HostIP, Convert.ToInt32(item.Porta)))
                                {
                                    PRT_ClienteDTO cliente = _clientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();

                                    body += $"Cliente: {item.CodigoCliente} - {((cliente != null) ? cliente.NomeFantasia : "")} Codigo DVR: {item.Codigo} Descrição: {item.Descricao}<br>";
                                }
                                else
                                    _negocios.AtualizaDVRUltimoRecebimento(item.Codigo, DateTime.Now);
                            }
                            catch
                            {
                                // Any exception while pinging or saving the update also lists the
                                // DVR as offline, with the same fields as an unreachable one.
                                PRT_ClienteDTO cliente = _clientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                                body += $"Cliente: {item.CodigoCliente} - {((cliente != null) ? cliente.NomeFantasia : "")} Codigo dvr: {item.Codigo} Descrição: {item.Descricao}<br>";
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                    // Assigned outside the inner try, so an error partway through the list still
                    // publishes the lines built so far.
                    sbDVRSOffline = body;
                    cont++;
                }
            }
            catch (Exception e)
            {
                RecebeExcecao("GerenciaConexaoModulosGuarita: " + e.Message);
            }

        }


        /// <summary>
        /// Runs once, not in a loop. After waiting 7 seconds, it opens one `frmConexaoSerial`
        /// window per configured serial port and routes each window's received text to the serial
        /// log box.
        /// </summary>
        private void GerenciaConexaoSeriais()
        {
            try
            {
                threadSeriais.Join(TimeSpan.FromSeconds(7));
                foreach (PRO_SerialDTO serial in BSSerialDTO.List)
                {
                    Conexoes.frmConexaoSerial conexao = new Conexoes.frmConexaoSerial(serial);
                    // Subscribing before Show ensures that data received as soon as the window
                    // opens still reaches the log.
                    conexao.onRecebeEmTela += Conexao_onRecebeEmTela;
                    conexao.Show();
                }
            }
            catch (Exception e)
            {
                RecebeExcecao("Seriais: " + e.Message);
            }
        }

        /// <summary>
        /// Appends the received text, taken from `sender.ToString()`, to `rtxtLogSerial`. The call
        /// is marshalled with Invoke and waits until the UI thread has run it.
        /// </summary>
        private void Conexao_onRecebeEmTela(object sender, EventArgs e)
        {
            try
            {
                rtxtLogSerial.Invoke(new Action(() =>
                {
                    // Once the box holds more than 30 lines, the next message clears it instead of
                    // being appended, so that message is lost. For example, at 31 lines message A
                    // clears the box and message B becomes the first line.
                    if (rtxtLogSerial.Lines.Count() > 30)
                        rtxtLogSerial.Clear();
                    else
                        rtxtLogSerial.AppendText(sender.ToString() + Environment.NewLine);
                }));

            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        private void GerenciaConexaoSocket()
        {
            try
            {
                int cont = 0;
                while (!_telaFechada)
                {
                    threadSocket.Join(cont <= 0 ? TimeSpan.FromSeconds(45) : TimeSpan.FromMinutes(25));

                    cont++;
                }
            }
            catch (Exception e)
            {
                RecebeExcecao("Socket: " + e.Message);
            }
        }

        /// <summary>
        /// Turns expired visits into events about every 2 minutes. The wait sits at the end of the
        /// loop, so the first pass runs immediately.
        /// </summary>
        private void GerenciaVisitasAtivas()
        {
            try
            {
                List<PRT_VisitaDTO> lstVisitas = null;
                PRT_VisitanteDTO visitante = null;

                while (!_telaFechada)
                {
                    try
                    {
                    // The fetch sits inside the inner try, so a failed query only costs this pass
                    // and the loop still waits and retries.
                    lstVisitas = _negocios.RetornaListaVisitasAtivasExpiradas();
                    if ((lstVisitas != null) && (lstVisitas.Count > 0))
                    {
                        foreach (PRT_VisitaDTO item in lstVisitas)
                        {
                            // A visit whose visitor cannot be found produces no event.
                            visitante = _negocios.RetornaVisitantePorCodigo(item.CodigoVisitante);
                            if (visitante != null)
                            {
                                // Builds a "V110" event with status "A" whose device fields carry
                                // visit data. `ResponsavelDispositivo` holds the visitor's name
                                // and `TipoDispositivo` the document. `SerialDispositivo` holds
                                // the visit date, `BateriaDispositivo` the expiry as fixed
                                // "dd/MM/yyyy HH:mm:ss" text, and `NumeroTelefone` the visit code.
                                PRT_EventoDTO evento = new PRT_EventoDTO()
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
                                    StatusEvento = "A",
                                    NumeroTelefone = item.Codigo.ToString()
                                };

                                // The loop keeps no record of visits already reported. Whether a
                                // visit yields one event or one per pass depends on what
                                // `RetornaListaVisitasAtivasExpiradas` returns after this save.
                                _negocios.SalvarEventoDeExpiracaoDeVisita(evento);
                            }
                        }

                    }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print("Erro {0}", ex.Message);
                    }
                    threadVisitas.Join(TimeSpan.FromMinutes(2));
                }

            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print("Erro {0}", e.Message);
            }
        }

        /// <summary>
        /// Every minute, reloads the remote MIP list and keeps one `frmConexaoRemoteMIP` connection
        /// thread per remote. Entries are matched in `ListaEquipamentos` by client code, code and
        /// Tipo "REMOTE".
        /// </summary>
        private void GerenciaConexaoRemote()
        {
            try
            {
                while (!_telaFechada)
                {
                    // If this returns null, the foreach throws, and the outer catch ends the loop
                    // for good.
                    List<PRO_Int_Remote_MipDTO> lstRemotes = _negocios.RecarregaRemotesMIPs();

                    foreach (PRO_Int_Remote_MipDTO item in lstRemotes)
                    {
                        AuxExecucao objExecutando = ListaEquipamentos.Where(w => w.CodigoCliente == item.CodigoCliente && w.Codigo == item.Codigo && w.Tipo == "REMOTE").FirstOrDefault();

                        try
                        {
                            if (objExecutando == null)
                            {
                                objExecutando = new AuxExecucao();
                                objExecutando.Codigo = item.Codigo;
                                objExecutando.Tipo = "REMOTE";
                                objExecutando.CodigoCliente = item.CodigoCliente;
                                objExecutando.Objeto = item;
                                objExecutando.Conexao = new frmConexaoRemoteMIP(item);
                                // The lambda reads `objExecutando.Conexao` when the thread runs,
                                // so it uses whatever connection the entry holds at that moment.
                                objExecutando.ThreadObjeto = new Thread(t => { ((frmConexaoRemoteMIP)objExecutando.Conexao).IniciarConexao(); });
                                objExecutando.ThreadObjeto.Name = $"{item.CodigoCliente} - {item.Codigo} {item.Descricao}";
                                objExecutando.ThreadObjeto.Start();
                                // The entry is registered only after its thread has started. If
                                // the form's constructor throws, nothing is added and the remote
                                // is tried again on the next pass.
                                ListaEquipamentos.Add(objExecutando);

                            }
                            else if (item.UltimoRecebimento.AddHours(1) <= DateTime.Now)
                            {
                                // The entry's connection and thread references are replaced by new
                                // ones. The earlier ones are not stopped here.
                                objExecutando.Conexao = new frmConexaoRemoteMIP(item);
                                objExecutando.ThreadObjeto = new Thread(t => { ((frmConexaoRemoteMIP)objExecutando.Conexao).IniciarConexao(); });
                                objExecutando.ThreadObjeto.Start();
                                Debug.Print("CONEXÃO RESTART {0} - {1}", item.CodigoCliente, item.Descricao);
                            }
                        }
                        catch (Exception e)
                        {
                            Debug.Print("FALHA AO INICIAR CONEXÃO {0} - {1} - {2}", item.CodigoCliente, item.Descricao, e.Message);
                        }
                    }

                    // Joining the current thread cannot return early, because a thread cannot end
                    // while waiting on itself, so this is a fixed one-minute pause.
                    Thread.CurrentThread.Join(TimeSpan.FromMinutes(1));
                }
            }
            catch (Exception e)
            {
                Debug.Print("Erro {0}", e.Message);
            }
        }

        /// <summary>
        /// Logs in to Zabbix once, then polls every 5 seconds for open problems. For each monitored
        /// host whose name starts with a known 4-digit client code, it raises a link-down event
        /// once the problem is more than 7 minutes old.
        /// </summary>
        private void GerenciaRonda()
        {
            try
            {
                ZabbixAPI zabbixServer = new ZabbixAPI(_negocios.Parametro.ZabbixUsuario, _negocios.Parametro.ZabbixSenha, _negocios.Parametro.ZabbixHost);

                zabbixServer.login();

                // If login fails, the loop is skipped and control goes straight to the logout. No
                // retry happens after that.
                if (zabbixServer.loggedOn)
                {
                    // This loop runs until the screen closes, and the logout below then runs.
                    while (!_telaFechada)
                    {
                        try
                        {
                            // Requests recent problems with their hosts, tags and
                            // acknowledgements, newest event id first.
                            string resultProblem = zabbixServer.jsonResponse("problem.get", (Object)(new { output = "extend", selectHosts = "extend", selectTags = "extend", selectAcknowledges = "extend", recent = "true", sortfield = new string[] { "eventid" }, sortorder = "DESC" }));

                            if (resultProblem != null && resultProblem.Length > 0)
                            {
                                // A reply that deserializes to null or has no `result` throws
                                // here, and the catch below skips only this poll.
                                List<ZabbixAPI.Problem> problems = JsonConvert.DeserializeObject<ZabbixAPI.Retorno<ZabbixAPI.Problem[]>>(resultProblem).result.ToList();
                                if (problems != null && problems.Count > 0)
                                {
                                    // Keeps problems whose `r_eventid` is "0", the value Zabbix
                                    // gives a problem that has no recovery event yet.
                                    String[] eventIds = problems.Where(w => w.r_eventid == "0").Select(s => s.eventid).ToArray();

                                    if (eventIds != null && eventIds.Length > 0)
                                    {
                                        // Fetches the full events for those problem ids, so each
                                        // one comes with its host list.
                                        string resultEvent = zabbixServer.jsonResponse("event.get", (Object)(new
                                        {
                                            output = "extend",
                                            selectHosts = "extend",
                                            selectTags = "extend",
                                            eventids = eventIds,
                                            sortfield = new string[] { "clock", "eventid" },
                                            sortorder = "DESC"
                                        }));

                                        if (resultEvent != null && resultEvent.Length > 0)
                                        {
                                            List<ZabbixAPI.Event> lstEvents = JsonConvert.DeserializeObject<ZabbixAPI.Retorno<ZabbixAPI.Event[]>>(resultEvent).result.ToList();

                                            if (lstEvents != null && lstEvents.Count > 0)
                                            {
                                                foreach (ZabbixAPI.Event objEvent in lstEvents)
                                                {
                                                    // Only the event's first host is checked.
                                                    ZabbixAPI.Host host = objEvent.hosts.FirstOrDefault();
                                                    // Host status "0" is Zabbix's marker for a monitored
                                                    // host, so events from disabled hosts are ignored.
                                                    if (host != null && host.status == "0")
                                                    {
                                                        int codigoCliente = 0;
                                                        // `clock` is read as seconds since 1970 UTC.
                                                        // `ToLocalTime` treats the unspecified-kind epoch as
                                                        // UTC, so the result is the local event time plus 7
                                                        // minutes.
                                                        DateTime dataHora = new DateTime(1970, 1, 01).AddSeconds(Convert.ToDouble(objEvent.clock)).ToLocalTime().AddMinutes(7);
                                                        // This takes the current date and time of day.
                                                        // A link-down event is raised only once
                                                        // that is past the event time plus 7 minutes. For
                                                        // example, an event at 14:00 local fires from
                                                        // 14:07:01 on the same day.
                                                        DateTime dataHoraMaisMinutos = DateTime.Now;

                                                        // The first four characters of the host name must be
                                                        // the client code. A name shorter than 4 characters
                                                        // is skipped.
                                                        if (host.host != null && host.host.Length >= 4 && int.TryParse(host.host.Substring(0, 4), out codigoCliente))
                                                        {
                                                            // The parsed code must also exist in `_clientes`. A
                                                            // host prefix such as "0042" parses to 42 and is
                                                            // looked up as client 42.
                                                            PRT_ClienteDTO cliente = _clientes.Where(w => w.Codigo == codigoCliente).FirstOrDefault();
                                                            // No record of fired events is kept here, so an open
                                                            // problem past its 7 minutes calls
                                                            // `GerarEventoQuedaLink` on every 5-second poll.
                                                            if (cliente != null && dataHoraMaisMinutos > dataHora)
                                                                _negocios.GerarEventoQuedaLink(codigoCliente);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.Message);
                        }

                        threadRonda.Join(TimeSpan.FromSeconds(5));
                    }
                }

                // Runs after the loop ends or after a failed login. An exception thrown before
                // this point skips it.
                zabbixServer.logout();
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }

        }

        /// <summary>
        /// Keeps reopening the Intelbras porter connection until the screen closes. Each attempt
        /// uses a fresh connection object with its own access-event subscription.
        /// </summary>
        private void GerenciaPorteiroIntebras()
        {
            try
            {
                while (!_telaFechada)
                {

                    csConexaoPorteiroIntelbras conexaoIntelbras = new csConexaoPorteiroIntelbras();

                    // Subscribed on each new object, so only the current connection delivers
                    // access events to `Conexao_EventoDeAcessoXPEIP`.
                    conexaoIntelbras.EventoDeAcessoXPEIP += new EventHandler(Conexao_EventoDeAcessoXPEIP);

                    try
                    {
                        // When `IniciarConexao` returns without throwing, the next attempt starts
                        // at once with no wait.
                        conexaoIntelbras.IniciarConexao();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        // Waits before the next attempt, so a failing connect does not spin.
                        threadPorteirosIntelbras.Join(TimeSpan.FromSeconds(5));
                    }
                    finally
                    {
                        // Runs on both paths, so each attempt's object is disposed before the next
                        // one is created.
                        conexaoIntelbras.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            
                  
        }

        /// <summary>
        /// Turns a porter access notification into a "PASSAGEM" record of type "TAG". The sender
        /// must be a string array whose last element is the porter code, element 1 the event
        /// information and element 3 the serial. For example, {"a","info","b","123","7"} records
        /// porter 7, serial "123" and information "info".
        /// </summary>
        private void Conexao_EventoDeAcessoXPEIP(object sender, EventArgs e)
        {
            try
            {
                string[] resultado = (string[])sender;
                int codigoPorteiro = 0;
                // A last element that is not numeric, or an empty array, drops the notification
                // without a record.
                if (int.TryParse(resultado.LastOrDefault(), out codigoPorteiro))
                {
                    // Stored in the shared `porterioEvento` field, not in a local, so each
                    // notification overwrites it.
                    porterioEvento = _negocios.RetornaPorteiroIntelbrasPorCodigo(codigoPorteiro);                   

                    if (porterioEvento != null)
                    {
                        var pass = new PRO_PassagemDTO();
                        pass.CodigoCliente = porterioEvento.CodigoCliente;
                        pass.NumeroApartamento = "";
                        pass.CodigoEquipamento = porterioEvento.Codigo;
                        // The passage time comes from the database clock, not from this machine's.
                        pass.DataHora = _negocios.DataHoraBanco();
                        pass.DescricaoEquipamento = porterioEvento.Descricao;
                        pass.Evento = "PASSAGEM";
                        pass.InformacaoEvento = ""; 
                        pass.TipoEquipamento = "PORTEIRO INTELBRAS";
                        // An array with fewer than 4 elements throws here, the catch below only
                        // logs it, and no passage is saved.
                        pass.Serial = resultado[3];
                        pass.Modo = "PORTEIRO";
                        pass.Saida = "";
                        pass.Tipo = "TAG";
                        // Overwrites the empty value set a few lines above, so the event
                        // information ends up as element 1.
                        pass.InformacaoEvento = resultado[1];
                        _negocios.GravarPassagem(pass);
                    }
                }

            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
            }

        }

        /// <summary>
        /// Every hour, starting immediately, makes sure each ZK terminal has a connection. It
        /// starts a thread that builds `csConexaoZK(item, 1, true)` for new terminals, and for
        /// known ones that have not reported a passage in the last day.
        /// </summary>
        private void GerenciaTerminaisZK()
        {
            while (!_telaFechada)
            {
                try
                {
                    List<PRO_TerminalBiometricoDTO> _termZK = BSPROTermBiometricoDTOZK.Cast<PRO_TerminalBiometricoDTO>().OrderBy(o => o.CodigoCliente).ToList();

                    if (_termZK != null && _termZK.Count > 0)
                    {
                        // An empty or null registry means no terminal has been started yet, so the
                        // else branch starts them all without matching.
                        if (TerminaisZK != null && TerminaisZK.Count > 0)
                        {
                            foreach (PRO_TerminalBiometricoDTO item in _termZK)
                            {
                                // Terminals are matched by client code and code, so the same code
                                // under two clients gives two entries.
                                AuxExecucao aux = TerminaisZK.Where(w => w.CodigoCliente == item.CodigoCliente && w.Codigo == item.Codigo).FirstOrDefault();
                                if (aux != null)
                                {
                                    // `aux.Conexao` is assigned only once its thread finishes the
                                    // constructor. If it is still null here, reading
                                    // `dtUltimaPassagem` throws and the catch below ends this
                                    // whole pass. A passage 3 hours ago skips the terminal, while
                                    // one 30 hours ago, or none yet, reconnects it.
                                    if (((csConexaoZK)aux.Conexao).dtUltimaPassagem != DateTime.MinValue && ((csConexaoZK)aux.Conexao).dtUltimaPassagem > DateTime.Now.AddDays(-1))
                                    {
                                        continue;
                                    }


                                    // The old connection stays in `aux.Conexao` until the new
                                    // constructor returns and replaces it.
                                    aux.ThreadObjeto = new Thread(t => { aux.Conexao = new csConexaoZK(item, 1, true); });
                                    aux.ThreadObjeto.Start();
                                }
                                else
                                {
                                    aux = new AuxExecucao();
                                    aux.Objeto = item;
                                    aux.Codigo = item.Codigo;
                                    aux.CodigoCliente = item.CodigoCliente;
                                    // Each iteration's lambda captures its own `item` and `aux`,
                                    // so every thread builds the connection for its own terminal.
                                    aux.ThreadObjeto = new Thread(t => { aux.Conexao = new csConexaoZK(item, 1, true); });
                                    aux.ThreadObjeto.Start();
                                    TerminaisZK.Add(aux);
                                }
                            }
                        }
                        else
                        {


                            // The registry is created lazily on the first pass that finds ZK
                            // terminals.
                            if (TerminaisZK == null)
                                TerminaisZK = new List<AuxExecucao>();

                            foreach (PRO_TerminalBiometricoDTO item in _termZK)
                            {
                                AuxExecucao aux = new AuxExecucao();
                                aux.Objeto = item;
                                aux.Codigo = item.Codigo;
                                aux.CodigoCliente = item.CodigoCliente;
                                aux.ThreadObjeto = new Thread(t => { aux.Conexao = new csConexaoZK(item, 1, true); });
                                aux.ThreadObjeto.Start();
                                TerminaisZK.Add(aux);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
                // The hourly wait comes after each pass, so a terminal added to the binding source
                // is picked up within an hour.
                threadZK.Join(TimeSpan.FromMinutes(60));
            }
        }

        /// <summary>
        /// Runs once. When Asterisk call integration is enabled, it starts a thread that builds the
        /// Asterisk connection and registers it in `ListaEquipamentos`.
        /// </summary>
        private void GerenciaIntegracaoAsterisk()
        {
            try
            {
                if (_negocios.Parametro.UtilizaIntegracaoLigacaoAsterisk)
                {
                    //Criando objeto
                    AuxExecucao aux = new AuxExecucao() { Codigo = -2, CodigoCliente =-1, Tipo="Integracao Asterisk" };

                    //Inicializando a thread
                    aux.ThreadObjeto = new Thread(t => { aux.Conexao = new Conexoes.csConexaoAsterisk(); });                    
                    // `aux.Conexao` is set only when the constructor on the new thread returns, so
                    // the entry is added below with a null connection.
                    aux.ThreadObjeto.Start();

                    // Registered with Codigo -2, CodigoCliente -1 and its own Tipo. The "REMOTE"
                    // lookup in `GerenciaConexaoRemote` therefore never matches this entry.
                    ListaEquipamentos.Add(aux);
                }
                

            }
            catch (Exception e)
            {
                Debug.Print(e.Message);                            
            }
        }

        #endregion
    }
}
