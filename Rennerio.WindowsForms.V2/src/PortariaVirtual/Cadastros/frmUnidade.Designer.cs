namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmUnidade
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnidade));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.ckObservacoes = new DevExpress.XtraEditors.CheckEdit();
            this.ckSenha = new DevExpress.XtraEditors.CheckEdit();
            this.btnGerarMosaico = new DevExpress.XtraEditors.SimpleButton();
            this.rtxtObservacoes = new System.Windows.Forms.TextBox();
            this.luBloco = new DevExpress.XtraEditors.LookUpEdit();
            this.BSBlocoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblBloco = new DevExpress.XtraEditors.LabelControl();
            this.txtContraSenha = new DevExpress.XtraEditors.TextEdit();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblContraSenha = new DevExpress.XtraEditors.LabelControl();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.ckDispositivosAssociadosAPessoas = new DevExpress.XtraEditors.CheckEdit();
            this.ckFichaRecebida = new DevExpress.XtraEditors.CheckEdit();
            this.txtEmailProprietario = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefoneProprietario = new DevExpress.XtraEditors.TextEdit();
            this.txtNomeProprietario = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailProprietario = new DevExpress.XtraEditors.LabelControl();
            this.lblTelefoneProprietario = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeProprietario = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.gcUnidades = new DevExpress.XtraGrid.GridControl();
            this.BSUnidadeDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvUnidades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaAutoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaDispositivoPorUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioAdministrativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProximaPosicaoBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFichaRecebida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPFResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimentoResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.txtUnidade = new DevExpress.XtraEditors.TextEdit();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckObservacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luBloco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBlocoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContraSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDispositivosAssociadosAPessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaRecebida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailProprietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefoneProprietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProprietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUnidadeDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 2);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 2);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcUnidades, 3, 0);
            this.tlpPrincipal.Controls.Add(this.lblUnidade, 0, 0);
            this.tlpPrincipal.Controls.Add(this.txtUnidade, 1, 0);
            this.tlpPrincipal.Controls.Add(this.btnConfirmar, 2, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(884, 491);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(302, 456);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 4;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLimpar.Appearance.Options.UseBackColor = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(155, 456);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 3;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(8, 456);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 2;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckObservacoes);
            this.pnlPrincipal.Controls.Add(this.ckSenha);
            this.pnlPrincipal.Controls.Add(this.btnGerarMosaico);
            this.pnlPrincipal.Controls.Add(this.rtxtObservacoes);
            this.pnlPrincipal.Controls.Add(this.luBloco);
            this.pnlPrincipal.Controls.Add(this.lblBloco);
            this.pnlPrincipal.Controls.Add(this.txtContraSenha);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.lblContraSenha);
            this.pnlPrincipal.Controls.Add(this.lblSenha);
            this.pnlPrincipal.Controls.Add(this.ckDispositivosAssociadosAPessoas);
            this.pnlPrincipal.Controls.Add(this.ckFichaRecebida);
            this.pnlPrincipal.Controls.Add(this.txtEmailProprietario);
            this.pnlPrincipal.Controls.Add(this.txtTelefoneProprietario);
            this.pnlPrincipal.Controls.Add(this.txtNomeProprietario);
            this.pnlPrincipal.Controls.Add(this.lblEmailProprietario);
            this.pnlPrincipal.Controls.Add(this.lblTelefoneProprietario);
            this.pnlPrincipal.Controls.Add(this.lblNomeProprietario);
            this.pnlPrincipal.Controls.Add(this.lblObservacao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 38);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(435, 410);
            this.pnlPrincipal.TabIndex = 1;
            // 
            // ckObservacoes
            // 
            this.ckObservacoes.Location = new System.Drawing.Point(267, 248);
            this.ckObservacoes.Name = "ckObservacoes";
            this.ckObservacoes.Properties.Caption = "Destacar observação";
            this.ckObservacoes.Size = new System.Drawing.Size(131, 20);
            this.ckObservacoes.TabIndex = 19;
            // 
            // ckSenha
            // 
            this.ckSenha.Location = new System.Drawing.Point(36, 248);
            this.ckSenha.Name = "ckSenha";
            this.ckSenha.Properties.Caption = "Destacar senha e contra-senha";
            this.ckSenha.Size = new System.Drawing.Size(183, 20);
            this.ckSenha.TabIndex = 17;
            // 
            // btnGerarMosaico
            // 
            this.btnGerarMosaico.Location = new System.Drawing.Point(5, 370);
            this.btnGerarMosaico.Name = "btnGerarMosaico";
            this.btnGerarMosaico.Size = new System.Drawing.Size(420, 35);
            this.btnGerarMosaico.TabIndex = 16;
            this.btnGerarMosaico.Text = "GERAR MOSAICO";
            this.btnGerarMosaico.Click += new System.EventHandler(this.btnGerarMosaico_Click);
            // 
            // rtxtObservacoes
            // 
            this.rtxtObservacoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(69)))), ((int)(((byte)(84)))));
            this.rtxtObservacoes.ForeColor = System.Drawing.SystemColors.Window;
            this.rtxtObservacoes.Location = new System.Drawing.Point(5, 293);
            this.rtxtObservacoes.MaxLength = 8000;
            this.rtxtObservacoes.Multiline = true;
            this.rtxtObservacoes.Name = "rtxtObservacoes";
            this.rtxtObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.rtxtObservacoes.Size = new System.Drawing.Size(420, 71);
            this.rtxtObservacoes.TabIndex = 15;
            // 
            // luBloco
            // 
            this.luBloco.Location = new System.Drawing.Point(9, 33);
            this.luBloco.Name = "luBloco";
            this.luBloco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luBloco.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bloco", "Bloco", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luBloco.Properties.DataSource = this.BSBlocoDTO;
            this.luBloco.Properties.DisplayMember = "Bloco";
            this.luBloco.Properties.NullText = "Selecione o bloco";
            this.luBloco.Properties.ValueMember = "Codigo";
            this.luBloco.Size = new System.Drawing.Size(155, 20);
            this.luBloco.TabIndex = 1;
            // 
            // BSBlocoDTO
            // 
            this.BSBlocoDTO.DataSource = typeof(Rennerio.Classes.PRT_BlocoDTO);
            // 
            // lblBloco
            // 
            this.lblBloco.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBloco.Location = new System.Drawing.Point(9, 14);
            this.lblBloco.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblBloco.Name = "lblBloco";
            this.lblBloco.Size = new System.Drawing.Size(25, 13);
            this.lblBloco.TabIndex = 0;
            this.lblBloco.Text = "Bloco";
            // 
            // txtContraSenha
            // 
            this.txtContraSenha.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtContraSenha.Location = new System.Drawing.Point(230, 214);
            this.txtContraSenha.Name = "txtContraSenha";
            this.txtContraSenha.Size = new System.Drawing.Size(199, 20);
            this.txtContraSenha.TabIndex = 13;
            // 
            // txtSenha
            // 
            this.txtSenha.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSenha.Location = new System.Drawing.Point(9, 214);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(200, 20);
            this.txtSenha.TabIndex = 11;
            // 
            // lblContraSenha
            // 
            this.lblContraSenha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblContraSenha.Location = new System.Drawing.Point(230, 195);
            this.lblContraSenha.Name = "lblContraSenha";
            this.lblContraSenha.Size = new System.Drawing.Size(66, 13);
            this.lblContraSenha.TabIndex = 12;
            this.lblContraSenha.Text = "Contra-senha";
            // 
            // lblSenha
            // 
            this.lblSenha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSenha.Location = new System.Drawing.Point(9, 195);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(30, 13);
            this.lblSenha.TabIndex = 10;
            this.lblSenha.Text = "Senha";
            // 
            // ckDispositivosAssociadosAPessoas
            // 
            this.ckDispositivosAssociadosAPessoas.EditValue = true;
            this.ckDispositivosAssociadosAPessoas.Enabled = false;
            this.ckDispositivosAssociadosAPessoas.Location = new System.Drawing.Point(230, 149);
            this.ckDispositivosAssociadosAPessoas.Name = "ckDispositivosAssociadosAPessoas";
            this.ckDispositivosAssociadosAPessoas.Properties.Caption = "Dispositivos associados a pessoas";
            this.ckDispositivosAssociadosAPessoas.Size = new System.Drawing.Size(189, 20);
            this.ckDispositivosAssociadosAPessoas.TabIndex = 9;
            // 
            // ckFichaRecebida
            // 
            this.ckFichaRecebida.Location = new System.Drawing.Point(9, 169);
            this.ckFichaRecebida.Name = "ckFichaRecebida";
            this.ckFichaRecebida.Properties.Caption = "Ficha recebida";
            this.ckFichaRecebida.Size = new System.Drawing.Size(104, 20);
            this.ckFichaRecebida.TabIndex = 8;
            // 
            // txtEmailProprietario
            // 
            this.txtEmailProprietario.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEmailProprietario.Location = new System.Drawing.Point(9, 143);
            this.txtEmailProprietario.Name = "txtEmailProprietario";
            this.txtEmailProprietario.Size = new System.Drawing.Size(200, 20);
            this.txtEmailProprietario.TabIndex = 7;
            // 
            // txtTelefoneProprietario
            // 
            this.txtTelefoneProprietario.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTelefoneProprietario.Location = new System.Drawing.Point(230, 98);
            this.txtTelefoneProprietario.Name = "txtTelefoneProprietario";
            this.txtTelefoneProprietario.Size = new System.Drawing.Size(199, 20);
            this.txtTelefoneProprietario.TabIndex = 5;
            // 
            // txtNomeProprietario
            // 
            this.txtNomeProprietario.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNomeProprietario.Location = new System.Drawing.Point(9, 98);
            this.txtNomeProprietario.Name = "txtNomeProprietario";
            this.txtNomeProprietario.Size = new System.Drawing.Size(200, 20);
            this.txtNomeProprietario.TabIndex = 3;
            // 
            // lblEmailProprietario
            // 
            this.lblEmailProprietario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblEmailProprietario.Location = new System.Drawing.Point(9, 124);
            this.lblEmailProprietario.Name = "lblEmailProprietario";
            this.lblEmailProprietario.Size = new System.Drawing.Size(91, 13);
            this.lblEmailProprietario.TabIndex = 6;
            this.lblEmailProprietario.Text = "Email (Proprietario)";
            // 
            // lblTelefoneProprietario
            // 
            this.lblTelefoneProprietario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTelefoneProprietario.Location = new System.Drawing.Point(230, 79);
            this.lblTelefoneProprietario.Name = "lblTelefoneProprietario";
            this.lblTelefoneProprietario.Size = new System.Drawing.Size(109, 13);
            this.lblTelefoneProprietario.TabIndex = 4;
            this.lblTelefoneProprietario.Text = "Telefone (Proprietario)";
            // 
            // lblNomeProprietario
            // 
            this.lblNomeProprietario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNomeProprietario.Location = new System.Drawing.Point(9, 79);
            this.lblNomeProprietario.Name = "lblNomeProprietario";
            this.lblNomeProprietario.Size = new System.Drawing.Size(94, 13);
            this.lblNomeProprietario.TabIndex = 2;
            this.lblNomeProprietario.Text = "Nome (Proprietario)";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblObservacao.Location = new System.Drawing.Point(9, 274);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(63, 13);
            this.lblObservacao.TabIndex = 14;
            this.lblObservacao.Text = "Observações";
            // 
            // gcUnidades
            // 
            this.gcUnidades.DataSource = this.BSUnidadeDTO;
            this.gcUnidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUnidades.Location = new System.Drawing.Point(444, 3);
            this.gcUnidades.MainView = this.gvUnidades;
            this.gcUnidades.Name = "gcUnidades";
            this.tlpPrincipal.SetRowSpan(this.gcUnidades, 3);
            this.gcUnidades.Size = new System.Drawing.Size(437, 485);
            this.gcUnidades.TabIndex = 5;
            this.gcUnidades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnidades});
            // 
            // BSUnidadeDTO
            // 
            this.BSUnidadeDTO.DataSource = typeof(Rennerio.Classes.PRT_ApartamentoDTO);
            // 
            // gvUnidades
            // 
            this.gvUnidades.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colSenhaDeltaOmega,
            this.colContraSenhaDeltaOmega,
            this.colObservacao,
            this.colSenhaAutoCadastro,
            this.colUsuarioApp,
            this.colSenhaApp,
            this.colUtilizaDispositivoPorUsuario,
            this.colUsuarioAdministrativo,
            this.colProximaPosicaoBiometria,
            this.colEmailResponsavel,
            this.colFichaRecebida,
            this.colCPFResponsavel,
            this.colNomeResponsavel,
            this.colTelefoneResponsavel,
            this.colDataNascimentoResponsavel,
            this.colUsuarioPortal,
            this.colSenhaPortal,
            this.colCodigoImagem,
            this.colBloco,
            this.colCodigoBloco});
            this.gvUnidades.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUnidades.GridControl = this.gcUnidades;
            this.gvUnidades.Name = "gvUnidades";
            this.gvUnidades.OptionsBehavior.Editable = false;
            this.gvUnidades.OptionsBehavior.ReadOnly = true;
            this.gvUnidades.OptionsDetail.EnableMasterViewMode = false;
            this.gvUnidades.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUnidades.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUnidades.OptionsView.ColumnAutoWidth = false;
            this.gvUnidades.OptionsView.ShowAutoFilterRow = true;
            this.gvUnidades.OptionsView.ShowGroupPanel = false;
            this.gvUnidades.OptionsView.ShowViewCaption = true;
            this.gvUnidades.ViewCaption = "LISTA DE UNIDADES";
            this.gvUnidades.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUnidades_RowClick);
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.Caption = "Unidade";
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 1;
            // 
            // colSenhaDeltaOmega
            // 
            this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
            this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
            // 
            // colContraSenhaDeltaOmega
            // 
            this.colContraSenhaDeltaOmega.FieldName = "ContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Name = "colContraSenhaDeltaOmega";
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colSenhaAutoCadastro
            // 
            this.colSenhaAutoCadastro.FieldName = "SenhaAutoCadastro";
            this.colSenhaAutoCadastro.Name = "colSenhaAutoCadastro";
            // 
            // colUsuarioApp
            // 
            this.colUsuarioApp.FieldName = "UsuarioApp";
            this.colUsuarioApp.Name = "colUsuarioApp";
            // 
            // colSenhaApp
            // 
            this.colSenhaApp.FieldName = "SenhaApp";
            this.colSenhaApp.Name = "colSenhaApp";
            // 
            // colUtilizaDispositivoPorUsuario
            // 
            this.colUtilizaDispositivoPorUsuario.FieldName = "UtilizaDispositivoPorUsuario";
            this.colUtilizaDispositivoPorUsuario.Name = "colUtilizaDispositivoPorUsuario";
            // 
            // colUsuarioAdministrativo
            // 
            this.colUsuarioAdministrativo.FieldName = "UsuarioAdministrativo";
            this.colUsuarioAdministrativo.Name = "colUsuarioAdministrativo";
            // 
            // colProximaPosicaoBiometria
            // 
            this.colProximaPosicaoBiometria.FieldName = "ProximaPosicaoBiometria";
            this.colProximaPosicaoBiometria.Name = "colProximaPosicaoBiometria";
            // 
            // colEmailResponsavel
            // 
            this.colEmailResponsavel.FieldName = "EmailResponsavel";
            this.colEmailResponsavel.Name = "colEmailResponsavel";
            // 
            // colFichaRecebida
            // 
            this.colFichaRecebida.FieldName = "FichaRecebida";
            this.colFichaRecebida.Name = "colFichaRecebida";
            // 
            // colCPFResponsavel
            // 
            this.colCPFResponsavel.FieldName = "CPFResponsavel";
            this.colCPFResponsavel.Name = "colCPFResponsavel";
            // 
            // colNomeResponsavel
            // 
            this.colNomeResponsavel.FieldName = "NomeResponsavel";
            this.colNomeResponsavel.Name = "colNomeResponsavel";
            // 
            // colTelefoneResponsavel
            // 
            this.colTelefoneResponsavel.FieldName = "TelefoneResponsavel";
            this.colTelefoneResponsavel.Name = "colTelefoneResponsavel";
            // 
            // colDataNascimentoResponsavel
            // 
            this.colDataNascimentoResponsavel.FieldName = "DataNascimentoResponsavel";
            this.colDataNascimentoResponsavel.Name = "colDataNascimentoResponsavel";
            // 
            // colUsuarioPortal
            // 
            this.colUsuarioPortal.FieldName = "UsuarioPortal";
            this.colUsuarioPortal.Name = "colUsuarioPortal";
            // 
            // colSenhaPortal
            // 
            this.colSenhaPortal.FieldName = "SenhaPortal";
            this.colSenhaPortal.Name = "colSenhaPortal";
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 0;
            // 
            // colCodigoBloco
            // 
            this.colCodigoBloco.FieldName = "CodigoBloco";
            this.colCodigoBloco.Name = "colCodigoBloco";
            // 
            // lblUnidade
            // 
            this.lblUnidade.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUnidade.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblUnidade.Appearance.Options.UseForeColor = true;
            this.lblUnidade.Location = new System.Drawing.Point(52, 11);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(43, 13);
            this.lblUnidade.TabIndex = 0;
            this.lblUnidade.Text = "Unidade:";
            // 
            // txtUnidade
            // 
            this.txtUnidade.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnidade.Location = new System.Drawing.Point(150, 7);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Size = new System.Drawing.Size(100, 20);
            this.txtUnidade.TabIndex = 1;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnConfirmar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.right_16x16;
            this.btnConfirmar.Location = new System.Drawing.Point(302, 6);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(130, 23);
            this.btnConfirmar.TabIndex = 2;
            this.btnConfirmar.Text = "CONFIRMAR";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmarUnidade_Click);
            // 
            // frmUnidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 491);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUnidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UNIDADE";
            this.Load += new System.EventHandler(this.frmUnidade_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckObservacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luBloco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBlocoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContraSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDispositivosAssociadosAPessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaRecebida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailProprietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefoneProprietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProprietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUnidadeDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcUnidades;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnidades;
        private DevExpress.XtraEditors.LabelControl lblUnidade;
        private DevExpress.XtraEditors.TextEdit txtUnidade;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.TextEdit txtEmailProprietario;
        private DevExpress.XtraEditors.TextEdit txtTelefoneProprietario;
        private DevExpress.XtraEditors.TextEdit txtNomeProprietario;
        private DevExpress.XtraEditors.LabelControl lblEmailProprietario;
        private DevExpress.XtraEditors.LabelControl lblTelefoneProprietario;
        private DevExpress.XtraEditors.LabelControl lblNomeProprietario;
        private DevExpress.XtraEditors.TextEdit txtContraSenha;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblContraSenha;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.CheckEdit ckDispositivosAssociadosAPessoas;
        private DevExpress.XtraEditors.CheckEdit ckFichaRecebida;
        private DevExpress.XtraEditors.LookUpEdit luBloco;
        private DevExpress.XtraEditors.LabelControl lblBloco;
        private System.Windows.Forms.BindingSource BSUnidadeDTO;
        private System.Windows.Forms.BindingSource BSBlocoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colContraSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaAutoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioApp;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaApp;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaDispositivoPorUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioAdministrativo;
        private DevExpress.XtraGrid.Columns.GridColumn colProximaPosicaoBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colFichaRecebida;
        private DevExpress.XtraGrid.Columns.GridColumn colCPFResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimentoResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoBloco;
        private System.Windows.Forms.TextBox rtxtObservacoes;
        private DevExpress.XtraEditors.SimpleButton btnGerarMosaico;
        private DevExpress.XtraEditors.CheckEdit ckObservacoes;
        private DevExpress.XtraEditors.CheckEdit ckSenha;
    }
}
