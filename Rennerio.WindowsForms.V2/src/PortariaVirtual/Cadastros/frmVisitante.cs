/*
 * Runs a WinForms screen for registering visitors. The form serves as the IVisitanteView of a
 * VisitanteNegocios object, which it creates and hands itself to. On load, the business object
 * fills the grid through ListaVisitantes, and the editors are reset through the Visitante setter.
 * A left double-click on a grid row loads that row's DTO into the editors. Save and delete call
 * the business object and then audit the outcome with Visitante as read at that moment. A photo
 * picked in a dialog waits in the picture box Tag until the next save, and the Cancelado flag
 * keeps save and delete disabled.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Each audit call in this class passes the same caption,
    /// ResourceStrings.Tela_PortariaVirtual_Cadastros_Visitante formatted with CodigoCliente, so
    /// that entries can be told apart per client.
    /// </summary>
    public class frmVisitante : AuditoriaForm, IVisitanteView
    {
        #region Private
        /// <summary>
        /// Created in the constructor only after CodigoCliente is assigned and the controls exist,
        /// because it is handed this form as its view.
        /// </summary>
        private VisitanteNegocios _negocios;
        /// <summary>
        /// Holds either a DTO created by the getter or the very object of a grid row, and becomes
        /// null again when the screen is cleared.
        /// </summary>
        public PRT_VisitanteDTO _visitante;
        #endregion Private

        #region Controls
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private System.Windows.Forms.TextBox rtxtObservacoes;
        private DevExpress.XtraEditors.LabelControl lblObservacoes;
        private DevExpress.XtraEditors.TextEdit txtEmpresa;
        private DevExpress.XtraEditors.LabelControl lblEmpresa;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoDoc;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.TextEdit txtDocumento;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.GroupControl gpcFoto;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.SimpleButton btnCarregarImagem;
        private DevExpress.XtraEditors.GroupControl gpcListaVisitantes;
        private DevExpress.XtraGrid.GridControl gcVisitantes;
        /// <summary>
        /// Typed to PRT_VisitanteDTO at design time, so the grid columns bind by field name before
        /// any list arrives; the ListaVisitantes setter replaces this DataSource at run time.
        /// </summary>
        private System.Windows.Forms.BindingSource BSVisitanteDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVisitantes;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colImagem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Owns the BindingSource, which Dispose releases through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Controls

        #region Properties
        #endregion Properties
        /// <summary>
        /// Set by the second constructor after the chained one has run, which is still early enough
        /// because it is first read in Load.
        /// </summary>
        private Boolean Cancelado = false;
        /// <summary>
        /// InitializeComponent must run first, because the business object and the later property
        /// setters reach the controls.
        /// </summary>
        public frmVisitante(int pCodigoCliente)
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            _negocios = new VisitanteNegocios(this);            
        }

        /// <summary>
        /// Cancelado opens the form read-only for changes: save and delete stay disabled, while
        /// listing, loading, clearing and printing still work.
        /// </summary>
        public frmVisitante(int pCodigoCliente, Boolean pCancelado) : this (pCodigoCliente)
        {
            Cancelado = pCancelado;
        }

        private void frmVisitante_Load(object sender, EventArgs e)
        {
            // The list is loaded through the business object, which fills ListaVisitantes back
            // through the view interface; the editors are then reset to a blank record.
            _negocios.RetornaListaVisitante(CodigoCliente);
            Visitante = null;
            // The blank record has already turned delete off. Disabling save here is what makes
            // the form read-only, since the Visitante setter changes only the text of btnSalvar
            // and never its Enabled state.
            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
            }
        }

        #region Interface Members


        /// <summary>
        /// Reading this property is not side-effect free: the getter copies the current editor
        /// texts, trimmed, into the held DTO, with CodigoCliente and Local "CONDOMINIO", and
        /// returns that same instance. Audit calls that read Visitante therefore log what is on
        /// screen, not what was last loaded.
        /// </summary>
        public PRT_VisitanteDTO Visitante
        {
            get
            {
                // The new DTO stays in the field, so repeated reads after a clear return one and
                // the same instance rather than a new one each time.
                if (_visitante == null)
                    _visitante = new PRT_VisitanteDTO();
                _visitante.CodigoCliente = CodigoCliente;
                _visitante.Local = "CONDOMINIO";
                _visitante.NomeVisitante = txtNome.Text.Trim();
                _visitante.TipoVisitante = cbxTipo.Text.Trim();
                _visitante.Documento = txtDocumento.Text.Trim();
                _visitante.TipoDocumento = cbxTipoDoc.Text.Trim();
                _visitante.NomeEmpresa = txtEmpresa.Text.Trim(); ;
                _visitante.Observacao = rtxtObservacoes.Text.Trim();
                return _visitante;
            }
            // The field keeps the value as given, including null, while the editors are filled
            // from a blank DTO when null is passed. A following get then creates a fresh DTO with
            // Codigo 0, so clearing the screen also turns the next save into an insert.
            set
            {
                _visitante = value;
                if (value == null)
                    value = new PRT_VisitanteDTO();

                txtNome.Text = value.NomeVisitante;
                cbxTipo.Text = value.TipoVisitante;
                txtDocumento.Text = value.Documento;
                cbxTipoDoc.Text = value.TipoDocumento;
                txtEmpresa.Text = value.NomeEmpresa;
                rtxtObservacoes.Text = value.Observacao;


                // The photo is always requested from the server by CodigoImagem, even for a blank
                // record. The /P suffix is passed as it stands.
                pbxImagem.ImageLocation = string.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/P", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, value.CodigoImagem);
                // Tag holds only a photo picked in this session; clearing it here keeps a photo
                // from a previous record from being saved with the one just loaded.
                pbxImagem.Tag = null;

                // Codigo above zero marks a stored record, so the same button updates instead of
                // inserting and delete becomes available. A form opened with Cancelado keeps
                // delete off whatever is loaded.
                btnSalvar.Text = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
            }
        }

        /// <summary>
        /// Write-only. The list elements themselves become the grid rows, and a double-click hands
        /// one of them to Visitante.
        /// </summary>
        public List<PRT_VisitanteDTO> ListaVisitantes
        {
            set
            {
                // Clearing before swapping the data source stops the grid from keeping rows of the
                // previous list; columns are refit because ColumnAutoWidth is off.
                BSVisitanteDTO.Clear();
                BSVisitanteDTO.DataSource = value;
                gvVisitantes.BestFitColumns();
            }
        }
        #endregion Interface Members

        #region Events
        /// <summary>
        /// The selected photo goes to Tag as the string returned by the dialog and is shown by
        /// converting that string; it is sent only on the next save.
        /// </summary>
        private void btnCarregarImagem_Click(object sender, EventArgs e)
        {
            try
            { 
                // The dialog is disposed when the block ends, and the current photo and Tag change
                // only when it returns OK.
                using (frmSelecionaCapturaFoto frm = new frmSelecionaCapturaFoto(CodigoCliente))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Tag is assigned after the conversion, so a string that fails to convert
                        // throws before being stored and is never sent on save.
                        pbxImagem.Image = Framework.Utils.UtilForms.ConvertStringInImage(frm.Imagem);
                        pbxImagem.Tag = frm.Imagem;
                        pbxImagem.Refresh();
                    }
              }
            }
            catch (Exception ex)
            {
                // Exceptions end here and go to the inherited error audit with the screen caption,
                // and the form stays open.
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Visitante, CodigoCliente), ex);
            }
        }

        /// <summary>
        /// Saving validates only the name, then calls the business object and audits success or
        /// failure with the current Visitante.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the name is required; a name made of spaces counts as empty because it is
                // trimmed first.
                if (txtNome.Text.Trim().Length <= 0)
                {
                    XtraMessageBox.Show("Preencha o campo nome!", "Atenção");
                    txtNome.Focus();
                    return;
                }

                // The photo string travels separately from the DTO; it is null when no new photo
                // was picked in this session.
                if (_negocios.SalvarOuAtualziarVisitante((string)pbxImagem.Tag))
                {
                    // The audit reads Visitante after the save, so it records the state the
                    // business call left in the held DTO together with the current editor texts.
                    salvarAuditoriaSalvar(Visitante, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Visitante, CodigoCliente));
                
            }
                else
                {
                    // A false result from the business call is audited as a save error, and the
                    // editors keep their texts so the user can retry.
                    salvarAuditoriaSalvarErro(Visitante, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Visitante, CodigoCliente));
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Visitante, CodigoCliente), ex);
            }
        }

        /// <summary>
        /// Passing null detaches any grid row object from the field, clears the pending photo Tag,
        /// relabels the button SALVAR and disables delete. Later edits therefore stop writing into
        /// the list.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Visitante = null;
        }

        /// <summary>
        /// Deleting receives no argument; the result decides which of the two audit calls runs.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete acts on the record the business object gets through the view; it is
                // enabled only while a stored record (Codigo above zero) is loaded.
                if (_negocios.ExcluirVisitante())
                {
                    // Reading Visitante here copies the current editor texts into the held DTO
                    // before it is logged.
                    excluirAuditoriaErroSucesso(Visitante, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Visitante, CodigoCliente));
                    
                }
                else
                {
                    excluirAuditoriaErroFalha(Visitante, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Visitante, CodigoCliente));
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Visitante, CodigoCliente), ex);
            }
        }

        private void gpcListaVisitantes_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Header buttons are matched by caption, so renaming "IMPRIMIR" in the designer
            // silently disables printing.
            if (e.Button.Properties.Caption == "IMPRIMIR")
                gcVisitantes.ShowPrintPreview();
        }


        /// <summary>
        /// Runs on every click on a grid row; only the branch below changes state.
        /// </summary>
        private void gvVisitantes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles are the auto-filter row and group rows, which carry no DTO
                // to load.
                if (e.RowHandle < 0)
                    return;

                // Only a left double-click loads a record, so a single click can select a row
                // without overwriting what is being edited.
                if (e.Clicks == 2 &&
                    e.Button == MouseButtons.Left)
                {
                    // The grid row object itself becomes the edited DTO, so later reads of
                    // Visitante write editor text into the instance shown in the list.
                    Visitante = (PRT_VisitanteDTO)gvVisitantes.GetRow(e.RowHandle);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Visitante, CodigoCliente), ex);
            }
        }
        #endregion Events

        #region Designer
        /// <summary>
        /// Releases the container, and with it the BindingSource, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a four-column table. The editor panel spans the first three columns, the save,
        /// clear and delete buttons sit in a 40-pixel bottom row, and the grid group spans both
        /// rows in the last column. The two combo boxes allow only their fixed items, RG/CPF and
        /// VISITANTE/PRESTADOR, or stay empty, because text typing is disabled. Observations are
        /// capped at 8000 characters. The grid is read-only and shows an auto-filter row.
        /// CodigoImagem and Imagem are bound but not visible. Each event handler in this file is
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisitante));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.rtxtObservacoes = new System.Windows.Forms.TextBox();
            this.lblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.txtEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.lblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.gpcFoto = new DevExpress.XtraEditors.GroupControl();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.btnCarregarImagem = new DevExpress.XtraEditors.SimpleButton();
            this.gpcListaVisitantes = new DevExpress.XtraEditors.GroupControl();
            this.gcVisitantes = new DevExpress.XtraGrid.GridControl();
            this.BSVisitanteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVisitantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).BeginInit();
            this.gpcFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcListaVisitantes)).BeginInit();
            this.gpcListaVisitantes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.2766F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.53191F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gpcListaVisitantes, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(940, 450);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(334, 415);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(108, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnLimpar.Appearance.Options.UseBackColor = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(180, 415);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(108, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(24, 415);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(108, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.rtxtObservacoes);
            this.pnlPrincipal.Controls.Add(this.lblObservacoes);
            this.pnlPrincipal.Controls.Add(this.txtEmpresa);
            this.pnlPrincipal.Controls.Add(this.lblEmpresa);
            this.pnlPrincipal.Controls.Add(this.cbxTipoDoc);
            this.pnlPrincipal.Controls.Add(this.lblStatus);
            this.pnlPrincipal.Controls.Add(this.txtDocumento);
            this.pnlPrincipal.Controls.Add(this.lblEmail);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.cbxTipo);
            this.pnlPrincipal.Controls.Add(this.txtNome);
            this.pnlPrincipal.Controls.Add(this.lblNome);
            this.pnlPrincipal.Controls.Add(this.gpcFoto);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(458, 404);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // rtxtObservacoes
            // 
            this.rtxtObservacoes.BackColor = System.Drawing.Color.FromArgb(66, 69, 84);
            this.rtxtObservacoes.ForeColor = System.Drawing.SystemColors.Window;
            this.rtxtObservacoes.Location = new System.Drawing.Point(9, 231);
            this.rtxtObservacoes.MaxLength = 8000;
            this.rtxtObservacoes.Multiline = true;
            this.rtxtObservacoes.Name = "rtxtObservacoes";
            this.rtxtObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.rtxtObservacoes.Size = new System.Drawing.Size(437, 145);
            this.rtxtObservacoes.TabIndex = 38;
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.Location = new System.Drawing.Point(9, 212);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(63, 13);
            this.lblObservacoes.TabIndex = 37;
            this.lblObservacoes.Text = "Observações";
            // 
            // txtEmpresa
            // 
            this.txtEmpresa.Location = new System.Drawing.Point(134, 157);
            this.txtEmpresa.Name = "txtEmpresa";
            this.txtEmpresa.Size = new System.Drawing.Size(312, 20);
            this.txtEmpresa.TabIndex = 22;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Location = new System.Drawing.Point(137, 138);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(41, 13);
            this.lblEmpresa.TabIndex = 21;
            this.lblEmpresa.Text = "Empresa";
            // 
            // cbxTipoDoc
            // 
            this.cbxTipoDoc.EditValue = "";
            this.cbxTipoDoc.Location = new System.Drawing.Point(346, 104);
            this.cbxTipoDoc.Name = "cbxTipoDoc";
            this.cbxTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoDoc.Properties.Items.AddRange(new object[] {
            "RG",
            "CPF"});
            this.cbxTipoDoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoDoc.Size = new System.Drawing.Size(100, 20);
            this.cbxTipoDoc.TabIndex = 8;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(350, 79);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(20, 13);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.Text = "Tipo";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Location = new System.Drawing.Point(134, 104);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(206, 20);
            this.txtDocumento.TabIndex = 6;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(138, 79);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(54, 13);
            this.lblEmail.TabIndex = 5;
            this.lblEmail.Text = "Documento";
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(346, 22);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(20, 13);
            this.lblTipo.TabIndex = 3;
            this.lblTipo.Text = "Tipo";
            // 
            // cbxTipo
            // 
            this.cbxTipo.EditValue = "";
            this.cbxTipo.Location = new System.Drawing.Point(346, 41);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "VISITANTE",
            "PRESTADOR"});
            this.cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipo.Size = new System.Drawing.Size(100, 20);
            this.cbxTipo.TabIndex = 4;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(134, 41);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(206, 20);
            this.txtNome.TabIndex = 2;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(134, 22);
            this.lblNome.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(27, 13);
            this.lblNome.TabIndex = 1;
            this.lblNome.Text = "Nome";
            // 
            // gpcFoto
            // 
            this.gpcFoto.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFoto.AppearanceCaption.Options.UseFont = true;
            this.gpcFoto.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcFoto.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcFoto.Controls.Add(this.pbxImagem);
            this.gpcFoto.Controls.Add(this.btnCarregarImagem);
            this.gpcFoto.Location = new System.Drawing.Point(9, 9);
            this.gpcFoto.Name = "gpcFoto";
            this.gpcFoto.Size = new System.Drawing.Size(119, 186);
            this.gpcFoto.TabIndex = 0;
            this.gpcFoto.Text = "FOTO";
            // 
            // pbxImagem
            // 
            this.pbxImagem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Person;
            this.pbxImagem.Location = new System.Drawing.Point(5, 23);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(109, 129);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 4;
            this.pbxImagem.TabStop = false;
            // 
            // btnCarregarImagem
            // 
            this.btnCarregarImagem.AllowFocus = false;
            this.btnCarregarImagem.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.image_16x16;
            this.btnCarregarImagem.Location = new System.Drawing.Point(5, 158);
            this.btnCarregarImagem.Name = "btnCarregarImagem";
            this.btnCarregarImagem.Size = new System.Drawing.Size(109, 23);
            this.btnCarregarImagem.TabIndex = 0;
            this.btnCarregarImagem.Text = "CARREGAR";
            this.btnCarregarImagem.Click += new System.EventHandler(this.btnCarregarImagem_Click);
            // 
            // gpcListaVisitantes
            // 
            this.gpcListaVisitantes.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcListaVisitantes.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcListaVisitantes.Controls.Add(this.gcVisitantes);
            buttonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.print_16x16;
            this.gpcListaVisitantes.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("IMPRIMIR", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcListaVisitantes.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcListaVisitantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcListaVisitantes.Location = new System.Drawing.Point(467, 3);
            this.gpcListaVisitantes.Name = "gpcListaVisitantes";
            this.tlpPrincipal.SetRowSpan(this.gpcListaVisitantes, 2);
            this.gpcListaVisitantes.Size = new System.Drawing.Size(470, 444);
            this.gpcListaVisitantes.TabIndex = 4;
            this.gpcListaVisitantes.Text = "LISTA DE VISITANTES";
            this.gpcListaVisitantes.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcListaVisitantes_CustomButtonClick);
            // 
            // gcVisitantes
            // 
            this.gcVisitantes.DataSource = this.BSVisitanteDTO;
            this.gcVisitantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVisitantes.Location = new System.Drawing.Point(2, 23);
            this.gcVisitantes.MainView = this.gvVisitantes;
            this.gcVisitantes.Name = "gcVisitantes";
            this.gcVisitantes.Size = new System.Drawing.Size(466, 419);
            this.gcVisitantes.TabIndex = 0;
            this.gcVisitantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVisitantes,
            this.gridView1});
            // 
            // BSVisitanteDTO
            // 
            this.BSVisitanteDTO.DataSource = typeof(Rennerio.Classes.PRT_VisitanteDTO);
            // 
            // gvVisitantes
            // 
            this.gvVisitantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNomeVisitante,
            this.colTipoDocumento,
            this.colDocumento,
            this.colNomeEmpresa,
            this.colTipoVisitante,
            this.colObservacao,
            this.colCodigoImagem,
            this.colImagem});
            this.gvVisitantes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVisitantes.GridControl = this.gcVisitantes;
            this.gvVisitantes.Name = "gvVisitantes";
            this.gvVisitantes.OptionsBehavior.Editable = false;
            this.gvVisitantes.OptionsBehavior.ReadOnly = true;
            this.gvVisitantes.OptionsDetail.EnableMasterViewMode = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVisitantes.OptionsView.ColumnAutoWidth = false;
            this.gvVisitantes.OptionsView.ShowAutoFilterRow = true;
            this.gvVisitantes.OptionsView.ShowGroupPanel = false;
            this.gvVisitantes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVisitantes_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNomeVisitante
            // 
            this.colNomeVisitante.FieldName = "NomeVisitante";
            this.colNomeVisitante.Name = "colNomeVisitante";
            this.colNomeVisitante.Visible = true;
            this.colNomeVisitante.VisibleIndex = 1;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 4;
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 3;
            // 
            // colNomeEmpresa
            // 
            this.colNomeEmpresa.FieldName = "NomeEmpresa";
            this.colNomeEmpresa.Name = "colNomeEmpresa";
            this.colNomeEmpresa.Visible = true;
            this.colNomeEmpresa.VisibleIndex = 5;
            // 
            // colTipoVisitante
            // 
            this.colTipoVisitante.FieldName = "TipoVisitante";
            this.colTipoVisitante.Name = "colTipoVisitante";
            this.colTipoVisitante.Visible = true;
            this.colTipoVisitante.VisibleIndex = 2;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 6;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colImagem
            // 
            this.colImagem.FieldName = "Imagem";
            this.colImagem.Name = "colImagem";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcVisitantes;
            this.gridView1.Name = "gridView1";
            // 
            // frmVisitante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.ClientSize = new System.Drawing.Size(940, 450);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVisitante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VISITANTE";
            this.Load += new System.EventHandler(this.frmVisitante_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).EndInit();
            this.gpcFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcListaVisitantes)).EndInit();
            this.gpcListaVisitantes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
