/*
 * Edits the phone extensions of one client. The constructor takes the client code and creates a
 * business object that is given this form as its view, and the Load handler asks that object for
 * the client's extension list and camera list. The Ramal property works in both directions:
 * reading it copies the editor values into a cached record, and writing it fills the editors and
 * sets the buttons according to whether the record already has a code. Save and delete pass the
 * work to the business object, then write an audit entry with the record that was read just before
 * the call.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.Data;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmRamais : AuditoriaForm, IRamaisView
    {
        /// <summary>
        /// Keeps the record being edited between reads. A record loaded from the grid therefore
        /// keeps its Codigo when the editors are read back into it.
        /// </summary>
        private PRT_TelefonesDTO _ramal;

        private RamaisNegocios _negocios;


        public PRT_TelefonesDTO Ramal
        {
            get
            {
                // This field is null after a clear, so reading the property then builds a new
                // record whose Codigo keeps its default value.
                if (_ramal == null)
                    _ramal = new PRT_TelefonesDTO();

                _ramal.CodigoCliente = CodigoCliente;
                _ramal.Telefone = txtNumero.Text.Trim();
                _ramal.Descricao = txtDescricao.Text.Trim();
                // With no camera selected the lookup's EditValue is null, which converts to 0.
                _ramal.CodigoCamera = Convert.ToInt32(luCameras.EditValue);
                // Text that is not a number falls back to 1. For example, "12" gives 12 and empty
                // text gives 1, while "0", the designer's starting value, parses to 0.
                int ordem = 1;
                bool ret = int.TryParse(txtOrdem.Text.Trim(), out ordem);
                if (ret)
                    _ramal.Ordem = ordem;
                else
                    _ramal.Ordem = 1;

                _ramal.RamalLocal = this.ckApenasLocal.Checked;

                _ramal.NumeroApartamento = "";

                return _ramal;
            }
            set
            {
                // The raw value is stored. After a clear the cache stays null, while the editors
                // show the defaults of a new record.
                _ramal = value;
                if (value == null)
                    value = new PRT_TelefonesDTO();

                txtNumero.Text = value.Telefone;
                txtDescricao.Text = value.Descricao;
                txtOrdem.Text = value.Ordem.ToString();
                ckApenasLocal.Checked = value.RamalLocal;
                luCameras.EditValue = value.CodigoCamera;

                // A record with Codigo 5 shows "ATUALIZAR" and enables delete unless the form is
                // cancelled. Codigo 0 shows "SALVAR" and disables delete.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        public System.Collections.Generic.List<PRT_TelefonesDTO> ListaRamais
        {
            set
            {
                BSTelefonesDTO.Clear();
                BSTelefonesDTO.DataSource = value;
                // Sizes the grid's columns to fit the newly bound rows.
                gvRamais.BestFitColumns();
            }
        }

        public System.Collections.Generic.List<PRT_CameraRTSPDTO> ListaCameras
        {
            set
            {
                BSCamerasDTO.Clear();
                BSCamerasDTO.DataSource = value;
            }
        }

        public frmRamais(int pCodigoCliente)
        {
            InitializeComponent();
            this._negocios = new RamaisNegocios(this);
            this.CodigoCliente = pCodigoCliente;

            //Adiciona itens na combo
            txtOrdem.Properties.Items.Clear();
            // Fills the order combo with 0 to 300 inclusive, 301 items in all. The combo's text
            // box is hidden, so values are chosen from this list.
            for (int i = 0; i < 301; i++)
            {
                txtOrdem.Properties.Items.Add(i);
            }
        }

        private bool Cancelado = false;

        public frmRamais(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();
            this._negocios = new RamaisNegocios(this);
            this.CodigoCliente = pCodigoCliente;

            //Adiciona itens na combo
            txtOrdem.Properties.Items.Clear();
            for (int i = 0; i < 301; i++)
            {
                txtOrdem.Properties.Items.Add(i);
            }
            // Cancelled is read in Load and when a record is loaded, so it must be set before the form is shown.
            Cancelado = pCancelado;
        }

        private void frmRamais_Load(object sender, EventArgs e)
        {
            // Assigning null puts the editors into the blank new-record state before the lists are
            // requested.
            Ramal = null;
            this._negocios.RetornaListaRamaisPorCliente();
            this._negocios.RetornaListaCamerasPorCliente();
            // This check runs after Ramal = null, so its disabled buttons are not changed back by
            // that setter.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The record is read before the business call, so the audit entry logs the values as
            // they were submitted.
            PRT_TelefonesDTO ramal = this.Ramal;
            if (this._negocios.SalvarOuAtualizarRamal())
                this.salvarAuditoriaSalvar(ramal, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Ramais, this.CodigoCliente), true);
            else
                this.salvarAuditoriaSalvarErro(ramal, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Ramais, this.CodigoCliente), true);
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            this.Ramal = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            PRT_TelefonesDTO ramal = this.Ramal;
            if (this._negocios.ExcluirRamal())
                this.excluirAuditoriaErroSucesso(ramal, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Ramais, this.CodigoCliente), true);
            else
                this.excluirAuditoriaErroFalha(ramal, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Ramais, this.CodigoCliente), true);
        }

        private void gvRamais_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                var focusRow = e.RowHandle;
                // Negative handles, such as the auto filter row enabled on this view, are skipped.
                if (focusRow >= 0)
                {
                    var row = (PRT_TelefonesDTO)gvRamais.GetRow(e.RowHandle);
                    // Only a left-button double-click loads the row into the editors. A single
                    // click only moves the focus.
                    if ((e.Button == System.Windows.Forms.MouseButtons.Left) && (e.Clicks == 2))
                    {
                        Ramal = row;
                    }
                }
            }
            catch (Exception exc)
            {
                this.AuditoriaErroFormat(exc.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Ramais, this.CodigoCliente), exc, true);
            }

        }

        private void gpcListaRamais_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The caption matches the header button added to the group control in the designer.
            if (e.Button.Properties.Caption == "IMPRIMIR")
            {
                gcRamais.ShowPrintPreview();
            }
        }
    }
}
