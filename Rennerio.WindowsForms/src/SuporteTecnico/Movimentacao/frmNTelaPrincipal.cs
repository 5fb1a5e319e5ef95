/*
 * Main screen for one client, chosen by the client code given to the constructor. The constructor
 * hands the form itself to an NTelaPrincipalNegocios instance as its view. On Load that object's
 * RetornaResumo fills the title, the four button captions and the equipment grid through the
 * write-only resumo property. After that, the designer's enabled timer calls RetornaAcessos every
 * 1000 ms, and each record assigned to Passagem joins a rolling list of recent accesses. Menu
 * items and buttons open modal dialogs scoped to the same client code, each disposed by its using
 * block when it closes.
 */
using Rennerio.Classes;
using Rennerio.Negocios;
using Rennerio.Negocios.SuporteTecnico.Movimentacao;
using Rennerio.View.SuporteTecnico.Movimentacao;
using DevExpress.Data;
using Rennerio.WindowsForms.Monitoramento.Consultas;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Monitoramento.Consultas;

namespace Rennerio.WindowsForms.SuporteTecnico.Movimentacao
{
    public partial class frmNTelaPrincipal : Form, INTelaPrincipalView
    {
        /// <summary>
        /// Client key passed to every dialog and business call. It is set once in the constructor,
        /// before Load or any timer tick can run.
        /// </summary>
        int CodigoCliente = 0;
        /// <summary>
        /// Backing field for Passagem; it holds only the last record assigned, while the grid keeps
        /// the recent ones.
        /// </summary>
        private PRO_PassagemDTO _passagem;
        /// <summary>
        /// Business object built with this form as its view, so its calls can read from and write
        /// back to the form.
        /// </summary>
        private NTelaPrincipalNegocios _negocios;

        /// <summary>
        /// Reading this always yields null, so it works only as a setter that pushes a summary into
        /// the controls.
        /// </summary>
        private Resumo resumo
        {
            get
            {
                return null;
            }
            set
            {
                // A null summary is replaced by a fresh Resumo, so the assignments below run on a
                // default object instead of a null reference.
                if (value == null)
                    value = new Resumo();

                // The title joins client code and trade name with a dash; for example, code 42
                // makes the title start with "42 - ".
                this.Text = string.Format("{0} - {1}", value.Cliente.Codigo, value.Cliente.NomeFantasia);

                // Each main button shows its total in parentheses; a TotalUnidades of 120 gives
                // "UNIDADES (120)".
                btnUnidades.Text = string.Format("UNIDADES ({0})", value.TotalUnidades);
                btnDispositivos.Text = string.Format("DISPOSITIVOS ({0})", value.TotalDispositivos);
                btnVeiculos.Text = string.Format("VEICULOS ({0})", value.TotalVeiculos);
                btnPessoas.Text = string.Format("PESSOAS ({0})", value.TotalPessoas);

                // Rebinding the equipment binding source replaces the whole list shown in the left
                // grid.
                BSEquipamento.DataSource = value.ListaEquipamentos;

                // The designer turns off ColumnAutoWidth for this view, so columns are sized to
                // the new data only by this call, made after binding.
                gvEquipamentos.BestFitColumns();
            }
        }

        /// <summary>
        /// Each assignment appends a record to the recent-access grid as well as storing it.
        /// </summary>
        public PRO_PassagemDTO Passagem
        {
            get
            {
                return _passagem;
            }
            set
            {
                _passagem = value;
                BSPassagemDTO.Add(_passagem);

                // The list is capped at 15 entries: the 16th assignment makes Count 16, and index
                // 0, the earliest one added, is removed to leave 15. The grid sorts by Codigo
                // descending, so which row vanishes on screen follows that sort, not the list
                // order.
                if (BSPassagemDTO.Count > 15)
                    BSPassagemDTO.RemoveAt(0);
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because the business object and the later handlers
        /// use controls it creates.
        /// </summary>
        public frmNTelaPrincipal(int pCodigoCliente)
        {
            InitializeComponent();

            _negocios = new NTelaPrincipalNegocios(this);

            CodigoCliente = pCodigoCliente;
        }

        /// <summary>
        /// Load runs after the constructor, so CodigoCliente is already set when the summary is
        /// requested.
        /// </summary>
        private void frmNTelaPrincipal_Load(object sender, EventArgs e)
        {
            resumo = _negocios.RetornaResumo(CodigoCliente);
        }

        private void frmNTelaPrincipal_Shown(object sender, EventArgs e)
        {

        }

        private void tsmBloco_Click(object sender, EventArgs e)
        {
            using (frmBloco frm = new frmBloco(CodigoCliente, false))
                frm.ShowDialog();
        }

        private void tsmUnidade_Click(object sender, EventArgs e)
        {
            using (frmUnidade frm = new frmUnidade(CodigoCliente)) 
                frm.ShowDialog();
        }

        private void tsmVeiculos_Click(object sender, EventArgs e)
        {
            // Vehicles need a unit first: a unit picker opens, and only when it closes with OK
            // does the vehicle dialog open for the unit it selected.
            using (frmCApartamento frm = new frmCApartamento(0, CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    using (frmVeiculos veiculos = new frmVeiculos(frm.ApartamentoSelecionado))
                        veiculos.ShowDialog();
                }
            }
        }

        private void tsmEquipamentos_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Em construção");
        }

        private void tsmDispositivos_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Em construção");
        }

        /// <summary>
        /// Setores, Acionadores and Rotas clicks only show a placeholder message box.
        /// </summary>
        private void tsmSetores_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Em construção");
        }

        private void tsmAcionadores_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Em construção");
        }

        /// <summary>
        /// Runs each second while the timer is enabled; the designer enables it, so polling starts
        /// once the message loop runs.
        /// </summary>
        private void tmrAcessos_Tick(object sender, EventArgs e)
        {
            try
            {
                _negocios.RetornaAcessos(CodigoCliente);
            }
            catch (Exception ex)
            {
                // Failures go only to debug output, so a failed poll shows no dialog and the next
                // tick simply tries again.
                Debug.Print(ex.Message);
            }
        }

        private void tsmRotas_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Em construção");
        }

        /// <summary>
        /// Equipment handlers share one pattern: a modal dialog for the client inside a using
        /// block, with any exception shown in a message box so the main form stays open.
        /// </summary>
        private void tsmEquipBancoBateria_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmBancoBateria frm = new frmBancoBateria(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipCentralAlarme_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmCentralAlarme frm = new frmCentralAlarme(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipPABX_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmPABX frm = new frmPABX(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipFXO_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmFXO frm = new frmFXO(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipLinearModuloGuarita_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmLinearGuarita frm = new frmLinearGuarita(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmLinearControladora_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmLinearControladora frm = new frmLinearControladora(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipFacialHikvision_Click(object sender, EventArgs e)
        {
            try
            {
                // The second argument is a brand string; the facial, biometric and DVR dialogs
                // share one form class each and are told the brand this way.
                using (frmFacial frm = new frmFacial(CodigoCliente, "HIKVISION"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipFacialIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmFacial frm = new frmFacial(CodigoCliente, "INTELBRAS"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipBiometricoAnviz_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmBiometrico frm = new frmBiometrico(CodigoCliente, "ANVIZ"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipBiometricoControlID_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmBiometrico frm = new frmBiometrico(CodigoCliente, "CONTROL ID"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipBiometricoVirdi_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmBiometrico frm = new frmBiometrico(CodigoCliente, "VIRDI"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipBiometricoZKIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler passes "ZK", while its menu caption reads "ZK (INTELBRAS)".
                using (frmBiometrico frm = new frmBiometrico(CodigoCliente, "ZK"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipIntelbrasRemoteMIP_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmIntelbrasMipRemote frm = new frmIntelbrasMipRemote(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipPorteiroIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmIntelbrasPorteiro frm = new frmIntelbrasPorteiro(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipPorteiroUtech_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmUtechPorteiro frm = new frmUtechPorteiro(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipLinkInternet_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmLinkInternet frm = new frmLinkInternet(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipDVRIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmDVR frm = new frmDVR(CodigoCliente, "INTELBRAS"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmPessoaResidente_Click(object sender, EventArgs e)
        {
            // The residents, employees and authorised menu items each open the unit picker, and
            // nothing follows an OK result.
            using (frmCApartamento frm = new frmCApartamento(0, CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmPessoaFuncionario_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frm = new frmCApartamento(0, CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmPessoaAutorizado_Click(object sender, EventArgs e)
        {
            using (frmCApartamento frm = new frmCApartamento(0, CodigoCliente))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void tsmParametros_Click(object sender, EventArgs e)
        {
            try
            {
                // The parameters menu opens the client dialog for the current client code.
                using (frmCliente frm = new frmCliente(CodigoCliente))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPessoas_Click(object sender, EventArgs e)
        {
            // The Pessoas button opens the residents dialog with unit code 0, the client code and
            // true.
            using (frmCResidentes frm = new frmCResidentes(0, CodigoCliente, true))
                frm.ShowDialog();
        }

        private void btnUnidades_Click(object sender, EventArgs e)
        {
            // The Unidades button opens the unit dialog and ignores its result.
            using (frmCApartamento frm = new frmCApartamento(0, CodigoCliente))
                frm.ShowDialog();
        }

        private void btnVeiculos_Click(object sender, EventArgs e)
        {

        }

        private void btnDispositivos_Click(object sender, EventArgs e)
        {

        }

        private void tsmEquipVPN_Click(object sender, EventArgs e)
        {
            // Unlike the equipment handlers above, exceptions from the VPN and extension dialogs
            // are not caught here.
            using (frmVPN frm = new frmVPN(CodigoCliente))
                frm.ShowDialog();
        }

        private void tsmRamais_Click(object sender, EventArgs e)
        {
            using (frmRamais frm = new frmRamais(CodigoCliente))
                frm.ShowDialog();
        }

        /// <summary>
        /// Wired to the HIKVISION item under the DVR menu; it opens the same DVR dialog as the
        /// Intelbras item with a different brand string.
        /// </summary>
        private void tsmDVRHikvision_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmDVR frm = new frmDVR(CodigoCliente, "HIKVISION"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmEquipamentos_Click_1(object sender, EventArgs e)
        {

        }
    }
}
