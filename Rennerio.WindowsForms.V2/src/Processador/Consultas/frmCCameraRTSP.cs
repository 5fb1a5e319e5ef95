/*
 * Shows a read-only grid of RTSP camera records for one client code and returns the row the user
 * double-clicks. The constructor keeps the client code and builds the business object with this
 * form as its view. Load passes the code to that object, and the grid is filled only through the
 * Cameras setter.
 */
using Rennerio.Negocios.Processador.Consultas;
using Rennerio.View.Processador.Consultas;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.Processador.Consultas
{
    public partial class frmCCameraRTSP : Form, ICCameraRTSPView
    {
        private CCameraRTSPNegocios _negocios;

        public frmCCameraRTSP(int pCodigoCliente)
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            _negocios = new CCameraRTSPNegocios(this);
        }

        public PRT_CameraRTSPDTO CameraSelecionada { get; set; }
        public List<PRT_CameraRTSPDTO> Cameras
        {
            // BeginInvoke queues the refresh onto the form's UI thread, so it runs after the
            // current message and needs the window handle to exist.
            set => 
                BeginInvoke(new MethodInvoker(() =>
                {
                    BSCameraRTSPDTO.Clear();
                    BSCameraRTSPDTO.DataSource = value;
                    gvCameras.BestFitColumns();
                }));
        }

        private int CodigoCliente = 0;

        private void gvCameras_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows (for example the auto-filter row), so clicks
                // there are ignored.
                if (e.RowHandle < 0) return;
                PRT_CameraRTSPDTO obj = (PRT_CameraRTSPDTO)gvCameras.GetFocusedRow();
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    CameraSelecionada = obj;
                    // Setting DialogResult on a form shown with ShowDialog closes it and returns
                    // OK to the caller.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {

                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        private void frmCCameraRTSP_Load(object sender, EventArgs e) =>
            _negocios.RetornaListaCamerasPorCliente(CodigoCliente);
    }
}
