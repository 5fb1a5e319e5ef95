/*
 * Binds a camera record to the form's editors and hands saving, deleting and listing to
 * `_negocios`, which receives this form as its view in the constructor. The `Camera` getter
 * rebuilds the record from the editors on each read. Its setter pushes a record back into the
 * editors. Setting the three lookup values fires their change handlers. Each handler resets the
 * next lookup to 0 and enables it only when its own value is above 0. Because of this cascade, the
 * setter must assign slots 1, 2 and 3 in that order.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    public partial class frmCameraRTSP : Form, ICameraRTSPView
    {
        #region [ PROPRIEDADES ]
        #region [ Variaveis Locais ]
        /// <summary>
        /// Takes the form itself as its view. It is the only path by which saving, deleting and
        /// listing reach this form's data, since those calls take no camera argument.
        /// </summary>
        CameraRTSPNegocios _negocios;
        /// <summary>
        /// Last record loaded by the setter, or null after clearing. The getter reuses it, so a
        /// record loaded from the grid keeps its `Codigo` while the editors overwrite the other
        /// fields.
        /// </summary>
        PRT_CameraRTSPDTO _camera;
        int CodigoCliente = 0;
        #endregion
        public PRT_CameraRTSPDTO Camera
        {
            get
            {
                // After `btnLimpar` sets `Camera` to null, this creates a fresh record, so the
                // previously loaded `Codigo` is not carried over.
                if (_camera == null)
                    _camera = new PRT_CameraRTSPDTO();

                _camera.CodigoCliente = CodigoCliente;
                _camera.Descricao = txtDescricao.Text.Trim();
                _camera.EnderecoRTSP = txtEnderecoRTSP.Text.Trim();
                _camera.Funcao = cbxFuncao.Text.Trim();
                // `Convert.ToInt32(null)` yields 0, so an empty lookup reads the same as the
                // "Nenhum selecionados" entry.
                _camera.CodigoAcionamento1 = Convert.ToInt32(luAcionamento1.EditValue);
                _camera.CodigoAcionamento2 = Convert.ToInt32(luAcionamento2.EditValue);
                _camera.CodigoAcionamento3 = Convert.ToInt32(luAcionamento3.EditValue);
                // Blank text falls back to 30 seconds. For example, "45" gives 45 and "" gives 30.
                // The numeric mask and `MaxLength` of 3 keep the text parseable and at most three
                // digits.
                _camera.TempoSegAcionar2 = txtTempo1para2.Text.Trim().Length > 0 ? Convert.ToInt32(txtTempo1para2.Text.Trim()) : 30;
                _camera.TempoSegAcionar3 = txtTempo2para3.Text.Trim().Length > 0 ? Convert.ToInt32(txtTempo2para3.Text.Trim()) : 30;

                return _camera;
            }

            set
            {
                // The field is stored before the null replacement, so clearing leaves `_camera`
                // null while the editors are filled from an empty record.
                _camera = value;

                if (value == null)
                    value = new PRT_CameraRTSPDTO();

                txtDescricao.Text = value.Descricao;
                txtEnderecoRTSP.Text = value.EnderecoRTSP;
                cbxFuncao.Text = value.Funcao;
                // The assignment order matters. Setting slot 1 resets slot 2 to 0 through its
                // handler, and setting slot 2 resets slot 3. For a record with 5, 7 and 0, slot 1
                // enables slot 2, slot 2 enables slot 3, and slot 3 stays 0.
                luAcionamento1.EditValue = value.CodigoAcionamento1;
                luAcionamento2.EditValue = value.CodigoAcionamento2;
                luAcionamento3.EditValue = value.CodigoAcionamento3;
                txtTempo1para2.Text = value.TempoSegAcionar2.ToString();
                txtTempo2para3.Text = value.TempoSegAcionar3.ToString();                

                // Both the button caption and the delete button's enabled state depend only on
                // `Codigo`, so a cleared form shows the caption for a record without a code.
                btnSalvar.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                btnExcluir.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }

        public List<PRT_CameraRTSPDTO> ListaCamera
        {
            set
            {
                // `BeginInvoke` queues the rebind on the form's UI thread, so the setter returns
                // before the grid changes. This requires the form's handle to exist.
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    // Clearing first drops the old rows before the new list is bound.
                    // `BestFitColumns` then sizes the visible columns to the new data.
                    BSCameraRTSPDTO.Clear();
                    BSCameraRTSPDTO.DataSource = value;

                    gvCameras.BestFitColumns();
                }));
            }
        }
        #endregion

        #region [ CONSTRUTORES ]
        /// <summary>
        /// The client code is fixed for the form's lifetime. It stamps every record built by the
        /// getter and filters both loaded lists.
        /// </summary>
        public frmCameraRTSP(int pCodigoCliente)
        {
            InitializeComponent();

            CodigoCliente = pCodigoCliente;
            _negocios = new CameraRTSPNegocios(this);
        }
        #endregion

        #region [ EVENTOS ]
        private void frmCameraRTSP_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaCamera(CodigoCliente);

            // One shared list feeds all three lookups. A leading entry with `Codigo` 0 gives a
            // selectable "none" choice that matches the 0 the getter reads from an empty lookup.
            List<PRT_AcionadorDTO> lista = new List<PRT_AcionadorDTO>();
            lista.Add(new PRT_AcionadorDTO() { Codigo = 0, Descricao = "Nenhum selecionados" });
            lista.AddRange(_negocios.RetornaListaAcionadoresCliente(CodigoCliente));

            luAcionamento1.Properties.DataSource = lista;
            luAcionamento2.Properties.DataSource = lista;
            luAcionamento3.Properties.DataSource = lista;

            // Setting 0 runs the change handlers, which disable slots 2 and 3 and their time
            // fields until slot 1 has a real value.
            luAcionamento1.EditValue = 0;
            luAcionamento2.EditValue = 0;
            luAcionamento3.EditValue = 0;

            luAcionamento1.RefreshEditValue();
            luAcionamento2.RefreshEditValue();
            luAcionamento3.RefreshEditValue();
        }        

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the description is checked here; the length test is on the trimmed text,
                // matching the saved value.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("NÃO É POSSIVEL SALVAR DEVIDO A NÃO CONTER DESCRIÇÃO.", "ATENÇÃO");
                    return;
                }

                // Only the boolean result is shown to the user. Exceptions are logged and their
                // message displayed.
                if (_negocios.SalvarCameraRTSP())
                    XtraMessageBox.Show("CAMERA SALVA COM SUCESSO.", "SUCESSO");
                else
                    XtraMessageBox.Show("OCORREU UM ERRO DURANTE O PROCESSO.", "ERRO");

            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Goes through the setter, so the editors, the save caption and the delete button all
            // reset together.
            Camera = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion runs without a confirmation prompt.
                if(_negocios.ExcluirCameraRTSP())
                    XtraMessageBox.Show("CAMERA EXCLUIDA COM SUCESSO.", "SUCESSO");
                else
                    XtraMessageBox.Show("OCORREU UM ERRO DURANTE O PROCESSO.", "ERRO");
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void gvCameras_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Mouse em cima de uma linha valida
                if (e.RowHandle >= 0)
                {
                    // Pega o objeto da linha
                    PRT_CameraRTSPDTO camera = (PRT_CameraRTSPDTO)gvCameras.GetFocusedRow();

                    // Se foi confirmado um double click
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        // Only a left double-click loads the row. Because the grid is read-only,
                        // editing happens in the editors above it.
                        this.Camera = camera;
                    }
                }
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void btnTestar_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtEnderecoRTSP.Text.Trim().Length > 0)
                {
                    // Abrir tela de capturar foto                    
                    using (SuporteTecnico.Cadastros.frmCapturarFoto tela = new SuporteTecnico.Cadastros.frmCapturarFoto("RTSP", txtEnderecoRTSP.Text.Trim(), false))
                    {
                        // Shows a modal dialog; the `using` block disposes it once the dialog
                        // closes.
                        tela.ShowDialog();
                    }
                }
                else
                    XtraMessageBox.Show("DIGITE UM ENDEREÇO RTSP", "ATENÇÃO");
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void luAcionamento1_EditValueChanged(object sender, EventArgs e)
        {
            // A value above 0 unlocks slot 2 but still resets it to 0. A value of 0 or null locks
            // slots 2 and 3. The reset of slot 2 also runs its own handler, which locks slot 3.
            if(luAcionamento1.EditValue != null && Convert.ToInt32(luAcionamento1.EditValue) > 0)
            {
                luAcionamento2.EditValue = 0;
                luAcionamento2.Enabled = true;
                txtTempo1para2.Enabled = true;
            }
            else
            {
                luAcionamento2.EditValue = 0;
                luAcionamento2.Enabled = false;
                txtTempo1para2.Enabled = false;

                luAcionamento3.EditValue = 0;
                luAcionamento3.Enabled = false;
                txtTempo2para3.Enabled = false;
            }
        }

        private void luAcionamento2_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule one step down: slot 3 and its time field open only when slot 2 holds a
            // value above 0, and slot 3 always restarts at 0.
            if (luAcionamento2.EditValue != null && Convert.ToInt32(luAcionamento2.EditValue) > 0)
            {
                luAcionamento3.EditValue = 0;
                luAcionamento3.Enabled = true;
                txtTempo2para3.Enabled = true;
            }
            else
            {
                luAcionamento3.EditValue = 0;
                luAcionamento3.Enabled = false;
                txtTempo2para3.Enabled = false;
            }
        }

        #endregion
    }
}
