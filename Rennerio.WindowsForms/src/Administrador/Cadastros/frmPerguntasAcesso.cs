/*
 * Lets the user add, edit and delete access questions. The form creates its business object with
 * itself as the view, which lets that object read the edited question through Pergunta and fill
 * the grid through ListaPerguntas. A left double-click on a grid row loads that question into the
 * text box. Saving, deleting and reloading the list are handed to the business object, and the
 * form only shows the outcome.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Administrador.Cadastros
{
    public partial class frmPerguntasAcesso : Form, IPerguntasAcessoView
    {
        #region "DECLARAÇÕES"
        private PerguntasAcessoNegocios _negocios;
        /// <summary>
        /// Question being edited, or null for a new one; the Pergunta getter creates it on first
        /// read.
        /// </summary>
        private ADM_PerguntasAcessoDTO _pergunta;
        #endregion        

        #region "CONSTRUTOR"
        public frmPerguntasAcesso()
        {
            InitializeComponent();
            _negocios = new PerguntasAcessoNegocios(this);
        }
        #endregion

        #region "PROPRIEDADES"
        public List<ADM_PerguntasAcessoDTO> ListaPerguntas
        {
            set
            {
                this.BSPerguntasDTO.Clear();
                this.BSPerguntasDTO.DataSource = value;
            }
        }

        public ADM_PerguntasAcessoDTO Pergunta
        {
            get
            {
                if (_pergunta == null)
                    _pergunta = new ADM_PerguntasAcessoDTO();

                // The text box is copied in on every read, so Codigo still comes from the last row
                // loaded while the text holds any unsaved edits.
                _pergunta.Pergunta = txtPergunta.Text;
                return _pergunta;
            }

            set
            {
                _pergunta = value;

                // _pergunta stays null here and only a throwaway DTO feeds the display. For
                // example, Codigo 0 shows SALVAR and disables EXCLUIR, while Codigo 5 shows
                // ATUALIZAR and enables it.
                if (value == null)
                    value = new ADM_PerguntasAcessoDTO();

                txtPergunta.Text = value.Pergunta;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        #endregion

        #region "EVENTOS"
        private void frmPerguntasAcesso_Load(object sender, EventArgs e)
        {
            // Starts in new-question mode before the list loads.
            this.Pergunta = null;
            _negocios.RetornaListaPerguntas();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.SalvarOuAtualizarPergunta())
                    MessageBox.Show("Salvo com sucesso", "Atenção");
                else
                    MessageBox.Show("Erro ao salvar.", "Atenção");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Pergunta = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirPergunta())
                MessageBox.Show("Excluido com sucesso", "Atenção");
            else
                MessageBox.Show("Erro ao excluir.", "Atenção");
        }

        private void gvPerguntas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto-filter row, so clicks on
                // them are ignored.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.Pergunta = (ADM_PerguntasAcessoDTO)gvPerguntas.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here only go to debug output and are never shown to the user.
                Debug.Print(ex.Message);
            }
            
        }
        #endregion
    }
}
