/*
 * Windows Forms screen that lists, edits, saves and deletes camera records for a single client.
 * Each constructor creates a CameraRTSPNegocios bound to this form and has it fill the grid right
 * away. The Camera property maps the editors to a DTO when read and fills the editors when
 * assigned. Save and delete call the business object with no arguments, so the form's state
 * reaches it only through the view it was given. The Cancelado flag, set by two of the
 * constructors and applied in Load, locks the save and delete buttons.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmCameraRTSP : AuditoriaForm, ICameraRTSPView
    {
        public frmCameraRTSP(int pCodigoCliente)
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            _negocios = new CameraRTSPNegocios(this);
            _negocios.RetornaListaCamera(CodigoCliente);
            CodigoDVR = 0;
        }

        public frmCameraRTSP(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            _negocios = new CameraRTSPNegocios(this);
            _negocios.RetornaListaCamera(CodigoCliente);

            CodigoDVR = 0;
            Cancelado = pCancelado;
        }

        /// <summary>
        /// DVR variant: the grid is loaded only with records of type "DVR", and the stream test
        /// button is hidden.
        /// </summary>
        public frmCameraRTSP(int pCodigoCliente, int pCodDVR)
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            _negocios = new CameraRTSPNegocios(this);
            _negocios.RetornaListaCameraTipo(CodigoCliente, "DVR");
            CodigoDVR = pCodDVR;
            btnTestar.Visible = false;
        }

        public frmCameraRTSP(int pCodigoCliente, int pCodDVR, bool pCancelado)
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            _negocios = new CameraRTSPNegocios(this);
            _negocios.RetornaListaCameraTipo(CodigoCliente, "DVR");
            CodigoDVR = pCodDVR;
            btnTestar.Visible = false;
            Cancelado = pCancelado;
        }


        /// <summary>
        /// Kept from the DVR constructors; stays 0 for the client-only ones.
        /// </summary>
        private int CodigoDVR { get; set; }
        /// <summary>
        /// When true, Load turns save and delete off, and the Camera setter keeps delete off for
        /// any record loaded later.
        /// </summary>
        private bool Cancelado = false;

        private CameraRTSPNegocios _negocios;
        private PRT_CameraRTSPDTO _camera;
        public PRT_CameraRTSPDTO Camera
        {
            // Reuses the instance last assigned, so a record picked in the grid keeps its Codigo
            // and other fields the form does not edit. Each read also resets the three trigger
            // codes and the two trigger times to 0.
            get
            {
                if (_camera == null)
                    _camera = new PRT_CameraRTSPDTO();

                _camera.CodigoCliente = CodigoCliente;
                _camera.Descricao = txtDescricao.Text.Trim();
                _camera.Tipo = cbxTipo.Text.Trim();
                _camera.EnderecoRTSP = txtEndereco.Text.Trim();
                _camera.Funcao = cbxFuncao.Text.Trim();
                _camera.CodigoAcionamento1 = 0;
                _camera.CodigoAcionamento2 = 0;
                _camera.CodigoAcionamento3 = 0;
                _camera.TempoSegAcionar2 = 0;
                _camera.TempoSegAcionar3 = 0;
                _camera.EnderecoWeb = txtThumbnail.Text;

                return _camera;
            }
            set
            {
                // Stored before the null check, so assigning null leaves _camera null and the next
                // read starts a new DTO with a default Codigo.
                _camera = value;
                if (value == null)
                    value = new PRT_CameraRTSPDTO();

                txtDescricao.Text = value.Descricao;
                cbxFuncao.Text = value.Funcao;
                cbxTipo.Text = value.Tipo;
                txtEndereco.Text = value.EnderecoRTSP;
                txtThumbnail.Text = value.EnderecoWeb;
                // Button caption and delete state follow the record's Codigo, so a cleared form
                // shows the new-record caption.
                btnSalvar.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                btnExcluir.Enabled = !Cancelado && UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }

        public List<PRT_CameraRTSPDTO> ListaCamera
        {
            // Clearing first drops the old rows before the new list is bound. BestFitColumns sizes
            // the columns to their content, since the designer turns ColumnAutoWidth off.
            set
            {
                BSCameraRTSPDTO.Clear();
                BSCameraRTSPDTO.DataSource = value;
                gvCameras.BestFitColumns();
            }
        }

        private void frmCameraRTSP_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so the editors start empty and Cancelado has already
            // been set when the buttons are locked.
            Camera = null;
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        private void btnTestar_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtEndereco.Text.Trim().Length > 0)
                {
                    // Only "EMBED" opens the capture form in embed mode; "RTSP", "DVR" or an empty
                    // type all open it in RTSP mode.
                    if (cbxTipo.Text == "EMBED")
                    {
                        using (var frmCapturarFotoEmbed = new frmCapturarFoto("EMBED", txtEndereco.Text.Trim(), true))
                            frmCapturarFotoEmbed.ShowDialog();
                    }
                    else
                    {
                        using (var frmCapturarFotoRtsp = new frmCapturarFoto("RTSP", txtEndereco.Text.Trim(), true))
                            frmCapturarFotoRtsp.ShowDialog();
                    }
                }
                else
                    XtraMessageBox.Show(this, "DIGITE UM ENDEREÇO", "ATENÇÃO");
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CameraRTSP, CodigoCliente), ex, true);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Description is the only field checked here; an empty address or type reaches the
                // business object unchanged.
                if (txtDescricao.Text.Trim().Length == 0)
                {
                    XtraMessageBox.Show("INSIRA A DESCRIÇÃO!", "ATENÇÃO");
                    return;
                }

                // The audit call reads Camera again, so it records the values in the editors, not
                // a copy saved earlier.
                if (_negocios.SalvarCameraRTSP())
                    salvarAuditoriaSalvar(Camera, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CameraRTSP, CodigoCliente), true);
                else
                    salvarAuditoriaSalvarErro(Camera, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CameraRTSP, CodigoCliente), true);
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CameraRTSP, CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Assigning null empties every editor and drops the current record, so the next save
            // is treated as a new camera.
            Camera = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.ExcluirCameraRTSP())
                    excluirAuditoriaErroSucesso(Camera, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CameraRTSP, CodigoCliente), true);
                else
                    excluirAuditoriaErroFalha(Camera, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CameraRTSP, CodigoCliente), true);
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CameraRTSP, CodigoCliente), ex, true);
            }
        }

        private void gvCameras_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row, are ignored. The record is read
                // from the focused row, and only a left double click loads it into the editors.
                if (e.RowHandle >= 0)
                {
                    PRT_CameraRTSPDTO camera = (PRT_CameraRTSPDTO)gvCameras.GetFocusedRow();

                    if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        Camera = camera;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_CameraRTSP, CodigoCliente), ex, true);
            }
        }
    }
}
