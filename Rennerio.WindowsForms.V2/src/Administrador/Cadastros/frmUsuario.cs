/*
 * Edits application users: a business object built with this form as its IUsuarioView does all
 * data access, and the Usuario property links the editor fields to a cached DTO. Reading Usuario
 * copies the controls into that DTO, and writing it copies a DTO into the controls. Load asks for
 * profiles, monitoring groups and users in that order, and the write-only list setters bind them
 * to the two lookups and the grid. Save, clear, grid double-click, the EDITAR menu item and name
 * validation all move data through the Usuario property.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    public partial class frmUsuario : Form, IUsuarioView
    {
        /// <summary>
        /// Receives this form as its view in the constructor; every read, write, permission check
        /// and error log goes through it.
        /// </summary>
        private UsuarioNegocios _negocios;

        public frmUsuario()
        {
            InitializeComponent();
            // Created after InitializeComponent, so every control the view exposes already exists
            // when the business object is built.
            _negocios = new UsuarioNegocios(this);
        }

        /// <summary>
        /// Holds the record being edited; because the getter reuses it, DTO properties that the
        /// form never writes keep the values of the loaded record.
        /// </summary>
        private ADM_UsuarioDTO _usuario { get; set; }
        public ADM_UsuarioDTO Usuario
        {
            // Each read rewrites the cached DTO from the controls; Convert.ToInt32 turns a null
            // EditValue into 0, so an empty profile or group lookup yields code 0, and the group
            // code is read even when the checkbox is off.
            get
            {
                if (_usuario == null)
                    _usuario = new ADM_UsuarioDTO();

                _usuario.NomeUsuario = txtNomeUsuario.Text.Trim();
                _usuario.NomeCompleto = txtNomeCompleto.Text.Trim();
                _usuario.Senha = txtSenha.Text.Trim();
                _usuario.CodigoPerfil = Convert.ToInt32(luPerfilUsuario.EditValue);
                _usuario.UsuarioPABX = txtUsuarioPABX.Text.Trim();
                _usuario.SenhaPABX = txtSenhaPABX.Text.Trim();
                _usuario.UtilizaGrupoMonitoramento = ckAssociaGrupoDeMonitoramentoUsuario.Checked;
                _usuario.CodigoGrupoMonitoramento = Convert.ToInt32(luGrupoMonitoramento.EditValue);
                _usuario.Periodo = ccbxTurno.Text;
                

                return _usuario;
            }
            set
            {
                // Stores the incoming value, null included, before an empty DTO is substituted for
                // display, so Usuario = null both clears the fields and makes the next read start
                // from a new DTO.
                _usuario = value;

                if (value == null)
                    value = new ADM_UsuarioDTO();

                txtNomeUsuario.Text = value.NomeUsuario;
                txtNomeCompleto.Text = value.NomeCompleto;
                txtSenha.Text = value.Senha;
                txtUsuarioPABX.Text = value.UsuarioPABX;
                txtSenhaPABX.Text = value.SenhaPABX;
                luPerfilUsuario.EditValue = value.CodigoPerfil;
                // When the flag is false only the checkbox changes, and its CheckedChanged handler
                // disables the group panel; the group lookup keeps whatever value it had.
                if (value.UtilizaGrupoMonitoramento)
                {
                    ckAssociaGrupoDeMonitoramentoUsuario.Checked = true;
                    luGrupoMonitoramento.EditValue = value.CodigoGrupoMonitoramento;
                }
                else
                    ckAssociaGrupoDeMonitoramentoUsuario.Checked = false;

                // A record flagged Hash shows an empty password box, so reading Usuario afterwards
                // yields an empty Senha unless a new one is typed.
                if (value.Hash)
                    txtSenha.Text = "";
                ccbxTurno.Text = value.Periodo;
            }
        }

        public List<ADM_UsuarioDTO> ListaUsuario
        {
            set
            {
                BSUsuarioDTO.Clear();
                BSUsuarioDTO.DataSource = value;
                
                // Column widths are recomputed for the new rows.
                gvUsuarios.BestFitColumns();
            }
        }

        public List<ADM_GrupoMonitoramentoDTO> ListaGrupoMonitoramento
        {
            set
            {
                luGrupoMonitoramento.Properties.DataSource = value;

                // Preselects the first group, so the lookup shows a value whenever the list has
                // items.
                if (value != null && value.Count > 0)
                    luGrupoMonitoramento.EditValue = value.FirstOrDefault().Codigo;
            }
        }

        public List<ADM_PerfilUsuarioDTO> ListaPerfils
        {
            set
            {
                BSPerfilDoUsuarioDTO.Clear();
                BSPerfilDoUsuarioDTO.DataSource = value;

                if (value != null && value.Count > 0)
                    luPerfilUsuario.EditValue = value.FirstOrDefault().Codigo;

                // Each profile's code and description go into the grid's Perfil column editor,
                // which lets that column display and filter by description instead of code.
                foreach (ADM_PerfilUsuarioDTO perfil in value)
                    repositoryPerfilUsuario.Items.Add(perfil.Codigo, perfil.Descricao);
            }
        }

        private void btnSalvarUsuario_Click(object sender, EventArgs e)
        {
            // Saving is gated on the permission for the screen named USUÁRIO.
            if(_negocios.PermiteGravarTela("USUÁRIO"))
            {
                Application.UseWaitCursor = true;
                
                try
                {
                    if (txtNomeUsuario.Text.Trim().Length > 0)
                    {
                        // The name box forces upper case, so typing manager in any case also hits
                        // this refusal; the finally block still restores the cursor after this
                        // return.
                        if (txtNomeUsuario.Text.Trim() == "MANAGER"){
                            XtraMessageBox.Show("Este usuário não pode ser cadastrado.", "Atenção");
                            return;
                        }
                        // Reading Usuario here builds the DTO from the fields; after a successful
                        // save the form is cleared through the setter.
                        if (_negocios.GravarUsuario(Usuario))
                        {
                            XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                            Usuario = null;
                        }
                        else
                        {
                            XtraMessageBox.Show("Erro ao tentar salvar!", "Atenção");
                        }
                    }
                    else
                        XtraMessageBox.Show("Não é permitido salvar sem informação!", "Atenção");
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    Application.UseWaitCursor = false;
                }
            }
            else
                XtraMessageBox.Show("O usuário não tem permissão para editar ou cadastrar um novo!", "Atenção");
        }

        private void tsmUsuarioEditar_Click(object sender, EventArgs e)
        {
            // The grid's own row object becomes _usuario, so later reads of Usuario write the
            // field values straight into that instance.
            Usuario = (ADM_UsuarioDTO)gvUsuarios.GetFocusedRow();
        }

        private void gvUsuarios_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles belong to non-data rows such as the auto filter row, which
            // therefore neither opens the menu nor loads a record.
            if (e.RowHandle >= 0)
            {
                if (e.Button == MouseButtons.Right)
                    cmsUsuario.Show(Control.MousePosition);
                else if(e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    Usuario = (ADM_UsuarioDTO)gvUsuarios.GetFocusedRow();
                }
            }
        }

        private void btnLimparUsuario_Click(object sender, EventArgs e)
        {
            Usuario = null;
        }

        private void ckAssociaGrupoDeMonitoramentoUsuario_CheckedChanged(object sender, EventArgs e)
        {
            // The panel starts disabled, so a group can only be picked once the box is checked.
            pnlAssociaGrupoMonitoramento.Enabled = ckAssociaGrupoDeMonitoramentoUsuario.Checked;
        }

        private void frmUsuario_Load(object sender, EventArgs e)
        {
            // Profiles are requested before users, so the Perfil column's editor already has its
            // items when the user grid is filled.
            _negocios.RetornaTodosPerfils();
            _negocios.RetornaTodosGrupoMonitoramento();
            _negocios.RetornaTodosUsuarios();
        }

        private void tsmUsuarioExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("USUÁRIO"))
            {
                Application.UseWaitCursor = true;
                try
                {
                    // An empty grid has no focused row, and then nothing is deleted and no message
                    // is shown.
                    ADM_UsuarioDTO userDTO = (ADM_UsuarioDTO)gvUsuarios.GetFocusedRow();
                    if (userDTO != null)
                    {
                        // Deleting a user marked as connected needs an explicit Yes.
                        if (userDTO.UsuarioConectado)
                        {
                            if (XtraMessageBox.Show("Esse usuario está com o status conectado, você realmente deseja alterar os dados dele?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                return;
                        }

                        if (_negocios.ExcluirUsuario(userDTO))
                        {
                            XtraMessageBox.Show("Excluido com sucesso.", "Atenção", MessageBoxButtons.OK);
                            
                        }
                        else
                        {
                            XtraMessageBox.Show("Erro ao tentar excluir.", "Atenção", MessageBoxButtons.OK);
                            
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are shown to the operator and logged with the product name and this
                    // form's type name.
                    XtraMessageBox.Show(ex.Message, "ERRO");
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                }
                finally
                {
                    Application.UseWaitCursor = false;
                }
            }
            else
                XtraMessageBox.Show("O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", "ATENÇÃO");
        }

        private void pnlAssociaGrupoMonitoramento_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Typing a login name and leaving the box loads that user, or starts a new one with that
        /// name and the profile the box shows (leaving the box may be the click on SALVAR); the
        /// lookup is skipped when the name equals the record already loaded, so edits in the other
        /// fields survive a refocus.
        /// </summary>
        private void txtNomeUsuario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtNomeUsuario.Text.Trim().Length > 0 && 
               (_usuario == null || _usuario.NomeUsuario != txtNomeUsuario.Text.Trim()))
            {
                ADM_UsuarioDTO  usuario = _negocios.retornaUsuarioPorNome(txtNomeUsuario.Text.Trim());

                if (usuario == null)
                    usuario = new ADM_UsuarioDTO(txtNomeUsuario.Text.Trim()) { CodigoPerfil = Convert.ToInt32(luPerfilUsuario.EditValue) };

                // Going through the setter replaces every field, including a password typed before
                // the name, and records the name so that validating again does not repeat the
                // lookup.
                Usuario = usuario;
            }
        }
    }
}
