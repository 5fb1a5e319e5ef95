/*
 * Lets a user grant or revoke open, save and delete rights for one profile on one screen. The form
 * acts as the view for AssociaTelaAoPerfilNegocios, which pushes data back through the list
 * setters. Selecting a profile reloads that profile's screen rights into the grid and syncs the
 * checkboxes to the chosen screen. Saving builds a DTO from the controls and passes it to the
 * business object, but only after checking the current user's own save right on this form.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Administrador.Movimentacoes;
using Rennerio.View.Administrador.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Administrador.Movimentacoes
{
    public partial class frmAssociaTelaAoPerfil : Form, IAssociaTelaAoPerfilView
    {

        AssociaTelaAoPerfilNegocios _negocios;
           

        public frmAssociaTelaAoPerfil()
        {
            InitializeComponent();
            // Created after InitializeComponent so the controls exist when the business object
            // starts using this form as its view.
            _negocios = new AssociaTelaAoPerfilNegocios(this);
        }

        public ADM_AssociaTelaPorPerfilDTO AssociaTelaPorPerfil
        {
            // Builds a new DTO on every read. A null profile EditValue converts to CodigoPerfil 0.
            get
            {
                ADM_AssociaTelaPorPerfilDTO dto = new ADM_AssociaTelaPorPerfilDTO();
                dto.NomeTela = cbxTelas.Text;
                dto.CodigoPerfil = Convert.ToInt32(luPerfilTelaPorPerfil.EditValue);
                dto.Abrir = ckPermitirAbrir.Checked;
                dto.Gravar = ckPermitirGravar.Checked;
                dto.Excluir = ckPermitirExcluir.Checked;
                return dto;
            }
            set
            {
                // Assigning the lookup's EditValue can raise
                // luPerfilTelaPorPerfil_EditValueChanged when the code changes, which reloads that
                // profile's list.
                cbxTelas.EditValue = value.NomeTela;
                luPerfilTelaPorPerfil.EditValue = value.CodigoPerfil;
                ckPermitirAbrir.Checked = value.Abrir;
                ckPermitirGravar.Checked = value.Gravar;
                ckPermitirExcluir.Checked = value.Excluir;
            }
        }

        public List<ADM_AssociaTelaPorPerfilDTO> ListaAssociaTelaPorPerfil
        {
            set
            {
                // Replaces the whole grid list; there is no merging with the previous rows.
                BSAssociaTelaPorPerfilDTO.Clear();
                BSAssociaTelaPorPerfilDTO.DataSource = value;
            }
        }

        public List<ADM_PerfilUsuarioDTO> ListaPerfils
        {
            set
            {
                BSPerfilDoUsuarioDTO.Clear();
                BSPerfilDoUsuarioDTO.DataSource = value;
                luPerfilTelaPorPerfil.Properties.DataSource = value;
                // Picking the first profile's Codigo here triggers the change handler below, so a
                // freshly loaded list also loads that profile's screen rights.
                if (value != null && value.Count > 0)
                    luPerfilTelaPorPerfil.EditValue = value.FirstOrDefault().Codigo;

                // Fills the grid's PERFIL column editor with code-to-description pairs so that
                // column can show and filter by description.
                if (value != null)
                    foreach (var item in value)
                        repositoryTelaPorPefil.Items.Add(item.Codigo, item.Descricao);
            }
        }
        
        private void luPerfilTelaPorPerfil_EditValueChanged(object sender, EventArgs e)
        {
            _negocios.RetornaTodosTelasPerfils(Convert.ToInt32(luPerfilTelaPorPerfil.EditValue));
            // Resets to the first screen, then calls the handler directly, because SelectedIndex
            // does not raise an event when it is already 0.
            cbxTelas.SelectedIndex = 0;

            cbxTelas_SelectedIndexChanged(sender, e);
        }

        private void cbxTelas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the exact screen text against the current profile's loaded rows, and the
            // first match wins. With no match, all three boxes are cleared so no rights appear
            // granted.
            var ass = BSAssociaTelaPorPerfilDTO.List.Cast<ADM_AssociaTelaPorPerfilDTO>()
                 .Where(w => w.NomeTela == cbxTelas.Text).FirstOrDefault();
            if (ass != null)
                AssociaTelaPorPerfil = ass;
            else
            {
                ckPermitirAbrir.Checked = false;
                ckPermitirExcluir.Checked = false;
                ckPermitirGravar.Checked = false;
            }
        }

        private void btnSalvarPermissao_Click(object sender, EventArgs e)
        {
            // The permission lookup uses this form's caption text as the screen name, so the two
            // strings must stay equal.
            if(_negocios.PermiteGravarTela("ASSOCIA TELA POR PERFIL"))
            {
                Application.UseWaitCursor = true;
                if (_negocios.GravarAssociaTelaPorPerfil(AssociaTelaPorPerfil))
                {
                    XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                }
                else
                    XtraMessageBox.Show("Erro ao tentar salvar!", "Atenção");
                Application.UseWaitCursor = false;
            }
            else
               XtraMessageBox.Show("O usuário não tem permissão para editar ou cadastrar um novo!", "Atenção");
        }

        private void frmAssociaTelaAoPerfil_Load(object sender, EventArgs e)
        {
            _negocios.RetornaTodosPerfils();
            try
            {
                cbxTelas.Properties.Items.Clear();
                List<string> telas = UtilForms.TelasPermissao.TelasCadastradas();
                foreach (var tela in telas)
                {
                    cbxTelas.Properties.Items.Add(tela);
                }
                // Assumes TelasCadastradas returns at least one screen.
                cbxTelas.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void gvTelaPorPerfil_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
    }
}
