using System;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.WindowsForms.Administrador.Movimentacoes;
using Rennerio.WindowsForms.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.Monitoramento.Relatorio;
using Rennerio.WindowsForms.Processador.Movimentacoes;
using Rennerio.WindowsForms.RecursosHumanos.Movimentacoes;
using Rennerio.WindowsForms.SuporteTecnico.Movimentacao;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using Rennerio.Negocios.GerenciamentoCentral.Movimentacoes;
using Rennerio.View.GerenciamentoCentral.Movimentacoes;
using NetSDKCS;
using Rennerio.WindowsForms.SelbeLia.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;

namespace Rennerio.WindowsForms.GerenciamentoCentral.Movimentacoes
{
    /// <summary>
    /// Formulário que representa a tela principal do sistema, permitindo 
    /// acesso às diferentes seções da aplicação.
    /// </summary>
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        TelaPrincipalNegocios _negocios;
        frmNTelaPrincipal imagens = null;
        NetSDK.fDisConnect pFunction;

        /// <summary>
        /// Construtor da classe que inicializa os componentes da interface
        /// e prepara a tela principal do sistema.
        /// </summary>
        public frmTelaPrincipal()
        {
            InitializeComponent();
            _negocios = new TelaPrincipalNegocios(this);

            // The delegate is passed to native code; the SDK may call it on its own thread, so the
            // handler must not touch controls directly.
            pFunction = this.EventDesconexaoDVR_Handle;

            try
            {
                // A failed or throwing init is only logged, so the menu still opens and modules
                // that use the recorder find the SDK uninitialised.
                if (!NetSDK.NETClient.NETInit(pFunction, IntPtr.Zero))
                    Debug.Print("SDK DVR falha ao ser Inicializado!");
                else
                    Debug.Print("SDK DVR Inicializado com sucesso!");
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
            }

        }

        #region METODOS PRIVADOS
        /// <summary>
        /// Evento chamado quando há desconexão do DVR.
        /// </summary>
        /// <param name="lLoginID">ID de login.</param>
        /// <param name="pchDVRIP">IP do DVR.</param>
        /// <param name="nDVRPort">Porta do DVR.</param>
        /// <param name="dwUser">Usuário associado.</param>
        void EventDesconexaoDVR_Handle(System.Int32 lLoginID, System.Text.StringBuilder pchDVRIP, System.Int32 nDVRPort, System.IntPtr dwUser)
        {
            // Only logs the address; no reconnection or user notice happens here.
            Debug.Print("DVR DESCONECTADO " + Environment.NewLine + pchDVRIP);
        }

        /// <summary>
        /// Evento acionado ao clicar no botão 'Portaria Virtual' 
        /// para abrir a interface de monitoramento de portaria.
        /// </summary>
        private void btnPortariaVirtual_Click(object sender, EventArgs e)
        {
            // The access key must match the screen name exactly, including the leading bullet and
            // accents, or the check fails.
            if (!_negocios.PermiteAcessoTela("• PORTARIA VIRTUAL"))
            {
                MessageBox.Show(@"Usuário não tem acesso a está tela.", @"Atenção", MessageBoxButtons.OK);
                return;
            }
            
            // Opened modeless, so several copies can be open at once and the menu stays usable.
            new Monitoramento.Movimentacoes.frmTelaPrincipal().Show();
        }

        /// <summary>
        /// Evento acionado ao clicar no botão 'Suporte Técnico' 
        /// para abrir a interface do processador.
        /// </summary>
        private void btnSuporteTecnico_Click(object sender, EventArgs e)
        {
            if (!_negocios.PermiteAcessoTela("• SUPORTE TÉCNICO"))
            {
                MessageBox.Show(@"Usuário não tem acesso a está tela.", @"Atenção", MessageBoxButtons.OK);
                return;
            }
            
            // Modal and disposed on return; shares the same access key as the new support screen.
            using (var frm = new frmPrincipal())
                frm.ShowDialog();
        }

        /// <summary>
        /// Evento acionado ao clicar no botão 'Administrador' para 
        /// abrir a interface de administração.
        /// </summary>
        private void btnAdministrador_Click(object sender, EventArgs e)
        {
            if (!_negocios.PermiteAcessoTela("• ADMINISTRADOR"))
            {
                MessageBox.Show(@"Usuário não tem acesso a está tela.", @"Atenção", MessageBoxButtons.OK);
                return;
            }
            
            using (var f = new Administrador.Movimentacoes.frmTelaPrincipal()) f.ShowDialog();
        }

        /// <summary>
        /// Evento acionado ao clicar no botão 'Recursos Humanos' para 
        /// abrir a interface de recursos humanos.
        /// </summary>
        private void btnRecursosHumanos_Click(object sender, EventArgs e)
        {
            if (!_negocios.PermiteAcessoTela("• RECURSOS HUMANOS"))
            {
                MessageBox.Show(@"Usuário não tem acesso a está tela.", @"Atenção", MessageBoxButtons.OK);
                return;
            }
            
            new RecursosHumanos.Movimentacoes.frmTelaPrincipal().ShowDialog();
        }
        #endregion

        #region EVENTOS 
        /// <summary>
        /// Evento acionado ao carregar o formulário, carregando estilos 
        /// personalizados da interface.
        /// </summary>
        private void frmTelaPrincipal_Load(object sender, EventArgs e)
        {
            try
            {
                // Bonus skins must be registered before a skin from that set is selected, or the
                // style name is not found.
                BonusSkins.Register();
                UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
            }
            catch (Exception ex)
            {
                // Rethrowing this way resets the stack trace to this method, so a skin failure
                // stops the load with little detail.
                throw ex;
            }
        }

        /// <summary>
        /// Evento acionado ao pressionar teclas no formulário, alterando o estilo da interface
        /// ou abrindo o importador.
        /// </summary>
        private void frmTelaPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            // This shortcut has no action; Ctrl+Shift+U is swallowed with no effect.
            if (e.Control && e.Shift && e.KeyCode.Equals(Keys.U))
            {
                
            }
            else if (e.KeyCode.Equals(Keys.F9))
            {
                // Key handling reaches here because KeyPreview is set on the form, so these keys
                // work whatever control has focus.
                UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
                Refresh();
            }
            else if (e.KeyCode.Equals(Keys.F11))
            {
                UserLookAndFeel.Default.SetSkinStyle("DevExpress Dark Style");
                Refresh();
            }
            else if (e.KeyCode.Equals(Keys.F6))
            {
                // The importer belongs to the ADMINISTRADOR menu, so F6 asks the right that its button asks.
                if (!_negocios.PermiteAcessoTela("• ADMINISTRADOR"))
                {
                    MessageBox.Show(@"Usuário não tem acesso a está tela.", @"Atenção", MessageBoxButtons.OK);
                    return;
                }

                try
                {
                    using (var frmImportador = new frmImportador())
                        frmImportador.ShowDialog();
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
        }

        /// <summary>
        /// Evento acionado ao clicar no botão 'Gerenciar Web' para abrir o gerenciador web.
        /// </summary>
        private void btnGerenciarWeb_Click(object sender, EventArgs e)
        {
            if (!_negocios.PermiteAcessoTela("• GERENCIADOR WEB(PORTAL)"))
            {
                MessageBox.Show(@"Usuário não tem acesso a está tela.", @"Atenção", MessageBoxButtons.OK);
                return;
            }
                using (var f = new frmGerenciadorWeb()) f.ShowDialog();
        }

        /// <summary>
        /// Evento acionado ao clicar no botão 'Relatorios' para abrir a tela de relatórios.
        /// </summary>
        private void btnRelatorios_Click(object sender, EventArgs e)
        {
            if(!_negocios.PermiteAcessoTela("• RELATÓRIOS"))
            {
                MessageBox.Show(@"Usuário não tem acesso a está tela.", @"Atenção", MessageBoxButtons.OK);
                return;
            }

                using (var f = new frmMenuRelatorio()) f.ShowDialog();
        }
        
        /// <summary>
        /// Evento acionado ao clicar no botão 'Delta D Guard' para 
        /// abrir a interface de monitoramento de imagens Delta D Guard.
        /// </summary>
        private void btnDeltaDGuard_Click(object sender, EventArgs e)
        {
            // No access check, and each click replaces the stored reference, so only the last
            // images window is tracked.
            imagens = new frmNTelaPrincipal(true);
            imagens.Show();
        }

        /// <summary>
        /// Evento acionado ao clicar no botão 'Novo Suporte' para abrir a tela de suporte técnico.
        /// </summary>
        private void btnNovoSuporte_Click(object sender, EventArgs e)
        {
            if (!_negocios.PermiteAcessoTela("• SUPORTE TÉCNICO"))
            {
                MessageBox.Show(@"Usuário não tem acesso a está tela.", @"Atenção", MessageBoxButtons.OK);
                return;
            }
            else
                new SuporteTecnico.Movimentacao.frmTelaPrincipal().Show();
        }
        #endregion

        private void frmTelaPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Releases the recorder SDK once for the whole application; later windows still
                // using it lose it, and cleanup errors are ignored.
                NetSDK.NETClient.NETCleanup();
            }
            catch (System.Exception)
            {
            }
        }

        private void tsmCalcularHexa_Click(object sender, EventArgs e)
        {
            try
            {
                // Any error opening the calculator is shown to the user rather than logged.
                using (var frm = new frmCalculadora())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
