using System;
using System.Windows.Forms;
using Rennerio.View;
using Rennerio.Negocios;
using Rennerio.Classes;

namespace Rennerio.WindowsForms.V2.Sistema
{
    /// <summary>
    /// Login of the programs. ShowDialog is called again on the same instance after a logoff, so
    /// closing only hides it; OK means a user is connected, Cancel that the operator gave up.
    /// </summary>
    public partial class frmLogin : Form, ILoginView
    {
        private LoginNegocios _negocios;
        private bool _entrou;

        /// <summary>Address of the update list of the program; kept, not fetched here.</summary>
        public string UrlAtualizacao { get; private set; }

        public frmLogin(string pUrlAtualizacao, string pUsuario, string pSenha) : this(pUrlAtualizacao, pUsuario, pSenha, true, null)
        {
        }

        public frmLogin(string pUrlAtualizacao, string pUsuario, string pSenha, bool pAtualizar, string[] pArgumentos)
        {
            InitializeComponent();

            _negocios = new LoginNegocios(this);

            UrlAtualizacao = pUrlAtualizacao;
            txtUsuario.Text = pUsuario;
            txtSenha.Text = pSenha;
        }

        #region METODOS

        /// <summary>
        /// Marks the connected user online or offline; the presenter records "Login" or "Logoff".
        /// </summary>
        public void AlterarStatusUsuario(bool pStatusUsuario, string pModulo)
        {
            _negocios.AlterarStatusUsuario(pStatusUsuario);
        }

        private void Entrar()
        {
            lblMensagem.Text = "";
            try
            {
                string usuario = txtUsuario.Text.Trim();

                if (usuario.Length <= 0)
                {
                    lblMensagem.Text = "Informe o usuário.";
                    txtUsuario.Focus();
                    return;
                }

                if (!_negocios.ValidarLoginUsuario(usuario))
                {
                    lblMensagem.Text = "Usuário não encontrado!";
                    txtUsuario.Focus();
                    return;
                }

                ADM_UsuarioDTO usuarioConectado = _negocios.ValidarLoginUsuarioSenha(usuario, txtSenha.Text);

                // The permissions and client lists of a previous user are read again for this one.
                _negocios.ListaPermissaoPorTela = null;
                _negocios.ListaCodigoCliente = null;
                _negocios.UsuarioConectado = usuarioConectado;
                _entrou = true;

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                lblMensagem.Text = ex.Message;
                txtSenha.Focus();
            }
        }

        #endregion

        #region EVENTOS

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            Entrar();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            // Shown again after a logoff: the password of the last session is not kept.
            if (_entrou)
                txtSenha.Text = "";
            lblMensagem.Text = "";
            txtSenha.Focus();
        }

        #endregion
    }
}
