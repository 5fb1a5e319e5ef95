/*
 * Serves as the administration menu window. Each menu handler first asks
 * _negocios.PermiteAcessoTela whether the user may open a screen, passing either the menu item's
 * caption or a fixed screen name. If access is refused, it shows a warning and returns before
 * building anything. Allowed screens open either as MDI children of this form, which stay
 * modeless, or as modal dialogs that are disposed on return. Errors raised while checking or
 * opening are mostly shown through MBoxUtil.Abrir, and a few handlers open their screens with no
 * access check.
 */
using System;
using System.Windows.Forms;

using Rennerio.Negocios;
using Rennerio.View;

namespace Rennerio.WindowsForms.Administrador.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, IGenericView
    {
        #region Atributos

        /// <summary>
        /// Business object built with this form as its view; every access check in this menu goes
        /// through it.
        /// </summary>
        GenericNegocios _negocios;

        #endregion

        #region Construtor

        public frmTelaPrincipal()
        {
            InitializeComponent();
            _negocios = new GenericNegocios(this);
        }

        #endregion

        #region Métodos

        private void tsmContact_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu caption is the access key, so renaming the item in the designer changes
                // which permission is checked.
                if (!_negocios.PermiteAcessoTela(tsmContact.Text))
                {
                    MessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }

                Cadastros.frmContactID f = new Cadastros.frmContactID();
                // Setting MdiParent keeps the child inside this window and lets the handler return
                // at once; it requires this form to be an MDI container, otherwise the assignment
                // throws and the catch below shows the error.
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception exc)
            {
                V2.Componentes.MBoxUtil.Abrir("ERRO", exc.Message, this.Text, erro: true);
            }
        }


        private void tsmUsuario_Click(object sender, EventArgs e)
        {
            try
            {
                // An ampersand in a menu caption marks its keyboard shortcut letter, so it is
                // stripped to get the plain screen name; a caption such as "&Abc" is checked as
                // "Abc".
                if (!_negocios.PermiteAcessoTela(tsmUsuario.Text.Replace("&", "")))
                {
                    MessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }

                Cadastros.frmUsuario f = new Cadastros.frmUsuario();
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception exc)
            {
                V2.Componentes.MBoxUtil.Abrir("ERRO", exc.Message, this.Text, erro: true);
            }
        }

        private void tsmPerfil_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela(tsmPerfil.Text))
                {
                    MessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }

                V2.Administador.Cadastros.frmPerfil perfil = new V2.Administador.Cadastros.frmPerfil();
                perfil.MdiParent = this;
                perfil.Show();
            }
            catch (Exception exc)
            {
                V2.Componentes.MBoxUtil.Abrir("ERRO", exc.Message, this.Text, erro: true);
            }
        }

        private void tsmGrupoMonitoramento_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela(tsmGrupoMonitoramento.Text))
                {
                    MessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }

                V2.Administrador.Cadastros.frmGrupoMonitoramento f = new V2.Administrador.Cadastros.frmGrupoMonitoramento();
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception exc)
            {
                V2.Componentes.MBoxUtil.Abrir("ERRO", exc.Message, this.Text, erro: true);
            }
        }

        private void tsmFrases_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela(tsmFrases.Text))
                {
                    MessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }

                // Opens the phrase editor fixed to the "ADM" category, so every phrase saved from
                // this screen carries that type.
                Cadastros.frmFrases f = new Cadastros.frmFrases("ADM");
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception exc)
            {
                V2.Componentes.MBoxUtil.Abrir("ERRO", exc.Message, this.Text, erro: true);
            }
        }

        private void tsmCategoriaEvento_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela(tsmCategoriaEvento.Text))
                {
                    MessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }

                // Shown modally and disposed when closed, so the menu is blocked until this screen
                // returns.
                using (V2.Administador.Cadastros.frmCategoriaEvento f = new V2.Administador.Cadastros.frmCategoriaEvento())
                {
                    f.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                // Errors here go to a plain MessageBox instead of MBoxUtil.
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        private void tsmAssociaTelaPerfil_Click(object sender, EventArgs e)
        {
            try
            {
                // A fixed name is checked rather than the caption, so the caption can change
                // without affecting which permission applies.
                if (!_negocios.PermiteAcessoTela("ASSOCIA TELA POR PERFIL"))
                {
                    MessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }

                frmAssociaTelaAoPerfil asTeladPerfil = new frmAssociaTelaAoPerfil();
                asTeladPerfil.MdiParent = this;
                asTeladPerfil.Show();
            }
            catch (Exception exc)
            {
                V2.Componentes.MBoxUtil.Abrir("ERRO", exc.Message, this.Text, erro: true);
            }
        }

        private void tsmUsuarioPortal_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same key as the main menu's web manager button, so one permission
                // grants both.
                if (!_negocios.PermiteAcessoTela("• GERENCIADOR WEB(PORTAL)"))
                {
                    MessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }

                Cadastros.frmUsuarioPortal f = new Cadastros.frmUsuarioPortal();
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception exc)
            {
                V2.Componentes.MBoxUtil.Abrir("ERRO", exc.Message, this.Text, erro: true);
            }
        }

        private void frmTelaPrincipal_Load(object sender, EventArgs e)
        {

        }

        private void tsmDashboard_Click(object sender, EventArgs e)
        {

        }

        private void tsmMesa_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens with no access check, unlike the handlers above.
                Cadastros.frmMesa f = new Cadastros.frmMesa();
                f.MdiParent = this;
                f.Show();
            }
            catch (Exception exc)
            {
                V2.Componentes.MBoxUtil.Abrir("ERRO", exc.Message, this.Text, erro: true);
            }
        }

        private void tsmPerguntas_Click(object sender, EventArgs e)
        {
            // There is no try block here, so an exception while building or showing this dialog
            // propagates out of the click handler.
            using (V2.Administador.Cadastros.frmPerguntasAcessos f = new V2.Administador.Cadastros.frmPerguntasAcessos())
            {
                f.ShowDialog();
            }
        }

        private void tsmMuralADM_Click(object sender, EventArgs e)
        {
            try
            {
                using (Monitoramento.Movimentacoes.frmMural frm = new Monitoramento.Movimentacoes.frmMural(false))
                {
                    frm.ShowDialog();
                    frm.Dispose();
                }

            }
            catch (Exception exc)
            {
                // Errors are written to the debug output and also shown to the user in a
                // DevExpress message box.
                System.Diagnostics.Debug.Print(exc.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
            }
        }
    }
}
