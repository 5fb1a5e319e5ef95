#region Namespaces
// System
using System;
using System.Collections.Generic;
// Gen
using Rennerio.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
// Rennerio
using Rennerio.Negocios.V2.SuporteTecnico.Cadastros;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
#endregion
namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// Edits the internet links of one customer: input controls on the left, a read-only grid of
    /// that customer's links on the right. The Link property moves data both ways between the
    /// controls and a held PRO_LinkDTO, and ListaLinks fills the grid. The business object is built
    /// with the form as its view and handles loading, saving and deleting. Load clears the entry
    /// and asks for the list, a left double-click on a grid row loads it for editing, and save and
    /// delete write an audit entry with a snapshot of the form. The Cancelado flag, fixed at
    /// construction, turns the screen read-only.
    /// </summary>
    public class frmLinkInternet : AuditoriaForm, ILinkInternetView
    {
        /// <summary>
        /// Created in each constructor with this form as its view; listing, saving and deleting all
        /// go through it.
        /// </summary>
        private LinkInternetNegocios _negocios;
        /// <summary>
        /// The DTO being edited: null means a new entry. The Link setter replaces it and the Link
        /// getter creates it on demand.
        /// </summary>
        PRO_LinkDTO _link;
        /// <summary>
        /// False unless the two-argument constructor sets it; read only by Load and the Link setter
        /// to keep save and delete off.
        /// </summary>
        Boolean Cancelado = false;
        #region CONSTRUTORES
        /// <summary>
        /// The customer code decides which links are listed and is stamped on every saved link.
        /// </summary>
        public frmLinkInternet(int pCodigoCliente)
        {
            // Controls are created first so that the later reads and writes of Link never meet an
            // unbuilt control.
            InitializeComponent();
            _negocios = new LinkInternetNegocios(this);
            // Read back by the Link getter and formatted into every audit screen name below.
            CodigoCliente = pCodigoCliente;
        }
        /// <summary>
        /// Pass pCancelado as true to open the screen with save and delete disabled.
        /// </summary>
        public frmLinkInternet(int pCodigoCliente, Boolean pCancelado)
        {
            InitializeComponent();
            _negocios = new LinkInternetNegocios(this);
            CodigoCliente = pCodigoCliente;
            // Set here, before Load runs, so Load can disable both buttons on the first show.
            Cancelado = pCancelado;
        }
        #endregion

        #region PROPRIEDADES
        /// <summary>
        /// The getter never writes Codigo, so a DTO's identity comes only from the object held in
        /// _link: zero or unset for a new entry, the row's own value for one loaded from the grid.
        /// </summary>
        public PRO_LinkDTO Link
        {
            get
            {
                // Reading Link writes the current control values back into the same held DTO, so a
                // row picked from the grid is the object that gets changed and then saved or
                // deleted.
                if (_link == null)
                    _link = new PRO_LinkDTO();
                // Overwritten on every read, so whatever DTO is held always leaves carrying this
                // form's customer code.
                _link.CodigoCliente = CodigoCliente;
                // Every text value is trimmed before it is stored, for example "  Link A " becomes
                // "Link A"; the password and user fields are trimmed too.
                _link.Descricao = txtDescricao.Text.Trim();
                _link.Operadora = txtOperadora.Text.Trim();
                _link.Velocidade = txtVelocidade.Text.Trim();
                _link.IPPublico = txtIPPublico.Text.Trim();
                _link.IPLocal = txtIPLocal.Text.Trim();
                _link.Tipo = cbxTipo.Text.Trim();
                _link.UsuarioModem = txtUsuario.Text.Trim();
                _link.SenhaModem = txtSenha.Text.Trim();
                // The three flags are copied as they are; after a clear all three can be false.
                _link.Primario = ckPrimario.Checked;
                _link.Secundario = ckSecundario.Checked;
                _link.Outros = ckOutros.Checked;
                return _link;
            }
            set
            {
                // The backing field keeps null while the controls are filled from an empty DTO, so
                // the next Link get builds a fresh DTO and a save after clearing creates a new
                // record instead of overwriting the previous one.
                _link = value;
                if (value == null)
                    value = new PRO_LinkDTO();

                txtDescricao.Text = value.Descricao;
                txtOperadora.Text = value.Operadora;
                txtVelocidade.Text = value.Velocidade;
                txtIPPublico.Text = value.IPPublico;
                txtIPLocal.Text = value.IPLocal;
                // The combo is list-only, so a Tipo value that is not one of its items may not
                // show.
                cbxTipo.Text = value.Tipo;
                txtUsuario.Text = value.UsuarioModem;
                txtSenha.Text = value.SenhaModem;
                // The three checks share radio group 0, so checking one clears the others; an
                // empty DTO therefore leaves the form with no link type selected, even though
                // Primario is checked at design time.
                ckOutros.Checked = value.Outros;
                ckSecundario.Checked = value.Secundario;
                ckPrimario.Checked = value.Primario;
                // Codigo above zero marks a record that already exists: the save button then reads
                // ATUALIZAR and delete is allowed unless the customer is cancelled; a new or cleared
                // entry leaves delete disabled.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }
        /// <summary>
        /// Set-only: the grid is its only reader, through the binding source.
        /// </summary>
        public List<PRO_LinkDTO> ListaLinks
        {
            set
            {
                // The old list is cleared before the new one is bound, so a reload never shows
                // rows left over from the previous list.
                BSLinkDTO.Clear();
                BSLinkDTO.DataSource = value;
                // Column auto width is off in the designer, so the columns are resized to their
                // content on every reload.
                gvLinks.BestFitColumns();
            }
        }
        #endregion

        #region EVENTOS FORM
        /// <summary>
        /// Starts from an empty entry and then loads the customer's links into the grid.
        /// </summary>
        private void frmLinkInternet_Load(object sender, EventArgs e)
        {
            // Runs the setter with null: the controls are emptied, _link is dropped, the button
            // reads SALVAR and delete is disabled.
            Link = null;
            _negocios.RetornaListaLinkPorCliente();
            // A cancelled customer keeps a read-only screen; the Link setter also keeps delete
            // disabled for it.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // The description is the only field that must be filled; a blank or spaces-only
                // entry stops here before anything is saved or audited.
                if (txtDescricao.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                    txtDescricao.Focus();
                    return;
                }
                // Link is read before the business call because the call reads the form through
                // the view; this snapshot is what goes to the audit trail, whichever way the save
                // ends.
                PRO_LinkDTO link = Link;
                //Salvando o link
                if (_negocios.SalvarOuAtualizarLink())
                {
                    // The screen-name resource is a format string that takes the customer code as
                    // its argument. Success and failure are audited with the same snapshot.
                    salvarAuditoriaSalvar(link, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinkInternet, CodigoCliente), true);
                }
                else
                {
                    salvarAuditoriaSalvarErro(link, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinkInternet, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are written to the audit trail with the customer code in the screen
                // name instead of propagating out of the click handler.
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinkInternet, CodigoCliente), ex, true);
            }
        }
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Resets only the entry side and the buttons; the grid and its list stay as they are.
            Link = null;
        }
        /// <summary>
        /// Acts on the held entry. The Link setter enables this button only for a Codigo above zero
        /// on a customer that is not cancelled.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // The snapshot is taken before the call, as in save, so the audit shows what was
                // on screen when delete was pressed.
                PRO_LinkDTO link = Link;
                if (_negocios.ExcluirLink())
                {
                    excluirAuditoriaErroSucesso(link, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinkInternet, CodigoCliente), true);
                }
                else
                {
                    excluirAuditoriaErroFalha(link, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinkInternet, CodigoCliente), true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinkInternet, CodigoCliente), ex, true);
            }
        }
        private void gvLinks_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles belong to the filter row and group rows, which have no DTO
                // behind them.
                if (e.RowHandle >= 0)
                {
                    // The row object is fetched for every click on a data row, but only the
                    // double-click below uses it.
                    PRO_LinkDTO link = (PRO_LinkDTO)gvLinks.GetRow(e.RowHandle);
                    // Only a left double-click loads the row; a single click just moves the focus.
                    if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        // The grid's own object becomes _link; a Codigo above zero switches the
                        // button to ATUALIZAR and enables delete.
                        Link = link;
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_SuporteTecnico_Cadastros_LinkInternet, CodigoCliente), ex, true);
            }
        }
        #endregion

        #region DESIGNER
        /// <summary>
        /// Holds the binding source, so disposing the form disposes it as well.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container first, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A four-column table places the input panel across the first three columns (about 50% of
        /// the width) and the grid in the fourth, spanning both rows; the bottom row is a fixed 40
        /// pixels for the buttons. The combo only allows its four listed items, the three checks
        /// share one radio group, and the grid is read-only with an auto-filter row. Codigo and
        /// CodigoCliente get columns but are never made visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinkInternet));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.ckOutros = new DevExpress.XtraEditors.CheckEdit();
            this.ckSecundario = new DevExpress.XtraEditors.CheckEdit();
            this.ckPrimario = new DevExpress.XtraEditors.CheckEdit();
            this.txtVelocidade = new DevExpress.XtraEditors.TextEdit();
            this.lblVelocidade = new DevExpress.XtraEditors.LabelControl();
            this.txtOperadora = new DevExpress.XtraEditors.TextEdit();
            this.lblOperadora = new DevExpress.XtraEditors.LabelControl();
            this.txtIPLocal = new DevExpress.XtraEditors.TextEdit();
            this.lblIPLocal = new DevExpress.XtraEditors.LabelControl();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.txtIPPublico = new DevExpress.XtraEditors.TextEdit();
            this.lblIPPublico = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcLinks = new DevExpress.XtraGrid.GridControl();
            this.BSLinkDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvLinks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperadora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVelocidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIPLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioModem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaModem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIPPublico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecundario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckOutros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSecundario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPrimario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVelocidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPPublico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLinkDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinks)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcLinks, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(644, 231);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(217, 196);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(101, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(110, 196);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(101, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 196);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(101, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.ckOutros);
            this.pnlPrincipal.Controls.Add(this.ckSecundario);
            this.pnlPrincipal.Controls.Add(this.ckPrimario);
            this.pnlPrincipal.Controls.Add(this.txtVelocidade);
            this.pnlPrincipal.Controls.Add(this.lblVelocidade);
            this.pnlPrincipal.Controls.Add(this.txtOperadora);
            this.pnlPrincipal.Controls.Add(this.lblOperadora);
            this.pnlPrincipal.Controls.Add(this.txtIPLocal);
            this.pnlPrincipal.Controls.Add(this.lblIPLocal);
            this.pnlPrincipal.Controls.Add(this.lblSenha);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.lblUsuario);
            this.pnlPrincipal.Controls.Add(this.txtUsuario);
            this.pnlPrincipal.Controls.Add(this.txtIPPublico);
            this.pnlPrincipal.Controls.Add(this.lblIPPublico);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.cbxTipo);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(315, 185);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(9, 107);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(20, 13);
            this.lblTipo.TabIndex = 10;
            this.lblTipo.Text = "Tipo";
            // 
            // ckOutros
            // 
            this.ckOutros.Location = new System.Drawing.Point(224, 157);
            this.ckOutros.Name = "ckOutros";
            this.ckOutros.Properties.Caption = "Outros";
            this.ckOutros.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckOutros.Properties.RadioGroupIndex = 0;
            this.ckOutros.Size = new System.Drawing.Size(75, 19);
            this.ckOutros.TabIndex = 18;
            this.ckOutros.TabStop = false;
            // 
            // ckSecundario
            // 
            this.ckSecundario.Location = new System.Drawing.Point(119, 157);
            this.ckSecundario.Name = "ckSecundario";
            this.ckSecundario.Properties.Caption = "Secundario";
            this.ckSecundario.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckSecundario.Properties.RadioGroupIndex = 0;
            this.ckSecundario.Size = new System.Drawing.Size(75, 19);
            this.ckSecundario.TabIndex = 17;
            this.ckSecundario.TabStop = false;
            // 
            // ckPrimario
            // 
            this.ckPrimario.EditValue = true;
            this.ckPrimario.Location = new System.Drawing.Point(14, 157);
            this.ckPrimario.Name = "ckPrimario";
            this.ckPrimario.Properties.Caption = "Primario";
            this.ckPrimario.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ckPrimario.Properties.RadioGroupIndex = 0;
            this.ckPrimario.Size = new System.Drawing.Size(75, 19);
            this.ckPrimario.TabIndex = 16;
            // 
            // txtVelocidade
            // 
            this.txtVelocidade.Location = new System.Drawing.Point(9, 81);
            this.txtVelocidade.Name = "txtVelocidade";
            this.txtVelocidade.Size = new System.Drawing.Size(95, 20);
            this.txtVelocidade.TabIndex = 5;
            // 
            // lblVelocidade
            // 
            this.lblVelocidade.Location = new System.Drawing.Point(9, 62);
            this.lblVelocidade.Name = "lblVelocidade";
            this.lblVelocidade.Size = new System.Drawing.Size(51, 13);
            this.lblVelocidade.TabIndex = 4;
            this.lblVelocidade.Text = "Velocidade";
            // 
            // txtOperadora
            // 
            this.txtOperadora.Location = new System.Drawing.Point(162, 37);
            this.txtOperadora.Name = "txtOperadora";
            this.txtOperadora.Size = new System.Drawing.Size(147, 20);
            this.txtOperadora.TabIndex = 3;
            // 
            // lblOperadora
            // 
            this.lblOperadora.Location = new System.Drawing.Point(162, 18);
            this.lblOperadora.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblOperadora.Name = "lblOperadora";
            this.lblOperadora.Size = new System.Drawing.Size(52, 13);
            this.lblOperadora.TabIndex = 2;
            this.lblOperadora.Text = "Operadora";
            // 
            // txtIPLocal
            // 
            this.txtIPLocal.Location = new System.Drawing.Point(214, 81);
            this.txtIPLocal.Name = "txtIPLocal";
            this.txtIPLocal.Size = new System.Drawing.Size(95, 20);
            this.txtIPLocal.TabIndex = 9;
            // 
            // lblIPLocal
            // 
            this.lblIPLocal.Location = new System.Drawing.Point(214, 62);
            this.lblIPLocal.Name = "lblIPLocal";
            this.lblIPLocal.Size = new System.Drawing.Size(37, 13);
            this.lblIPLocal.TabIndex = 8;
            this.lblIPLocal.Text = "IP Local";
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(214, 107);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 14;
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(214, 126);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(95, 20);
            this.txtSenha.TabIndex = 15;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(113, 107);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 12;
            this.lblUsuario.Text = "Usuario";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(113, 126);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(95, 20);
            this.txtUsuario.TabIndex = 13;
            // 
            // txtIPPublico
            // 
            this.txtIPPublico.Location = new System.Drawing.Point(113, 81);
            this.txtIPPublico.Name = "txtIPPublico";
            this.txtIPPublico.Size = new System.Drawing.Size(95, 20);
            this.txtIPPublico.TabIndex = 7;
            // 
            // lblIPPublico
            // 
            this.lblIPPublico.Location = new System.Drawing.Point(113, 62);
            this.lblIPPublico.Name = "lblIPPublico";
            this.lblIPPublico.Size = new System.Drawing.Size(46, 13);
            this.lblIPPublico.TabIndex = 6;
            this.lblIPPublico.Text = "IP Publico";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 37);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(147, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 18);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // cbxTipo
            // 
            this.cbxTipo.EditValue = "Coaxial";
            this.cbxTipo.Location = new System.Drawing.Point(9, 126);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "Coaxial",
            "Fibra",
            "3G/4G",
            "Dedicado"});
            this.cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipo.Size = new System.Drawing.Size(95, 20);
            this.cbxTipo.TabIndex = 11;
            // 
            // gcLinks
            // 
            this.gcLinks.DataSource = this.BSLinkDTO;
            this.gcLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLinks.Location = new System.Drawing.Point(324, 3);
            this.gcLinks.MainView = this.gvLinks;
            this.gcLinks.Name = "gcLinks";
            this.tlpPrincipal.SetRowSpan(this.gcLinks, 2);
            this.gcLinks.Size = new System.Drawing.Size(317, 225);
            this.gcLinks.TabIndex = 4;
            this.gcLinks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLinks});
            // 
            // BSLinkDTO
            // 
            this.BSLinkDTO.DataSource = typeof(Rennerio.Classes.PRO_LinkDTO);
            // 
            // gvLinks
            // 
            this.gvLinks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colOperadora,
            this.colVelocidade,
            this.colIPLocal,
            this.colUsuarioModem,
            this.colSenhaModem,
            this.colTipo,
            this.colDescricao,
            this.colIPPublico,
            this.colPrimario,
            this.colSecundario,
            this.colOutros});
            this.gvLinks.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLinks.GridControl = this.gcLinks;
            this.gvLinks.Name = "gvLinks";
            this.gvLinks.OptionsBehavior.Editable = false;
            this.gvLinks.OptionsBehavior.ReadOnly = true;
            this.gvLinks.OptionsDetail.EnableMasterViewMode = false;
            this.gvLinks.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLinks.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvLinks.OptionsView.ColumnAutoWidth = false;
            this.gvLinks.OptionsView.ShowAutoFilterRow = true;
            this.gvLinks.OptionsView.ShowGroupPanel = false;
            this.gvLinks.OptionsView.ShowViewCaption = true;
            this.gvLinks.ViewCaption = "LISTA DE LINK'S";
            this.gvLinks.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvLinks_RowClick);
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
            // colOperadora
            // 
            this.colOperadora.FieldName = "Operadora";
            this.colOperadora.Name = "colOperadora";
            this.colOperadora.Visible = true;
            this.colOperadora.VisibleIndex = 1;
            // 
            // colVelocidade
            // 
            this.colVelocidade.FieldName = "Velocidade";
            this.colVelocidade.Name = "colVelocidade";
            this.colVelocidade.Visible = true;
            this.colVelocidade.VisibleIndex = 2;
            // 
            // colIPLocal
            // 
            this.colIPLocal.FieldName = "IPLocal";
            this.colIPLocal.Name = "colIPLocal";
            this.colIPLocal.Visible = true;
            this.colIPLocal.VisibleIndex = 3;
            // 
            // colUsuarioModem
            // 
            this.colUsuarioModem.FieldName = "UsuarioModem";
            this.colUsuarioModem.Name = "colUsuarioModem";
            this.colUsuarioModem.Visible = true;
            this.colUsuarioModem.VisibleIndex = 4;
            // 
            // colSenhaModem
            // 
            this.colSenhaModem.FieldName = "SenhaModem";
            this.colSenhaModem.Name = "colSenhaModem";
            this.colSenhaModem.Visible = true;
            this.colSenhaModem.VisibleIndex = 5;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 6;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colIPPublico
            // 
            this.colIPPublico.FieldName = "IPPublico";
            this.colIPPublico.Name = "colIPPublico";
            this.colIPPublico.Visible = true;
            this.colIPPublico.VisibleIndex = 7;
            // 
            // colPrimario
            // 
            this.colPrimario.FieldName = "Primario";
            this.colPrimario.Name = "colPrimario";
            this.colPrimario.Visible = true;
            this.colPrimario.VisibleIndex = 8;
            // 
            // colSecundario
            // 
            this.colSecundario.FieldName = "Secundario";
            this.colSecundario.Name = "colSecundario";
            this.colSecundario.Visible = true;
            this.colSecundario.VisibleIndex = 9;
            // 
            // colOutros
            // 
            this.colOutros.FieldName = "Outros";
            this.colOutros.Name = "colOutros";
            this.colOutros.Visible = true;
            this.colOutros.VisibleIndex = 10;
            // 
            // frmLinkInternet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 231);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLinkInternet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LINK DE INTERNET";
            this.Load += new System.EventHandler(this.frmLinkInternet_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckOutros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSecundario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPrimario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVelocidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPPublico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLinkDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinks)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The designer-built controls; Link, ListaLinks and the event handlers read and write them
        /// by these names.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcLinks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLinks;
        private DevExpress.XtraEditors.TextEdit txtIPPublico;
        private DevExpress.XtraEditors.LabelControl lblIPPublico;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.CheckEdit ckOutros;
        private DevExpress.XtraEditors.CheckEdit ckSecundario;
        private DevExpress.XtraEditors.CheckEdit ckPrimario;
        private DevExpress.XtraEditors.TextEdit txtVelocidade;
        private DevExpress.XtraEditors.LabelControl lblVelocidade;
        private DevExpress.XtraEditors.TextEdit txtOperadora;
        private DevExpress.XtraEditors.LabelControl lblOperadora;
        private DevExpress.XtraEditors.TextEdit txtIPLocal;
        private DevExpress.XtraEditors.LabelControl lblIPLocal;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        /// <summary>
        /// Typed to PRO_LinkDTO in the designer, so the grid columns can bind by FieldName before
        /// any list is assigned.
        /// </summary>
        private System.Windows.Forms.BindingSource BSLinkDTO;
        /// <summary>
        /// Bound but hidden, so the record code and customer code stay available on each row
        /// without being shown.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colOperadora;
        private DevExpress.XtraGrid.Columns.GridColumn colVelocidade;
        private DevExpress.XtraGrid.Columns.GridColumn colIPLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioModem;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaModem;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colIPPublico;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimario;
        private DevExpress.XtraGrid.Columns.GridColumn colSecundario;
        private DevExpress.XtraGrid.Columns.GridColumn colOutros;
        #endregion
    }
}
