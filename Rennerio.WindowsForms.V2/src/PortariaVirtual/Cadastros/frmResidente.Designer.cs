namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmResidente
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResidente));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.ckFavorito = new DevExpress.XtraEditors.CheckEdit();
            this.rtxtObservacoes = new System.Windows.Forms.TextBox();
            this.ckPermiteAEntradeDeTerceiros = new DevExpress.XtraEditors.CheckEdit();
            this.luRota = new DevExpress.XtraEditors.LookUpEdit();
            this.BSRotaUniversalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblRota = new DevExpress.XtraEditors.LabelControl();
            this.dtNascimento = new DevExpress.XtraEditors.DateEdit();
            this.lblDtNasc = new DevExpress.XtraEditors.LabelControl();
            this.txtRG = new DevExpress.XtraEditors.TextEdit();
            this.lblRG = new DevExpress.XtraEditors.LabelControl();
            this.txtCPF = new DevExpress.XtraEditors.TextEdit();
            this.lblCPF = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta3 = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta3 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta1 = new DevExpress.XtraEditors.LabelControl();
            this.txtResposta3 = new DevExpress.XtraEditors.TextEdit();
            this.txtResposta2 = new DevExpress.XtraEditors.TextEdit();
            this.txtResposta1 = new DevExpress.XtraEditors.TextEdit();
            this.txtPergunta1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPergunta2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPergunta3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTelefone2 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefone1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCelular2 = new DevExpress.XtraEditors.TextEdit();
            this.lblCelular2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCelular1 = new DevExpress.XtraEditors.TextEdit();
            this.lblCelular1 = new DevExpress.XtraEditors.LabelControl();
            this.cbxStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.gpcFoto = new DevExpress.XtraEditors.GroupControl();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.btnCarregarImagem = new DevExpress.XtraEditors.SimpleButton();
            this.gpcListaMoradores = new DevExpress.XtraEditors.GroupControl();
            this.gcResidentes = new DevExpress.XtraGrid.GridControl();
            this.BSResidenteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvResidentes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelularUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelularDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteEntradaTerceiros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcessoStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuxiliar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermiteAEntradeDeTerceiros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNascimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNascimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).BeginInit();
            this.gpcFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcListaMoradores)).BeginInit();
            this.gpcListaMoradores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResidentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSResidenteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResidentes)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gpcListaMoradores, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(924, 561);
            this.tlpPrincipal.TabIndex = 0;
            this.tlpPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpPrincipal_Paint);
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(328, 526);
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
            this.btnLimpar.Location = new System.Drawing.Point(175, 526);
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
            this.btnSalvar.Location = new System.Drawing.Point(22, 526);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(108, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckFavorito);
            this.pnlPrincipal.Controls.Add(this.rtxtObservacoes);
            this.pnlPrincipal.Controls.Add(this.ckPermiteAEntradeDeTerceiros);
            this.pnlPrincipal.Controls.Add(this.luRota);
            this.pnlPrincipal.Controls.Add(this.lblRota);
            this.pnlPrincipal.Controls.Add(this.dtNascimento);
            this.pnlPrincipal.Controls.Add(this.lblDtNasc);
            this.pnlPrincipal.Controls.Add(this.txtRG);
            this.pnlPrincipal.Controls.Add(this.lblRG);
            this.pnlPrincipal.Controls.Add(this.txtCPF);
            this.pnlPrincipal.Controls.Add(this.lblCPF);
            this.pnlPrincipal.Controls.Add(this.lblObservacoes);
            this.pnlPrincipal.Controls.Add(this.lblResposta3);
            this.pnlPrincipal.Controls.Add(this.lblResposta2);
            this.pnlPrincipal.Controls.Add(this.lblResposta1);
            this.pnlPrincipal.Controls.Add(this.lblPergunta3);
            this.pnlPrincipal.Controls.Add(this.lblPergunta2);
            this.pnlPrincipal.Controls.Add(this.lblPergunta1);
            this.pnlPrincipal.Controls.Add(this.txtResposta3);
            this.pnlPrincipal.Controls.Add(this.txtResposta2);
            this.pnlPrincipal.Controls.Add(this.txtResposta1);
            this.pnlPrincipal.Controls.Add(this.txtPergunta1);
            this.pnlPrincipal.Controls.Add(this.txtPergunta2);
            this.pnlPrincipal.Controls.Add(this.txtPergunta3);
            this.pnlPrincipal.Controls.Add(this.txtTelefone2);
            this.pnlPrincipal.Controls.Add(this.lblTelefone2);
            this.pnlPrincipal.Controls.Add(this.txtTelefone1);
            this.pnlPrincipal.Controls.Add(this.lblTelefone1);
            this.pnlPrincipal.Controls.Add(this.txtCelular2);
            this.pnlPrincipal.Controls.Add(this.lblCelular2);
            this.pnlPrincipal.Controls.Add(this.txtCelular1);
            this.pnlPrincipal.Controls.Add(this.lblCelular1);
            this.pnlPrincipal.Controls.Add(this.cbxStatus);
            this.pnlPrincipal.Controls.Add(this.lblStatus);
            this.pnlPrincipal.Controls.Add(this.txtEmail);
            this.pnlPrincipal.Controls.Add(this.lblEmail);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.cbxTipo);
            this.pnlPrincipal.Controls.Add(this.txtNome);
            this.pnlPrincipal.Controls.Add(this.lblNome);
            this.pnlPrincipal.Controls.Add(this.gpcFoto);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(453, 515);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // ckFavorito
            // 
            this.ckFavorito.Location = new System.Drawing.Point(151, 480);
            this.ckFavorito.Name = "ckFavorito";
            this.ckFavorito.Properties.Caption = "Favorito";
            this.ckFavorito.Size = new System.Drawing.Size(136, 20);
            this.ckFavorito.TabIndex = 40;
            // 
            // rtxtObservacoes
            // 
            this.rtxtObservacoes.BackColor = System.Drawing.Color.FromArgb(66, 69, 84);
            this.rtxtObservacoes.ForeColor = System.Drawing.SystemColors.Window;
            this.rtxtObservacoes.Location = new System.Drawing.Point(9, 400);
            this.rtxtObservacoes.MaxLength = 8000;
            this.rtxtObservacoes.Multiline = true;
            this.rtxtObservacoes.Name = "rtxtObservacoes";
            this.rtxtObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.rtxtObservacoes.Size = new System.Drawing.Size(437, 74);
            this.rtxtObservacoes.TabIndex = 38;
            // 
            // ckPermiteAEntradeDeTerceiros
            // 
            this.ckPermiteAEntradeDeTerceiros.Location = new System.Drawing.Point(9, 480);
            this.ckPermiteAEntradeDeTerceiros.Name = "ckPermiteAEntradeDeTerceiros";
            this.ckPermiteAEntradeDeTerceiros.Properties.Caption = "Permite a entrade de 3º";
            this.ckPermiteAEntradeDeTerceiros.Size = new System.Drawing.Size(136, 20);
            this.ckPermiteAEntradeDeTerceiros.TabIndex = 39;
            // 
            // luRota
            // 
            this.luRota.Location = new System.Drawing.Point(134, 172);
            this.luRota.Name = "luRota";
            this.luRota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRota.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luRota.Properties.DataSource = this.BSRotaUniversalDTO;
            this.luRota.Properties.DisplayMember = "Descricao";
            this.luRota.Properties.NullText = "Selecione uma rota";
            this.luRota.Properties.ValueMember = "Codigo";
            this.luRota.Size = new System.Drawing.Size(312, 20);
            this.luRota.TabIndex = 16;
            // 
            // BSRotaUniversalDTO
            // 
            this.BSRotaUniversalDTO.DataSource = typeof(Rennerio.Classes.PRO_RotaUniversalDTO);
            // 
            // lblRota
            // 
            this.lblRota.Location = new System.Drawing.Point(134, 153);
            this.lblRota.Name = "lblRota";
            this.lblRota.Size = new System.Drawing.Size(23, 13);
            this.lblRota.TabIndex = 15;
            this.lblRota.Text = "Rota";
            // 
            // dtNascimento
            // 
            this.dtNascimento.EditValue = null;
            this.dtNascimento.Location = new System.Drawing.Point(134, 127);
            this.dtNascimento.Name = "dtNascimento";
            this.dtNascimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNascimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNascimento.Size = new System.Drawing.Size(100, 20);
            this.dtNascimento.TabIndex = 10;
            // 
            // lblDtNasc
            // 
            this.lblDtNasc.Location = new System.Drawing.Point(134, 108);
            this.lblDtNasc.Name = "lblDtNasc";
            this.lblDtNasc.Size = new System.Drawing.Size(41, 13);
            this.lblDtNasc.TabIndex = 9;
            this.lblDtNasc.Text = "Dt. Nasc";
            // 
            // txtRG
            // 
            this.txtRG.Location = new System.Drawing.Point(346, 127);
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(100, 20);
            this.txtRG.TabIndex = 14;
            // 
            // lblRG
            // 
            this.lblRG.Location = new System.Drawing.Point(346, 108);
            this.lblRG.Name = "lblRG";
            this.lblRG.Size = new System.Drawing.Size(14, 13);
            this.lblRG.TabIndex = 13;
            this.lblRG.Text = "RG";
            // 
            // txtCPF
            // 
            this.txtCPF.EditValue = "";
            this.txtCPF.Location = new System.Drawing.Point(240, 127);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(100, 20);
            this.txtCPF.TabIndex = 12;
            // 
            // lblCPF
            // 
            this.lblCPF.Location = new System.Drawing.Point(240, 108);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Size = new System.Drawing.Size(19, 13);
            this.lblCPF.TabIndex = 11;
            this.lblCPF.Text = "CPF";
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.Location = new System.Drawing.Point(9, 381);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(63, 13);
            this.lblObservacoes.TabIndex = 37;
            this.lblObservacoes.Text = "Observações";
            // 
            // lblResposta3
            // 
            this.lblResposta3.Location = new System.Drawing.Point(240, 336);
            this.lblResposta3.Name = "lblResposta3";
            this.lblResposta3.Size = new System.Drawing.Size(54, 13);
            this.lblResposta3.TabIndex = 35;
            this.lblResposta3.Text = "Resposta 3";
            // 
            // lblResposta2
            // 
            this.lblResposta2.Location = new System.Drawing.Point(240, 291);
            this.lblResposta2.Name = "lblResposta2";
            this.lblResposta2.Size = new System.Drawing.Size(54, 13);
            this.lblResposta2.TabIndex = 31;
            this.lblResposta2.Text = "Resposta 2";
            // 
            // lblResposta1
            // 
            this.lblResposta1.Location = new System.Drawing.Point(240, 246);
            this.lblResposta1.Name = "lblResposta1";
            this.lblResposta1.Size = new System.Drawing.Size(54, 13);
            this.lblResposta1.TabIndex = 27;
            this.lblResposta1.Text = "Resposta 1";
            // 
            // lblPergunta3
            // 
            this.lblPergunta3.Location = new System.Drawing.Point(9, 336);
            this.lblPergunta3.Name = "lblPergunta3";
            this.lblPergunta3.Size = new System.Drawing.Size(53, 13);
            this.lblPergunta3.TabIndex = 33;
            this.lblPergunta3.Text = "Pergunta 3";
            // 
            // lblPergunta2
            // 
            this.lblPergunta2.Location = new System.Drawing.Point(9, 291);
            this.lblPergunta2.Name = "lblPergunta2";
            this.lblPergunta2.Size = new System.Drawing.Size(53, 13);
            this.lblPergunta2.TabIndex = 29;
            this.lblPergunta2.Text = "Pergunta 2";
            // 
            // lblPergunta1
            // 
            this.lblPergunta1.Location = new System.Drawing.Point(9, 246);
            this.lblPergunta1.Name = "lblPergunta1";
            this.lblPergunta1.Size = new System.Drawing.Size(53, 13);
            this.lblPergunta1.TabIndex = 25;
            this.lblPergunta1.Text = "Pergunta 1";
            // 
            // txtResposta3
            // 
            this.txtResposta3.Location = new System.Drawing.Point(240, 355);
            this.txtResposta3.Name = "txtResposta3";
            this.txtResposta3.Properties.MaxLength = 500;
            this.txtResposta3.Size = new System.Drawing.Size(206, 20);
            toolTipTitleItem1.Text = "Pergunta";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Qual a cor que você mais gosta?";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.txtResposta3.SuperTip = superToolTip1;
            this.txtResposta3.TabIndex = 36;
            // 
            // txtResposta2
            // 
            this.txtResposta2.Location = new System.Drawing.Point(240, 310);
            this.txtResposta2.Name = "txtResposta2";
            this.txtResposta2.Properties.MaxLength = 500;
            this.txtResposta2.Size = new System.Drawing.Size(206, 20);
            toolTipTitleItem2.Text = "Pergunta";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Qual a cor que você mais gosta?";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.txtResposta2.SuperTip = superToolTip2;
            this.txtResposta2.TabIndex = 32;
            // 
            // txtResposta1
            // 
            this.txtResposta1.Location = new System.Drawing.Point(240, 265);
            this.txtResposta1.Name = "txtResposta1";
            this.txtResposta1.Properties.MaxLength = 500;
            this.txtResposta1.Size = new System.Drawing.Size(206, 20);
            toolTipTitleItem3.Text = "Pergunta";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Qual o animal que você mais gosta?";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.txtResposta1.SuperTip = superToolTip3;
            this.txtResposta1.TabIndex = 28;
            // 
            // txtPergunta1
            // 
            this.txtPergunta1.Location = new System.Drawing.Point(9, 265);
            this.txtPergunta1.Name = "txtPergunta1";
            this.txtPergunta1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPergunta1.Properties.MaxLength = 500;
            this.txtPergunta1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtPergunta1.Size = new System.Drawing.Size(225, 20);
            toolTipTitleItem4.Text = "Pergunta";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Qual o animal que você mais gosta?";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.txtPergunta1.SuperTip = superToolTip4;
            this.txtPergunta1.TabIndex = 26;
            // 
            // txtPergunta2
            // 
            this.txtPergunta2.Location = new System.Drawing.Point(9, 310);
            this.txtPergunta2.Name = "txtPergunta2";
            this.txtPergunta2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPergunta2.Properties.MaxLength = 500;
            this.txtPergunta2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtPergunta2.Size = new System.Drawing.Size(225, 20);
            toolTipTitleItem5.Text = "Pergunta";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Qual o animal que você mais gosta?";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.txtPergunta2.SuperTip = superToolTip5;
            this.txtPergunta2.TabIndex = 30;
            // 
            // txtPergunta3
            // 
            this.txtPergunta3.Location = new System.Drawing.Point(9, 355);
            this.txtPergunta3.Name = "txtPergunta3";
            this.txtPergunta3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPergunta3.Properties.MaxLength = 500;
            this.txtPergunta3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtPergunta3.Size = new System.Drawing.Size(225, 20);
            toolTipTitleItem6.Text = "Pergunta";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Qual o animal que você mais gosta?";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.txtPergunta3.SuperTip = superToolTip6;
            this.txtPergunta3.TabIndex = 34;
            // 
            // txtTelefone2
            // 
            this.txtTelefone2.Location = new System.Drawing.Point(119, 220);
            this.txtTelefone2.Name = "txtTelefone2";
            this.txtTelefone2.Size = new System.Drawing.Size(104, 20);
            this.txtTelefone2.TabIndex = 20;
            // 
            // lblTelefone2
            // 
            this.lblTelefone2.Location = new System.Drawing.Point(119, 201);
            this.lblTelefone2.Name = "lblTelefone2";
            this.lblTelefone2.Size = new System.Drawing.Size(51, 13);
            this.lblTelefone2.TabIndex = 19;
            this.lblTelefone2.Text = "Telefone 2";
            // 
            // txtTelefone1
            // 
            this.txtTelefone1.Location = new System.Drawing.Point(9, 220);
            this.txtTelefone1.Name = "txtTelefone1";
            this.txtTelefone1.Size = new System.Drawing.Size(104, 20);
            this.txtTelefone1.TabIndex = 18;
            // 
            // lblTelefone1
            // 
            this.lblTelefone1.Location = new System.Drawing.Point(9, 201);
            this.lblTelefone1.Name = "lblTelefone1";
            this.lblTelefone1.Size = new System.Drawing.Size(51, 13);
            this.lblTelefone1.TabIndex = 17;
            this.lblTelefone1.Text = "Telefone 1";
            // 
            // txtCelular2
            // 
            this.txtCelular2.Location = new System.Drawing.Point(339, 220);
            this.txtCelular2.Name = "txtCelular2";
            this.txtCelular2.Size = new System.Drawing.Size(107, 20);
            this.txtCelular2.TabIndex = 24;
            // 
            // lblCelular2
            // 
            this.lblCelular2.Location = new System.Drawing.Point(339, 201);
            this.lblCelular2.Name = "lblCelular2";
            this.lblCelular2.Size = new System.Drawing.Size(42, 13);
            this.lblCelular2.TabIndex = 23;
            this.lblCelular2.Text = "Celular 2";
            // 
            // txtCelular1
            // 
            this.txtCelular1.Location = new System.Drawing.Point(229, 220);
            this.txtCelular1.Name = "txtCelular1";
            this.txtCelular1.Size = new System.Drawing.Size(104, 20);
            this.txtCelular1.TabIndex = 22;
            // 
            // lblCelular1
            // 
            this.lblCelular1.Location = new System.Drawing.Point(229, 201);
            this.lblCelular1.Name = "lblCelular1";
            this.lblCelular1.Size = new System.Drawing.Size(42, 13);
            this.lblCelular1.TabIndex = 21;
            this.lblCelular1.Text = "Celular 1";
            // 
            // cbxStatus
            // 
            this.cbxStatus.EditValue = "Permitido";
            this.cbxStatus.Location = new System.Drawing.Point(346, 82);
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStatus.Properties.Items.AddRange(new object[] {
            "Permitido",
            "Anunciado",
            "Bloqueado"});
            this.cbxStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxStatus.Size = new System.Drawing.Size(100, 20);
            this.cbxStatus.TabIndex = 8;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(346, 63);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(31, 13);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.Text = "Status";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(134, 82);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(206, 20);
            this.txtEmail.TabIndex = 6;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(134, 63);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(24, 13);
            this.lblEmail.TabIndex = 5;
            this.lblEmail.Text = "Email";
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(346, 18);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(20, 13);
            this.lblTipo.TabIndex = 3;
            this.lblTipo.Text = "Tipo";
            // 
            // cbxTipo
            // 
            this.cbxTipo.EditValue = "Titular";
            this.cbxTipo.Location = new System.Drawing.Point(346, 37);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "Titular",
            "Dependente",
            "Outros",
            "Proprietario"});
            this.cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipo.Size = new System.Drawing.Size(100, 20);
            this.cbxTipo.TabIndex = 4;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(134, 37);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(206, 20);
            this.txtNome.TabIndex = 2;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(134, 18);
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
            // gpcListaMoradores
            // 
            this.gpcListaMoradores.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcListaMoradores.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcListaMoradores.Controls.Add(this.gcResidentes);
            buttonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.print_16x16;
            this.gpcListaMoradores.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("IMPRIMIR", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcListaMoradores.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcListaMoradores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcListaMoradores.Location = new System.Drawing.Point(462, 3);
            this.gpcListaMoradores.Name = "gpcListaMoradores";
            this.tlpPrincipal.SetRowSpan(this.gpcListaMoradores, 2);
            this.gpcListaMoradores.Size = new System.Drawing.Size(459, 555);
            this.gpcListaMoradores.TabIndex = 4;
            this.gpcListaMoradores.Text = "LISTA DE RESIDENTES";
            this.gpcListaMoradores.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcListaMoradores_CustomButtonClick);
            // 
            // gcResidentes
            // 
            this.gcResidentes.DataSource = this.BSResidenteDTO;
            this.gcResidentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResidentes.Location = new System.Drawing.Point(2, 23);
            this.gcResidentes.MainView = this.gvResidentes;
            this.gcResidentes.Name = "gcResidentes";
            this.gcResidentes.Size = new System.Drawing.Size(455, 530);
            this.gcResidentes.TabIndex = 0;
            this.gcResidentes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResidentes});
            // 
            // BSResidenteDTO
            // 
            this.BSResidenteDTO.DataSource = typeof(Rennerio.Classes.PRT_ResidenteDTO);
            // 
            // gvResidentes
            // 
            this.gvResidentes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colNome,
            this.colEmail,
            this.colTipo,
            this.colCPF,
            this.colTelefoneUm,
            this.colTelefoneDois,
            this.colCelularUm,
            this.colCelularDois,
            this.colObservacao,
            this.colPermiteEntradaTerceiros,
            this.colRG,
            this.colPergunta1,
            this.colResposta1,
            this.colPergunta2,
            this.colResposta2,
            this.colPergunta3,
            this.colResposta3,
            this.colCodigoImagem,
            this.colAcessoStatus,
            this.colAuxiliar,
            this.colCodigoUnidade,
            this.colImagem});
            this.gvResidentes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvResidentes.GridControl = this.gcResidentes;
            this.gvResidentes.Name = "gvResidentes";
            this.gvResidentes.OptionsBehavior.Editable = false;
            this.gvResidentes.OptionsBehavior.ReadOnly = true;
            this.gvResidentes.OptionsDetail.EnableMasterViewMode = false;
            this.gvResidentes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResidentes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvResidentes.OptionsView.ColumnAutoWidth = false;
            this.gvResidentes.OptionsView.ShowAutoFilterRow = true;
            this.gvResidentes.OptionsView.ShowGroupPanel = false;
            this.gvResidentes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvResidentes_RowClick);
            this.gvResidentes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResidentes_RowStyle);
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
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 1;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 2;
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            this.colCPF.Visible = true;
            this.colCPF.VisibleIndex = 3;
            // 
            // colTelefoneUm
            // 
            this.colTelefoneUm.FieldName = "TelefoneUm";
            this.colTelefoneUm.Name = "colTelefoneUm";
            this.colTelefoneUm.Visible = true;
            this.colTelefoneUm.VisibleIndex = 4;
            // 
            // colTelefoneDois
            // 
            this.colTelefoneDois.FieldName = "TelefoneDois";
            this.colTelefoneDois.Name = "colTelefoneDois";
            this.colTelefoneDois.Visible = true;
            this.colTelefoneDois.VisibleIndex = 5;
            // 
            // colCelularUm
            // 
            this.colCelularUm.FieldName = "CelularUm";
            this.colCelularUm.Name = "colCelularUm";
            this.colCelularUm.Visible = true;
            this.colCelularUm.VisibleIndex = 6;
            // 
            // colCelularDois
            // 
            this.colCelularDois.FieldName = "CelularDois";
            this.colCelularDois.Name = "colCelularDois";
            this.colCelularDois.Visible = true;
            this.colCelularDois.VisibleIndex = 7;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colPermiteEntradaTerceiros
            // 
            this.colPermiteEntradaTerceiros.FieldName = "PermiteEntradaTerceiros";
            this.colPermiteEntradaTerceiros.Name = "colPermiteEntradaTerceiros";
            this.colPermiteEntradaTerceiros.Visible = true;
            this.colPermiteEntradaTerceiros.VisibleIndex = 8;
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 9;
            // 
            // colPergunta1
            // 
            this.colPergunta1.FieldName = "Pergunta1";
            this.colPergunta1.Name = "colPergunta1";
            this.colPergunta1.Visible = true;
            this.colPergunta1.VisibleIndex = 10;
            // 
            // colResposta1
            // 
            this.colResposta1.FieldName = "Resposta1";
            this.colResposta1.Name = "colResposta1";
            this.colResposta1.Visible = true;
            this.colResposta1.VisibleIndex = 11;
            // 
            // colPergunta2
            // 
            this.colPergunta2.FieldName = "Pergunta2";
            this.colPergunta2.Name = "colPergunta2";
            this.colPergunta2.Visible = true;
            this.colPergunta2.VisibleIndex = 12;
            // 
            // colResposta2
            // 
            this.colResposta2.FieldName = "Resposta2";
            this.colResposta2.Name = "colResposta2";
            this.colResposta2.Visible = true;
            this.colResposta2.VisibleIndex = 13;
            // 
            // colPergunta3
            // 
            this.colPergunta3.FieldName = "Pergunta3";
            this.colPergunta3.Name = "colPergunta3";
            this.colPergunta3.Visible = true;
            this.colPergunta3.VisibleIndex = 14;
            // 
            // colResposta3
            // 
            this.colResposta3.FieldName = "Resposta3";
            this.colResposta3.Name = "colResposta3";
            this.colResposta3.Visible = true;
            this.colResposta3.VisibleIndex = 15;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            this.colCodigoImagem.Visible = true;
            this.colCodigoImagem.VisibleIndex = 16;
            // 
            // colAcessoStatus
            // 
            this.colAcessoStatus.FieldName = "AcessoStatus";
            this.colAcessoStatus.Name = "colAcessoStatus";
            this.colAcessoStatus.Visible = true;
            this.colAcessoStatus.VisibleIndex = 17;
            // 
            // colAuxiliar
            // 
            this.colAuxiliar.FieldName = "Auxiliar";
            this.colAuxiliar.Name = "colAuxiliar";
            this.colAuxiliar.Visible = true;
            this.colAuxiliar.VisibleIndex = 18;
            // 
            // colCodigoUnidade
            // 
            this.colCodigoUnidade.FieldName = "CodigoUnidade";
            this.colCodigoUnidade.Name = "colCodigoUnidade";
            this.colCodigoUnidade.Visible = true;
            this.colCodigoUnidade.VisibleIndex = 19;
            // 
            // colImagem
            // 
            this.colImagem.FieldName = "Imagem";
            this.colImagem.Name = "colImagem";
            this.colImagem.Visible = true;
            this.colImagem.VisibleIndex = 20;
            // 
            // frmResidente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmResidente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RESIDENTES/MORADORES";
            this.Load += new System.EventHandler(this.frmResidente_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermiteAEntradeDeTerceiros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNascimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNascimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).EndInit();
            this.gpcFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcListaMoradores)).EndInit();
            this.gpcListaMoradores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResidentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSResidenteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResidentes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.GroupControl gpcListaMoradores;
        private DevExpress.XtraGrid.GridControl gcResidentes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResidentes;
        private DevExpress.XtraEditors.GroupControl gpcFoto;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.SimpleButton btnCarregarImagem;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbxStatus;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblResposta3;
        private DevExpress.XtraEditors.LabelControl lblResposta2;
        private DevExpress.XtraEditors.LabelControl lblResposta1;
        private DevExpress.XtraEditors.LabelControl lblPergunta3;
        private DevExpress.XtraEditors.LabelControl lblPergunta2;
        private DevExpress.XtraEditors.LabelControl lblPergunta1;
        private DevExpress.XtraEditors.TextEdit txtResposta3;
        private DevExpress.XtraEditors.TextEdit txtResposta2;
        private DevExpress.XtraEditors.TextEdit txtResposta1;
        private DevExpress.XtraEditors.ComboBoxEdit txtPergunta1;
        private DevExpress.XtraEditors.ComboBoxEdit txtPergunta2;
        private DevExpress.XtraEditors.ComboBoxEdit txtPergunta3;
        private DevExpress.XtraEditors.TextEdit txtTelefone2;
        private DevExpress.XtraEditors.LabelControl lblTelefone2;
        private DevExpress.XtraEditors.TextEdit txtTelefone1;
        private DevExpress.XtraEditors.LabelControl lblTelefone1;
        private DevExpress.XtraEditors.TextEdit txtCelular2;
        private DevExpress.XtraEditors.LabelControl lblCelular2;
        private DevExpress.XtraEditors.TextEdit txtCelular1;
        private DevExpress.XtraEditors.LabelControl lblCelular1;
        private DevExpress.XtraEditors.LabelControl lblObservacoes;
        private DevExpress.XtraEditors.LookUpEdit luRota;
        private DevExpress.XtraEditors.LabelControl lblRota;
        private DevExpress.XtraEditors.DateEdit dtNascimento;
        private DevExpress.XtraEditors.LabelControl lblDtNasc;
        private DevExpress.XtraEditors.TextEdit txtRG;
        private DevExpress.XtraEditors.LabelControl lblRG;
        private DevExpress.XtraEditors.TextEdit txtCPF;
        private DevExpress.XtraEditors.LabelControl lblCPF;
        private DevExpress.XtraEditors.CheckEdit ckPermiteAEntradeDeTerceiros;
        private System.Windows.Forms.BindingSource BSResidenteDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneUm;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneDois;
        private DevExpress.XtraGrid.Columns.GridColumn colCelularUm;
        private DevExpress.XtraGrid.Columns.GridColumn colCelularDois;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteEntradaTerceiros;
        private DevExpress.XtraGrid.Columns.GridColumn colRG;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta1;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta1;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta2;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta2;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta3;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta3;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colAcessoStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxiliar;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colImagem;
        private System.Windows.Forms.BindingSource BSRotaUniversalDTO;
        private System.Windows.Forms.TextBox rtxtObservacoes;
        private DevExpress.XtraEditors.CheckEdit ckFavorito;
    }
}
