/*
 * Edits and lists user profiles as the view handed to PerfilNegocios in the constructor. The
 * editor's state is the hidden profile code plus the description box: reading Perfil builds a DTO
 * from them, and assigning Perfil copies a DTO into them. On load the form asks the business layer
 * for all profiles. Grid clicks or the context menu load the focused row into the editor, and
 * saving or clearing resets it.
 */
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Administrador.Cadastros
{
    public partial class frmPerfil : Form, IPerfilView
    {
        private PerfilNegocios _negocios;
        /// <summary>
        /// Code of the profile being edited; a save sends whatever code the last assigned DTO
        /// carried.
        /// </summary>
        private int _codigoPerfil { get; set; }
        public Classes.ADM_PerfilUsuarioDTO Perfil
        {
            get
            {
                // A new DTO on every read, so later typing does not change a DTO already handed
                // out.
                Classes.ADM_PerfilUsuarioDTO _classPerfil = new Classes.ADM_PerfilUsuarioDTO();
                _classPerfil.Codigo = _codigoPerfil;
                _classPerfil.Descricao = txtDescricaoPerfil.Text.Trim();

                return _classPerfil;

            }
            set
            {
                // Null is treated as an empty DTO, so a missing focused row just clears the
                // editor.
                if (value == null) value = new Classes.ADM_PerfilUsuarioDTO();
                _codigoPerfil = value.Codigo;
                txtDescricaoPerfil.Text = value.Descricao;
            }
        }
        public System.Collections.Generic.List<Classes.ADM_PerfilUsuarioDTO> ListaPerfils
        {
            set
            {
                BSPerfilDoUsuarioDTO.Clear();
                BSPerfilDoUsuarioDTO.DataSource = value;
            }
        }

        public frmPerfil()
        {
            InitializeComponent();
            _negocios = new PerfilNegocios(this);
        }
        private void btnLimparPerfil_Click(object sender, EventArgs e)
        {
            Perfil = new Classes.ADM_PerfilUsuarioDTO();
        }

        private void btnSalvarPerfil_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming first means a description such as "   " counts as empty and is refused.
                if (txtDescricaoPerfil.Text.Trim().Length >= 1)
                {
                    if (_negocios.GravarPerfilDoUsuario(Perfil))
                    {
                        MessageBox.Show("Salvo com sucesso.", "Atenção");
                        // Reset only after a successful save; on failure the entered text stays
                        // for another try.
                        Perfil = new Classes.ADM_PerfilUsuarioDTO();
                    }
                    else
                    {
                        MessageBox.Show("Erro ao salvar.", "Atenção");
                    }
                }
                else MessageBox.Show("Não é permitido salvar sem informação.", "Atenção");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void frmPerfil_Load(object sender, EventArgs e)
        {
            _negocios.RetornaTodosPerfils();
        }

        private void gvPerfil_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles mark non-data rows such as the auto-filter row, so those clicks are
            // ignored.
            if (e.RowHandle >= 0)
            {
                if (e.Button == MouseButtons.Right) cmsPerfil.Show(Cursor.Position);
                else if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    Perfil = (Classes.ADM_PerfilUsuarioDTO)gvPerfil.GetFocusedRow();

                }

            }

        }

        private void tsmPefilEditar_Click(object sender, EventArgs e)
        {
            Perfil = (Classes.ADM_PerfilUsuarioDTO)gvPerfil.GetFocusedRow();

        }

        private void tsmPerfilExcluir_Click(object sender, EventArgs e)
        {
            _negocios.ExcluirPerfilDoUsuario((Classes.ADM_PerfilUsuarioDTO)gvPerfil.GetFocusedRow());
        }
    }
}
