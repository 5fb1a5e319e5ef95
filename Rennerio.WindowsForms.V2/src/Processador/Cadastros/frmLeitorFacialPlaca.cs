/*
 * A Windows Forms view for face and plate reader records of one client. The constructor hands the
 * form to LeitorFacialPlacaNegocios as its view. Load calls that object for acionador, camera and
 * reader lists without using any return value, and fills the equipment lookup itself. Save and
 * delete pass no arguments, so the record they act on has to come through this view; the Leitor
 * getter is where editor values are gathered into that record. Picking an equipment type swaps the
 * equipment list and turns the receiver, address and reader editors on or off.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    public partial class frmLeitorFacialPlaca : Form, ILeitorFacialPlacaView
    {

        /// <summary>
        /// The business object is created in the constructor with this form as its view, so it is
        /// ready before Load runs.
        /// </summary>
        private LeitorFacialPlacaNegocios _negocios;
        /// <summary>
        /// Set once in the constructor and written onto every record the Leitor getter returns.
        /// </summary>
        private int CodigoCliente = 0;
        /// <summary>
        /// The record being edited. It is null after Limpar or Load, so the next read builds a
        /// fresh record.
        /// </summary>
        private PRO_LeitorFacialPlacaDTO _leitor;

        public List<PRO_LeitorFacialPlacaDTO> Leitores
        {
            set
            {
                // Clearing the binding source before assigning the new list keeps no rows from the
                // old list. BestFitColumns is needed because ColumnAutoWidth is off in the grid
                // view.
                BSLeitorFacialPlacaDTO.Clear();
                BSLeitorFacialPlacaDTO.DataSource = value;
                gvLeitores.BestFitColumns();
            }
        }

        public PRO_LeitorFacialPlacaDTO Leitor
        {
            // Reuses _leitor when a row was loaded, so fields with no editor, such as
            // CodigoLeitor, stay with the record while every edited field is overwritten. An empty
            // lookup gives 0. For example, no camera chosen gives CodigoCameraRTSP = 0.
            get
            {
                if (_leitor == null)
                    _leitor = new PRO_LeitorFacialPlacaDTO();
                _leitor.CodigoCliente = CodigoCliente;
                _leitor.Descricao = txtDescricao.Text.Trim();
                _leitor.Tipo = cbxTipo.Text;
                _leitor.CodigoAcionador = luAcionadores.EditValue != null ? Convert.ToInt32(luAcionadores.EditValue) : 0;
                _leitor.CodigoCameraRTSP = luCameras.EditValue != null ? Convert.ToInt32(luCameras.EditValue) : 0;
                _leitor.TipoEquipamento = cbxTiposEquipamento.Text;
                _leitor.CodigoEquipamento = luEquipamentos.EditValue != null ? Convert.ToInt32(luEquipamentos.EditValue) : 0;
                _leitor.TipoReceptor = cbxTipoReceptor.Text;
                _leitor.Endereco = cbxEndereco.Text;
                _leitor.Leitor = cbxLeitora.Text;
                _leitor.FalhaGeraEvento = ckFalhaGeraEvento.Checked;
                _leitor.ValidaEntrada = ckValidaEntrada.Checked;
                _leitor.TipoReceptorValida = cbxTipoReceptorValida.Text;
                _leitor.EnderecoValida = cbxEnderecoValida.Text;
                _leitor.LeitorValida = cbxLeitoraValida.Text;

                return _leitor;
            }
            set
            {
                // _leitor keeps the null, so the getter later starts a new record. The blank
                // record made below is only used to reset the editors.
                _leitor = value;
                if (value == null)
                    value = new PRO_LeitorFacialPlacaDTO();
                txtDescricao.Text = value.Descricao;
                cbxTipo.Text = value.Tipo;
                // Codes of 0 or less clear the lookup, which then shows its NullText prompt.
                if (value.CodigoAcionador > 0)
                    luAcionadores.EditValue = value.CodigoAcionador;
                else
                    luAcionadores.EditValue = null;
                if (value.CodigoCameraRTSP > 0)
                    luCameras.EditValue = value.CodigoCameraRTSP;
                else
                    luCameras.EditValue = null;
                // The equipment type is set before the equipment code. If this changes the
                // selected item, cbxTipos_SelectedIndexChanged first swaps the equipment data
                // source, and only then is the code looked up in the right list.
                cbxTiposEquipamento.Text = value.TipoEquipamento;
                if (value.CodigoEquipamento > 0)
                    luEquipamentos.EditValue = value.CodigoEquipamento;
                else
                    luEquipamentos.EditValue = null;
                cbxTipoReceptor.Text = value.TipoReceptor;
                cbxEndereco.Text = value.Endereco;
                cbxLeitora.Text = value.Leitor;
                ckValidaEntrada.Checked = value.ValidaEntrada;
                cbxTipoReceptorValida.Text = value.TipoReceptorValida;
                cbxEnderecoValida.Text = value.EnderecoValida;
                cbxLeitoraValida.Text = value.LeitorValida;
                ckFalhaGeraEvento.Checked = value.FalhaGeraEvento;
                // A record with CodigoLeitor > 0 already exists. The button then reads ATUALIZAR
                // and deletion is allowed; for a new record, delete stays disabled.
                btnSalvar.Text = value.CodigoLeitor > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoLeitor > 0;
            }
        }

        public List<PRT_AcionadorDTO> Acionadores
        {
            set
            {
                luAcionadores.Properties.DataSource = value;

            }
        }

        public List<PRT_CameraRTSPDTO> Cameras
        {
            set
            {
                luCameras.Properties.DataSource = value;

            }
        }
        public frmLeitorFacialPlaca(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new LeitorFacialPlacaNegocios(this);
            CodigoCliente = pCodigoCliente;
        }

        private void frmLeitorFacialPlaca_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaAcionadores(CodigoCliente);
            _negocios.RetornaListaCamerasRTSP(CodigoCliente);
            _negocios.RetornaListaLeitores(CodigoCliente);
            luEquipamentos.Properties.DataSource = _negocios.RetornaListaTerminaisControlID(CodigoCliente);
            // Resets the editors to a blank new record and disables delete.
            Leitor = null;
        }

        private void gvLeitores_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative row handles do not point at data rows, so they are ignored.
            if (e.RowHandle >= 0)
            {
                // Only a left double-click loads the row into the editors.
                if (e.Button == MouseButtons.Left && e.Clicks == 2)
                {
                    Leitor = (PRO_LeitorFacialPlacaDTO)gvLeitores.GetRow(e.RowHandle);

                }
            }

        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarOuAtualizarLeitor())
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            else
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Leitor = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {

            if (_negocios.ExcluirLeitor())
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            else
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");

        }

        private void cbxTipos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // CONTROL ID takes the terminal list; any other type takes the module list.
                if (cbxTiposEquipamento.Text == "CONTROL ID")
                    luEquipamentos.Properties.DataSource = _negocios.RetornaListaTerminaisControlID(CodigoCliente);
                else
                    luEquipamentos.Properties.DataSource = _negocios.RetornaListaModulos(CodigoCliente);

                // For CONTROL ID, the receiver, address and reader editors and the entry-check
                // editors are disabled. Valida entrada is also unchecked so no hidden check stays
                // on.
                cbxTipoReceptor.Enabled = cbxTiposEquipamento.Text != "CONTROL ID";
                cbxEndereco.Enabled = cbxTiposEquipamento.Text != "CONTROL ID";
                cbxLeitora.Enabled = cbxTiposEquipamento.Text != "CONTROL ID";

                ckValidaEntrada.Enabled = cbxTiposEquipamento.Text != "CONTROL ID";
                if(ckValidaEntrada.Checked && cbxTiposEquipamento.Text == "CONTROL ID")
                    ckValidaEntrada.Checked = false;

                cbxTipoReceptorValida.Enabled = cbxTiposEquipamento.Text != "CONTROL ID";
                cbxEnderecoValida.Enabled = cbxTiposEquipamento.Text != "CONTROL ID";
                cbxLeitoraValida.Enabled = cbxTiposEquipamento.Text != "CONTROL ID";

            }
            catch (Exception E)
            {
                // Failures are written to the error log and the debug output only; the user sees
                // no message.
                Debug.Print(E.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", E, "");
            }
        }

        private void BSLeitorFacialPlacaDTO_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
