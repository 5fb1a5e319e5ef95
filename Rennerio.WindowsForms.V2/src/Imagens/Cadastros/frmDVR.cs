/*
 * Edits the DVR records of one client, with entry fields on the left and a grid of DVRs on the
 * right. DVRNegocios is given this form as its view. It reads the DVR property, which copies the
 * fields into a DTO, and writes DVR and ListaDVR back to fill the fields and the grid. On load the
 * fields are cleared before the list is requested. A left double-click on a row loads it into the
 * fields, and a right-click opens the camera dialog for that row. Save and delete hand the work to
 * the business object and only report its boolean result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Negocios.SelbeLia.Cadastros;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using Rennerio.Classes;
using Rennerio.View.SelbeLia.Cadastros;

namespace Rennerio.WindowsForms.V2.Imagens.Cadastros
{
    /// <summary>
    /// DVRNegocios receives this instance in the constructor as its view, so every property below
    /// may be read or set from the business layer as well as from the form's own handlers.
    /// </summary>
    public class frmDVR : Form, IDVRView
    {
        #region Atributos

        /// <summary>
        /// Atributo com o DVR da tela
        /// </summary>
        PRT_DVRDTO _dvr = null;

        /// <summary>
        /// Negocios da tela
        /// </summary>
        DVRNegocios _negocios;

        #endregion

        #region Construtor

        /// <summary>
        /// Contrutor da tela recebendo o codigo do cliente
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        public frmDVR(Int32 pCodigoCliente)
        {
            InitializeComponent();
            // The business object receives this form as its IDVRView and reads and writes DVR,
            // ListaDVR and CodigoCliente through it, so the controls must exist before it is
            // built.
            _negocios = new DVRNegocios(this);
            // CodigoCliente is copied into every DTO the getter returns, so all saves go to the
            // client the form was opened for.
            CodigoCliente = pCodigoCliente;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// propriedade que carrega os campos a partir do DVR
        /// </summary>
        public PRT_DVRDTO DVR
        {
            get
            {
                // The getter reuses the last loaded DTO instead of creating a new one, so the
                // Codigo of a record picked in the grid survives the copy from the fields and the
                // save becomes an update. After Limpar the instance is new and Codigo stays at its
                // default.
                if (_dvr == null)
                    _dvr = new PRT_DVRDTO();

                _dvr.CodigoCliente = CodigoCliente;
                // Text values are copied as entered, with no trimming or checks here. Descricao
                // arrives upper-cased because the designer sets CharacterCasing.Upper on
                // txtDescricao.
                _dvr.Descricao = txtDescricao.Text;
                _dvr.HostIP = txtHost.Text;
                // Ports, user and password stay strings in the DTO, so an empty box reaches it as
                // an empty string rather than causing an error.
                _dvr.Porta = txtPorta.Text;
                _dvr.Usuario = txtUsuario.Text;
                _dvr.Senha = txtSenha.Text;
                _dvr.PortaWeb = txtPortaWeb.Text;
                _dvr.PortaRTSP = txtPortaRTSP.Text;
                // Throws FormatException if the box text is not an integer. The editor is locked
                // to the dropdown items (DisableTextEditor), all numeric, so in normal use the
                // text is always one of them.
                _dvr.NumeroDVR = Convert.ToInt32(cbxNumeroCameras.Text);

                // Returns the instance held in _dvr, not a copy. A second read overwrites any
                // change made to it with the field values again.
                return _dvr;
            }
            set
            {
                // The field keeps the real argument, null included, so a later read of DVR builds
                // a new DTO; only the local copy is swapped below to give the fields empty
                // defaults.
                _dvr = value;

                if (value == null) value = new PRT_DVRDTO();

                // These assignments are the reverse of the getter's copies, field by field. A
                // property added to the DTO needs a line in both places to survive a load and
                // save.
                txtDescricao.Text = value.Descricao;
                txtHost.Text = value.HostIP;
                txtPorta.Text = value.Porta;
                txtUsuario.Text = value.Usuario;
                txtSenha.Text = value.Senha;
                txtPortaWeb.Text = value.PortaWeb;
                txtPortaRTSP.Text = value.PortaRTSP;
                // A NumeroDVR that is not among the dropdown items is still set as text, and the
                // getter converts it back unchanged.
                cbxNumeroCameras.Text = value.NumeroDVR.ToString();

                // Codigo above zero marks a record that already exists: the save button reads as
                // update and delete is allowed. A new or cleared record (Codigo 0) keeps delete
                // disabled, as the designer sets it.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0;
            }
        }

        /// <summary>
        /// Lista de DVRS recebida do negocio colocando no GridView
        /// </summary>
        public List<PRT_DVRDTO> ListaDVR
        {
            set
            {
                // The list is cleared before the new source is assigned so the grid does not keep
                // rows from the previous load; a null list leaves the grid empty.
                BSDVRDTO.Clear();
                BSDVRDTO.DataSource = value;
            }
        }

        /// <summary>
        /// Codigo do cliente da Interface 
        /// </summary>
        public Int32 CodigoCliente { get; set; }
        #endregion

        #region Metodos

        #endregion

        #region Eventos

        /// <summary>
        /// Evento chamado após o load, limpando os campos e chamando o negocio
        /// </summary>
        private void frmDVR_Load(object sender, EventArgs e)
        {
            // Clearing runs before the list is requested so the form opens in new-record mode with
            // the default field values, whatever order the business layer fills the view.
            DVR = null;
            _negocios.RetornaListaDVR();
        }

        /// <summary>
        /// Evento chamado ao clicar no botão salvar, chama o negocio para fazer a atualização ou gravação no banco
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Exceptions from the business call are passed on out of the click handler instead of
            // being shown, unlike the grid handler below.
            try
            {
                // Only the DVR setter changes the button caption and the delete state. After a
                // save, btnSalvar keeps its caption and the fields and _dvr keep their values,
                // because this handler does not reset them.
                if (_negocios.GravarAtualizarDVR())
                {
                    XtraMessageBox.Show("Salvo com sucesso");
                }
                else {
                    XtraMessageBox.Show("Erro ao tentar salvar");
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Evento chamado ao clicar no botão limpar, que atribui vazio no DVR
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                // Performs the same reset as the Load handler and sends nothing to the business
                // layer. Delete is disabled again, and the next save starts from a new DTO.
                DVR = null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Evento chamado ao clicar no botão excluir chamando o negocio para excluir
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler does not reset DVR. After a delete, the fields still show the
                // removed record and delete stays enabled until Limpar is pressed or another row
                // is loaded.
                if (_negocios.ExcluirDVR())
                {
                    XtraMessageBox.Show("Excluido com sucesso.");
                }
                else
                {
                    XtraMessageBox.Show("Erro ao excluir", "Atenção");
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// eVENTO CHAMADO AO CLICAR NO GRID ONDE RECEBE O DVR E CONFIGURA OS CAMPOS E CHAMA OUTROS OPÇÕES DE DVR
        /// </summary>
        private void gvDVR_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a left double-click loads a row; a single left click does nothing here. The
            // grid's own row object becomes _dvr, so the DVR getter later writes the field edits
            // into that same listed item before it is saved.
            try
            {
                // Negative row handles belong to non-data rows such as the auto filter row shown
                // at the top of the grid, which have no DTO behind them.
                if (e.RowHandle >= 0)
                {
                    //carregar dvr
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                        DVR = (PRT_DVRDTO)gvDVR.GetRow(e.RowHandle);

                    //chamar as cameras principais do dvr
                    else if (e.Button == MouseButtons.Right)
                    {
                        // The dialog is modal and gets the grid's row object, not a copy from the
                        // fields, so it works on the DVR as listed, even with unsaved edits on the
                        // left.
                        using (frmCamerasPrincipais f = new frmCamerasPrincipais((PRT_DVRDTO)gvDVR.GetRow(e.RowHandle)))
                        {
                            // ShowDialog blocks until the camera dialog closes, and the using
                            // block then disposes it. The grid is not reloaded here afterwards.
                            f.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the button handlers, grid errors are shown and logged instead of passed
                // on, so a failed camera dialog does not end the form.
                XtraMessageBox.Show(ex.Message);
                // Logs the application name, this form's type name and the exception; the two
                // remaining arguments are passed as empty strings.
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }



        #endregion

        #region Refactory

        /// <summary>
        /// Disposes the designer's component container, which owns BSDVRDTO, before the base form
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion

        #region Designer generated code


        /// <summary>
        /// Holds the non-visual components created by the designer. Here that is BSDVRDTO, built
        /// with this container so that Dispose releases it.
        /// </summary>
        private IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.GroupControl gpcPrincipal;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.TextEdit txtPortaWeb;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.LabelControl lblPortaWeb;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.LabelControl lblHost;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// The editor accepts only its list items, and the DVR getter parses its Text to an integer
        /// as NumeroDVR. Its designer default of 4 is replaced whenever the DVR setter runs.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbxNumeroCameras;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPortaRTSP;
        /// <summary>
        /// gcDVR shows BSDVRDTO through gvDVR. The ListaDVR setter swaps the binding source's data,
        /// and RowClick reads the DTO back with GetRow.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDVR;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDVR;
        /// <summary>
        /// Typed to PRT_DVRDTO at design time so the columns can bind by field name before any list
        /// is assigned.
        /// </summary>
        private System.Windows.Forms.BindingSource BSDVRDTO;
        /// <summary>
        /// Codigo, CodigoCliente, NumeroDVR and the four NumeroCamera columns never get Visible
        /// set, so they stay bound but hidden. The others are shown in their VisibleIndex order
        /// from 0 to 8.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroDVR;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraUm;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraDois;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraTres;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraQuatro;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoRecebimento;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaRTSP;
        private DevExpress.XtraGrid.Columns.GridColumn colCameraRosto;


        /// <summary>
        /// Lays out a four-column table. The field group spans the first three columns above the
        /// Salvar, Limpar and Excluir buttons in the 40-pixel bottom row. The grid fills the last
        /// column across both rows. Load, the three button clicks and gvDVR.RowClick are wired to
        /// the handlers above. The view is read-only and shows an auto filter row. The form has a
        /// fixed border with no maximize or minimize box.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDVR));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.gpcPrincipal = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaRTSP = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblPortaWeb = new DevExpress.XtraEditors.LabelControl();
            this.lblPorta = new DevExpress.XtraEditors.LabelControl();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.lblHost = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbxNumeroCameras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPortaWeb = new DevExpress.XtraEditors.TextEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.gcDVR = new DevExpress.XtraGrid.GridControl();
            this.BSDVRDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvDVR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroDVR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraTres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraQuatro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaRTSP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCameraRosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPrincipal)).BeginInit();
            this.gpcPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaRTSP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumeroCameras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVR)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gpcPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.gcDVR, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(769, 216);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(262, 183);
            this.btnExcluir.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(115, 26);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(6, 183);
            this.btnSalvar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(115, 26);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // gpcPrincipal
            // 
            this.gpcPrincipal.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpcPrincipal.AppearanceCaption.Options.UseFont = true;
            this.gpcPrincipal.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcPrincipal.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gpcPrincipal, 3);
            this.gpcPrincipal.Controls.Add(this.labelControl1);
            this.gpcPrincipal.Controls.Add(this.txtPortaRTSP);
            this.gpcPrincipal.Controls.Add(this.lblDescricao);
            this.gpcPrincipal.Controls.Add(this.lblUsuario);
            this.gpcPrincipal.Controls.Add(this.lblPortaWeb);
            this.gpcPrincipal.Controls.Add(this.lblPorta);
            this.gpcPrincipal.Controls.Add(this.lblSenha);
            this.gpcPrincipal.Controls.Add(this.lblHost);
            this.gpcPrincipal.Controls.Add(this.labelControl6);
            this.gpcPrincipal.Controls.Add(this.cbxNumeroCameras);
            this.gpcPrincipal.Controls.Add(this.txtPortaWeb);
            this.gpcPrincipal.Controls.Add(this.txtSenha);
            this.gpcPrincipal.Controls.Add(this.txtUsuario);
            this.gpcPrincipal.Controls.Add(this.txtHost);
            this.gpcPrincipal.Controls.Add(this.txtPorta);
            this.gpcPrincipal.Controls.Add(this.txtDescricao);
            this.gpcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPrincipal.Location = new System.Drawing.Point(3, 3);
            this.gpcPrincipal.Name = "gpcPrincipal";
            this.gpcPrincipal.Size = new System.Drawing.Size(378, 170);
            this.gpcPrincipal.TabIndex = 0;
            this.gpcPrincipal.Text = "DVR";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(299, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "P. RTSP";
            // 
            // txtPortaRTSP
            // 
            this.txtPortaRTSP.EditValue = "";
            this.txtPortaRTSP.Location = new System.Drawing.Point(299, 97);
            this.txtPortaRTSP.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtPortaRTSP.Name = "txtPortaRTSP";
            this.txtPortaRTSP.Size = new System.Drawing.Size(74, 20);
            this.txtPortaRTSP.TabIndex = 9;
            this.txtPortaRTSP.ToolTip = "Porta RTSP";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 32);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(9, 123);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 10;
            this.lblUsuario.Text = "Usuario";
            // 
            // lblPortaWeb
            // 
            this.lblPortaWeb.Location = new System.Drawing.Point(230, 78);
            this.lblPortaWeb.Name = "lblPortaWeb";
            this.lblPortaWeb.Size = new System.Drawing.Size(48, 13);
            this.lblPortaWeb.TabIndex = 6;
            this.lblPortaWeb.Text = "P. Web";
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(161, 78);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(35, 13);
            this.lblPorta.TabIndex = 4;
            this.lblPorta.Text = "P. Servico";
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(138, 123);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 12;
            this.lblSenha.Text = "Senha";
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(9, 78);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(35, 13);
            this.lblHost.TabIndex = 2;
            this.lblHost.Text = "Host IP";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(269, 123);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "N. Cameras";
            // 
            // cbxNumeroCameras
            // 
            this.cbxNumeroCameras.EditValue = "4";
            this.cbxNumeroCameras.Location = new System.Drawing.Point(269, 142);
            this.cbxNumeroCameras.Name = "cbxNumeroCameras";
            this.cbxNumeroCameras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNumeroCameras.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "30",
            "32",
            "34",
            "36",
            "38",
            "40",
            "2"});
            this.cbxNumeroCameras.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxNumeroCameras.Size = new System.Drawing.Size(104, 20);
            this.cbxNumeroCameras.TabIndex = 15;
            // 
            // txtPortaWeb
            // 
            this.txtPortaWeb.EditValue = "";
            this.txtPortaWeb.Location = new System.Drawing.Point(230, 97);
            this.txtPortaWeb.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtPortaWeb.Name = "txtPortaWeb";
            this.txtPortaWeb.Size = new System.Drawing.Size(65, 20);
            this.txtPortaWeb.TabIndex = 7;
            this.txtPortaWeb.ToolTip = "Porta Web";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(138, 142);
            this.txtSenha.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(125, 20);
            this.txtSenha.TabIndex = 13;
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(9, 142);
            this.txtUsuario.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(125, 20);
            this.txtUsuario.TabIndex = 11;
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(9, 97);
            this.txtHost.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(148, 20);
            this.txtHost.TabIndex = 3;
            // 
            // txtPorta
            // 
            this.txtPorta.EditValue = "";
            this.txtPorta.Location = new System.Drawing.Point(161, 97);
            this.txtPorta.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(65, 20);
            this.txtPorta.TabIndex = 5;
            this.txtPorta.ToolTip = "Porta de serviço";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 52);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Size = new System.Drawing.Size(364, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(134, 183);
            this.btnLimpar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(115, 26);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // gcDVR
            // 
            this.gcDVR.DataSource = this.BSDVRDTO;
            this.gcDVR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDVR.Location = new System.Drawing.Point(387, 3);
            this.gcDVR.MainView = this.gvDVR;
            this.gcDVR.Name = "gcDVR";
            this.tlpPrincipal.SetRowSpan(this.gcDVR, 2);
            this.gcDVR.Size = new System.Drawing.Size(379, 210);
            this.gcDVR.TabIndex = 4;
            this.gcDVR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDVR});
            // 
            // BSDVRDTO
            // 
            this.BSDVRDTO.DataSource = typeof(Rennerio.Classes.PRT_DVRDTO);
            // 
            // gvDVR
            // 
            this.gvDVR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHostIP,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colNumeroDVR,
            this.colNumeroCameraUm,
            this.colNumeroCameraDois,
            this.colNumeroCameraTres,
            this.colNumeroCameraQuatro,
            this.colPortaWeb,
            this.colUltimoRecebimento,
            this.colPortaRTSP,
            this.colCameraRosto});
            this.gvDVR.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDVR.GridControl = this.gcDVR;
            this.gvDVR.Name = "gvDVR";
            this.gvDVR.OptionsBehavior.Editable = false;
            this.gvDVR.OptionsBehavior.ReadOnly = true;
            this.gvDVR.OptionsDetail.EnableMasterViewMode = false;
            this.gvDVR.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDVR.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDVR.OptionsView.ColumnAutoWidth = false;
            this.gvDVR.OptionsView.ShowAutoFilterRow = true;
            this.gvDVR.OptionsView.ShowGroupPanel = false;
            this.gvDVR.OptionsView.ShowViewCaption = true;
            this.gvDVR.ViewCaption = "LISTA DE DVRS";
            this.gvDVR.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDVR_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
            this.colHostIP.Visible = true;
            this.colHostIP.VisibleIndex = 1;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 2;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 4;
            // 
            // colNumeroDVR
            // 
            this.colNumeroDVR.FieldName = "NumeroDVR";
            this.colNumeroDVR.Name = "colNumeroDVR";
            // 
            // colNumeroCameraUm
            // 
            this.colNumeroCameraUm.FieldName = "NumeroCameraUm";
            this.colNumeroCameraUm.Name = "colNumeroCameraUm";
            // 
            // colNumeroCameraDois
            // 
            this.colNumeroCameraDois.FieldName = "NumeroCameraDois";
            this.colNumeroCameraDois.Name = "colNumeroCameraDois";
            // 
            // colNumeroCameraTres
            // 
            this.colNumeroCameraTres.FieldName = "NumeroCameraTres";
            this.colNumeroCameraTres.Name = "colNumeroCameraTres";
            // 
            // colNumeroCameraQuatro
            // 
            this.colNumeroCameraQuatro.FieldName = "NumeroCameraQuatro";
            this.colNumeroCameraQuatro.Name = "colNumeroCameraQuatro";
            // 
            // colPortaWeb
            // 
            this.colPortaWeb.FieldName = "PortaWeb";
            this.colPortaWeb.Name = "colPortaWeb";
            this.colPortaWeb.Visible = true;
            this.colPortaWeb.VisibleIndex = 5;
            // 
            // colUltimoRecebimento
            // 
            this.colUltimoRecebimento.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento.Name = "colUltimoRecebimento";
            this.colUltimoRecebimento.Visible = true;
            this.colUltimoRecebimento.VisibleIndex = 6;
            // 
            // colPortaRTSP
            // 
            this.colPortaRTSP.FieldName = "PortaRTSP";
            this.colPortaRTSP.Name = "colPortaRTSP";
            this.colPortaRTSP.Visible = true;
            this.colPortaRTSP.VisibleIndex = 7;
            // 
            // colCameraRosto
            // 
            this.colCameraRosto.FieldName = "CameraRosto";
            this.colCameraRosto.Name = "colCameraRosto";
            this.colCameraRosto.Visible = true;
            this.colCameraRosto.VisibleIndex = 8;
            // 
            // frmDVR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(769, 216);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDVR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO DE DVR";
            this.Load += new System.EventHandler(this.frmDVR_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPrincipal)).EndInit();
            this.gpcPrincipal.ResumeLayout(false);
            this.gpcPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaRTSP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumeroCameras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVR)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
