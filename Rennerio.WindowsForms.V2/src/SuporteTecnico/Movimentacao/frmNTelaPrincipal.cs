/*
 * Per-client main screen that acts as the view for NTelaPrincipalNegocios. The constructor stores
 * the client code and builds the business object with this form. On Load the form asks that object
 * for a summary and pushes it through the write-only resumo setter, which fills the title, the
 * four button captions and the equipment grid. A one-second timer, enabled by the designer, calls
 * RetornaAcessos on every tick. Its return value is not used here, so access rows reach the grid
 * only when something assigns Passagem, which keeps a rolling list. Menu and button handlers open
 * modal dialogs scoped to CodigoCliente and dispose them with using blocks.
 */
using Rennerio.View.SuporteTecnico.Movimentacao;
using Rennerio.Negocios.SuporteTecnico.Movimentacao;
using System;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.Monitoramento.Consultas;
using DevExpress.XtraEditors;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using Rennerio.Classes;
using Rennerio.View;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao
{
    public partial class frmNTelaPrincipal : Form, INTelaPrincipalView
    {
        #region Propriedades

        /// <summary>
        /// Client code passed to the constructor; every dialog opened here and every business call
        /// receives it. It stays 0 only until the constructor assigns it.
        /// </summary>
        private int CodigoCliente = 0;

        private PRO_PassagemDTO _passagem = null;
        /// <summary>
        /// Public setter that feeds the real-time access grid. Each assignment appends, so
        /// assigning the same record twice shows it twice. The getter returns only the last record
        /// assigned.
        /// </summary>
        public PRO_PassagemDTO Passagem
        {
            get { return _passagem; }
            set
            {
                _passagem = value;
                // The designer binds BSPassagemDTO to gcUltimosAcessos, so adding here makes the
                // row appear immediately. The grid sorts by Codigo descending, so on-screen order
                // follows Codigo, not insertion order.
                BSPassagemDTO.Add(_passagem);
                // Caps the list at 15 by dropping the oldest entry, index 0, after each add.
                // Example: the 16th add brings Count to 16, so the first record is removed and 15
                // remain. Because only one row is added per call, one removal is enough.
                if (BSPassagemDTO.Count > 15) BSPassagemDTO.RemoveAt(0);
            }
        }

        /// <summary>
        /// Write-only in practice: the getter always returns null, so reading resumo never gives
        /// back what was set. The setter refreshes every summary part of the screen in one go.
        /// </summary>
        private Resumo resumo
        {
            get { return null; }
            set
            {
                // A null summary is swapped for a new Resumo, so the formatting below runs on a
                // fresh object instead of on null.
                if (value == null) value = new Resumo();
                var r = value;
                // Window title is "code - trade name", e.g. Codigo 12 and NomeFantasia "ALFA" give
                // "12 - ALFA".
                this.Text = string.Format("{0} - {1}", r.Cliente.Codigo, r.Cliente.NomeFantasia);
                // Captions carry totals in parentheses, e.g. TotalUnidades 40 gives "UNIDADES
                // (40)". The other three buttons follow the same pattern.
                btnUnidades.Text = string.Format("UNIDADES ({0})", r.TotalUnidades);
                btnDispositivos.Text = string.Format("DISPOSITIVOS ({0})", r.TotalDispositivos);
                btnVeiculos.Text = string.Format("VEICULOS ({0})", r.TotalVeiculos);
                btnPessoas.Text = string.Format("PESSOAS ({0})", r.TotalPessoas);
                // Replaces the binding source's whole data source with the summary's equipment
                // list rather than adding to it. Earlier rows therefore disappear when a new
                // summary is set.
                BSEquipamento.DataSource = r.ListaEquipamentos;
                // Resizes the columns to their content after the data changes. The view has
                // ColumnAutoWidth off, so widths would otherwise stay at the designer's 100.
                gvEquipamentos.BestFitColumns();
            }
        }

        private NTelaPrincipalNegocios _negocios = null;
        #endregion
        #region Construtor

        /// <summary>
        /// InitializeComponent must run first, because the resumo setter and Passagem touch
        /// controls it creates. The business object is built next with this form as its view. The
        /// client code is stored last, before the form is shown.
        /// </summary>
        public frmNTelaPrincipal(int pCodigoCliente)
        {
            InitializeComponent();
            this._negocios = new NTelaPrincipalNegocios(this);
            this.CodigoCliente = pCodigoCliente;
        }

        #endregion
        #region Eventos


        /// <summary>
        /// Loads the summary once, when the form first loads. There is no catch here, so a failure
        /// in RetornaResumo is not logged by this form.
        /// </summary>
        private void frmNTelaPrincipal_Load(object sender, EventArgs e)
        {
            this.resumo = this._negocios.RetornaResumo(this.CodigoCliente);
        }

        private void frmNTelaPrincipal_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the block dialog for this client with a false second argument. The using block
        /// disposes it once ShowDialog returns.
        /// </summary>
        private void tsmBloco_Click(object sender, EventArgs e)
        {
            using (var frm = new frmBloco(this.CodigoCliente, false))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the unit dialog modally for this client and ignores its result.
        /// </summary>
        private void tsmUnidade_Click(object sender, EventArgs e)
        {
            using (var frm = new frmUnidade(this.CodigoCliente))
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Two-step flow: the user first picks an apartment. Only when that dialog returns OK does
        /// the vehicle dialog open, for frm.ApartamentoSelecionado.
        /// </summary>
        private void tsmVeiculos_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The inner dialog opens while the apartment dialog is still undisposed,
                    // because frm is read for ApartamentoSelecionado. Both are disposed as their
                    // using blocks end.
                    using (var frm2 = new frmVeiculos(frm.ApartamentoSelecionado))
                    {
                        frm2.ShowDialog();
                    }
                }
            }
        }

        private void tsmEquipamentos_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("Em construção");
        }

        private void tsmDispositivos_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("Em construção");
        }
        private void tsmSetores_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("Em construção");
        }
        private void tsmAcionadores_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("Em construção");
        }

        /// <summary>
        /// Runs every 1000 ms on the UI thread, as the designer sets Interval and Enabled. The loop
        /// stops only if the timer is disabled.
        /// </summary>
        private void tmrAcessos_Tick(object sender, EventArgs e)
        {
            try
            {
                // Polls for this client's accesses. A slow call here blocks the UI for its
                // duration, because the Windows Forms timer ticks on the UI thread.
                _negocios.RetornaAcessos(this.CodigoCliente);
            }
            catch (Exception ex)
            {
                // Failures are written to debug output and logged, but not shown in a message box.
                // The timer keeps running, so a repeated failure is logged once per second.
                System.Diagnostics.Debug.Print(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void tsmRotas_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("Em construção");
        }

        /// <summary>
        /// Equipment handlers share one pattern: open a modal dialog for the client inside try. Any
        /// exception from constructing or showing it is shown to the user and logged with this
        /// form's type name, and the main screen stays open.
        /// </summary>
        private void tsmEquipBancoBateria_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the dialog even when ShowDialog throws, before control
                // reaches the catch.
                using (var frm = new frmBancoBateria(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
           
        }

        private void tsmEquipCentralAlarme_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmCentralAlarme(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");

            }

        }

        private void tsmEquipPABX_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmPABX(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        private void tsmEquipFXO_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmFXO(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void tsmEquipLinearModuloGuarita_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmLinearGuarita(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        private void tsmLinearControladora_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmLinearControladora(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        /// <summary>
        /// One facial dialog class serves several brands, told apart by the string argument. This
        /// item passes "HIKVISION" and the next one passes "INTELBRAS".
        /// </summary>
        private void tsmEquipFacialHikvision_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmFacial(this.CodigoCliente, "HIKVISION"))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        private void tsmEquipFacialIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmFacial(this.CodigoCliente, "INTELBRAS"))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }


        }

        /// <summary>
        /// The biometric dialog is selected by brand string as well. The four handlers pass
        /// "ANVIZ", "CONTROL ID", "VIRDI" and "ZK".
        /// </summary>
        private void tsmEquipBiometricoAnviz_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmBiometrico(this.CodigoCliente, "ANVIZ"))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        private void tsmEquipBiometricoControlID_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmBiometrico(this.CodigoCliente, "CONTROL ID"))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        private void tsmEquipBiometricoVirdi_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmBiometrico(this.CodigoCliente, "VIRDI"))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        private void tsmEquipBiometricoZKIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu item reads "ZK (INTELBRAS)", but the string passed to frmBiometrico is
                // just "ZK".
                using (var frm = new frmBiometrico(this.CodigoCliente, "ZK"))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        /// <summary>
        /// Opens the Intelbras MIP/remote dialog for this client, with the same show-and-log error
        /// handling as the other equipment items.
        /// </summary>
        private void tsmEquipIntelbrasRemoteMIP_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmIntelbrasMipRemote(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        /// <summary>
        /// Door-phone dialogs are separate classes per brand rather than one class with a brand
        /// string.
        /// </summary>
        private void tsmEquipPorteiroIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmIntelbrasPorteiro(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }


        }

        private void tsmEquipPorteiroUtech_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmUtechPorteiro(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }


        }

        private void tsmEquipLinkInternet_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmLinkInternet(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// The DVR dialog takes a brand string. This item passes "INTELBRAS", and
        /// tsmDVRHikvision_Click passes "HIKVISION".
        /// </summary>
        private void tsmEquipDVRIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmDVR(this.CodigoCliente, "INTELBRAS"))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        private void tsmPessoaResidente_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmPessoaFuncionario_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmPessoaAutorizado_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCApartamento(0, this.CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// The parameters menu opens the client dialog for the current client code.
        /// </summary>
        private void tsmParametros_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmCliente(this.CodigoCliente))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }


        /// <summary>
        /// Opens the residents dialog with 0, the client code and true, and does not check its
        /// result.
        /// </summary>
        private void btnPessoas_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCResidentes(0, this.CodigoCliente, true))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the apartment dialog directly. Unlike the vehicles menu, nothing follows based on
        /// its DialogResult.
        /// </summary>
        private void btnUnidades_Click(object sender, EventArgs e)
        {
            using (var frm = new frmCApartamento(0, this.CodigoCliente))
            {
                frm.ShowDialog();
            }
        }

        private void btnVeiculos_Click(object sender, EventArgs e)
        {

        }

        private void btnDispositivos_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Unlike the equipment handlers above, there is no try/catch here. An exception from the
        /// VPN dialog leaves this handler without being shown or logged by it.
        /// </summary>
        private void tsmEquipVPN_Click(object sender, EventArgs e)
        {
            using (var frm = new frmVPN(this.CodigoCliente))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the extensions dialog modally for this client. Like the VPN item, it has no
        /// exception handling.
        /// </summary>
        private void tsmRamais_Click(object sender, EventArgs e)
        {
            using (var frm = new frmRamais(this.CodigoCliente))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Wired in the designer to the HIKVISION entry under the DVR menu. It differs from the
        /// Intelbras DVR handler only in the brand string.
        /// </summary>
        private void tsmDVRHikvision_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmDVR(this.CodigoCliente, "HIKVISION"))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        private void tsmEquipamentos_Click_1(object sender, EventArgs e)
        {
           

        }
    }
}
