/*
 * Runs a SIP softphone for one extension in a small borderless form. The constructor lays out the
 * controls by hand and builds one account from the host, ports and credentials. It gives that same
 * configuration to the call manager, registrar and stack proxy, attaches their events, and only
 * then initializes the manager, registering at once when auto-login is asked. The buttons and
 * public methods place, answer and release calls through the shared call manager, and _chamada
 * holds the call they act on. Registration and call-state events go through Atualizar before they
 * touch the status label or the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Framework.SoftPhone;
using Rennerio.Negocios.Componentes;
using Rennerio.View.Componentes;
using Sipek.Common.CallControl;
using Sipek.Sip;

namespace Rennerio.SoftPhone
{
    /// <summary>
    /// Softphone da mesa: registra o ramal no PABX (SIP), liga, atende e desliga. A tela principal
    /// o cria na partida e o mostra dentro do seu painel de telefones. Ao atender, o evento da
    /// ligação daquele número passa para o operador.
    /// </summary>
    public class frmPhone : Form, ISoftPhoneView
    {
        private readonly SoftPhoneNegocios _negocios;
        private readonly LabelControl lblRamal = new LabelControl();
        private readonly LabelControl lblStatus = new LabelControl();
        private readonly TextEdit txtNumero = new TextEdit();
        private readonly SimpleButton btnLigar = new SimpleButton();
        private readonly SimpleButton btnAtender = new SimpleButton();
        private readonly SimpleButton btnDesligar = new SimpleButton();
        /// <summary>
        /// The call DESLIGAR releases: set by placing or answering a call and cleared on release; a
        /// new call replaces the reference without releasing the old one.
        /// </summary>
        private IStateMachine _chamada;

        public int PortaRtp { get; private set; }

        public ADM_ParametroDTO Parametro { get; set; }

        /// <summary>
        /// Every read returns CCallManager.Instance, so every frmPhone works through the same
        /// manager.
        /// </summary>
        private CCallManager GerenciadorRamal { get { return CCallManager.Instance; } }

        public frmPhone(string pHost, int pPortaServidor, int pPortaUsuario, int pPortaRtp, string pUsuario, string pSenha, bool pAutoLogin)
        {
            Text = "RAMAL " + pUsuario;
            FormBorderStyle = FormBorderStyle.None;
            ClientSize = new Size(320, 120);
            lblRamal.Text = "RAMAL: " + pUsuario;
            lblRamal.Location = new Point(8, 8);
            lblStatus.Text = "NÃO REGISTRADO";
            lblStatus.Location = new Point(160, 8);
            txtNumero.Location = new Point(8, 34);
            txtNumero.Size = new Size(304, 22);
            btnLigar.Text = "LIGAR";
            btnAtender.Text = "ATENDER";
            btnDesligar.Text = "DESLIGAR";
            // The buttons sit on one row, each 96 wide with an 8-pixel gap, so x runs 8, 112, 216.
            int x = 8;
            foreach (SimpleButton botao in new[] { btnLigar, btnAtender, btnDesligar })
            {
                botao.Location = new Point(x, 66);
                botao.Size = new Size(96, 40);
                x += 104;
            }
            btnLigar.Click += (s, e) => criarChamada(txtNumero.Text.Trim());
            btnAtender.Click += (s, e) => atender();
            btnDesligar.Click += (s, e) => desligar();
            Controls.AddRange(new Control[] { lblRamal, lblStatus, txtNumero, btnLigar, btnAtender, btnDesligar });

            PortaRtp = pPortaRtp;
            _negocios = new SoftPhoneNegocios(this);
            ConfigPABX config = new ConfigPABX();
            config.SIPPort = pPortaUsuario;
            config.Accounts.Clear();
            // HostName joins host and server port, e.g. "pbx" and 5060 give "pbx:5060"; the user
            // name is used as both UserName and Id.
            config.Accounts.Add(new AccountConfig() { HostName = pHost + ":" + pPortaServidor, UserName = pUsuario, Id = pUsuario, Password = pSenha });

            GerenciadorRamal.Config = config;
            pjsipRegistrar.Instance.Config = config;
            pjsipStackProxy.Instance.Config = config;
            // The handlers are attached before Initialize and before any registration, so state
            // changes raised by those calls reach them.
            GerenciadorRamal.CallStateRefresh += GerenciadorRamal_CallStateRefresh;
            pjsipRegistrar.Instance.AccountStateChanged += Registrar_AccountStateChanged;
            GerenciadorRamal.StackProxy = pjsipStackProxy.Instance;
            GerenciadorRamal.Initialize(pjsipStackProxy.Instance);
            if (pAutoLogin)
                registraPhoneLine();
        }

        public void registraPhoneLine()
        {
            pjsipRegistrar.Instance.registerAccounts();
        }

        public void desregistraPhoneLine()
        {
            pjsipRegistrar.Instance.unregisterAccounts();
        }

        public void criarChamada(string pNumero)
        {
            // A null or empty number does nothing; the button trims first, so a number made only
            // of spaces is ignored too.
            if (string.IsNullOrEmpty(pNumero)) return;
            txtNumero.Text = pNumero;
            _chamada = GerenciadorRamal.CreateSimpleOutboundCall(pNumero);
        }

        public void criarChamada(PRT_TelefonesDTO pTelefone)
        {
            criarChamada(pTelefone.Telefone);
        }

        /// <summary>Atende a chamada que está tocando.</summary>
        public void atender()
        {
            IStateMachine entrante = GerenciadorRamal.GetIncomingCall();
            // With no ringing call nothing changes, and the current call is kept.
            if (entrante == null) return;
            _chamada = entrante;
            GerenciadorRamal.OnUserAnswer(entrante.Session);
            // After the answer, the event found by the caller's number is passed to
            // AlterarStatusEvento with "T" and true.
            _negocios.AlterarStatusEvento(_negocios.RetornaEventoPorNumeroDeTelefone(entrante.CallingNumber), "T", true);
        }

        public void desligar()
        {
            if (_chamada == null) return;
            GerenciadorRamal.OnUserRelease(_chamada.Session);
            _chamada = null;
        }

        public bool inCall()
        {
            // Checks the manager's Count rather than _chamada, so calls this form did not store
            // also count.
            return GerenciadorRamal.Count > 0;
        }

        /// <summary>
        /// Any other code, including other 2xx answers, shows NÃO REGISTRADO.
        /// </summary>
        private void Registrar_AccountStateChanged(int accountId, int accState)
        {
            // 200 é a resposta do PABX ao registro aceito.
            Atualizar(() => lblStatus.Text = accState == 200 ? "REGISTRADO" : "NÃO REGISTRADO");
        }

        private void GerenciadorRamal_CallStateRefresh(int sessionId)
        {
            IStateMachine chamada = GerenciadorRamal.GetCall(sessionId);
            // When the session is no longer found the title falls back to plain "RAMAL"; otherwise
            // it shows the upper-cased state name and the calling number.
            Atualizar(() => Text = chamada == null ? "RAMAL" : chamada.StateId.ToString().ToUpper() + " " + chamada.CallingNumber);
        }

        private void Atualizar(Action pAcao)
        {
            // From another thread the action is posted with BeginInvoke and not waited for; on the
            // UI thread, or before the handle exists, it runs in place on the calling thread.
            if (InvokeRequired && IsHandleCreated) BeginInvoke(pAcao); else pAcao();
        }
    }
}
