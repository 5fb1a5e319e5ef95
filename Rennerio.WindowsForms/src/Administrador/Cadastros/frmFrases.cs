/*
 * Lets a user type, save, clear, edit and delete phrases of the single type given to the
 * constructor. The form passes itself to FrasesNegocios as its view, and on load asks it for the
 * phrases of that type; the grid shows whatever list is then assigned to ListaFrases. Frase
 * converts between the text box plus the private codigo field and an ADM_FraseDTO. Double-clicking
 * a row loads it into the box, and right-clicking opens a menu that deletes the focused row.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Administrador.Cadastros
{
    public partial class frmFrases : Form, IFrasesView
    {
        private FrasesNegocios _negocios;
        private string _tipo;
        private ADM_FraseDTO fraseSelecionada;

        /// <summary>
        /// Code of the phrase being edited. It is 0 after clearing and takes the row's code after a
        /// double-click, so a save after a double-click sends that row's code.
        /// </summary>
        private int codigo = 0;

        public frmFrases(string pTipo)
        {
            InitializeComponent();

            // Created after InitializeComponent, so the controls already exist when this view is
            // handed over.
            _negocios = new FrasesNegocios(this);

            this.Tipo = pTipo;
        }

        public ADM_FraseDTO Frase
        {
            get
            {
                // Each read builds a new object, so changing the returned DTO never changes the
                // form.
                ADM_FraseDTO pFrases = new ADM_FraseDTO();

                pFrases.Codigo = codigo;
                pFrases.Descricao = txtTEXTOFRASE.Text.Trim();
                pFrases.Tipo = Tipo;

                return pFrases;
            }
            set
            {
                // Assigning null clears the form: codigo goes back to 0 and the box takes the
                // Descricao of a new DTO.
                if (value == null)
                    value = new ADM_FraseDTO();

                codigo = value.Codigo;
                txtTEXTOFRASE.Text = value.Descricao;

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

                BSFraseDTO.DataSource = value;

                // Column widths are refit after each rebind to suit the new rows.
                gvFrases.BestFitColumns();
            }
        }

        private void btnSalvarFrase_Click(object sender, EventArgs e)
        {
            // Length is checked after trimming, as the text is saved, so a box holding only spaces
            // does not pass.
            if (txtTEXTOFRASE.Text.Trim().Length > 0)
            {
                if (_negocios.GravarFrase(this.Frase))
                {
                    MessageBox.Show("Salvo com sucesso", "Atenção", MessageBoxButtons.OK);

                    // Resetting after a successful save means the next save sends codigo 0 with
                    // the new text.
                    this.Frase = null;
                }
                else
                    MessageBox.Show("Erro ao salvar", "Atenção", MessageBoxButtons.OK);
            }
            else
                MessageBox.Show("Não é permitido salvar frase sem informação", "Atenção", MessageBoxButtons.OK);
        }

        private void btnLimparFrase_Click(object sender, EventArgs e)
        {
            this.Frase = null;
        }

        private void gvFrases_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles are not data rows (the auto-filter row shown by this view is one),
            // so clicks on them are ignored.
            if (e.RowHandle >= 0)
            {
                // The focused row is kept in fraseSelecionada after the click.
                fraseSelecionada = (ADM_FraseDTO)gvFrases.GetFocusedRow();

                if (fraseSelecionada != null)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        this.Frase = fraseSelecionada;
                    }
                    else if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                    {
                        // The menu's delete item acts on whichever row is focused when it is
                        // clicked.
                        cmsPrincipal.Show(Control.MousePosition);
                    }
                }
            }
        }

        private void frmFrases_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaFrasesPorTipo();
        }

        private void tmsExcluir_Click(object sender, EventArgs e)
        {
            // The loading indicator is closed in finally, so it closes even when ExcluirFrase
            // throws.
            UtilForms.AbrirCarregar(this);

            try
            {
                if (_negocios.ExcluirFrase((ADM_FraseDTO)gvFrases.GetFocusedRow()))
                    MessageBox.Show("Sucesso ao excluir.", "Atenção", MessageBoxButtons.OK);
                else
                    MessageBox.Show("Erro ao tentar excluir.", "Atenção", MessageBoxButtons.OK);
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

        }
    }
}
