/*
 * A Windows Forms screen for creating, updating, deleting and listing one client's trails, which
 * hands itself to a TrilhaNegocios instance as the ITrilhaView. On load it asks that object for
 * the trail list, and the ListaTrilha setter replaces the grid's rows. The Trilha property is the
 * shared state between the form and TrilhaNegocios: its getter copies the edit fields into a
 * cached DTO, and its setter pushes a DTO onto the fields and buttons. Double-clicking a row loads
 * that trail for editing, and clicking its Itens cell opens the item dialog.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmTrilha : Form, ITrilhaView
    {
        private TrilhaNegocios _negocios;
        /// <summary>
        /// Set only by the second constructor; when true, load disables Save and Delete, and the
        /// Trilha setter keeps Delete disabled.
        /// </summary>
        private bool Cancelado = false;
        public frmTrilha(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new TrilhaNegocios(this);

            CodigoCliente = pCodigoCliente;
            // Must come after InitializeComponent because the setter writes to controls; a null
            // resets the fields and button states through a fresh DTO.
            Trilha = null;
        }

        /// <summary>
        /// The chained constructor runs first, so its reset still sees Cancelado as false; the flag
        /// takes effect at load and on later assignments.
        /// </summary>
        public frmTrilha(int pCodigoCliente, bool pCancelado) :this(pCodigoCliente)
        {
            Cancelado = pCancelado;
        }

        public int CodigoCliente { get; set; }
        private PRT_TrilhaDTO _trilha = null;
        public PRT_TrilhaDTO Trilha
        {
            get
            {
                // Each read overwrites client code, description and type from the controls, while
                // other fields such as Codigo are kept from the last assigned DTO. Because the
                // setter stores the caller's reference, reading this after a double-click also
                // changes that grid row's object.
                if (_trilha == null) _trilha = new PRT_TrilhaDTO();
                _trilha.CodigoCliente = CodigoCliente;
                _trilha.Descricao = txtDescricao.Text.Trim();
                _trilha.Tipo = cbxTipo.Text.Trim();
                return _trilha;
            }

            set
            {
                // The raw value is stored before null is replaced, so after clearing, _trilha
                // stays null until the getter creates a new DTO.
                _trilha = value;
                if (value == null) value = new PRT_TrilhaDTO();
                txtDescricao.Text = value.Descricao;
                cbxTipo.Text = value.Tipo;
                // Delete is enabled only for a stored trail (Codigo above zero) outside cancelled
                // mode; the Save button reads "ATUALIZAR" for a stored trail.
                btnExcluir.Enabled = !Cancelado && value.Codigo > 0;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }

        public List<PRT_TrilhaDTO> ListaTrilha
        {
            set
            {
                BSTrilhaDTO.Clear();
                BSTrilhaDTO.DataSource = value;
                // Resizes columns to fit the newly bound rows.
                gvTrilhas.BestFitColumns();
            }
        }

        private void frmTrilha_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaTrilhas();

            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        private void repositoryItensTrilha_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // A description with only spaces counts as empty.
            if (txtDescricao.Text.Trim().Length <= 0)
            {
                XtraMessageBox.Show("Campo descrição deve ser preenchido!", "Atenção");
                txtDescricao.Focus();
                return;
            }

            if (_negocios.SalvarOuAtualizarTrilha())
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // The next save then builds a new DTO rather than reusing the previously loaded one.
            Trilha = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirTrilha())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvTrilhas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, for example the auto filter row enabled in
                // the designer.
                if (e.RowHandle < 0) return;

                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    Trilha = (PRT_TrilhaDTO)gvTrilhas.GetRow(e.RowHandle);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void gvTrilhas_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0) return;

                // The Itens column is matched by caption, so renaming that caption stops the
                // dialog from opening.
                if (e.Clicks == 1 && e.Button == MouseButtons.Left && e.Column.Caption == "Itens")
                {
                    var trilha = (PRT_TrilhaDTO)gvTrilhas.GetRow(e.RowHandle);

                    if (trilha != null)
                    {
                        // The using block disposes the modal dialog once it closes.
                        using (var frm = new frmTrilhaItem(trilha))
                        {
                            frm.ShowDialog();
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
