/*
 * Enrolls one user's fingerprints on a biometric terminal over HTTP, then can copy the new
 * templates to the client's other terminals. A collect button writes the user and its group link
 * to the terminal and starts an asynchronous remote enrollment (ColetaRemotaSave). A background
 * thread then polls the enrollment state (StatusColeta), calling itself again until the terminal
 * reports it has finished. Every request carries the session query string built from _sessao;
 * ValidaSessao renews that session through one Logon when the terminal rejects it. On success,
 * newly seen templates are stored through GenericNegocios and, if the user agrees, sent to each
 * other terminal, with _terminal and _hostUrl switched per terminal and restored afterwards.
 */
using Rennerio.Classes;
using static Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID;
using Rennerio.Framework.Util;
using Rennerio.Negocios;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    public partial class frmBiometriaControlID : Form, Rennerio.View.IGenericView
    {
        /// <summary>
        /// The presenter is used here for error logging, template lookup and storage, and listing
        /// the client's terminals.
        /// </summary>
        private GenericNegocios _negocios;
        /// <summary>
        /// This is the terminal the requests go to. The retransmission loop in StatusColeta
        /// temporarily points it at each other terminal.
        /// </summary>
        private PRO_TerminalBiometricoDTO _terminal = null;
        /// <summary>
        /// This is the user being enrolled; its IDUser is the id written on every terminal and used
        /// to load templates. If it is null, a collect throws inside ColetaRemotaSave's try and is
        /// shown as an error.
        /// </summary>
        private PRT_BiometriaControlIDDTO _user = null;
        /// <summary>
        /// It is public and reset to 0 on load; no other code in this form assigns it.
        /// </summary>
        public int Panico = 0;
        /// <summary>
        /// This is the base URL of the current terminal. The .fcgi endpoint name is passed next to
        /// it in each helper call.
        /// </summary>
        private string _hostUrl = "";
        /// <summary>
        /// It starts as an empty Session so SessioParametroUrl can be built before the first Logon.
        /// </summary>
        Session _sessao = new Session();
        /// <summary>
        /// Set when the form is closing. The polling thread checks it before each BeginInvoke and
        /// before recursing, so it stops touching the form.
        /// </summary>
        private bool fechouTela = false;
        /// <summary>
        /// pUser is optional in the signature, but both collect paths read its fields.
        /// </summary>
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
            Panico = 0;
        }
        /// <summary>
        /// Holds the response of the last remote_enroll request from a click handler; the polling
        /// reads the state endpoint instead.
        /// </summary>
        public RemoteEnrollSyncReturn Retorno { get; set; }
        private void btnColetar_Click(object sender, EventArgs e)
        {
            // Both collect buttons stay disabled until StatusColeta re-enables them through
            // BeginInvoke.
            btnColetar.Enabled = false;
            btnColetarPanico.Enabled = false;
            // The enrollment request runs on the UI thread. Only the polling moves to a new
            // thread, so the form keeps painting while the terminal waits for the finger.
            Retorno = ColetaRemotaSave("biometry");
            new Thread(delegate ()
            {
                Thread.Sleep(1000);
                StatusColeta();
            }).Start();
        }
        /// <summary>
        /// Creates the user on the terminal, links it to group 1, then starts an asynchronous
        /// enrollment of pTipo. When pPanico is true, panic_finger is set to 1. It returns the
        /// terminal's answer, or null when the session cannot be validated or any step throws.
        /// </summary>
        private RemoteEnrollSyncReturn ColetaRemotaSave(string pTipo, bool pPanico = false)
        {
            try
            {
                // ValidaSessao(true) logs on once if needed. If the session is still invalid, the
                // method returns null without a message.
                if (ValidaSessao(true))
                {
                    RemoteEnrollSyncReturn retorno = null;
                    try
                    {
                        // The user is built from _user with begin_time and end_time set to 0.
                        User usuario = new User();
                        usuario.id = _user.IDUser;
                        usuario.name = _user.Name;
                        usuario.registration = _user.Registration;
                        usuario.begin_time = 0;
                        usuario.end_time = 0;
                        usuario.password = _user.Password;
                        usuario.salt = _user.Salt;

                        // Builds the create_objects body for the "users" table from a JSON array
                        // holding this single user.
                        string test = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new List<User> { usuario }.ToArray()));
                        RetornoIDs retSeveUser;
                        // On models whose Modelo contains "ACCESS", the body is rebuilt from a
                        // UserAccess carrying only id, name, password, registration and salt.
                        if (_terminal.Modelo.Contains("ACCESS"))
                        {
                            UserAccess userAccess = new UserAccess();
                            userAccess.id = usuario.id;
                            userAccess.name = usuario.name;
                            userAccess.password = usuario.password;
                            userAccess.registration = usuario.registration;
                            userAccess.salt = usuario.salt;

                            test = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new List<UserAccess> { userAccess }.ToArray()));

                        }
                        // If the create call returns null, the group link is skipped, but the
                        // enrollment request below is still sent.
                        retSeveUser = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "create_objects.fcgi", test);
                        if (retSeveUser != null)
                        {
                            UserGroup grupo = new UserGroup()
                            {
                                group_id = 1,
                                user_id = usuario.id
                            };

                            test = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto("user_groups", JsonConvert.SerializeObject(new List<UserGroup> { grupo }.ToArray()));

                            // The group link's result overwrites retSeveUser and is not checked.
                            retSeveUser = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "create_objects.fcgi", test);
                        }


                        // With sync false and save true, this call only starts the enrollment. Its
                        // progress and the stored templates are read later through
                        // enroller_state.fcgi and load_objects.fcgi.
                        retorno = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClasseTemporizado<RemoteEnrollSyncReturn>(SessioParametroUrl(), new RemoteEnrollRequest
                        {
                            type = pTipo,
                            sync = false,
                            panic_finger = pPanico ? 1 : 0,
                            save = true,
                            user_id = _user.IDUser
                        }, _hostUrl, "remote_enroll.fcgi", 1); ;
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                    return retorno;
                }
            }
            catch (Exception ex)
            {
                // The caller receives null after the message is shown and the error is logged
                // under this form's type name.
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            return null;
        }
        /// <summary>
        /// Polls the terminal's enrollment state, recursing after a sleep until enrollment ends. It
        /// runs off the UI thread, so label and button changes go through BeginInvoke. AbreMensagem
        /// only suppresses one repeat of the failure message: the retry after a failure passes
        /// false, and a still-running enrollment resumes with the default true.
        /// </summary>
        private void StatusColeta(bool AbreMensagem = true)
        {
            try
            {
                if (ValidaSessao())
                {
                    // The state endpoint is called with no request body.
                    var retorno = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClasseAutomatico<RemoteEnrollStateReturn>(SessioParametroUrl(), null, _hostUrl, "enroller_state.fcgi");
                    // If the response is null, the status labels are left as they were.
                    if (!fechouTela && retorno != null)
                        this.BeginInvoke((MethodInvoker)delegate ()
                        {
                            lblStatusLeitor.Text = "STATUS ATUAL LEITOR: ";
                            // Any reader state without "NORMAL" appends "MODO COLETA" to the
                            // prefix. In the normal case the whole text is replaced, so the label
                            // reads only "MODO NORMAL".
                            if (!retorno.enroller_state.Contains("NORMAL"))
                                lblStatusLeitor.Text += "MODO COLETA";
                            else
                                lblStatusLeitor.Text = "MODO NORMAL";
                            lblStatusLeitor.Refresh();
                            lblStatusColeta.Text = "STATUS ATUAL COLETA: ";
                            // The FIRST, SECOND and THIRD capture steps map to the three capture
                            // labels. Any other value empties the label.
                            if (retorno.biometry_sate.Contains("FIRST"))
                                lblStatusColeta.Text += "PRIMEIRA COLETA";
                            else if (retorno.biometry_sate.Contains("SECOND"))
                                lblStatusColeta.Text += "SEGUNDA COLETA";
                            else if (retorno.biometry_sate.Contains("THIRD"))
                                lblStatusColeta.Text += "TERCEIRA COLETA";
                            else
                                lblStatusColeta.Text = "";
                            lblStatusColeta.Refresh();
                        });

                    // There are three outcomes: finished without error (UNKNOWN error, not
                    // enrolling, normal state), finished with an error, or still in progress and
                    // polled again.
                    if (retorno.last_enroll_error == "UNKNOWN" && retorno.biometry_sate == "NOT_ENROLLING" && retorno.enroller_state == "NORMAL_STATE")
                    {
                        // The buttons come back here only when no enrollment was recorded.
                        // Otherwise they wait until the templates and retransmission are done.
                        if (!fechouTela && !retorno.last_enroll)
                            this.BeginInvoke((MethodInvoker)delegate ()
                            {
                                btnColetar.Enabled = true;
                                btnColetarPanico.Enabled = true;
                            });
                        if (retorno.last_enroll)
                        {
                            if (!fechouTela)
                                this.BeginInvoke((MethodInvoker)delegate ()
                                {
                                    lblRetransmissao.Text = "ULTIMA BIOMETRIA CADASTRADA COM SUCESSO.";
                                    lblRetransmissao.Refresh();

                                });
                            // Asks the terminal for the "templates" rows of this user's id.
                            var ObjTemplates = WebServices.ObjectsWS.Metodos.RetornaObjetoPorUserID("templates", _user.IDUser.ToString());
                            var templates = RetornoStringClassePorParametro<Templates>(SessioParametroUrl(), _hostUrl, "load_objects.fcgi", ObjTemplates);
                            // A null or empty template list shows no message; the method goes on
                            // to re-enable the buttons.
                            if (templates != null && templates.templates.Length > 0)
                            {

                                List<Template> lstTempLate = new List<Template>();
                                foreach (var item in templates.templates)
                                {
                                    // Templates are matched by client, user id and template id,
                                    // and only unknown ones are stored and queued. Example: the
                                    // terminal returns templates 7 and 8 and 7 is already stored,
                                    // so only 8 is saved and offered for retransmission.
                                    var TemplateExista = _negocios.RetornaTemplatePorClienteID(_terminal.CodigoCliente, Convert.ToInt32(_user.IDUser), Convert.ToInt32(item.id));
                                    if (TemplateExista == null)
                                    {
                                        TemplateExista = new PRT_TemplatesControlIDDTO();
                                        TemplateExista.Biometria = _user;
                                        TemplateExista.CodigoCliente = _terminal.CodigoCliente;
                                        TemplateExista.FingerPosition = item.finger_position;
                                        TemplateExista.FingerType = item.finger_type;
                                        TemplateExista.IDUser = _user.IDUser;
                                        TemplateExista.IDTemplate = item.id;
                                        TemplateExista.Template = item.template;
                                        _negocios.GravarTemplateControlID(TemplateExista);
                                        lstTempLate.Add(item);
                                    }
                                }

                                DevExpress.XtraEditors.XtraMessageBox.Show("Coleta efetuada com sucesso.", "Atenção", MessageBoxButtons.OK);



                                // These strings collect one terminal description per line for the
                                // final summary.
                                string RetransmitidoPara = "";
                                string NaoRetransmitidoPara = "";
                                // The loop overwrites _terminal and _hostUrl because ValidaSessao,
                                // Logon and every request read them. These copies restore them
                                // afterwards.
                                var Terminal = _terminal;
                                var hostUrl = _hostUrl;
                                // Retransmission is offered only when at least one template was
                                // new.
                                if (lstTempLate.Count > 0)
                                {
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja distribuir para demais leitoras ?", "Atenção", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                    {

                                        try
                                        {
                                            // Lists the other terminals of the same client,
                                            // excluding the current one by Codigo.
                                            var ListaTerminais = _negocios.RetornaControlIDPorCliente(_terminal.CodigoCliente).Where(w => w.Codigo != _terminal.Codigo).ToList();
                                            if (ListaTerminais != null && ListaTerminais.Count > 0)
                                            {
                                                // A 1-based counter for the progress label; the
                                                // third of five terminals shows "ENVIANDO: 3/5".
                                                int contador = 1;
                                                foreach (var Terminal_for in ListaTerminais)
                                                {
                                                    if (!fechouTela)
                                                        this.BeginInvoke((MethodInvoker)delegate ()
                                                        {
                                                            lblRetransmissao.Text = "ENVIANDO: " + contador + "/" + ListaTerminais.Count;
                                                            lblRetransmissao.Refresh();
                                                        });
                                                    try
                                                    {

                                                        // Switching these fields makes Logon use this
                                                        // terminal's credentials. After the loop, _sessao
                                                        // still holds the last login, so the next
                                                        // ValidaSessao(true) on the original terminal may
                                                        // log on again.
                                                        _terminal = Terminal_for;
                                                        _hostUrl = "http://" + _terminal.HostIP + ":" + _terminal.Porta + "/";
                                                        // A terminal whose session cannot be validated is
                                                        // skipped and appears in neither summary list.
                                                        if (ValidaSessao(true))
                                                        {

                                                            // Sends the same user and group-1 writes as
                                                            // ColetaRemotaSave to this terminal, before its
                                                            // templates.
                                                            User usuario = new User();
                                                            usuario.id = _user.IDUser;
                                                            usuario.name = _user.Name;
                                                            usuario.registration = _user.Registration;
                                                            usuario.begin_time = 0;
                                                            usuario.end_time = 0;
                                                            usuario.password = _user.Password;
                                                            usuario.salt = _user.Salt;

                                                            string test = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new List<User> { usuario }.ToArray()));
                                                            RetornoIDs retSeveUser;
                                                            if (_terminal.Modelo.Contains("ACCESS"))
                                                            {
                                                                UserAccess userAccess = new UserAccess();
                                                                userAccess.id = usuario.id;
                                                                userAccess.name = usuario.name;
                                                                userAccess.password = usuario.password;
                                                                userAccess.registration = usuario.registration;
                                                                userAccess.salt = usuario.salt;

                                                                test = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto("users", JsonConvert.SerializeObject(new List<UserAccess> { userAccess }.ToArray()));

                                                            }
                                                            retSeveUser = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "create_objects.fcgi", test);
                                                            if (retSeveUser != null)
                                                            {
                                                                UserGroup grupo = new UserGroup()
                                                                {
                                                                    group_id = 1,
                                                                    user_id = usuario.id
                                                                };

                                                                test = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto("user_groups", JsonConvert.SerializeObject(new List<UserGroup> { grupo }.ToArray()));

                                                                retSeveUser = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "create_objects.fcgi", test);
                                                            }

                                                            // A terminal counts as sent if any one template
                                                            // create returns ids. For example, one accepted out
                                                            // of two is reported as sent.
                                                            bool gravou = false;
                                                            foreach (var itemGravar in lstTempLate)
                                                            {
                                                                var testGravar = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.GravarObjeto("templates", JsonConvert.SerializeObject(new List<Template> { itemGravar }.ToArray()));
                                                                var aux = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClassePorParametro<RetornoIDs>(SessioParametroUrl(), _hostUrl, "create_objects.fcgi", testGravar);
                                                                if (aux != null && aux.ids.ToList().Count > 0)
                                                                    gravou = true;
                                                            }
                                                            if (gravou)
                                                                RetransmitidoPara += Terminal_for.Descricao + Environment.NewLine;
                                                            else
                                                                NaoRetransmitidoPara += Terminal_for.Descricao + Environment.NewLine + "Erro: " + Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.error + Environment.NewLine;

                                                        }
                                                    }
                                                    catch (Exception exRetransmite)
                                                    {
                                                        // Catching per terminal lets the loop go on to the
                                                        // remaining terminals.
                                                        NaoRetransmitidoPara += Terminal_for.Descricao + Environment.NewLine + "Erro: " + exRetransmite.Message;
                                                        Console.WriteLine(exRetransmite.Message);
                                                    }
                                                    // The counter also advances for skipped or failed
                                                    // terminals, so the progress total stays right.
                                                    contador = contador + 1;
                                                }
                                            }
                                        }
                                        catch (Exception exLoop)
                                        {
                                            // An exception outside the per-terminal try, such as
                                            // from RetornaControlIDPorCliente, ends the loop with
                                            // console output only. The fields are still restored
                                            // below.
                                            Console.WriteLine(exLoop.Message);
                                        }
                                    }
                                    // Restores the original terminal so later polls and collects
                                    // talk to it again.
                                    _terminal = Terminal;
                                    _hostUrl = hostUrl;
                                    // If the user answered No, both lists are empty and no summary
                                    // is shown.
                                    if (RetransmitidoPara != "" || NaoRetransmitidoPara != "")
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Retransmitido para os leitores: " + Environment.NewLine + RetransmitidoPara + "Não enviado para: " + Environment.NewLine + NaoRetransmitidoPara, "Atenção", MessageBoxButtons.OK);
                                }
                            }
                        }
                    }
                    else if (retorno.last_enroll_error != "UNKNOWN" && retorno.biometry_sate == "NOT_ENROLLING" && retorno.enroller_state == "NORMAL_STATE")
                    {
                        if (AbreMensagem)
                        {
                            // The message box blocks this polling thread until it is dismissed.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Processo de coleta falhou. Ira iniciar novamente automaticamente." + Environment.NewLine + "Erro: " + retorno.last_enroll_error, "Atenção");
                            // After two seconds the state is read once more, with the failure
                            // message suppressed for that read.
                            Thread.Sleep(2000);
                            if (!fechouTela)
                                StatusColeta(false);
                        }
                    }
                    else
                    {
                        // While enrollment is in progress, each second adds one recursive call to
                        // this thread's stack.
                        Thread.Sleep(1000);
                        if (!fechouTela)
                            StatusColeta();
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are logged even when the form is closing; only the message is skipped.
                if (!fechouTela)
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            // This runs at the end of every call, including each nested poll as the recursion
            // unwinds, so the buttons are re-enabled whichever branch was taken.
            if (!fechouTela)
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    btnColetar.Enabled = true;
                    btnColetarPanico.Enabled = true;
                });
        }

        /// <summary>
        /// Starts the same panic-finger enrollment and polling as btnColetarPanico_Click, without
        /// disabling the collect buttons first.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Retorno = ColetaRemotaSave("biometry", true);
            new Thread(delegate ()
            {
                Thread.Sleep(1000);
                StatusColeta();
            }).Start();
        }
        /// <summary>
        /// Requests a synchronous enrollment that the terminal does not save (sync true, save
        /// false), passing pTempoResposta to the timed helper. It returns null on an invalid
        /// session or an error.
        /// </summary>
        private RemoteEnrollSyncReturn ColetaRemota(string pTipo, int pTempoResposta = 8)
        {
            try
            {
                if (ValidaSessao(true))
                {
                    RemoteEnrollSyncReturn retorno = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClasseTemporizado<RemoteEnrollSyncReturn>(SessioParametroUrl(), new RemoteEnrollRequest
                    {
                        type = pTipo,
                        save = false,
                        sync = true
                    }, _hostUrl, "remote_enroll.fcgi", pTempoResposta);
                    return retorno;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            return null;
        }
        /// <summary>
        /// Logs on with the terminal's own user and password and an empty session string. A null
        /// response is replaced by an empty Session so later URLs can still be built.
        /// </summary>
        private void Logon()
        {
            _sessao = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClasseAutomatico<Session>("", new Login(_terminal.Usuario, _terminal.Senha), _hostUrl, "login.fcgi");
            if (_sessao == null)
                _sessao = new Session();
        }
        /// <summary>
        /// Sends logout.fcgi for the current session; the response is not used.
        /// </summary>
        private void Logoff()
        {
            Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClasseAutomatico<string>(SessioParametroUrl(), null, _hostUrl, "logout.fcgi");
        }
        /// <summary>
        /// For example, session "abc" gives "?session=abc", which the helpers receive as the
        /// session parameter.
        /// </summary>
        private string SessioParametroUrl()
        {
            return "?session=" + _sessao.session;
        }
        /// <summary>
        /// Checks the current session. PrimeiraTentativa allows one Logon and a recheck with false,
        /// so one call logs on at most once and cannot loop. Exceptions reach the caller.
        /// </summary>
        private bool ValidaSessao(bool PrimeiraTentativa = false)
        {
            try
            {
                ReturnSessionIsValid ret = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.RetornoStringClasseAutomatico<ReturnSessionIsValid>(SessioParametroUrl(), null, _hostUrl, "session_is_valid.fcgi");
                if (ret != null && ret.session_is_valid)
                    return true;
                else if (PrimeiraTentativa)
                {
                    Logon();
                    return ValidaSessao(false);
                }
                else
                    return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Same flow as btnColetar_Click, but the enrollment is marked as the panic finger
        /// (panic_finger 1).
        /// </summary>
        private void btnColetarPanico_Click(object sender, EventArgs e)
        {
            btnColetar.Enabled = false;
            btnColetarPanico.Enabled = false;
            Retorno = ColetaRemotaSave("biometry", true);
            new Thread(delegate ()
            {
                Thread.Sleep(1000);
                StatusColeta();
            }).Start();
        }

        /// <summary>
        /// The polling thread is not stopped here. It stops updating the form and stops recursing
        /// at its next check of this flag.
        /// </summary>
        private void frmBiometriaControlID_FormClosing(object sender, FormClosingEventArgs e)
        {
            fechouTela = true;
        }
    }
}
