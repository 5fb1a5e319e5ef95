/*
 * Edits the text phrases of one type through a text box and a grid. The form passes itself to
 * FrasesNegocios as an IFrasesView, so the business object can read Frase and Tipo and fill the
 * grid by setting ListaFrases. On load it requests the list for the current type. Double-clicking
 * a row copies it into the editor, and saving sends a DTO built from the editor. Deleting, from
 * the button or the right-click menu, sends the focused grid row. The codigo field carries the
 * loaded row's key from the moment it is loaded until it is saved.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    public partial class frmFrases : Form, IFrasesView
    {
        private FrasesNegocios _negocios;
        private string _tipo;
        private ADM_FraseDTO fraseSelecionada;
        /// <summary>
        /// Key of the phrase loaded into the editor; it is 0 after the editor is cleared, so Frase
        /// then builds a DTO with Codigo 0.
        /// </summary>
        private int codigo = 0;
        public frmFrases(string pTipo)
        {
            InitializeComponent();
            _negocios = new FrasesNegocios(this);
            // Set in the constructor, so it is in place before the Load handler requests the list
            // for this type.
            this.Tipo = pTipo;
        }
        public ADM_FraseDTO Frase
        {
            get
            {
                // A new DTO is built on each read; for example, codigo 7 with text "  ola " gives
                // Codigo 7 and Descricao "ola".
                ADM_FraseDTO dto = new ADM_FraseDTO();
                dto.Codigo = codigo;
                dto.Descricao = txtTEXTOFRASE.Text.Trim();
                dto.Tipo = this.Tipo;
                return dto;
            }

            set
            {
                // Null clears the editor: the blank DTO resets codigo and the text.
                if (value == null)
                    value = new ADM_FraseDTO();

                codigo = value.Codigo;
                txtTEXTOFRASE.Text = value.Descricao;
                // The caption shows "ATUALIZAR" when a phrase with text is loaded, and "SALVAR"
                // otherwise.
                btnSalvarFrase.Text = value.Descricao.Length > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }

        public string Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                _tipo = value;
            }
        }

        public List<ADM_FraseDTO> ListaFrases
        {
            set
            {
                BSFraseDTO.Clear();
                // The binding source is emptied and then bound to the new list, and the grid
                // columns are refitted to the new contents.
                BSFraseDTO.DataSource = value;
                gvFrases.BestFitColumns();
            }
        }

        private void btnSalvarFrase_Click(object sender, EventArgs e)
        {
            // Text made only of spaces is rejected here, before the business object is called.
            if (txtTEXTOFRASE.Text.Trim().Length > 0)
            {
                if (_negocios.GravarFrase(Frase))
                {
                    XtraMessageBox.Show("Salvo com sucesso", "Atenção", MessageBoxButtons.OK);
                    // Clearing after a successful save resets codigo to 0, so the next save starts
                    // from empty.
                    Frase = null;
                }
                else
                {
                    XtraMessageBox.Show("Erro ao salvar", "Atenção", MessageBoxButtons.OK);
                }

            }
            else
            {
                XtraMessageBox.Show("Não é permitido salvar frase sem informação", "Atenção", MessageBoxButtons.OK);
            }

        }

        private void btnLimparFrase_Click(object sender, EventArgs e)
        {
            Frase = null;
        }

        private void gvFrases_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows, such as the auto filter row, so these clicks are
            // ignored.
            if (e.RowHandle < 0)
                return;

            // The cast relies on the binding source being typed to ADM_FraseDTO.
            fraseSelecionada = (ADM_FraseDTO)gvFrases.GetFocusedRow();
            if (fraseSelecionada != null)
            {
                //duplo click esquerdo 
                if ((e.Clicks == 2) && (e.Button == MouseButtons.Left))
                {
                    Frase = fraseSelecionada;
                }
                //click direito
                else if ((e.Clicks == 1) && (e.Button == MouseButtons.Right))
                {
                    // MousePosition is in screen coordinates, which is what Show expects.
                    cmsPrincipal.Show(MousePosition);
                }
            }
        }

        private void frmFrases_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaFrasesPorTipo();
        }

        private void tmsExcluir_Click(object sender, EventArgs e)
        {
            // The finally block closes the loading display even when ExcluirFrase throws; the
            // exception is then passed on to the caller.
            UtilForms.AbrirCarregar(this);
            try
            {
                if (_negocios.ExcluirFrase((ADM_FraseDTO)gvFrases.GetFocusedRow()))
                    XtraMessageBox.Show("Sucesso ao excluir.", "Atenção", MessageBoxButtons.OK);
                else
                    XtraMessageBox.Show("Erro ao tentar excluir.", "Atenção", MessageBoxButtons.OK);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                UtilForms.FecharCarregar(this);
            }
        }

        private void txtTEXTOFRASE_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnExcluirFrase_Click(object sender, EventArgs e)
        {
            UtilForms.AbrirCarregar(this);
            try
            {
                // Works the same way as the context-menu delete: it acts on the focused grid row,
                // not on the phrase in the editor.
                if (_negocios.ExcluirFrase((ADM_FraseDTO)gvFrases.GetFocusedRow()))
                    XtraMessageBox.Show("Sucesso ao excluir.", "Atenção", MessageBoxButtons.OK);
                else
                    XtraMessageBox.Show("Erro ao tentar excluir.", "Atenção", MessageBoxButtons.OK);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                UtilForms.FecharCarregar(this);
            }

        }
    }
}
