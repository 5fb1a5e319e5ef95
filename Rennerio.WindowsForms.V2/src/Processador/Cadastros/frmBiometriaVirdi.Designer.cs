namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    partial class frmBiometriaVirdi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBiometriaVirdi));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.gcBiometrias = new DevExpress.XtraGrid.GridControl();
            this.BSBiometriaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvBiometrias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroPosicao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoResidente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimeiraBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegundaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImgPrimeiraBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImgSegundaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacaoHex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroPosicaoApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarcaCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCadastro = new System.Windows.Forms.Panel();
            this.luApartamentos = new DevExpress.XtraEditors.LookUpEdit();
            this.luSenha = new DevExpress.XtraEditors.LookUpEdit();
            this.luCartao = new DevExpress.XtraEditors.LookUpEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.txtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.lblCartaoTAG = new DevExpress.XtraEditors.LabelControl();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.cbxResidente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblResidente = new DevExpress.XtraEditors.LabelControl();
            this.ckPanico = new DevExpress.XtraEditors.CheckEdit();
            this.lblIDBiometria = new DevExpress.XtraEditors.LabelControl();
            this.txtIDBiometria = new DevExpress.XtraEditors.TextEdit();
            this.btnColetarBiometria = new DevExpress.XtraEditors.SimpleButton();
            this.lblNumeroApartamento = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).BeginInit();
            this.pnlCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luApartamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxResidente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDBiometria.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcBiometrias, 1, 0);
            this.tlpPrincipal.Controls.Add(this.pnlCadastro, 0, 0);
            this.tlpPrincipal.Location = new System.Drawing.Point(11, 14);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1217, 493);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(33, 453);
            this.btnSalvar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(214, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // gcBiometrias
            // 
            this.gcBiometrias.DataSource = this.BSBiometriaDTO;
            this.gcBiometrias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBiometrias.Location = new System.Drawing.Point(283, 3);
            this.gcBiometrias.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcBiometrias.MainView = this.gvBiometrias;
            this.gcBiometrias.Name = "gcBiometrias";
            this.tlpPrincipal.SetRowSpan(this.gcBiometrias, 2);
            this.gcBiometrias.Size = new System.Drawing.Size(931, 487);
            this.gcBiometrias.TabIndex = 2;
            this.gcBiometrias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBiometrias});
            // 
            // BSBiometriaDTO
            // 
            this.BSBiometriaDTO.DataSource = typeof(Rennerio.Classes.PRT_BiometriaDTO);
            // 
            // gvBiometrias
            // 
            this.gvBiometrias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colNumeroPosicao,
            this.colIdentificacao,
            this.colCodigoResidente,
            this.colResponsavel,
            this.colCodigoDispositivo,
            this.colSenha,
            this.colPanico,
            this.colBloqueado,
            this.colPrimeiraBiometria,
            this.colSegundaBiometria,
            this.colImgPrimeiraBiometria,
            this.colImgSegundaBiometria,
            this.colIdentificacaoHex,
            this.colObservacao,
            this.colNumeroRota,
            this.colNumeroPosicaoApartamento,
            this.colMarcaCartao});
            this.gvBiometrias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvBiometrias.GridControl = this.gcBiometrias;
            this.gvBiometrias.Name = "gvBiometrias";
            this.gvBiometrias.OptionsBehavior.Editable = false;
            this.gvBiometrias.OptionsBehavior.ReadOnly = true;
            this.gvBiometrias.OptionsDetail.EnableMasterViewMode = false;
            this.gvBiometrias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBiometrias.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvBiometrias.OptionsView.ColumnAutoWidth = false;
            this.gvBiometrias.OptionsView.ShowAutoFilterRow = true;
            this.gvBiometrias.OptionsView.ShowGroupPanel = false;
            this.gvBiometrias.OptionsView.ShowViewCaption = true;
            this.gvBiometrias.ViewCaption = "LISTA DE BIOMETRIAS DO APARTAMENTO";
            this.gvBiometrias.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBiometrias_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 2;
            // 
            // colNumeroPosicao
            // 
            this.colNumeroPosicao.FieldName = "NumeroPosicao";
            this.colNumeroPosicao.Name = "colNumeroPosicao";
            this.colNumeroPosicao.Visible = true;
            this.colNumeroPosicao.VisibleIndex = 3;
            // 
            // colIdentificacao
            // 
            this.colIdentificacao.FieldName = "Identificacao";
            this.colIdentificacao.Name = "colIdentificacao";
            this.colIdentificacao.Visible = true;
            this.colIdentificacao.VisibleIndex = 4;
            // 
            // colCodigoResidente
            // 
            this.colCodigoResidente.FieldName = "CodigoResidente";
            this.colCodigoResidente.Name = "colCodigoResidente";
            this.colCodigoResidente.Visible = true;
            this.colCodigoResidente.VisibleIndex = 5;
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 6;
            // 
            // colCodigoDispositivo
            // 
            this.colCodigoDispositivo.FieldName = "CodigoDispositivo";
            this.colCodigoDispositivo.Name = "colCodigoDispositivo";
            this.colCodigoDispositivo.Visible = true;
            this.colCodigoDispositivo.VisibleIndex = 7;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 8;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 9;
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 10;
            // 
            // colPrimeiraBiometria
            // 
            this.colPrimeiraBiometria.FieldName = "PrimeiraBiometria";
            this.colPrimeiraBiometria.Name = "colPrimeiraBiometria";
            // 
            // colSegundaBiometria
            // 
            this.colSegundaBiometria.FieldName = "SegundaBiometria";
            this.colSegundaBiometria.Name = "colSegundaBiometria";
            // 
            // colImgPrimeiraBiometria
            // 
            this.colImgPrimeiraBiometria.FieldName = "ImgPrimeiraBiometria";
            this.colImgPrimeiraBiometria.Name = "colImgPrimeiraBiometria";
            // 
            // colImgSegundaBiometria
            // 
            this.colImgSegundaBiometria.FieldName = "ImgSegundaBiometria";
            this.colImgSegundaBiometria.Name = "colImgSegundaBiometria";
            // 
            // colIdentificacaoHex
            // 
            this.colIdentificacaoHex.FieldName = "IdentificacaoHex";
            this.colIdentificacaoHex.Name = "colIdentificacaoHex";
            this.colIdentificacaoHex.Visible = true;
            this.colIdentificacaoHex.VisibleIndex = 11;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 12;
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            this.colNumeroRota.Visible = true;
            this.colNumeroRota.VisibleIndex = 13;
            // 
            // colNumeroPosicaoApartamento
            // 
            this.colNumeroPosicaoApartamento.FieldName = "NumeroPosicaoApartamento";
            this.colNumeroPosicaoApartamento.Name = "colNumeroPosicaoApartamento";
            this.colNumeroPosicaoApartamento.Visible = true;
            this.colNumeroPosicaoApartamento.VisibleIndex = 14;
            // 
            // colMarcaCartao
            // 
            this.colMarcaCartao.FieldName = "MarcaCartao";
            this.colMarcaCartao.Name = "colMarcaCartao";
            this.colMarcaCartao.Visible = true;
            this.colMarcaCartao.VisibleIndex = 15;
            // 
            // pnlCadastro
            // 
            this.pnlCadastro.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.pnlCadastro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCadastro.Controls.Add(this.luApartamentos);
            this.pnlCadastro.Controls.Add(this.luSenha);
            this.pnlCadastro.Controls.Add(this.luCartao);
            this.pnlCadastro.Controls.Add(this.lblObservacao);
            this.pnlCadastro.Controls.Add(this.txtObservacao);
            this.pnlCadastro.Controls.Add(this.lblCartaoTAG);
            this.pnlCadastro.Controls.Add(this.lblSenha);
            this.pnlCadastro.Controls.Add(this.cbxResidente);
            this.pnlCadastro.Controls.Add(this.lblResidente);
            this.pnlCadastro.Controls.Add(this.ckPanico);
            this.pnlCadastro.Controls.Add(this.lblIDBiometria);
            this.pnlCadastro.Controls.Add(this.txtIDBiometria);
            this.pnlCadastro.Controls.Add(this.btnColetarBiometria);
            this.pnlCadastro.Controls.Add(this.lblNumeroApartamento);
            this.pnlCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCadastro.ForeColor = System.Drawing.Color.DarkOrange;
            this.pnlCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnlCadastro.Name = "pnlCadastro";
            this.pnlCadastro.Size = new System.Drawing.Size(274, 437);
            this.pnlCadastro.TabIndex = 0;
            // 
            // luApartamentos
            // 
            this.luApartamentos.Location = new System.Drawing.Point(3, 31);
            this.luApartamentos.Name = "luApartamentos";
            this.luApartamentos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luApartamentos.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "APT.")});
            this.luApartamentos.Properties.DisplayMember = "NumeroApartamento";
            this.luApartamentos.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.luApartamentos.Properties.NullText = "SELECIONE UM APARTAMENTO";
            this.luApartamentos.Properties.ShowFooter = false;
            this.luApartamentos.Properties.ShowHeader = false;
            this.luApartamentos.Properties.ValueMember = "NumeroApartamento";
            this.luApartamentos.Size = new System.Drawing.Size(268, 20);
            this.luApartamentos.TabIndex = 14;
            this.luApartamentos.EditValueChanged += new System.EventHandler(this.luApartamente_EditValueChanged);
            // 
            // luSenha
            // 
            this.luSenha.Location = new System.Drawing.Point(4, 165);
            this.luSenha.Name = "luSenha";
            this.luSenha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luSenha.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FacilityCode", "FacilityCode")});
            this.luSenha.Properties.DisplayMember = "FacilityCode";
            this.luSenha.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.luSenha.Properties.NullText = "SENHA";
            this.luSenha.Properties.ShowFooter = false;
            this.luSenha.Properties.ShowHeader = false;
            this.luSenha.Properties.ValueMember = "Codigo";
            this.luSenha.Size = new System.Drawing.Size(131, 20);
            this.luSenha.TabIndex = 6;
            // 
            // luCartao
            // 
            this.luCartao.Location = new System.Drawing.Point(143, 165);
            this.luCartao.Name = "luCartao";
            this.luCartao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCartao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FacilityCode", "FacilityCode")});
            this.luCartao.Properties.DisplayMember = "FacilityCode";
            this.luCartao.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.luCartao.Properties.NullText = "CARTÃO OU TAG";
            this.luCartao.Properties.ShowFooter = false;
            this.luCartao.Properties.ShowHeader = false;
            this.luCartao.Properties.ValueMember = "Codigo";
            this.luCartao.Size = new System.Drawing.Size(131, 20);
            this.luCartao.TabIndex = 8;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblObservacao.Location = new System.Drawing.Point(4, 202);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(67, 13);
            this.lblObservacao.TabIndex = 9;
            this.lblObservacao.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(4, 221);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Properties.Appearance.Options.UseTextOptions = true;
            this.txtObservacao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtObservacao.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtObservacao.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtObservacao.Properties.AutoHeight = false;
            this.txtObservacao.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.txtObservacao.Size = new System.Drawing.Size(270, 47);
            this.txtObservacao.TabIndex = 10;
            // 
            // lblCartaoTAG
            // 
            this.lblCartaoTAG.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCartaoTAG.Location = new System.Drawing.Point(143, 146);
            this.lblCartaoTAG.Name = "lblCartaoTAG";
            this.lblCartaoTAG.Size = new System.Drawing.Size(74, 13);
            this.lblCartaoTAG.TabIndex = 7;
            this.lblCartaoTAG.Text = "Cartão (TAG)";
            // 
            // lblSenha
            // 
            this.lblSenha.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSenha.Location = new System.Drawing.Point(4, 146);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(35, 13);
            this.lblSenha.TabIndex = 5;
            this.lblSenha.Text = "Senha";
            // 
            // cbxResidente
            // 
            this.cbxResidente.Location = new System.Drawing.Point(3, 76);
            this.cbxResidente.Name = "cbxResidente";
            this.cbxResidente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxResidente.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.cbxResidente.Properties.NullText = "SELECIONE UM USUÁRIO";
            this.cbxResidente.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxResidente.Size = new System.Drawing.Size(269, 20);
            this.cbxResidente.TabIndex = 3;
            this.cbxResidente.SelectedIndexChanged += new System.EventHandler(this.cbxResidente_SelectedIndexChanged);
            // 
            // lblResidente
            // 
            this.lblResidente.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblResidente.Location = new System.Drawing.Point(3, 57);
            this.lblResidente.Name = "lblResidente";
            this.lblResidente.Size = new System.Drawing.Size(57, 13);
            this.lblResidente.TabIndex = 2;
            this.lblResidente.Text = "Residente";
            // 
            // ckPanico
            // 
            this.ckPanico.Location = new System.Drawing.Point(4, 112);
            this.ckPanico.Name = "ckPanico";
            this.ckPanico.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckPanico.Properties.Appearance.Options.UseFont = true;
            this.ckPanico.Properties.Caption = "Biometria de pânico";
            this.ckPanico.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckPanico.Size = new System.Drawing.Size(151, 19);
            this.ckPanico.TabIndex = 4;
            this.ckPanico.CheckedChanged += new System.EventHandler(this.ckPanico_CheckedChanged);
            // 
            // lblIDBiometria
            // 
            this.lblIDBiometria.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIDBiometria.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblIDBiometria.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIDBiometria.Location = new System.Drawing.Point(81, 274);
            this.lblIDBiometria.Name = "lblIDBiometria";
            this.lblIDBiometria.Size = new System.Drawing.Size(110, 13);
            this.lblIDBiometria.TabIndex = 11;
            this.lblIDBiometria.Text = "ID da biometria";
            // 
            // txtIDBiometria
            // 
            this.txtIDBiometria.Enabled = false;
            this.txtIDBiometria.Location = new System.Drawing.Point(81, 293);
            this.txtIDBiometria.Name = "txtIDBiometria";
            this.txtIDBiometria.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIDBiometria.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtIDBiometria.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtIDBiometria.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.txtIDBiometria.Properties.ReadOnly = true;
            this.txtIDBiometria.Size = new System.Drawing.Size(110, 22);
            this.txtIDBiometria.TabIndex = 12;
            // 
            // btnColetarBiometria
            // 
            this.btnColetarBiometria.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnColetarBiometria.Appearance.Options.UseFont = true;
            this.btnColetarBiometria.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnColetarBiometria.Location = new System.Drawing.Point(3, 347);
            this.btnColetarBiometria.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnColetarBiometria.Name = "btnColetarBiometria";
            this.btnColetarBiometria.Size = new System.Drawing.Size(268, 87);
            this.btnColetarBiometria.TabIndex = 13;
            this.btnColetarBiometria.Text = "COLETAR BIOMETRIA";
            this.btnColetarBiometria.Click += new System.EventHandler(this.btnColetarBiometria_Click);
            // 
            // lblNumeroApartamento
            // 
            this.lblNumeroApartamento.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNumeroApartamento.Location = new System.Drawing.Point(3, 12);
            this.lblNumeroApartamento.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblNumeroApartamento.Name = "lblNumeroApartamento";
            this.lblNumeroApartamento.Size = new System.Drawing.Size(139, 13);
            this.lblNumeroApartamento.TabIndex = 0;
            this.lblNumeroApartamento.Text = "Numero do apartamento";
            // 
            // frmBiometriaVirdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1239, 521);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBiometriaVirdi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COLETAR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBiometriaVirdi_FormClosing);
            this.Load += new System.EventHandler(this.frmBiometriaVirdi_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).EndInit();
            this.pnlCadastro.ResumeLayout(false);
            this.pnlCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luApartamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxResidente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDBiometria.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraGrid.GridControl gcBiometrias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBiometrias;
        private System.Windows.Forms.Panel pnlCadastro;
        private DevExpress.XtraEditors.LookUpEdit luSenha;
        private DevExpress.XtraEditors.LookUpEdit luCartao;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.TextEdit txtObservacao;
        private DevExpress.XtraEditors.LabelControl lblCartaoTAG;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.ComboBoxEdit cbxResidente;
        private DevExpress.XtraEditors.LabelControl lblResidente;
        private DevExpress.XtraEditors.CheckEdit ckPanico;
        private DevExpress.XtraEditors.LabelControl lblIDBiometria;
        private DevExpress.XtraEditors.TextEdit txtIDBiometria;
        private DevExpress.XtraEditors.SimpleButton btnColetarBiometria;
        private DevExpress.XtraEditors.LabelControl lblNumeroApartamento;
        private DevExpress.XtraEditors.LookUpEdit luApartamentos;
        private System.Windows.Forms.BindingSource BSBiometriaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroPosicao;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoResidente;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimeiraBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colSegundaBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colImgPrimeiraBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colImgSegundaBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacaoHex;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRota;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroPosicaoApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaCartao;
    }
}
