/*
 * A DevExpress form for creating, editing and deleting the DVR records of one client. It hands
 * itself to DVRNegocios as the view, and the save, delete and load calls take no arguments, so the
 * data passes through the DVR and ListaDVR properties: DVR writes a record into the input
 * controls, reading it copies the controls back out, and ListaDVR rebinds the grid. Each action's
 * outcome is sent to the inherited audit helpers.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    public partial class frmDVR : AuditoriaForm, IDVRView
    {
        DVRNegocios _negocios;
        /// <summary>
        /// Holds the record being edited. It is kept across reads so a record loaded from the grid
        /// keeps its Codigo when saved.
        /// </summary>
        PRT_DVRDTO _dvr;
        private string _marca;

        #region PROPS


        public PRT_DVRDTO DVR
        {
            // Every read writes the current control values into the same _dvr instance, so a
            // record set from the grid is the grid's own row object and gets changed too.
            get
            {
                if (_dvr == null) _dvr = new PRT_DVRDTO();

                _dvr.CodigoCliente = CodigoCliente;
                _dvr.Descricao = txtDescricao.Text.Trim();
                _dvr.HostIP = txtHostIP.Text.Trim();
                _dvr.Porta = txtPortaServico.Text.Trim();
                _dvr.PortaWeb = txtPortaWeb.Text.Trim();
                _dvr.PortaRTSP = txtPortaRTSP.Text.Trim();
                // The combo texts are not trimmed, and any text that is not an integer makes
                // Convert.ToInt32 throw.
                _dvr.NumeroDVR = Convert.ToInt32(cbxNumeroCameras.Text);
                _dvr.CameraRosto = Convert.ToInt32(cbxCameraRosto.Text);
                _dvr.Usuario = txtUsuario.Text.Trim();
                _dvr.Senha = txtSenha.Text.Trim();
                _dvr.Marca = Marca;

                return _dvr;
            }
            set
            {
                // _dvr is stored before a null is replaced, so after DVR = null the next read
                // builds a new object.
                _dvr = value;

                if (value == null) value = new PRT_DVRDTO();

                txtDescricao.Text = value.Descricao;
                txtHostIP.Text = value.HostIP;
                txtPortaServico.Text = value.Porta;
                txtPortaWeb.Text = value.PortaWeb;
                txtPortaRTSP.Text = value.PortaRTSP;
                cbxNumeroCameras.Text = value.NumeroDVR.ToString();
                cbxCameraRosto.Text = value.CameraRosto.ToString();
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                // Adding a face camera is only allowed for a record with a positive CodigoCliente.
                btnAddCameraRosto.Enabled = value.CodigoCliente > 0;
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                // Delete needs a saved record with a positive Codigo and a form not opened as
                // cancelled.
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        public List<PRT_DVRDTO> ListaDVR
        {
            set
            {
                // The old rows are cleared before the new list is bound, and the columns are then
                // resized to fit it.
                BSDVRDTO.Clear();
                BSDVRDTO.DataSource = value;
                gvDVR.BestFitColumns();
            }
        }
        #endregion
        /// <summary>
        /// When true, the form is read-only: Load turns off save and delete, and the flag is passed
        /// on to the face camera dialog.
        /// </summary>
        bool Cancelado = false;

        public frmDVR(int pCodigoCliente, string pMarca)
        {
            InitializeComponent();
            _negocios = new DVRNegocios(this);
            CodigoCliente = pCodigoCliente;
            Marca = pMarca;
        }

        public frmDVR(int pCodigoCliente, string pMarca, bool pCancelado)
        {
            InitializeComponent();
            _negocios = new DVRNegocios(this);
            CodigoCliente = pCodigoCliente;
            Marca = pMarca;
            Cancelado = pCancelado;
        }

        private void frmDVR_Load(object sender, EventArgs e)
        {
            int qtdCamera = 0;

            // Adds the numbers 1 to 32 as ints. The items are appended on each Load, so the list
            // must start empty.
            for (int i = 1; i < 33; i++)
            {
                qtdCamera = qtdCamera + 1;
                cbxCameraRosto.Properties.Items.Add(qtdCamera);
            }


            // The fields are cleared before the client's list is fetched, so no old record stays
            // in the controls.
            DVR = null;
            _negocios.RetornaListaDVRPorCliente();
            this.Text = "DVR " + Marca;

            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        #region BUTOENS

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // The description is the only field checked here, and whitespace alone counts as
                // empty.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }

                if (_negocios.SalvarOuAtualizarDVR())
                {
                    // DVR is read again for the audit entry, which copies the control values into
                    // _dvr once more.
                    salvarAuditoriaSalvar(DVR, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_DVR, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(DVR, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_DVR, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_DVR, CodigoCliente), ex, true);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            DVR = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.ExcluirDVR())
                {
                    excluirAuditoriaErroSucesso(DVR, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_DVR, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(DVR, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_DVR, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_DVR, CodigoCliente), ex, true);
            }
        }
        #endregion

        private void gvDVR_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto filter row, are skipped.
                if (e.RowHandle >= 0)
                {
                    PRT_DVRDTO selecionado = (PRT_DVRDTO)gvDVR.GetRow(e.RowHandle);

                    // A left double click loads the row into the fields. A right click opens the
                    // modal camera dialog for that row without changing the fields.
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        DVR = selecionado;
                    }
                    else if (e.Button == MouseButtons.Right)
                    {
                        using (frmCamerasPrincipais ffrmCamerasPrincipais = new frmCamerasPrincipais(selecionado))
                        {
                            ffrmCamerasPrincipais.ShowDialog();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_DVR, CodigoCliente), ex, true);
            }
        }

        public string Marca 
        {
            get { return _marca; }
            set{_marca = value;}
        }

        private void btnAddCameraRosto_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading DVR runs the getter and its integer conversions, so bad combo text
                // throws here and is caught and audited below.
                using (frmCameraRTSP ffrmCameraRTSP = new frmCameraRTSP(CodigoCliente, DVR.Codigo, Cancelado))
                {
                    ffrmCameraRTSP.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_SuporteTecnico_Cadastros_DVR, CodigoCliente), ex, true);
            }
        }
    }
}
