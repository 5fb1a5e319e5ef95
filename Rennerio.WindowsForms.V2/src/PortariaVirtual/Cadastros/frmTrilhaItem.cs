/*
 * Editing form for the items of one trail. The constructor receives the parent trail and hands the
 * form, as its view, to a TrilhaItemNegocios instance. On Load it asks that object to fill the
 * item grid and the trigger lookup. The editor controls are exposed through the TrilhaItem
 * property. Saving and deleting are delegated to the business object, and double-clicking a grid
 * row loads that item back into the editor.
 */
using Rennerio.Classes;
using Rennerio.Integracoes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmTrilhaItem : Form, ITrilhaItemView
    {
        #region DECLARAÇÕES Globais

        private readonly TrilhaItemNegocios _negocios;
        /// <summary>
        /// Holds the item being edited. Null means a new item, and the getter then creates one.
        /// </summary>
        private PRT_TrilhaItemDTO _trilhaItem = null;

        #endregion
        public frmTrilhaItem(PRT_TrilhaDTO pTrilhaDTO)
        {
            InitializeComponent();
            _negocios = new TrilhaItemNegocios(this);

            // Set before anything reads TrilhaItem, because the getter copies the client and trail
            // codes from it.
            Trilha = pTrilhaDTO;

            //Preenche com Nº das ordens e Nº tempo antes de acionar número Max 60
            cbxNumeroOrdem.Properties.Items.Clear();
            cbxTempoAntesAcionar.Properties.Items.Clear();
            // Adds 61 entries, 0 through 60, so each entry's index equals its value and
            // SelectedIndex can be read or written as the number itself.
            for (int x = 0; x <= 60; x++)
            {
                cbxNumeroOrdem.Properties.Items.Add(x);
                cbxTempoAntesAcionar.Properties.Items.Add(x);
            }

            // Runs after the combo boxes are filled so that SelectedIndex points at an existing
            // entry.
            TrilhaItem = null;
        }

        #region PROPRIEDADES

        public PRT_TrilhaDTO Trilha { get; set; }
        public PRT_TrilhaItemDTO TrilhaItem
        {
            get
            {
                // Reusing the stored object keeps the Codigo of an item loaded from the grid, so
                // saving it again is an update rather than an insert.
                if (_trilhaItem == null)
                    _trilhaItem = new PRT_TrilhaItemDTO();
                _trilhaItem.CodigoCliente = Trilha.CodigoCliente;
                _trilhaItem.CodigoTrilha = Trilha.Codigo;
                _trilhaItem.Descricao = txtDescricao.Text.Trim();

                _trilhaItem.NumeroOrdem = cbxNumeroOrdem.SelectedIndex;
                _trilhaItem.TempoDepoisDeAcionar = cbxTempoAntesAcionar.SelectedIndex;
                // With no trigger chosen, EditValue is null and Convert.ToInt32 gives 0.
                _trilhaItem.CodigoAcionador = Convert.ToInt32(luAcionadores.EditValue);

                return _trilhaItem;
            }
            set
            {
                // Keeps null as given, so the next get builds a fresh item. The local value is
                // replaced only to fill the controls.
                _trilhaItem = value;

                if (value == null)
                    value = new PRT_TrilhaItemDTO();

                //Campos
                txtDescricao.Text = value.Descricao;
                cbxTempoAntesAcionar.SelectedIndex = value.TempoDepoisDeAcionar;
                cbxNumeroOrdem.SelectedIndex = value.NumeroOrdem;
                // Cleared first so a code of 0 or less leaves the lookup empty and it shows its
                // placeholder text.
                luAcionadores.EditValue = null;
                if (value.CodigoAcionador > 0)
                    luAcionadores.EditValue = value.CodigoAcionador;

                btnSalvar.Text = (value.Codigo > 0) ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }
        public List<PRT_TrilhaItemDTO> ListaTrilhaItem
        {
            set
            {
                BSTrilhaItemDTO.Clear();
                // BestFitColumns afterwards resizes the grid columns to the new rows.
                BSTrilhaItemDTO.DataSource = value;
                gvTrilhasItem.BestFitColumns();
            }
        }

        public List<PRT_AcionadorDTO> ListaAcionadores
        {
            set {
                BSAcionadorDTO.Clear();
                BSAcionadorDTO.DataSource = value;
            }
        }
        #endregion

        #region EVENTOS Gerais
        private void frmTrilhaItem_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaItemTrilha();
            _negocios.RetornaListaAcionadoresCliente();
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // A description that is blank after trimming is refused before anything is saved.
            if (txtDescricao.Text.Trim().Length <= 0)
            {
                XtraMessageBox.Show("Campo descrição deve ser preenchido!", "Atenção");
                txtDescricao.Focus();
            }
            else
            {
                //Salvando registro no banco
                if (_negocios.SalvarOuAtualizarItemTrilha())
                    XtraMessageBox.Show("Salvo com sucesso.", "Atenção");
                else
                    XtraMessageBox.Show("Erro ao salvar.", "Atenção");

            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            TrilhaItem = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirItemTrilha())
                XtraMessageBox.Show("Excluido com sucesso.", "Atenção");
            else
                XtraMessageBox.Show("Erro ao excluir.", "Atenção");
        }
        private void gvTrilhasItem_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row, are ignored.
                if (e.RowHandle >= 0)
                {
                    // Only a left double-click loads the row, so a single click just moves the
                    // focus.
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        TrilhaItem = (PRT_TrilhaItemDTO)gvTrilhasItem.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        #endregion
    }
}
