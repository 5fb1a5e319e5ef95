/*
 * Windows Forms screen for editing access questions, which passes itself as IPerguntasAcessoView
 * to PerguntasAcessoNegocios and exposes its state through ListaPerguntas (write-only) and
 * Pergunta. Loading the form asks the business object for the question list. A left double-click
 * on a grid row loads that record into the editor, Limpar resets it, and Salvar and Excluir call
 * the business object and show a message based on its boolean result.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    public partial class frmPerguntasAcessos : Form, IPerguntasAcessoView
    {
        #region Atributos...

        private PerguntasAcessoNegocios _negocios;
        private ADM_PerguntasAcessoDTO _pergunta;

        #endregion

        #region Propriedades...

        /// <summary>
        /// Replaces the grid's data by clearing the binding source and rebinding it to the given
        /// list.
        /// </summary>
        public System.Collections.Generic.List<ADM_PerguntasAcessoDTO> ListaPerguntas
        {
            set
            {
                this.BSPerguntasAcessoDTO.Clear();
                this.BSPerguntasAcessoDTO.DataSource = value;
            }
        }

        public ADM_PerguntasAcessoDTO Pergunta
        {
            get
            {
                // Creates an empty DTO when none is held, then copies the typed text over it;
                // other fields keep the values of the last record set.
                if (_pergunta == null) _pergunta = new ADM_PerguntasAcessoDTO();
                _pergunta.Pergunta = txtPerguntas.Text;
                return _pergunta;
            }

            set
            {
                // The raw value, null included, is stored before the local copy is swapped for an
                // empty DTO. So after clearing, _pergunta stays null while the screen shows a new
                // record: Codigo 0 gives "SALVAR" and disables Excluir.
                _pergunta = value;
                if (value == null) value = new ADM_PerguntasAcessoDTO();

                txtPerguntas.Text = value.Pergunta;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }
        #endregion

        #region Construtores...

        public frmPerguntasAcessos()
        {
            InitializeComponent();

            this._negocios = new PerguntasAcessoNegocios(this);
        }
        #endregion

        #region Métodos...
        #endregion

        #region Criação de Controles...
        private void gvPerguntasDeAcesso_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to non-data rows such as the auto-filter row, so those
                // clicks are ignored.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.Pergunta = (ADM_PerguntasAcessoDTO)this.gvPerguntasDeAcesso.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Null takes the reset branch of the Pergunta setter.
            this.Pergunta = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirPergunta())
                XtraMessageBox.Show("Excluido com sucesso", "Atenção");
            else
                XtraMessageBox.Show("Erro ao excluir.", "Atenção");
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._negocios.SalvarOuAtualizarPergunta())
                    XtraMessageBox.Show("Salvo com sucesso", "Sucesso");
                else
                    XtraMessageBox.Show("ERRO AO SALVAR", "ATENÇÃO");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void frmPerguntasAcessos_Load(object sender, EventArgs e)
        {
            this._negocios.RetornaListaPerguntas();
        }
        #endregion
    }
}
