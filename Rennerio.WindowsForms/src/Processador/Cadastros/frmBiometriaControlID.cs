/*
 * Runs remote fingerprint enrollment on a biometric terminal through its HTTP .fcgi endpoints and
 * saves the resulting templates through the business layer. A button click creates the user and
 * its group link on the terminal and starts an enroll with save turned on. A background thread
 * then polls enroller_state.fcgi, mirroring progress in labels through BeginInvoke. When the last
 * enroll succeeded, the thread loads the user's templates, stores any new ones and can copy user,
 * group and new templates to the customer's other terminals. _sessao, _hostUrl and _terminal are
 * shared by every call; the copy loop points them at each other terminal and restores them
 * afterwards, and fechouTela stops UI updates and polling once the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.View;
using Rennerio.Classes;
using Rennerio.Negocios;
using Rennerio.WindowsForms.V2.Componentes;
using Newtonsoft.Json;
using static Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID;
using System.Windows.Forms;
using System.Threading;

namespace Rennerio.WindowsForms.Processador.Cadastros
{
    public partial class frmBiometriaControlID : Form, IGenericView
    {
        /// <summary>
        /// Built with this form as its view; used for the template lookup and save and for listing
        /// the customer's other terminals.
        /// </summary>
        GenericNegocios _negocios;

        /// <summary>
        /// The terminal every request currently goes to. The copy loop in StatusColeta reassigns it
        /// per terminal and puts the original back when the loop ends.
        /// </summary>
        PRO_TerminalBiometricoDTO _terminal = null;
        /// <summary>
        /// Supplies the id, name, registration, password and salt sent to the terminal, and the
        /// user id used as the key for template lookups.
        /// </summary>
        PRT_BiometriaControlIDDTO _user = null;
        
        public Int32 Panico = 0;
        /// <summary>
        /// Holds the response of the last ColetaRemotaSave call, which is null when the session
        /// check failed or an error was shown.
        /// </summary>
        public RemoteEnrollSyncReturn Retorno { get; set; }
        /// <summary>
        /// Base URL ending in "/", to which each endpoint name such as "login.fcgi" is appended.
        /// The constructor builds it and the copy loop rebuilds it per terminal.
        /// </summary>
        string _hostUrl = "";
        /// <summary>
        /// Starts as an empty Session so SessioParametroUrl can build a query before any login.
        /// Logon replaces it.
        /// </summary>
        Session _sessao = new Session();
        /// <summary>
        /// Set by FormClosing and read by the polling thread before each BeginInvoke, message and
        /// new poll, so no UI work is queued on a closed form.
        /// </summary>
        bool fechouTela = false;

        public frmBiometriaControlID(PRO_TerminalBiometricoDTO pTerminal, PRT_BiometriaControlIDDTO pUser = null)
        {
            InitializeComponent();
            _user = pUser;
            _terminal = pTerminal;
            _hostUrl = "http://" + _terminal.HostIP + ":" + _terminal.Porta + "/";
            _negocios = new GenericNegocios(this);
        }

        private void frmBiometriaControlID_Load(object sender, EventArgs e)
        {
            // Panico is set back to 0 on every load of the form.
            Panico = 0;
        }

        private void btnColetar_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled while an enroll is running. StatusColeta re-enables them
            // through BeginInvoke when polling ends.
            btnColetar.Enabled = false;
            btnColetarPanico.Enabled = false;
            // This call runs on the UI thread, so the form waits for the user, group and enroll
            // requests to finish.
            Retorno = ColetaRemotaSave("biometry");
            // Polling runs on its own thread so the form stays responsive. The one-second wait
            // gives the terminal time to enter its enroll state before the first query.
            new Thread(new ParameterizedThreadStart(delegate
            {
                Thread.Sleep(1000);
                StatusColeta();
            })).Start();
        }

        /// <summary>
        /// Checks the session, logging in once if needed, then creates the user on the terminal,
        /// links it to group 1 and starts an asynchronous enroll with save. Any exception reaches
        /// the outer catch, which shows it, and the method then returns null. It also returns null
        /// when the session is still invalid after the login.
        /// </summary>
        private Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RemoteEnrollSyncReturn ColetaRemotaSave(string pTipo, bool pPanico = false)
        {
            try
            {
                if (ValidaSessao(true))
                {
                    RemoteEnrollSyncReturn retorno = null;
                    try
                    {
                        // begin_time and end_time are always sent as 0.
                        User i = new User();
                        i.id = _user.IDUser;
                        i.name = _user.Name;
                        i.registration = _user.Registration;
                        i.begin_time = 0;
                        i.end_time = 0;
                        i.password = _user.Password ;
                        i.salt = _user.Salt;

                        // GravarObjeto builds the create_objects.fcgi body for object type "users"
                        // from the serialized one-element array.
                        var createUsers = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto(
                   "users", Newtonsoft.Json.JsonConvert.SerializeObject(new[] { i }));

                        // For models whose Modelo contains "ACCESS", the body is rebuilt from a
                        // UserAccess with the same id, name, password, registration and salt. Only
                        // that second body is sent.
                        if (_terminal.Modelo.Contains("ACCESS"))
                        {
                            Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.UserAccess iAcc = new Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.UserAccess();
                            iAcc.id = i.id;
                            iAcc.name = i.name;
                            iAcc.password = i.password;
                            iAcc.registration = i.registration;
                            iAcc.salt = i.salt;
                            createUsers = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto(
                                   "users", Newtonsoft.Json.JsonConvert.SerializeObject(new[] { iAcc }));
                        }
                        // The group link is attempted only when the user creation returned a
                        // RetornoIDs object.
                        var createUsers_retornoIDs = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "create_objects.fcgi", createUsers);
                        if (createUsers_retornoIDs != null)
                        {
                            // gravar usergroup usuario com grupo padrao
                            UserGroup grupo = new UserGroup();
                            // Every enrolled user is linked to group id 1.
                            grupo.group_id = 1;
                            grupo.user_id = i.id;

                            createUsers = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto(
                                   "user_groups", Newtonsoft.Json.JsonConvert.SerializeObject(new[] { grupo }));

                            createUsers_retornoIDs = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "create_objects.fcgi", createUsers);
                        }
                        // With sync false the enroll keeps running on the terminal after this call
                        // returns. panic_finger becomes 1 only when pPanico is true, and save true
                        // makes the terminal store the template itself.
                        retorno = RetornoStringClasseTemporizado<RemoteEnrollSyncReturn>(SessioParametroUrl(), new RemoteEnrollRequest
                        {
                            type = pTipo,
                            sync = false,
                            panic_finger = pPanico ? 1 : 0,
                            save = true,
                            user_id = _user.IDUser
                        }, _hostUrl, "remote_enroll.fcgi", 1);
                    }
                    catch (Exception)
                    {
                        // Rethrows to the outer catch, which shows the message in a box and
                        // returns null.
                        throw;
                    }
                    return retorno;
                }
            }
            catch(Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
            return null;
        }
        /// <summary>
        /// Polls enroller_state.fcgi once per call and picks one of three cases. Idle with last
        /// error UNKNOWN counts as done, idle with any other error counts as a failed enroll, and
        /// anything else means the enroll is still running, so the method sleeps one second and
        /// calls itself. AbreMensagem false suppresses the failure message and the repeat poll on
        /// the follow-up call made after a failure.
        /// </summary>
        void StatusColeta(bool AbreMensagem= true)
        {
            try
            {
                // Passing false means no new login here. When the session is not valid, the method
                // goes straight to re-enabling the buttons.
                if (ValidaSessao(false))
                {
                    RemoteEnrollStateReturn retorno = RetornoStringClasseAutomatico<RemoteEnrollStateReturn>(SessioParametroUrl(), null, _hostUrl, "enroller_state.fcgi");
                    // enroller_state: { "NORMAL_STATE"| "REMOTE_ENROLL_STATE"}
                    if (!fechouTela && retorno != null)
                        this.BeginInvoke(new MethodInvoker(() => {
                            lblStatusLeitor.Text = "STATUS ATUAL LEITOR: ";
                            // "REMOTE_ENROLL_STATE" gives "STATUS ATUAL LEITOR: MODO COLETA". Any
                            // state containing "NORMAL" replaces the whole text with "MODO
                            // NORMAL", without the prefix.
                            if (!retorno.enroller_state.Contains("NORMAL"))
                                lblStatusLeitor.Text += "MODO COLETA";
                            else
                                lblStatusLeitor.Text = "MODO NORMAL";
                            lblStatusLeitor.Refresh();
                            // The stage checks use Contains, so "SECOND_ERROR" also shows "SEGUNDA
                            // COLETA". "NOT_ENROLLING" clears the label.
                            lblStatusColeta.Text = "STATUS ATUAL COLETA: ";
                            // biometry_state: {"NOT_ENROLLING" | "FIRST" | "SECOND" | "THIRD" | "FIRST_ERROR" | "SECOND_ERROR" | "THIRD_ERROR"}
                            if (retorno.biometry_sate.Contains("FIRST"))
                                lblStatusColeta.Text += "PRIMEIRA COLETA";
                            else if (retorno.biometry_sate.Contains("SECOND"))
                                lblStatusColeta.Text += "SEGUNDA COLETA";
                            else if (retorno.biometry_sate.Contains("THIRD"))
                                lblStatusColeta.Text += "TERCEIRA COLETA";
                            else
                                lblStatusColeta.Text = "";
                            lblStatusColeta.Refresh();
                        }));

                    // last_enroll_error: { "UNKNOWN" | "TIMEOUT" | "BIOMETRY_ALREADY_ENROLLED" | "PANIC_FINGER_NOT_ALLOWED" | "INTERNAL_ERROR" }
                    if (retorno.last_enroll_error == "UNKNOWN" && retorno.biometry_sate == "NOT_ENROLLING" && retorno.enroller_state == "NORMAL_STATE")
                    {
                        // This case is reached when the terminal is idle with no error. When
                        // last_enroll is false nothing was enrolled, so only the buttons are
                        // re-enabled.
                        if (!fechouTela && !retorno.last_enroll)
                            this.BeginInvoke(new MethodInvoker(() => {
                                btnColetar.Enabled = true;
                                btnColetarPanico.Enabled = true;
                            }));
                        if (retorno.last_enroll)
                        {
                            if (!fechouTela)
                                this.BeginInvoke(new MethodInvoker(() => {
                                    lblRetransmissao.Text = "ULTIMA BIOMETRIA CADASTRADA COM SUCESSO.";
                                    lblRetransmissao.Refresh();
                                }));
                            // Builds the load_objects.fcgi body that selects the "templates" rows
                            // for this user id.
                            string consultaTemplates = WebServices.ObjectsWS.Metodos.RetornaObjetoPorUserID(
                                   "templates", _user.IDUser.ToString());

                            Templates templatesUser = RetornoStringClassePorParametro<Templates>(SessioParametroUrl(), _hostUrl, "load_objects.fcgi", consultaTemplates);
                            // Nothing is saved or distributed when the terminal returns no
                            // templates for the user.
                            if (templatesUser != null && templatesUser.templates.Length > 0)
                            {
                                List<Template> retornoTemp = new List<Template>();
                                foreach (Template i in templatesUser.templates)
                                {
                                    // Each template is looked up by customer, user id and template
                                    // id. Only templates not yet stored are saved and added to
                                    // retornoTemp, so a repeat run saves and distributes nothing
                                    // new.
                                    PRT_TemplatesControlIDDTO iTemp = _negocios.RetornaTemplatePorClienteID(_terminal.CodigoCliente, Convert.ToInt32(_user.IDUser), Convert.ToInt32(i.id));
                                    if (iTemp == null)
                                    {
                                        iTemp = new PRT_TemplatesControlIDDTO();
                                        iTemp.Biometria = _user;
                                        iTemp.CodigoCliente = _terminal.CodigoCliente;
                                        iTemp.FingerPosition = i.finger_position;
                                        iTemp.FingerType = i.finger_type;
                                        iTemp.IDUser = _user.IDUser;
                                        iTemp.IDTemplate = i.id;
                                        iTemp.Template = i.template;
                                        _negocios.GravarTemplateControlID(iTemp);
                                        retornoTemp.Add(i);
                                    }
                                }
                                // This box blocks the polling thread until the user closes it.
                                MessageBox.Show("Coleta efetuada com sucesso.", "Atenção", MessageBoxButtons.OK);
                                string retornoMsg = "";
                                string erroMsg = "";
                                // The loop below overwrites _terminal and _hostUrl. These copies
                                // are used to restore them after the loop, so later calls go to
                                // the original terminal again.
                                PRO_TerminalBiometricoDTO terminalOrigem = _terminal;
                                string hostOrigem = _hostUrl;
                                // Distribution is offered only when this pass saved at least one
                                // new template.
                                if (retornoTemp.Count > 0)
                                {
                                    DialogResult rDialog = MessageBox.Show("Deseja distribuir para demais leitoras ?", "Atenção", MessageBoxButtons.YesNo);
                                    if (rDialog == DialogResult.Yes)
                                    {
                                        try
                                        {
                                            // Takes every terminal of the same customer except the
                                            // current one, matched by Codigo.
                                            List<PRO_TerminalBiometricoDTO> ListaTerminais = _negocios.RetornaControlIDPorCliente(_terminal.CodigoCliente).Where(w => w.Codigo != _terminal.Codigo).ToList();
                                            if (ListaTerminais != null && ListaTerminais.Count > 0)
                                            {
                                                // One-based progress counter shown as, for example,
                                                // "ENVIANDO: 2/5" for the second of five terminals.
                                                int iRep = 1;
                                                foreach (PRO_TerminalBiometricoDTO iLeitor in ListaTerminais)
                                                {
                                                    if (!fechouTela)
                                                    this.BeginInvoke(new MethodInvoker(() =>
                                                    {
                                                        lblRetransmissao.Text = "ENVIANDO: " + iRep + "/" + ListaTerminais.Count;
                                                        lblRetransmissao.Refresh();
                                                    }));
                                                    try
                                                    {
                                                        // Repointing the shared fields makes ValidaSessao,
                                                        // Logon and SessioParametroUrl address this
                                                        // terminal. ValidaSessao(true) logs in with this
                                                        // terminal's own credentials when the current
                                                        // session is not valid there.
                                                        _terminal = iLeitor;
                                                        _hostUrl = "http://" + _terminal.HostIP + ":" + _terminal.Porta + "/";
                                                        if (ValidaSessao(true))
                                                        {
                                                            // Repeats the user and group-1 creation done in
                                                            // ColetaRemotaSave, including the UserAccess body
                                                            // for "ACCESS" models.
                                                            User i = new User();
                                                            i.id = _user.IDUser;
                                                            i.name = _user.Name;
                                                            i.registration = _user.Registration;
                                                            i.begin_time = 0;
                                                            i.end_time = 0;
                                                            i.password = _user.Password;
                                                            i.salt = _user.Salt;

                                                            var createUsers = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto(
                                       "users", Newtonsoft.Json.JsonConvert.SerializeObject(new[] { i }));

                                                            if (_terminal.Modelo.Contains("ACCESS"))
                                                            {
                                                                Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.UserAccess iAcc = new Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.UserAccess();
                                                                iAcc.id = i.id;
                                                                iAcc.name = i.name;
                                                                iAcc.password = i.password;
                                                                iAcc.registration = i.registration;
                                                                iAcc.salt = i.salt;
                                                                createUsers = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto(
                                                       "users", Newtonsoft.Json.JsonConvert.SerializeObject(new[] { iAcc }));
                                                            }
                                                            var createUsers_retornoIDs = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "create_objects.fcgi", createUsers);
                                                            if (createUsers_retornoIDs != null)
                                                            {
                                                                // gravar usergroup usuario com grupo padrao
                                                                UserGroup grupo = new UserGroup();
                                                                grupo.group_id = 1;
                                                                grupo.user_id = i.id;

                                                                createUsers = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto(
                                                       "user_groups", Newtonsoft.Json.JsonConvert.SerializeObject(new[] { grupo }));

                                                                createUsers_retornoIDs = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "create_objects.fcgi", createUsers);
                                                            }

                                                            // Becomes true when at least one template create
                                                            // call returns a non-empty ids list.
                                                            bool EnviadoParaPortal = false;

                                                            // Each new template goes out in its own
                                                            // create_objects.fcgi call, as the Template object
                                                            // read from the source terminal.
                                                            foreach (var templates in retornoTemp)
                                                            {

                                                                var reqCreateUsers = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto(
                                                                   "templates", Newtonsoft.Json.JsonConvert.SerializeObject(new[] { templates }));

                                                                RetornoIDs retornoCreateUserIDs = RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "create_objects.fcgi", reqCreateUsers);
                                                                if (retornoCreateUserIDs != null && retornoCreateUserIDs.ids.ToList().Count > 0)
                                                                {
                                                                    EnviadoParaPortal = true;                                                                            
                                                                }
                                                            }
                                                            // Successful terminals are listed by Descricao.
                                                            // Failures also append the text held in
                                                            // UtilControlID.error.
                                                            if (EnviadoParaPortal)
                                                                retornoMsg += iLeitor.Descricao + System.Environment.NewLine;
                                                            else
                                                                erroMsg += iLeitor.Descricao +  System.Environment.NewLine + "Erro: " + Framework.ControlID.TerminalBiometrico.UtilControlID.error + System.Environment.NewLine;
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // An exception for one terminal is recorded in the
                                                        // failure list, and the loop moves on to the next
                                                        // terminal.
                                                        erroMsg += iLeitor.Descricao +  System.Environment.NewLine + "Erro: " + ex.Message;
                                                        Console.WriteLine(ex.Message);
                                                    }

                                                    // The counter advances whether or not this terminal
                                                    // succeeded.
                                                    iRep++;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure while listing terminals is written only to
                                            // the console, and no summary lines are added.
                                            Console.WriteLine(ex.Message);
                                        }
                                    }
                                    _terminal = terminalOrigem;
                                    _hostUrl = hostOrigem;
                                    // The summary appears only when at least one terminal was
                                    // tried and produced a success or failure line.
                                    if (retornoMsg != "" || erroMsg != "")
                                        MessageBox.Show(string.Concat("Retransmitido para os leitores: ", System.Environment.NewLine, retornoMsg, "Não enviado para: ", System.Environment.NewLine, erroMsg), "Atenção", MessageBoxButtons.OK);
                                }
                            }
                        }
                    }
                    else if (retorno.last_enroll_error != "UNKNOWN" && retorno.biometry_sate == "NOT_ENROLLING" && retorno.enroller_state == "NORMAL_STATE")
                    {
                        // After the message and a two-second pause, the method polls once more
                        // with AbreMensagem false. If that poll still shows the failure, nothing
                        // else happens and the buttons are re-enabled.
                        if(AbreMensagem)
                        {
                            MessageBox.Show("Processo de coleta falhou. Ira iniciar novamente automaticamente." + System.Environment.NewLine + "Erro: " + retorno.last_enroll_error
                                , "Atenção");
                            Thread.Sleep(2000);
                            if (!fechouTela)
                                StatusColeta(false);
                        }
                    }
                    else
                    {
                        // The enroll is still running, so the method waits a second and recurses.
                        // This repeats until the terminal is idle or the form closes.
                        Thread.Sleep(1000);
                        if (!fechouTela)
                            StatusColeta();
                    }
                }
            }
            catch(Exception ex)
            {
                // Errors are shown only while the form is still open.
                if (!fechouTela)
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
            // Reached at the end of every call, including each nested poll as it unwinds, so the
            // buttons end up enabled however polling stopped.
            if (!fechouTela)
                this.BeginInvoke(new MethodInvoker(() => {
                    btnColetar.Enabled = true;
                    btnColetarPanico.Enabled = true;
                }));
        }

        /// <summary>
        /// Starts an enroll with pPanico true and the same delayed polling thread. The buttons are
        /// not disabled first.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Retorno = ColetaRemotaSave("biometry" , true);
            new Thread(new ParameterizedThreadStart(delegate
            {
                Thread.Sleep(1000);
                StatusColeta();
            })).Start();
        }

        /// <summary>
        /// Requests an enroll with sync true and save false, passing pTempoResposta (default 8) to
        /// RetornoStringClasseTemporizado. It returns null when the session cannot be validated or
        /// an error was shown.
        /// </summary>
        private RemoteEnrollSyncReturn ColetaRemota(string pTipo, int pTempoResposta = 8)
        {
            try
            {
                if (ValidaSessao(true))
                {
                    return RetornoStringClasseTemporizado<RemoteEnrollSyncReturn>(SessioParametroUrl(), new RemoteEnrollRequest
                    {
                        type = pTipo,
                        save = false,
                        sync = true
                    }, _hostUrl, "remote_enroll.fcgi", pTempoResposta);
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
            return null;
        }

        /// <summary>
        /// Posts the terminal's Usuario and Senha to login.fcgi with no session query. When no
        /// Session comes back, an empty one is kept so later URL building still works.
        /// </summary>
        private void Logon()
        {
            _sessao = RetornoStringClasseAutomatico<Session>("", new Login(_terminal.Usuario, _terminal.Senha), _hostUrl, "login.fcgi");
            if (_sessao == null)
                _sessao = new Session();
        }

        /// <summary>
        /// Sends logout.fcgi with the current session and discards the result.
        /// </summary>
        private void Logoff()
        {
            RetornoStringClasseAutomatico<string>(SessioParametroUrl(), null, _hostUrl, "logout.fcgi");
        }
        /// <summary>
        /// Query string appended after the endpoint name by the request helpers.
        /// </summary>
        private string SessioParametroUrl() { return "?session=" + _sessao.session; }
        /// <summary>
        /// Asks session_is_valid.fcgi whether the current session works. When it does not and
        /// PrimeiraTentativa is true, it logs in once and checks again with false, so a call
        /// performs at most one login. Exceptions reach the caller's catch.
        /// </summary>
        private bool ValidaSessao(bool PrimeiraTentativa = false)
        {
            try
            {
                var retorno = RetornoStringClasseAutomatico<ReturnSessionIsValid>(SessioParametroUrl(), null, _hostUrl, "session_is_valid.fcgi");
                if (retorno != null && retorno.session_is_valid)
                    return true;
                else if (PrimeiraTentativa)
                {
                    Logon();
                    return ValidaSessao();
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnColetarPanico_Click(object sender, EventArgs e)
        {
            btnColetar.Enabled = false;
            btnColetarPanico.Enabled = false;
            // pPanico true sends panic_finger 1 in the enroll request.
            Retorno = ColetaRemotaSave("biometry", true);
            new Thread(new ParameterizedThreadStart(delegate
            {
                Thread.Sleep(1000);
                StatusColeta();
            })).Start();
        }

        private void frmBiometriaControlID_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Read by the polling thread, which stops touching the UI and stops re-polling.
            fechouTela = true;
        }
    }
}
