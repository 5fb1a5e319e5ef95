/*
 * Edits company sectors. The form implements ISetorView and passes itself to SetorNegocios, which
 * reads the edited sector through SetorSelecionado and pushes lists back through ListaSetor. The
 * sector being edited is held as pCodigo plus the text box. On load, the form asks the business
 * layer for all sectors. A left double click on a grid row loads it for editing, SALVAR sends it,
 * the right-click EXCLUIR menu deletes the focused row, and LIMPAR resets the editor.
 */
using Rennerio.Classes;
using Rennerio.Negocios.RecursosHumanos.Cadastros;
using Rennerio.View.RecursosHumanos.Cadastros;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.RecursosHumanos.Cadastros
{
    public partial class frmSetor : Form ,ISetorView
    {
        #region Propriedades

        SetorNegocios _negocios;
        /// <summary>
        /// The text box only carries the description, so this field keeps the code of the row last
        /// loaded. The SetorSelecionado getter pairs it with the current text.
        /// </summary>
        private int pCodigo = 0;

        public List<RH_SetorEmpresaDTO> ListaSetor
        {
            set
            {
                // Clears the binding source before taking the new list, then best-fits the columns
                // to the new data.
                BSSetorEmpresaDTO.Clear();
                BSSetorEmpresaDTO.DataSource = value;
                gvSetorEmpresa.BestFitColumns();
            }
        }
        public RH_SetorEmpresaDTO SetorSelecionado
        {
            get
            {
                // Builds a new DTO on every read, so text typed after loading a row is picked up
                // at save time.
                RH_SetorEmpresaDTO linha = new RH_SetorEmpresaDTO();
                linha.Codigo = pCodigo;
                linha.Descricao = txtSetor.Text.ToString();
                return linha;
            }
            set
            {
                // A null value, as sent by the LIMPAR button, becomes an empty DTO, so both the
                // code and the text take its default values.
                if(value == null)
                    value = new RH_SetorEmpresaDTO();

                pCodigo = value.Codigo;
                 txtSetor.Text = value.Descricao;
            }
        }
        #endregion

        #region Construtor
        public frmSetor()
        {
            InitializeComponent();
            _negocios = new SetorNegocios(this);            
        }
        #endregion

        #region Eventos da Tela
        private void btnCadastrarSetor_Click(object sender, EventArgs e)
        {
            if (_negocios.GravarOuAtualizarSetor(SetorSelecionado))
                MessageBox.Show("SETOR SALVO COM SUCESSO.", "SUCESSO");
            else
                MessageBox.Show("NÃO FOI POSSIVEL SALVAR.", "ERRO");
        }
        #endregion

        #region Eventos do formulario
        private void frmSetor_Load(object sender, EventArgs e)
        {
            _negocios.RetornarTodosSetores();
        }
        private void gvSetorEmpresa_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Only rows with a non-negative handle react. A single right click opens the
                // delete menu at the cursor, and a left double click copies the focused row into
                // the editor.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                        cmsSetor.Show(Control.MousePosition);

                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                        SetorSelecionado = (RH_SetorEmpresaDTO)gvSetorEmpresa.GetFocusedRow();
                }
                   
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void tsmExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the grid's focused row, not the row under the cursor.
                RH_SetorEmpresaDTO Setor = (RH_SetorEmpresaDTO)gvSetorEmpresa.GetFocusedRow();

                if (_negocios.ExcluirSetor(Setor))
                    MessageBox.Show("SETOR EXCLUIDO COM SUCESSO!", "SUCESSO");
                else
                    MessageBox.Show("OCORREU UMA FALHA AO SALVAR!", "ERRO");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Goes through the setter's null branch to reset the code and the text.
            SetorSelecionado = null;
        }
        #endregion
    }
}
