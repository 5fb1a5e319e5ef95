/*
 * Shows a dashboard for one client. On load it asks DashClienteNegocios for a summary and writes
 * it through the resumo setter into the header labels, the four counter buttons and the equipment
 * grid. A timer asks the same business object for recent accesses whenever the form can take
 * focus, and the Passagem setter keeps the bound list of passages at the latest 15. The menu
 * handlers each open a modal dialog for the current client, passing CodigoCliente and the
 * Cancelado flag. The business object is built in each constructor with this form as its view,
 * after InitializeComponent, and the error paths log through it.
 */
using System;
using System.Windows.Forms;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using Rennerio.Classes;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmDashCliente : AuditoriaForm, IDashClienteView
    {
        #region Atributos
        /// <summary>
        /// Holds the last passage assigned through Passagem; the history itself lives in
        /// BSPassagemDTO.
        /// </summary>
        PRO_PassagemDTO _passagem;
        /// <summary>
        /// Created in both constructors with this form passed in as the view. Load, the timer and
        /// every error path call it, so it has to exist before any of them runs.
        /// </summary>
        DashClienteNegocios _negocios;
        /// <summary>
        /// Stays false when the single-argument constructor is used. When true, Load disables two
        /// menu items, and every dialog opened from this form receives the flag.
        /// </summary>
        bool Cancelado = false;
        DateTime dataNula = Convert.ToDateTime("2000-01-01");
        #endregion

        #region Componentes
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip mnPrincipal;
        private System.Windows.Forms.ToolStripMenuItem tsmBloco;
        private System.Windows.Forms.ToolStripMenuItem tsmUnidade;
        private System.Windows.Forms.ToolStripMenuItem tsmPessoa;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcEquipamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipamentos;
        private DevExpress.XtraGrid.GridControl gcUltimosAcessos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUltimosAcessos;
        private System.Windows.Forms.ToolStripMenuItem tsmVeiculos;
        private System.Windows.Forms.ToolStripMenuItem tsmSetores;
        private System.Windows.Forms.ToolStripMenuItem tsmAcionadores;
        /// <summary>
        /// Its Tick handler polls for accesses; see tmrAcessos_Tick for when a tick is skipped.
        /// </summary>
        private System.Windows.Forms.Timer tmrAcessos;
        /// <summary>
        /// Feeds the equipment grid. The resumo setter replaces its DataSource with the summary's
        /// equipment list.
        /// </summary>
        private System.Windows.Forms.BindingSource BSEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        /// <summary>
        /// Holds the recent passages as a rolling list. The Passagem setter appends to it and trims
        /// it to at most 15 entries.
        /// </summary>
        private System.Windows.Forms.BindingSource BSPassagemDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colModo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colInformacaoEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colSaida;
        private System.Windows.Forms.ToolStripMenuItem tsmPessoaResidente;
        private System.Windows.Forms.ToolStripMenuItem tsmPessoaFuncionario;
        private System.Windows.Forms.ToolStripMenuItem tsmPessoaAutorizado;
        private System.Windows.Forms.ToolStripMenuItem tsmTAG125;
        private System.Windows.Forms.ToolStripMenuItem tsmSenha;
        private System.Windows.Forms.ToolStripMenuItem tsmControleRemoto;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateAnviz;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateControlID;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateVirdi;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateZKIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmRotas;
        private System.Windows.Forms.ToolStripMenuItem tsmParametros;
        private System.Windows.Forms.ToolStripMenuItem tsmSincronizar;
        private System.Windows.Forms.ToolStripMenuItem tsmTAGMifire;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateMorpho;
        private System.Windows.Forms.ToolStripMenuItem tsmTagVeicular;
        private DevExpress.XtraEditors.SimpleButton btnDispositivos;
        private DevExpress.XtraEditors.SimpleButton btnVeiculos;
        private DevExpress.XtraEditors.SimpleButton btnUnidades;
        private DevExpress.XtraEditors.SimpleButton btnPessoas;
        private DevExpress.XtraEditors.GroupControl gpcEndereco;
        private DevExpress.XtraEditors.GroupControl gpcDadosPrincipais;
        private System.Windows.Forms.TableLayoutPanel tlpDadosPrincipais;
        private DevExpress.XtraEditors.LabelControl dlblContrato;
        private DevExpress.XtraEditors.LabelControl lblRazaoSocial;
        private DevExpress.XtraEditors.LabelControl dlblRazaoSocial;
        private DevExpress.XtraEditors.LabelControl lblCNPJ;
        private DevExpress.XtraEditors.LabelControl lblContrato;
        private DevExpress.XtraEditors.LabelControl dlblCNPJ;
        private DevExpress.XtraEditors.LabelControl dlblNomeFantasia;
        private DevExpress.XtraEditors.LabelControl lblNomeFantasia;
        private System.Windows.Forms.TableLayoutPanel tlpEndereco;
        private DevExpress.XtraEditors.LabelControl dlblCEP;
        private DevExpress.XtraEditors.LabelControl dlblUF;
        private DevExpress.XtraEditors.LabelControl dlblLogradouro;
        private DevExpress.XtraEditors.LabelControl dlblCidade;
        private DevExpress.XtraEditors.LabelControl dlblBairro;
        private DevExpress.XtraEditors.LabelControl dlblNumero;
        private DevExpress.XtraEditors.LabelControl lblCep;
        private DevExpress.XtraEditors.LabelControl lblUF;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private DevExpress.XtraEditors.LabelControl lblBairro;
        private DevExpress.XtraEditors.LabelControl lblLogradouro;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private System.Windows.Forms.ToolStripMenuItem tsmAcesso;
        private System.Windows.Forms.ToolStripMenuItem tsmAcessoDispositivios;
        private System.Windows.Forms.ToolStripMenuItem tsmAcessoTemplates;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmConfiguracoes;
        private System.Windows.Forms.ToolStripMenuItem tsmRamais;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipamentos;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBancoBateria;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipCentralAlarme;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipPABX;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFXO;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipLinearModuloGuarita;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipLinearControladora;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFacial;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFacialHikvision;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFacialIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFacialDelta;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometrico;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometricoAnviz;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometricoControlID;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometricoVirdi;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometricoZKIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipBiometricoMorpho;
        private System.Windows.Forms.ToolStripMenuItem lPRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipLPRDelta;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipLPRAlphaDigi;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipIntelbrasRemoteMIP;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipPorteiro;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipPorteiroIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipPorteiroUtech;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipDVR;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipDVRIntelbras;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipLinkInternet;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipVPN;
        private System.Windows.Forms.ToolStripMenuItem tsmArmarioInteligente;
        private System.Windows.Forms.ToolStripMenuItem tsmCorpoDiretivo;
        private DevExpress.XtraEditors.LabelControl lblgvEquipLegend3;
        private DevExpress.XtraEditors.LabelControl lblgvEquipLegend2;
        private DevExpress.XtraEditors.LabelControl lblgvEquipLegend1;
        private DevExpress.XtraEditors.PanelControl pnlLegendEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colButtonAccessWeb;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryButtonWeb;
        private System.Windows.Forms.ToolStripMenuItem tsmAcessoFacial;
        private DevExpress.XtraEditors.SimpleButton btnImprimirEquipamentos;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipFacialControlID;
        private System.Windows.Forms.ToolStripMenuItem tsmDespertador;
        private System.Windows.Forms.ToolStripMenuItem tsmTrilhaAcionamento;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private System.Windows.Forms.ToolStripMenuItem aPLICATIVOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmAreaComum;
        private System.Windows.Forms.ToolStripMenuItem tsmAssociaAcionadorPorPerfil;
        private System.Windows.Forms.ToolStripMenuItem cENTRALDEINCENDIOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmParticoesZonas;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipamentoCameraRTSP;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipamentoBrava;
        private System.Windows.Forms.ToolStripMenuItem tsmEquipLPRIntelbras;
        private System.Windows.Forms.ToolStripMenuItem aNTENAUHFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sEMPARARACURAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmNUCSemParar;
        private System.Windows.Forms.ToolStripMenuItem tsmAntenaSemParar;
        private System.Windows.Forms.ToolStripMenuItem tsmAntenaControlID;
        private System.Windows.Forms.ToolStripMenuItem tsmTAGSemParar;
        private System.Windows.Forms.ToolStripMenuItem vNCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zONADEATENDIMENTOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hIKVISIONToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fILTRODELINHAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mIRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vISITANTESToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cADASTROToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aUTOMACAOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmConectCar;
        private System.Windows.Forms.ToolStripMenuItem tsmTAGConectcar;
        private System.Windows.Forms.ToolStripMenuItem tsmMIPAcesso;
        private System.Windows.Forms.ToolStripMenuItem tsmChaveiroMIP;
        private System.Windows.Forms.ToolStripMenuItem tsmControleMIP;
        private System.Windows.Forms.ToolStripMenuItem tsmSenhaMIP;
        private System.Windows.Forms.ToolStripMenuItem tsmArmarioNorriren;
        private System.Windows.Forms.ToolStripMenuItem tsmArmarioGenerico;
        private System.Windows.Forms.ToolStripMenuItem mICROTIKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmPortao;
        private System.Windows.Forms.ToolStripMenuItem tsmObterImagens;
        private System.Windows.Forms.ToolStripMenuItem tsmTotem;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateIntelbrasFacial;
        private System.Windows.Forms.ToolStripMenuItem tsmCasdastroControleRemoto;
        private System.Windows.Forms.ToolStripMenuItem tsmControleRemotoBloqueados;
        private System.Windows.Forms.ToolStripMenuItem tsmPrestadores;
        private System.Windows.Forms.ToolStripMenuItem tsmPrestadoresCadastro;
        private System.Windows.Forms.ToolStripMenuItem tsmPrestadoresAgendarServico;
        private System.Windows.Forms.ToolStripMenuItem tsmTemplateHikVisionFacial;
        private System.Windows.Forms.ToolStripMenuItem tsmPlacaMultiacionadora;
        private System.Windows.Forms.ToolStripMenuItem tsmCondiLocker;
        #endregion

        #region Propriedades
        /// <summary>
        /// Works as a one-way push from the business layer into the controls: setting it fills the
        /// title, labels, counter buttons and equipment grid in one pass.
        /// </summary>
        private Resumo resumo
        {
            get
            {
                // Nothing is stored, so reading the property always gives null; the controls hold
                // the only copy of the last summary.
                return null;
            }
            set
            {
                // A null summary is swapped for a new Resumo so the writes below have an object to
                // read from; the values shown then come from that default instance.
                if (value == null)
                    value = new Resumo();

                // The window title is built from a resource format string, with the client code
                // and trade name passed as its format arguments.
                this.Text = string.Format(Rennerio.WindowsForms.V2.Componentes.ResourceStrings.Tela_PortariaVirtual_Movimentacoes_DashCliente, value.Cliente.Codigo, value.Cliente.NomeFantasia);
                lblContrato.Text = value.Cliente.NumeroContrato;
                lblCNPJ.Text = value.Cliente.Cnpj;
                lblRazaoSocial.Text = value.Cliente.RazaoSocial;
                lblNomeFantasia.Text = value.Cliente.NomeFantasia;
                lblCep.Text = value.Cliente.CEP;
                lblUF.Text = value.Cliente.UF;
                lblCidade.Text = value.Cliente.Cidade;
                lblBairro.Text = value.Cliente.Bairro;
                lblLogradouro.Text = value.Cliente.Logradouro;
                lblNumero.Text = value.Cliente.Numero;
                // Each button shows its caption with the count in parentheses; for example, a
                // TotalUnidades of 42 gives "UNIDADES (42)".
                btnUnidades.Text = string.Format("UNIDADES ({0})", value.TotalUnidades);
                btnDispositivos.Text = string.Format("DISPOSITIVOS ({0})", value.TotalDispositivos);
                btnVeiculos.Text = string.Format("VEICULOS ({0})", value.TotalVeiculos);
                btnPessoas.Text = string.Format("PESSOAS ({0})", value.TotalPessoas);
                // Replacing the DataSource rebinds the equipment grid. BestFitColumns runs
                // afterwards so the column widths are measured against the new rows.
                BSEquipamento.DataSource = value.ListaEquipamentos;
                gvEquipamentos.BestFitColumns();
            }
        }

        /// <summary>
        /// Public setter that adds one passage to the rolling list bound to BSPassagemDTO; the
        /// getter returns only the most recent one.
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
                // Add appends at the end, so the newest passage is always last and the oldest sits
                // at index 0.
                BSPassagemDTO.Add(_passagem);
                // Trims from the front. With 15 entries, adding a 16th makes Count 16 and
                // RemoveAt(0) drops the oldest, which brings it back to 15. Each set adds exactly
                // one item, so one removal is enough to hold the cap as long as the list starts at
                // 15 or fewer.
                if (BSPassagemDTO.Count > 15)
                    BSPassagemDTO.RemoveAt(0);
            }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// InitializeComponent must run first so the controls exist before the business object is
        /// built and before any setter writes to them. This overload also takes the Cancelado flag.
        /// </summary>
        public frmDashCliente(int pCodigoCliente, bool pCancelado)
        {
            InitializeComponent();
            _negocios = new DashClienteNegocios(this);

            this.CodigoCliente = pCodigoCliente;
            this.Cancelado = pCancelado;
        }

        /// <summary>
        /// Same setup as the two-argument overload but leaves Cancelado at its default of false, so
        /// no menu items are disabled on load.
        /// </summary>
        public frmDashCliente(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new DashClienteNegocios(this);

            this.CodigoCliente = pCodigoCliente;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Applies the Cancelado restrictions, then loads and displays the client summary.
        /// </summary>
        private void frmDashCliente_Load(object sender, EventArgs e)
        {
            try
            {
                // For a client flagged as Cancelado, the image-fetch and sync menu items are
                // disabled; every other menu item stays enabled.
                if (this.Cancelado)
                {
                    tsmObterImagens.Enabled = false;
                    tsmSincronizar.Enabled = false;
                }
            }
            catch (Exception exc)
            {
                System.Diagnostics.Debug.Print(exc.Message);
                // Besides printing to the debug output, the error is logged with the product name,
                // this form's type name, an empty string and the exception.
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }

            // This call sits outside the try block. A failure in RetornaResumo is therefore not
            // logged here and leaves the Load handler as an exception, while the menu restrictions
            // above are already applied.
            resumo = _negocios.RetornaResumo(this.CodigoCliente);
        }

        private void frmDashCliente_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the dialog modally, and the using block disposes it once ShowDialog returns.
        /// Unlike the equipment handlers further down, these first handlers have no try block, so
        /// an exception thrown by the dialog leaves the handler.
        /// </summary>
        private void tsmBloco_Click(object sender, EventArgs e)
        {
            using (frmBloco formBloco = new frmBloco(this.CodigoCliente, this.Cancelado))
            {
                formBloco.ShowDialog();
            }
        }

        private void tsmUnidade_Click(object sender, EventArgs e)
        {
            using (frmUnidade formUnidade = new frmUnidade(this.CodigoCliente, this.Cancelado))
            {
                formUnidade.ShowDialog();
            }
        }

        /// <summary>
        /// Vehicle editing is a two-step flow: the user first picks an apartment of this client,
        /// and the vehicle dialog opens for that apartment.
        /// </summary>
        private void tsmVeiculos_Click(object sender, EventArgs e)
        {
            using (Consultas.frmCApartamento fCApartamento = new Consultas.frmCApartamento(0, this.CodigoCliente))
            {
                // If the apartment picker is cancelled or closed with any result other than OK,
                // nothing else opens. Both dialogs are disposed by their using blocks.
                if (fCApartamento.ShowDialog() == DialogResult.OK)
                {
                    using (frmVeiculos formVeiculos = new frmVeiculos(fCApartamento.ApartamentoSelecionado, this.Cancelado, false))
                    {
                        formVeiculos.ShowDialog();
                    }
                }
            }
        }

        private void tsmSetores_Click(object sender, EventArgs e)
        {
            using (frmSetores formSetores = new frmSetores(this.CodigoCliente, this.Cancelado))
            {
                formSetores.ShowDialog();
            }
        }

        private void tsmAcionadores_Click(object sender, EventArgs e)
        {
            using (frmAcionadores formAcionadores = new frmAcionadores(this.CodigoCliente, this.Cancelado))
            {
                formAcionadores.ShowDialog();
            }
        }

        /// <summary>
        /// Polls for recent accesses on each tick. A failure is printed and logged, and the timer
        /// keeps running, so the next tick tries again.
        /// </summary>
        private void tmrAcessos_Tick(object sender, EventArgs e)
        {
            try
            {
                // CanFocus is false while the form is disabled or hidden. A modal dialog shown
                // from this form disables it, so polling pauses while any of the menu dialogs is
                // open and resumes once the dialog closes.
                if (this.CanFocus)
                {
                    // The return value is not used here; the call is made only for its effect
                    // through the business object.
                    _negocios.RetornaAcessos(this.CodigoCliente);
                }
            }
            catch (Exception exc)
            {
                System.Diagnostics.Debug.Print(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        private void tsmRotas_Click(object sender, EventArgs e)
        {
            using (frmRotas form = new frmRotas(this.CodigoCliente, this.Cancelado))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Every equipment handler from here on follows the same pattern. It opens the dialog
        /// modally with the client code and Cancelado, and on any exception it shows the message to
        /// the user and logs it, so the dashboard stays open.
        /// </summary>
        private void tsmEquipBancoBateria_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmBancoBateria form = new SuporteTecnico.Cadastros.frmBancoBateria(CodigoCliente, Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        private void tsmEquipCentralAlarme_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmCentralAlarme form = new SuporteTecnico.Cadastros.frmCentralAlarme(CodigoCliente, Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        private void tsmEquipPABX_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmPABX form = new SuporteTecnico.Cadastros.frmPABX(CodigoCliente, Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        private void tsmEquipFXO_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmFXO form = new SuporteTecnico.Cadastros.frmFXO(CodigoCliente, Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        private void tsmEquipLinearModuloGuarita_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmLinearGuarita form = new SuporteTecnico.Cadastros.frmLinearGuarita(CodigoCliente, Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        private void tsmEquipLinearControladora_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmLinearControladora form = new SuporteTecnico.Cadastros.frmLinearControladora(CodigoCliente, Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        /// <summary>
        /// The facial dialog is shared by several brands and is told which one through the string
        /// literal; each menu item passes its own literal.
        /// </summary>
        private void tsmEquipFacialHikvision_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmFacial form = new SuporteTecnico.Cadastros.frmFacial(CodigoCliente, "HIKVISION", Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        private void tsmEquipFacialIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmFacial form = new SuporteTecnico.Cadastros.frmFacial(CodigoCliente, "INTELBRAS", Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        /// <summary>
        /// This facial handler passes "CONTROLID" with no space, while the biometric handler below
        /// passes "CONTROL ID" with a space. The two literals differ, so copy each one exactly as
        /// it is written.
        /// </summary>
        private void tsmEquipFacialControlID_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmFacial form = new SuporteTecnico.Cadastros.frmFacial(CodigoCliente, "CONTROLID", Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        /// <summary>
        /// The biometric dialog is shared by several brands in the same way as the facial one, with
        /// the brand given as a literal.
        /// </summary>
        private void tsmEquipBiometricoAnviz_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmBiometrico form = new SuporteTecnico.Cadastros.frmBiometrico(CodigoCliente, "ANVIZ", Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        private void tsmEquipBiometricoControlID_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmBiometrico form = new SuporteTecnico.Cadastros.frmBiometrico(CodigoCliente, "CONTROL ID", Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        private void tsmEquipBiometricoVirdi_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmBiometrico form = new SuporteTecnico.Cadastros.frmBiometrico(CodigoCliente, "VIRDI", Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        private void tsmEquipBiometricoZKIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                // The ZKIntelbras menu item passes only "ZK" as its literal.
                using (SuporteTecnico.Cadastros.frmBiometrico form = new SuporteTecnico.Cadastros.frmBiometrico(CodigoCliente, "ZK", Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }

        /// <summary>
        /// Opens the remote MIP dialog with the same arguments and error handling as the other
        /// equipment items.
        /// </summary>
        private void tsmEquipIntelbrasRemoteMIP_Click(object sender, EventArgs e)
        {
            try
            {
                using (SuporteTecnico.Cadastros.frmIntelbrasMipRemote form = new SuporteTecnico.Cadastros.frmIntelbrasMipRemote(CodigoCliente, Cancelado))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", exc);
            }
        }
        #endregion
    }
}
