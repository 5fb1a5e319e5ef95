/*
 * Edits event categories in a form that acts as the view for a business object built with it, so
 * category data passes between the form and that object through the view properties. Loading asks
 * the business object to fill the list and then clears the editor. A left double-click on a grid
 * row puts that row into the editor, and Limpar empties it again. Saving and deleting read the
 * current editor values through the CategoriaEventos property, and any exception is shown and then
 * logged.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    public partial class frmCategoriaEvento : Form, ICategoriaEventoView
    {
        /// <summary>
        /// Built in the constructor with the form itself as its view, after InitializeComponent, so
        /// the controls exist before the business object can reach them.
        /// </summary>
        CategoriaEventoNegocios _negocios;

        /// <summary>
        /// Holds only the code and registration date of the row being edited, or null for a new
        /// entry; the other fields come from the controls whenever the property is read.
        /// </summary>
        ADM_CategoriaEventosDTO _categoria = null;

        public frmCategoriaEvento()
        {
            InitializeComponent();

            _negocios = new CategoriaEventoNegocios(this);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission check runs before the description check, so a user without
                // permission sees only the permission message.
                if (_negocios.PermiteGravarTela("CATEGORIA DO EVENTO"))
                {
                    // Empty text and a description of only spaces are rejected.
                    if (string.IsNullOrWhiteSpace(txtDescricao.Text))
                    {
                        XtraMessageBox.Show("NÃO É POSSIVEL SALVAR DEVIDO A NÃO CONTER DESCRIÇÃO", "ATENÇÃO");
                        txtDescricao.Focus();
                        return;
                    }

                    if (_negocios.GravarCategorias())
                        XtraMessageBox.Show("CATEGORIA DE EVENTOS SALVA COM SUCESSO.", "SUCESSO");
                    else
                        XtraMessageBox.Show("OCORREU UM ERRO DURANTE O PROCESSO.", "ERRO");
                }
                else
                {
                    XtraMessageBox.Show("O USUÁRIO NÃO TEM PERMISSÃO PARA EDITAR OU CADASTRAR UM NOVO.", "ATENÇÃO");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            CategoriaEventos = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading CategoriaEventos parses the score, so a score that is not a whole number
                // ends the delete in the catch block with the parse error.
                if (_negocios.ExcluirCategorias(CategoriaEventos))
                    XtraMessageBox.Show("CATEGORIA DE EVENTOS EXCLUIDA COM SUCESSO.", "SUCESSO");
                else
                    XtraMessageBox.Show("OCORREU UM ERRO DURANTE O PROCESSO.", "ERRO");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void gvCategoriasEventos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row enabled on this grid, are not data
                // rows.
                if (e.RowHandle >= 0)
                {
                    // The focused row is read on every click, but it is used only on a left
                    // double-click.
                    ADM_CategoriaEventosDTO item = (ADM_CategoriaEventosDTO)gvCategoriasEventos.GetFocusedRow();
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        CategoriaEventos = item;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void frmCategoriaEvento_Load(object sender, EventArgs e)
        {
            // The list is filled first, then the editor is reset, so the form opens with SALVAR
            // and with Excluir disabled.
            _negocios.CarregarListaCategorias();
            CategoriaEventos = null;
        }

        #region ICategoriaEventoView

        public ADM_CategoriaEventosDTO CategoriaEventos
        {
            get
            {
                if (_categoria == null)
                    _categoria = new ADM_CategoriaEventosDTO();
                // Reading this property writes the form's values into the held DTO. After a
                // double-click, that DTO is a copy of the grid row, so the list keeps the stored values.
                _categoria.Descricao = txtDescricao.Text;
                // Text such as an empty string or "1A" throws here, and the calling handler shows
                // and logs the error.
                _categoria.Pontuacao = int.Parse(txtPontuacao.Text);
                _categoria.RequerMonitoria = ckRequerMonitoria.Checked;
                return _categoria;
            }
            set
            {
                // A new DTO keeps the selected row's code and date without sharing the grid's
                // object.
                _categoria = value == null ? null : new ADM_CategoriaEventosDTO(value.Codigo) { DataCadastro = value.DataCadastro };
                if(value == null)
                    value = new ADM_CategoriaEventosDTO();
                txtDescricao.Text = value.Descricao;
                txtPontuacao.EditValue = value.Pontuacao.ToString();
                ckRequerMonitoria.Checked = value.RequerMonitoria;
                // A code of 5 gives ATUALIZAR with Excluir enabled; a code of zero or less gives
                // SALVAR with Excluir disabled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        public List<ADM_CategoriaEventosDTO> ListaCategoriaEventos
        {
            set 
            { 
                BSCategoriaEventosDTO.Clear();
                BSCategoriaEventosDTO.DataSource = value;
                // Columns are fitted to the new data because automatic column width is turned off
                // on this view.
                gvCategoriasEventos.BestFitColumns();
            }
        }

        #endregion
    }
}
