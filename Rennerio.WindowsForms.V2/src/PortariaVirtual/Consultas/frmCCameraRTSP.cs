/*
 * Lists camera records and lets the user pick one. The constructor passes the form itself to the
 * business object as its view and starts a query. The ListaCameras setter keeps only "RTSP"
 * entries and rebinds the grid. A left double-click on a data row stores that row in
 * CameraSelecionada and sets DialogResult to OK, which closes a modally shown form.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Consultas;
using Rennerio.View.V2.PortariaVirtual.Consultas;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    public partial class frmCCameraRTSP : Form, ICCameraRTSPView
    {
        CCameraRTSPNegocios _negocios;
        public frmCCameraRTSP(int pConsulta, int pCodigoCliente)
        {
            InitializeComponent();

            _negocios = new CCameraRTSPNegocios(this);
            // A pConsulta of 1 loads only pCodigoCliente's cameras; any other value loads all
            // cameras and ignores pCodigoCliente.
            switch (pConsulta)
            {
                case 1:
                    _negocios.RetornaListaCamerasPorCliente(pCodigoCliente);
                    break;
                default:
                    _negocios.RetornaListaCameras();
                    break;
            }
        }

        public List<PRT_CameraRTSPDTO> ListaCameras
        {
            set
            {
                // The "RTSP" filter runs only on non-empty lists; null or empty input is bound
                // unchanged.
                if (value != null && value.Count > 0)
                {
                    value = value.Where(w => w.Tipo == "RTSP").ToList();
                }

                BSCameraRTSPDTO.Clear();
                BSCameraRTSPDTO.DataSource = value;
                gvCameras.BestFitColumns();
            }
        }
        public PRT_CameraRTSPDTO CameraSelecionada { get; set; }

        private void frmCCameraRTSP_Load(object sender, EventArgs e)
        {
        }

        private void gvCameras_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so clicks on them are ignored.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        CameraSelecionada = (PRT_CameraRTSPDTO)gvCameras.GetRow(e.RowHandle);
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
    }
}
