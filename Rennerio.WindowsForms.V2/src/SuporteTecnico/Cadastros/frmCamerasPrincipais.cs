/*
 * Edits the main cameras of one DVR: on load the camera-number and order combos are filled with 1
 * to 32, the editors are reset, and the business object is asked for the DVR's cameras, which show
 * in a read-only grid. The Camera property moves data between the editors and a
 * PRT_CameraPrincipalDTO in both directions. The business object gets this form as its view, and
 * save, delete and list loading go through it. Double-clicking a grid row loads that camera into
 * the editors, and each save or delete outcome is passed to the inherited audit methods.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmCamerasPrincipais : AuditoriaForm, ICamerasPrincipaisView
    {
        /// <summary>
        /// Created in the constructor with this form as its view; loading, saving and deleting go
        /// through its calls.
        /// </summary>
        private CamerasPrincipaisNegocios _negocios;
        /// <summary>
        /// Camera last loaded into the editors, or null for a new record; its Codigo and
        /// DataCadastro are copied into every DTO the getter builds, so an edited camera keeps its
        /// key.
        /// </summary>
        private PRT_CameraPrincipalDTO _camera = null;

        /// <summary>
        /// pDVR must not be null, since its CodigoCliente is read at once; CodigoCliente also fills
        /// the audit texts.
        /// </summary>
        public frmCamerasPrincipais(PRT_DVRDTO pDVR)
        {
            InitializeComponent();
            _negocios = new CamerasPrincipaisNegocios(this);
            DVR = pDVR;
            CodigoCliente = pDVR.CodigoCliente;
        }

        public PRT_DVRDTO DVR { get; set; }

        public PRT_CameraPrincipalDTO Camera
        {
            get
            {
                // A new DTO is built on every read, so callers get a snapshot of the editors and
                // never the _camera instance.
                PRT_CameraPrincipalDTO camera = new PRT_CameraPrincipalDTO();
                if (_camera != null)
                {
                    camera.Codigo = _camera.Codigo;
                    camera.DataCadastro = _camera.DataCadastro;
                }

                camera.CodigoCliente = DVR.CodigoCliente;
                camera.CodigoDVR = DVR.Codigo;
                camera.Descricao = txtDescricao.Text.Trim();
                // Combo indices are zero-based while items start at 1: index 4 gives camera 5, and
                // no selection (-1) gives 0.
                camera.NumeroCamera = cbxNCamera.SelectedIndex + 1;
                camera.NumeroOrdem = cbxNOrdem.SelectedIndex + 1;
                camera.TipoCamera = cbxTipoCamera.Text.Trim();

                return camera;
            }
            set
            {
                _camera = value;

                if (value == null)
                    value = new PRT_CameraPrincipalDTO();

                txtDescricao.Text = value.Descricao;
                // Inverse of the getter: NumeroCamera 5 selects index 4, and 0 gives index -1,
                // which leaves the combo with no selection.
                cbxNCamera.SelectedIndex = value.NumeroCamera - 1;
                cbxNOrdem.SelectedIndex = value.NumeroOrdem - 1;
                cbxTipoCamera.Text = value.TipoCamera;

                // A Codigo above zero marks a stored record, which shows ATUALIZAR and enables
                // delete; otherwise SALVAR shows and delete is disabled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        public List<PRT_CameraPrincipalDTO> ListaCamera
        {
            set
            {
                BSCameraPrincipalDTO.Clear();
                BSCameraPrincipalDTO.DataSource = value;
            }
        }

        private void frmCamerasPrincipaos_Load(object sender, EventArgs e)
        {
            cbxNCamera.Properties.Items.Clear();
            cbxNOrdem.Properties.Items.Clear();

            // Both combos hold the numbers 1 to 32, so indices 0 to 31 map to them through the +1
            // and -1 in Camera.
            for (int i = 1; i <= 32; i++)
            {
                cbxNCamera.Properties.Items.Add(i);
                cbxNOrdem.Properties.Items.Add(i);
            }

            // Resets the editors to an empty new record before the list is requested.
            Camera = null;

            _negocios.RetornaListaDeCameraPorDVR();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only description stops the save before the business layer
                // is called.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha a descrição!", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                // Camera is read again for the audit, so the audited DTO is rebuilt from the
                // editors after the save.
                if (_negocios.SalvarOuAtualizarCamera())
                    salvarAuditoriaSalvar(Camera, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CamerasPrincipais, CodigoCliente), true);
                else
                    salvarAuditoriaSalvarErro(Camera, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CamerasPrincipais, CodigoCliente), true);
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CamerasPrincipais, CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Camera = null;
        }
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.ExcluirCamera())
                    excluirAuditoriaErroSucesso(Camera, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CamerasPrincipais, CodigoCliente), true);
                else
                    excluirAuditoriaErroFalha(Camera, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CamerasPrincipais, CodigoCliente), true);
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CamerasPrincipais, CodigoCliente), ex, true);
            }
        }

        private void gvCameras_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so only data rows load, and only on a left
                // double-click.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Camera = (PRT_CameraPrincipalDTO)gvCameras.GetRow(e.RowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_CamerasPrincipais, CodigoCliente), ex, true);
            }
        }
    }
}
