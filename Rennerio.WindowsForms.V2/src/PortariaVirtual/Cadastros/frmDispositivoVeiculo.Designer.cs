namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmDispositivoVeiculo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDispositivoVeiculo));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.txtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ckFavorito = new DevExpress.XtraEditors.CheckEdit();
            this.luRota = new DevExpress.XtraEditors.LookUpEdit();
            this.BSRotaUniversalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.ckReceptor8 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor4 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor7 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor3 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor6 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor5 = new DevExpress.XtraEditors.CheckEdit();
            this.ckReceptor1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckUtilizaModuloGuarita = new DevExpress.XtraEditors.CheckEdit();
            this.txtResponsavel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ckBloqueado = new DevExpress.XtraEditors.CheckEdit();
            this.cbxMarca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckPanico = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.luVeiculo = new DevExpress.XtraEditors.LookUpEdit();
            this.BSVeiculoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.gcDispositivo = new DevExpress.XtraGrid.GridControl();
            this.BSDispositivoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvDispositivo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacility = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacilityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacilityCodeHex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoResidente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociadoBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaModuloGuarita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialControlID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tmrLeitor = new System.Windows.Forms.Timer(this.components);
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaModuloGuarita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloqueado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luVeiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivo)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcDispositivo, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(640, 408);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(214, 373);
            this.btnExcluir.Margin = new System.Windows.Forms.Padding(2);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(102, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(108, 373);
            this.btnLimpar.Margin = new System.Windows.Forms.Padding(2);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(102, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(2, 373);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(2);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(102, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.txtObservacao);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.ckFavorito);
            this.pnlPrincipal.Controls.Add(this.luRota);
            this.pnlPrincipal.Controls.Add(this.labelControl6);
            this.pnlPrincipal.Controls.Add(this.groupControl4);
            this.pnlPrincipal.Controls.Add(this.txtResponsavel);
            this.pnlPrincipal.Controls.Add(this.labelControl5);
            this.pnlPrincipal.Controls.Add(this.ckBloqueado);
            this.pnlPrincipal.Controls.Add(this.cbxMarca);
            this.pnlPrincipal.Controls.Add(this.ckPanico);
            this.pnlPrincipal.Controls.Add(this.labelControl3);
            this.pnlPrincipal.Controls.Add(this.luVeiculo);
            this.pnlPrincipal.Controls.Add(this.labelControl4);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.txtCode);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(312, 362);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(12, 219);
            this.txtObservacao.Margin = new System.Windows.Forms.Padding(2);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(218, 20);
            this.txtObservacao.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 204);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Observação";
            // 
            // ckFavorito
            // 
            this.ckFavorito.Location = new System.Drawing.Point(157, 142);
            this.ckFavorito.Name = "ckFavorito";
            this.ckFavorito.Properties.Caption = "Favorito";
            this.ckFavorito.Size = new System.Drawing.Size(75, 20);
            this.ckFavorito.TabIndex = 9;
            // 
            // luRota
            // 
            this.luRota.Location = new System.Drawing.Point(9, 123);
            this.luRota.Name = "luRota";
            this.luRota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRota.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luRota.Properties.DataSource = this.BSRotaUniversalDTO;
            this.luRota.Properties.DisplayMember = "Descricao";
            this.luRota.Properties.KeyMember = "CodigoCliente";
            this.luRota.Properties.NullText = "Selecione a Rota";
            this.luRota.Properties.ValueMember = "Codigo";
            this.luRota.Size = new System.Drawing.Size(126, 20);
            this.luRota.TabIndex = 7;
            // 
            // BSRotaUniversalDTO
            // 
            this.BSRotaUniversalDTO.DataSource = typeof(Rennerio.Classes.PRO_RotaUniversalDTO);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 104);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(23, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "Rota";
            // 
            // groupControl4
            // 
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.ckReceptor8);
            this.groupControl4.Controls.Add(this.ckReceptor4);
            this.groupControl4.Controls.Add(this.ckReceptor7);
            this.groupControl4.Controls.Add(this.ckReceptor3);
            this.groupControl4.Controls.Add(this.ckReceptor6);
            this.groupControl4.Controls.Add(this.ckReceptor2);
            this.groupControl4.Controls.Add(this.ckReceptor5);
            this.groupControl4.Controls.Add(this.ckReceptor1);
            this.groupControl4.Controls.Add(this.ckUtilizaModuloGuarita);
            this.groupControl4.Location = new System.Drawing.Point(9, 254);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(290, 104);
            this.groupControl4.TabIndex = 13;
            // 
            // ckReceptor8
            // 
            this.ckReceptor8.Enabled = false;
            this.ckReceptor8.Location = new System.Drawing.Point(98, 77);
            this.ckReceptor8.Name = "ckReceptor8";
            this.ckReceptor8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor8.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor8.Properties.Caption = "Receptor 8";
            this.ckReceptor8.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor8.TabIndex = 8;
            // 
            // ckReceptor4
            // 
            this.ckReceptor4.Enabled = false;
            this.ckReceptor4.Location = new System.Drawing.Point(7, 51);
            this.ckReceptor4.Name = "ckReceptor4";
            this.ckReceptor4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor4.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor4.Properties.Caption = "Receptor 4";
            this.ckReceptor4.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor4.TabIndex = 4;
            // 
            // ckReceptor7
            // 
            this.ckReceptor7.Enabled = false;
            this.ckReceptor7.Location = new System.Drawing.Point(7, 77);
            this.ckReceptor7.Name = "ckReceptor7";
            this.ckReceptor7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor7.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor7.Properties.Caption = "Receptor 7";
            this.ckReceptor7.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor7.TabIndex = 7;
            // 
            // ckReceptor3
            // 
            this.ckReceptor3.Enabled = false;
            this.ckReceptor3.Location = new System.Drawing.Point(189, 25);
            this.ckReceptor3.Name = "ckReceptor3";
            this.ckReceptor3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor3.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor3.Properties.Caption = "Receptor 3";
            this.ckReceptor3.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor3.TabIndex = 3;
            // 
            // ckReceptor6
            // 
            this.ckReceptor6.Enabled = false;
            this.ckReceptor6.Location = new System.Drawing.Point(189, 51);
            this.ckReceptor6.Name = "ckReceptor6";
            this.ckReceptor6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor6.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor6.Properties.Caption = "Receptor 6";
            this.ckReceptor6.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor6.TabIndex = 6;
            // 
            // ckReceptor2
            // 
            this.ckReceptor2.Enabled = false;
            this.ckReceptor2.Location = new System.Drawing.Point(98, 25);
            this.ckReceptor2.Name = "ckReceptor2";
            this.ckReceptor2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor2.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor2.Properties.Caption = "Receptor 2";
            this.ckReceptor2.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor2.TabIndex = 2;
            // 
            // ckReceptor5
            // 
            this.ckReceptor5.Enabled = false;
            this.ckReceptor5.Location = new System.Drawing.Point(98, 51);
            this.ckReceptor5.Name = "ckReceptor5";
            this.ckReceptor5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor5.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor5.Properties.Caption = "Receptor 5";
            this.ckReceptor5.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor5.TabIndex = 5;
            // 
            // ckReceptor1
            // 
            this.ckReceptor1.Enabled = false;
            this.ckReceptor1.Location = new System.Drawing.Point(7, 25);
            this.ckReceptor1.Name = "ckReceptor1";
            this.ckReceptor1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckReceptor1.Properties.Appearance.Options.UseFont = true;
            this.ckReceptor1.Properties.Caption = "Receptor 1";
            this.ckReceptor1.Size = new System.Drawing.Size(85, 20);
            this.ckReceptor1.TabIndex = 1;
            // 
            // ckUtilizaModuloGuarita
            // 
            this.ckUtilizaModuloGuarita.Location = new System.Drawing.Point(5, 0);
            this.ckUtilizaModuloGuarita.Name = "ckUtilizaModuloGuarita";
            this.ckUtilizaModuloGuarita.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckUtilizaModuloGuarita.Properties.Appearance.Options.UseFont = true;
            this.ckUtilizaModuloGuarita.Properties.Caption = "Utiliza no guarita";
            this.ckUtilizaModuloGuarita.Size = new System.Drawing.Size(121, 20);
            this.ckUtilizaModuloGuarita.TabIndex = 0;
            this.ckUtilizaModuloGuarita.CheckedChanged += new System.EventHandler(this.ckUtilizaModuloGuarita_CheckedChanged);
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.Location = new System.Drawing.Point(9, 168);
            this.txtResponsavel.Name = "txtResponsavel";
            this.txtResponsavel.Size = new System.Drawing.Size(290, 20);
            this.txtResponsavel.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 149);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(61, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Responsável";
            // 
            // ckBloqueado
            // 
            this.ckBloqueado.Location = new System.Drawing.Point(238, 123);
            this.ckBloqueado.Name = "ckBloqueado";
            this.ckBloqueado.Properties.Caption = "Bloqueado";
            this.ckBloqueado.Size = new System.Drawing.Size(75, 20);
            this.ckBloqueado.TabIndex = 10;
            // 
            // cbxMarca
            // 
            this.cbxMarca.EditValue = "LINEAR";
            this.cbxMarca.Location = new System.Drawing.Point(172, 33);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMarca.Properties.Items.AddRange(new object[] {
            "LINEAR",
            "CONTROL ID",
            "ACURA",
            "BRAVAS",
            "OUTROS"});
            this.cbxMarca.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxMarca.Size = new System.Drawing.Size(127, 20);
            this.cbxMarca.TabIndex = 3;
            // 
            // ckPanico
            // 
            this.ckPanico.Location = new System.Drawing.Point(157, 123);
            this.ckPanico.Name = "ckPanico";
            this.ckPanico.Properties.Caption = "Pânico";
            this.ckPanico.Size = new System.Drawing.Size(75, 20);
            this.ckPanico.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(172, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Marca";
            // 
            // luVeiculo
            // 
            this.luVeiculo.Location = new System.Drawing.Point(9, 78);
            this.luVeiculo.Name = "luVeiculo";
            this.luVeiculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luVeiculo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Placa", "Placa", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Marca", "Marca", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Modelo", "Modelo", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luVeiculo.Properties.DataSource = this.BSVeiculoDTO;
            this.luVeiculo.Properties.DisplayMember = "Placa";
            this.luVeiculo.Properties.NullText = "Selecione um veiculo";
            this.luVeiculo.Properties.ValueMember = "Codigo";
            this.luVeiculo.Size = new System.Drawing.Size(290, 20);
            this.luVeiculo.TabIndex = 5;
            // 
            // BSVeiculoDTO
            // 
            this.BSVeiculoDTO.DataSource = typeof(Rennerio.Classes.PRT_VeiculoDTO);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Veículo";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(25, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Code";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(9, 33);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(126, 20);
            this.txtCode.TabIndex = 1;
            // 
            // gcDispositivo
            // 
            this.gcDispositivo.DataSource = this.BSDispositivoDTO;
            this.gcDispositivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDispositivo.Location = new System.Drawing.Point(321, 3);
            this.gcDispositivo.MainView = this.gvDispositivo;
            this.gcDispositivo.Name = "gcDispositivo";
            this.tlpPrincipal.SetRowSpan(this.gcDispositivo, 2);
            this.gcDispositivo.Size = new System.Drawing.Size(316, 402);
            this.gcDispositivo.TabIndex = 4;
            this.gcDispositivo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDispositivo});
            // 
            // BSDispositivoDTO
            // 
            this.BSDispositivoDTO.DataSource = typeof(Rennerio.Classes.PRT_DispositivoDTO);
            // 
            // gvDispositivo
            // 
            this.gvDispositivo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colTipo,
            this.colFacility,
            this.colCode,
            this.colFacilityCode,
            this.colFacilityCodeHex,
            this.colCodigoResidente,
            this.colResponsavel,
            this.colCodigoRota,
            this.colNumeroRota,
            this.colBloqueado,
            this.colPanico,
            this.colDataValidadeInicial,
            this.colDataValidadeFinal,
            this.colLinear,
            this.colObservacao,
            this.colAssociadoBiometria,
            this.colMarca,
            this.colUtilizaModuloGuarita,
            this.colLeitorGuarita1,
            this.colLeitorGuarita2,
            this.colLeitorGuarita3,
            this.colLeitorGuarita4,
            this.colLeitorGuarita5,
            this.colLeitorGuarita6,
            this.colLeitorGuarita7,
            this.colLeitorGuarita8,
            this.colSerialControlID,
            this.colRota});
            this.gvDispositivo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDispositivo.GridControl = this.gcDispositivo;
            this.gvDispositivo.Name = "gvDispositivo";
            this.gvDispositivo.OptionsBehavior.Editable = false;
            this.gvDispositivo.OptionsBehavior.ReadOnly = true;
            this.gvDispositivo.OptionsDetail.EnableMasterViewMode = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDispositivo.OptionsView.ColumnAutoWidth = false;
            this.gvDispositivo.OptionsView.ShowAutoFilterRow = true;
            this.gvDispositivo.OptionsView.ShowGroupPanel = false;
            this.gvDispositivo.OptionsView.ShowViewCaption = true;
            this.gvDispositivo.ViewCaption = "LISTA DE DISPOSITIVO";
            this.gvDispositivo.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDispositivo_RowClick);
            this.gvDispositivo.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDispositivo_RowStyle);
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
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // colFacility
            // 
            this.colFacility.FieldName = "Facility";
            this.colFacility.Name = "colFacility";
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            // 
            // colFacilityCode
            // 
            this.colFacilityCode.FieldName = "FacilityCode";
            this.colFacilityCode.Name = "colFacilityCode";
            // 
            // colFacilityCodeHex
            // 
            this.colFacilityCodeHex.FieldName = "FacilityCodeHex";
            this.colFacilityCodeHex.Name = "colFacilityCodeHex";
            // 
            // colCodigoResidente
            // 
            this.colCodigoResidente.FieldName = "CodigoResidente";
            this.colCodigoResidente.Name = "colCodigoResidente";
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 1;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 2;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 3;
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            // 
            // colLinear
            // 
            this.colLinear.FieldName = "Linear";
            this.colLinear.Name = "colLinear";
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colAssociadoBiometria
            // 
            this.colAssociadoBiometria.FieldName = "AssociadoBiometria";
            this.colAssociadoBiometria.Name = "colAssociadoBiometria";
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            // 
            // colUtilizaModuloGuarita
            // 
            this.colUtilizaModuloGuarita.FieldName = "UtilizaModuloGuarita";
            this.colUtilizaModuloGuarita.Name = "colUtilizaModuloGuarita";
            // 
            // colLeitorGuarita1
            // 
            this.colLeitorGuarita1.FieldName = "LeitorGuarita1";
            this.colLeitorGuarita1.Name = "colLeitorGuarita1";
            // 
            // colLeitorGuarita2
            // 
            this.colLeitorGuarita2.FieldName = "LeitorGuarita2";
            this.colLeitorGuarita2.Name = "colLeitorGuarita2";
            // 
            // colLeitorGuarita3
            // 
            this.colLeitorGuarita3.FieldName = "LeitorGuarita3";
            this.colLeitorGuarita3.Name = "colLeitorGuarita3";
            // 
            // colLeitorGuarita4
            // 
            this.colLeitorGuarita4.FieldName = "LeitorGuarita4";
            this.colLeitorGuarita4.Name = "colLeitorGuarita4";
            // 
            // colLeitorGuarita5
            // 
            this.colLeitorGuarita5.FieldName = "LeitorGuarita5";
            this.colLeitorGuarita5.Name = "colLeitorGuarita5";
            // 
            // colLeitorGuarita6
            // 
            this.colLeitorGuarita6.FieldName = "LeitorGuarita6";
            this.colLeitorGuarita6.Name = "colLeitorGuarita6";
            // 
            // colLeitorGuarita7
            // 
            this.colLeitorGuarita7.FieldName = "LeitorGuarita7";
            this.colLeitorGuarita7.Name = "colLeitorGuarita7";
            // 
            // colLeitorGuarita8
            // 
            this.colLeitorGuarita8.FieldName = "LeitorGuarita8";
            this.colLeitorGuarita8.Name = "colLeitorGuarita8";
            // 
            // colSerialControlID
            // 
            this.colSerialControlID.FieldName = "SerialControlID";
            this.colSerialControlID.Name = "colSerialControlID";
            this.colSerialControlID.OptionsColumn.ReadOnly = true;
            // 
            // colRota
            // 
            this.colRota.FieldName = "NumeroRota";
            this.colRota.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colRota.Name = "colRota";
            this.colRota.Visible = true;
            this.colRota.VisibleIndex = 4;
            // 
            // tmrLeitor
            // 
            this.tmrLeitor.Interval = 500;
            this.tmrLeitor.Tick += new System.EventHandler(this.tmrLeitor_Tick);
            // 
            // frmDispositivoVeiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 408);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDispositivoVeiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DISPOSITIVO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDispositivoVeiculo_FormClosing);
            this.Load += new System.EventHandler(this.frmDispositivo_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReceptor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaModuloGuarita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloqueado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luVeiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraGrid.GridControl gcDispositivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDispositivo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit luVeiculo;
        private DevExpress.XtraEditors.CheckEdit ckBloqueado;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMarca;
        private DevExpress.XtraEditors.CheckEdit ckPanico;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.BindingSource BSDispositivoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacility;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFacilityCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFacilityCodeHex;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoResidente;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRota;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colLinear;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociadoBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaModuloGuarita;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita2;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita3;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita4;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita5;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita6;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita7;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita8;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialControlID;
        private DevExpress.XtraEditors.TextEdit txtResponsavel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.BindingSource BSVeiculoDTO;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit ckReceptor8;
        private DevExpress.XtraEditors.CheckEdit ckReceptor4;
        private DevExpress.XtraEditors.CheckEdit ckReceptor7;
        private DevExpress.XtraEditors.CheckEdit ckReceptor3;
        private DevExpress.XtraEditors.CheckEdit ckReceptor6;
        private DevExpress.XtraEditors.CheckEdit ckReceptor2;
        private DevExpress.XtraEditors.CheckEdit ckReceptor5;
        private DevExpress.XtraEditors.CheckEdit ckReceptor1;
        private DevExpress.XtraEditors.CheckEdit ckUtilizaModuloGuarita;
        private System.Windows.Forms.Timer tmrLeitor;
        private System.Windows.Forms.BindingSource BSRotaUniversalDTO;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colRota;
        private DevExpress.XtraEditors.LookUpEdit luRota;
        private DevExpress.XtraEditors.CheckEdit ckFavorito;
        private DevExpress.XtraEditors.TextEdit txtObservacao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
