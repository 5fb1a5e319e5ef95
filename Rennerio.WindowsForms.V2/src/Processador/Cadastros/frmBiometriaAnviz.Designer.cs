namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    partial class frmBiometriaAnviz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBiometriaAnviz));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCadastro = new DevExpress.XtraEditors.PanelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.txtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.ckPanico = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFacility = new DevExpress.XtraEditors.TextEdit();
            this.cbxTipoValidacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeResponsavel = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pbxDedoComum = new System.Windows.Forms.PictureBox();
            this.btnCapturaDedoComum = new DevExpress.XtraEditors.SimpleButton();
            this.lblResponsavel = new System.Windows.Forms.Label();
            this.pbxDedoPanico = new System.Windows.Forms.PictureBox();
            this.btnCapturaDedoPanico = new DevExpress.XtraEditors.SimpleButton();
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
            this.tmrLeitor = new System.Windows.Forms.Timer(this.components);
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).BeginInit();
            this.pnlCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFacility.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoValidacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeResponsavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDedoComum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDedoPanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.pnlCadastro, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcBiometrias, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(600, 367);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Location = new System.Drawing.Point(209, 334);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(92, 28);
            this.btnExcluir.TabIndex = 14;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Location = new System.Drawing.Point(107, 334);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(92, 28);
            this.btnLimpar.TabIndex = 13;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // pnlCadastro
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlCadastro, 3);
            this.pnlCadastro.Controls.Add(this.label6);
            this.pnlCadastro.Controls.Add(this.txtObservacao);
            this.pnlCadastro.Controls.Add(this.ckPanico);
            this.pnlCadastro.Controls.Add(this.label5);
            this.pnlCadastro.Controls.Add(this.label4);
            this.pnlCadastro.Controls.Add(this.txtFacility);
            this.pnlCadastro.Controls.Add(this.cbxTipoValidacao);
            this.pnlCadastro.Controls.Add(this.txtSenha);
            this.pnlCadastro.Controls.Add(this.txtCode);
            this.pnlCadastro.Controls.Add(this.txtNomeResponsavel);
            this.pnlCadastro.Controls.Add(this.label3);
            this.pnlCadastro.Controls.Add(this.label1);
            this.pnlCadastro.Controls.Add(this.label2);
            this.pnlCadastro.Controls.Add(this.pbxDedoComum);
            this.pnlCadastro.Controls.Add(this.btnCapturaDedoComum);
            this.pnlCadastro.Controls.Add(this.lblResponsavel);
            this.pnlCadastro.Controls.Add(this.pbxDedoPanico);
            this.pnlCadastro.Controls.Add(this.btnCapturaDedoPanico);
            this.pnlCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCadastro.Location = new System.Drawing.Point(3, 3);
            this.pnlCadastro.Name = "pnlCadastro";
            this.pnlCadastro.Size = new System.Drawing.Size(300, 324);
            this.pnlCadastro.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.Location = new System.Drawing.Point(121, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.Location = new System.Drawing.Point(124, 181);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(165, 20);
            this.txtObservacao.TabIndex = 20;
            // 
            // ckPanico
            // 
            this.ckPanico.Location = new System.Drawing.Point(13, 300);
            this.ckPanico.Name = "ckPanico";
            this.ckPanico.Properties.Caption = "Panico";
            this.ckPanico.Size = new System.Drawing.Size(75, 20);
            this.ckPanico.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(68, 219);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Code";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.Location = new System.Drawing.Point(10, 218);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Facility";
            // 
            // txtFacility
            // 
            this.txtFacility.Location = new System.Drawing.Point(13, 234);
            this.txtFacility.Name = "txtFacility";
            this.txtFacility.Properties.MaxLength = 8;
            this.txtFacility.Size = new System.Drawing.Size(50, 20);
            this.txtFacility.TabIndex = 16;
            this.txtFacility.EditValueChanged += new System.EventHandler(this.txtFacility_EditValueChanged);
            // 
            // cbxTipoValidacao
            // 
            this.cbxTipoValidacao.Location = new System.Drawing.Point(13, 274);
            this.cbxTipoValidacao.Name = "cbxTipoValidacao";
            this.cbxTipoValidacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoValidacao.Properties.Items.AddRange(new object[] {
            "Livre (TAG ou Senha ou Biometria)",
            "Cartão + Biometria",
            "Senha + Biometria",
            "Cartão + Senha",
            "ID + Biometria"});
            this.cbxTipoValidacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoValidacao.Size = new System.Drawing.Size(276, 20);
            this.cbxTipoValidacao.TabIndex = 15;
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(164, 235);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.MaxLength = 4;
            this.txtSenha.Size = new System.Drawing.Size(125, 20);
            this.txtSenha.TabIndex = 14;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(71, 235);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 8;
            this.txtCode.Size = new System.Drawing.Size(67, 20);
            this.txtCode.TabIndex = 13;
            this.txtCode.EditValueChanged += new System.EventHandler(this.txtCode_EditValueChanged);
            // 
            // txtNomeResponsavel
            // 
            this.txtNomeResponsavel.Location = new System.Drawing.Point(13, 33);
            this.txtNomeResponsavel.Name = "txtNomeResponsavel";
            this.txtNomeResponsavel.Size = new System.Drawing.Size(276, 20);
            this.txtNomeResponsavel.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(10, 258);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Tipo de validação";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(161, 218);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Senha";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(10, 205);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "TAG (Cartão)";
            // 
            // pbxDedoComum
            // 
            this.pbxDedoComum.Location = new System.Drawing.Point(32, 60);
            this.pbxDedoComum.Name = "pbxDedoComum";
            this.pbxDedoComum.Size = new System.Drawing.Size(87, 113);
            this.pbxDedoComum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxDedoComum.TabIndex = 4;
            this.pbxDedoComum.TabStop = false;
            // 
            // btnCapturaDedoComum
            // 
            this.btnCapturaDedoComum.Location = new System.Drawing.Point(31, 179);
            this.btnCapturaDedoComum.Name = "btnCapturaDedoComum";
            this.btnCapturaDedoComum.Size = new System.Drawing.Size(87, 23);
            this.btnCapturaDedoComum.TabIndex = 2;
            this.btnCapturaDedoComum.Text = "Dedo comum";
            this.btnCapturaDedoComum.Click += new System.EventHandler(this.btnCapturaDedoComum_Click);
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.AutoSize = true;
            this.lblResponsavel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblResponsavel.Location = new System.Drawing.Point(10, 14);
            this.lblResponsavel.Margin = new System.Windows.Forms.Padding(8, 8, 8, 3);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Size = new System.Drawing.Size(34, 13);
            this.lblResponsavel.TabIndex = 0;
            this.lblResponsavel.Text = "Nome";
            // 
            // pbxDedoPanico
            // 
            this.pbxDedoPanico.Location = new System.Drawing.Point(84, 60);
            this.pbxDedoPanico.Name = "pbxDedoPanico";
            this.pbxDedoPanico.Size = new System.Drawing.Size(87, 113);
            this.pbxDedoPanico.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxDedoPanico.TabIndex = 5;
            this.pbxDedoPanico.TabStop = false;
            this.pbxDedoPanico.Visible = false;
            // 
            // btnCapturaDedoPanico
            // 
            this.btnCapturaDedoPanico.Location = new System.Drawing.Point(84, 179);
            this.btnCapturaDedoPanico.Name = "btnCapturaDedoPanico";
            this.btnCapturaDedoPanico.Size = new System.Drawing.Size(87, 23);
            this.btnCapturaDedoPanico.TabIndex = 3;
            this.btnCapturaDedoPanico.Text = "Dedo pânico";
            this.btnCapturaDedoPanico.Visible = false;
            this.btnCapturaDedoPanico.Click += new System.EventHandler(this.btnCapturaDedoPanico_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Location = new System.Drawing.Point(5, 334);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(92, 28);
            this.btnSalvar.TabIndex = 12;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // gcBiometrias
            // 
            this.gcBiometrias.DataSource = this.BSBiometriaDTO;
            this.gcBiometrias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBiometrias.Location = new System.Drawing.Point(309, 3);
            this.gcBiometrias.MainView = this.gvBiometrias;
            this.gcBiometrias.Name = "gcBiometrias";
            this.tlpPrincipal.SetRowSpan(this.gcBiometrias, 2);
            this.gcBiometrias.Size = new System.Drawing.Size(288, 361);
            this.gcBiometrias.TabIndex = 3;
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
            this.gvBiometrias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBiometrias.GridControl = this.gcBiometrias;
            this.gvBiometrias.Name = "gvBiometrias";
            this.gvBiometrias.OptionsBehavior.Editable = false;
            this.gvBiometrias.OptionsBehavior.ReadOnly = true;
            this.gvBiometrias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBiometrias.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvBiometrias.OptionsView.ColumnAutoWidth = false;
            this.gvBiometrias.OptionsView.ShowAutoFilterRow = true;
            this.gvBiometrias.OptionsView.ShowGroupPanel = false;
            this.gvBiometrias.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBiometrias_RowClick);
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
            // colNumeroPosicao
            // 
            this.colNumeroPosicao.FieldName = "NumeroPosicao";
            this.colNumeroPosicao.Name = "colNumeroPosicao";
            // 
            // colIdentificacao
            // 
            this.colIdentificacao.FieldName = "Identificacao";
            this.colIdentificacao.Name = "colIdentificacao";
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
            this.colResponsavel.VisibleIndex = 0;
            this.colResponsavel.Width = 250;
            // 
            // colCodigoDispositivo
            // 
            this.colCodigoDispositivo.FieldName = "CodigoDispositivo";
            this.colCodigoDispositivo.Name = "colCodigoDispositivo";
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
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
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            // 
            // colNumeroPosicaoApartamento
            // 
            this.colNumeroPosicaoApartamento.FieldName = "NumeroPosicaoApartamento";
            this.colNumeroPosicaoApartamento.Name = "colNumeroPosicaoApartamento";
            // 
            // colMarcaCartao
            // 
            this.colMarcaCartao.FieldName = "MarcaCartao";
            this.colMarcaCartao.Name = "colMarcaCartao";
            // 
            // tmrLeitor
            // 
            this.tmrLeitor.Enabled = true;
            this.tmrLeitor.Interval = 1000;
            this.tmrLeitor.Tick += new System.EventHandler(this.tmrLeitor_Tick);
            // 
            // frmBiometriaAnviz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(600, 367);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBiometriaAnviz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COLETAR";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBiometriaAnviz_FormClosed);
            this.Load += new System.EventHandler(this.frmBiometriaAnviz_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCadastro)).EndInit();
            this.pnlCadastro.ResumeLayout(false);
            this.pnlCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFacility.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoValidacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeResponsavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDedoComum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDedoPanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.PanelControl pnlCadastro;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbxDedoPanico;
        private System.Windows.Forms.PictureBox pbxDedoComum;
        private DevExpress.XtraEditors.SimpleButton btnCapturaDedoPanico;
        private DevExpress.XtraEditors.SimpleButton btnCapturaDedoComum;
        private System.Windows.Forms.Label lblResponsavel;
        private DevExpress.XtraGrid.GridControl gcBiometrias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBiometrias;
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
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtNomeResponsavel;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoValidacao;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private System.Windows.Forms.Timer tmrLeitor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtFacility;
        private DevExpress.XtraEditors.CheckEdit ckPanico;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtObservacao;
    }
}
