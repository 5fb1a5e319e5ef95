namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
  partial class GerenciarBiometriasAnviz
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GerenciarBiometriasAnviz));
      this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
      this.xtpBiometrias = new DevExpress.XtraTab.XtraTabPage();
      this.pbtlpBiometria = new System.Windows.Forms.TableLayoutPanel();
      this.btnCadastrarNovo = new DevExpress.XtraEditors.SimpleButton();
      this.btnEnviarBiometrias = new DevExpress.XtraEditors.SimpleButton();
      this.cbxFuncaoBiometria = new DevExpress.XtraEditors.ComboBoxEdit();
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
      ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
      this.xtcPrincipal.SuspendLayout();
      this.xtpBiometrias.SuspendLayout();
      this.pbtlpBiometria.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbxFuncaoBiometria.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).BeginInit();
      this.SuspendLayout();
      // 
      // xtcPrincipal
      // 
      this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
      this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
      this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.xtcPrincipal.AppearancePage.PageClient.ForeColor = System.Drawing.Color.DarkOrange;
      this.xtcPrincipal.AppearancePage.PageClient.Options.UseForeColor = true;
      this.xtcPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
      this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
      this.xtcPrincipal.LookAndFeel.SkinName = "DevExpress Dark Style";
      this.xtcPrincipal.Name = "xtcPrincipal";
      this.xtcPrincipal.SelectedTabPage = this.xtpBiometrias;
      this.xtcPrincipal.Size = new System.Drawing.Size(875, 602);
      this.xtcPrincipal.TabIndex = 2;
      this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpBiometrias});
      // 
      // xtpBiometrias
      // 
      this.xtpBiometrias.Controls.Add(this.pbtlpBiometria);
      this.xtpBiometrias.Name = "xtpBiometrias";
      this.xtpBiometrias.Size = new System.Drawing.Size(869, 574);
      this.xtpBiometrias.Text = "BIOMETRIAS (PRESSIONE F5 PARA ATUALIZAR LISTA)";
      // 
      // pbtlpBiometria
      // 
      this.pbtlpBiometria.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
      this.pbtlpBiometria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pbtlpBiometria.ColumnCount = 3;
      this.pbtlpBiometria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
      this.pbtlpBiometria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.pbtlpBiometria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.pbtlpBiometria.Controls.Add(this.btnCadastrarNovo, 2, 1);
      this.pbtlpBiometria.Controls.Add(this.btnEnviarBiometrias, 1, 1);
      this.pbtlpBiometria.Controls.Add(this.cbxFuncaoBiometria, 0, 1);
      this.pbtlpBiometria.Controls.Add(this.gcBiometrias, 0, 0);
      this.pbtlpBiometria.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pbtlpBiometria.Location = new System.Drawing.Point(0, 0);
      this.pbtlpBiometria.Name = "pbtlpBiometria";
      this.pbtlpBiometria.RowCount = 2;
      this.pbtlpBiometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
      this.pbtlpBiometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
      this.pbtlpBiometria.Size = new System.Drawing.Size(869, 574);
      this.pbtlpBiometria.TabIndex = 2;
      // 
      // btnCadastrarNovo
      // 
      this.btnCadastrarNovo.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnCadastrarNovo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnCadastrarNovo.Appearance.Options.UseFont = true;
      this.btnCadastrarNovo.Location = new System.Drawing.Point(584, 515);
      this.btnCadastrarNovo.LookAndFeel.SkinName = "DevExpress Dark Style";
      this.btnCadastrarNovo.Name = "btnCadastrarNovo";
      this.btnCadastrarNovo.Size = new System.Drawing.Size(221, 30);
      this.btnCadastrarNovo.TabIndex = 3;
      this.btnCadastrarNovo.Text = "CADASTRAR NOVO";
      this.btnCadastrarNovo.Click += new System.EventHandler(this.btnCadastrarNovo_Click);
      // 
      // btnEnviarBiometrias
      // 
      this.btnEnviarBiometrias.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnEnviarBiometrias.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnEnviarBiometrias.Appearance.Options.UseFont = true;
      this.btnEnviarBiometrias.Location = new System.Drawing.Point(236, 515);
      this.btnEnviarBiometrias.LookAndFeel.SkinName = "DevExpress Dark Style";
      this.btnEnviarBiometrias.Name = "btnEnviarBiometrias";
      this.btnEnviarBiometrias.Size = new System.Drawing.Size(221, 30);
      this.btnEnviarBiometrias.TabIndex = 0;
      this.btnEnviarBiometrias.Text = "ENVIAR SELECIONADOS";
      this.btnEnviarBiometrias.Click += new System.EventHandler(this.btnEnviarBiometrias_Click);
      // 
      // cbxFuncaoBiometria
      // 
      this.cbxFuncaoBiometria.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.cbxFuncaoBiometria.EditValue = "CADASTRAR";
      this.cbxFuncaoBiometria.Location = new System.Drawing.Point(22, 520);
      this.cbxFuncaoBiometria.Name = "cbxFuncaoBiometria";
      this.cbxFuncaoBiometria.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbxFuncaoBiometria.Properties.Appearance.Options.UseFont = true;
      this.cbxFuncaoBiometria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbxFuncaoBiometria.Properties.Items.AddRange(new object[] {
            "CADASTRAR",
            "EXCLUIR"});
      this.cbxFuncaoBiometria.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
      this.cbxFuncaoBiometria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbxFuncaoBiometria.Size = new System.Drawing.Size(148, 20);
      this.cbxFuncaoBiometria.TabIndex = 1;
      // 
      // gcBiometrias
      // 
      this.pbtlpBiometria.SetColumnSpan(this.gcBiometrias, 3);
      this.gcBiometrias.DataSource = this.BSBiometriaDTO;
      this.gcBiometrias.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gcBiometrias.Location = new System.Drawing.Point(3, 3);
      this.gcBiometrias.LookAndFeel.SkinName = "DevExpress Dark Style";
      this.gcBiometrias.MainView = this.gvBiometrias;
      this.gcBiometrias.Name = "gcBiometrias";
      this.gcBiometrias.Size = new System.Drawing.Size(863, 481);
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
      this.gvBiometrias.CustomizationFormBounds = new System.Drawing.Rectangle(696, 532, 216, 183);
      this.gvBiometrias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
      this.gvBiometrias.GridControl = this.gcBiometrias;
      this.gvBiometrias.Name = "gvBiometrias";
      this.gvBiometrias.OptionsBehavior.Editable = false;
      this.gvBiometrias.OptionsBehavior.ReadOnly = true;
      this.gvBiometrias.OptionsDetail.EnableMasterViewMode = false;
      this.gvBiometrias.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvBiometrias.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gvBiometrias.OptionsSelection.MultiSelect = true;
      this.gvBiometrias.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
      this.gvBiometrias.OptionsView.ShowFooter = true;
      this.gvBiometrias.OptionsView.ShowGroupPanel = false;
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
      this.colNumeroApartamento.Visible = true;
      this.colNumeroApartamento.VisibleIndex = 1;
      this.colNumeroApartamento.Width = 110;
      // 
      // colNumeroPosicao
      // 
      this.colNumeroPosicao.FieldName = "NumeroPosicao";
      this.colNumeroPosicao.Name = "colNumeroPosicao";
      this.colNumeroPosicao.Visible = true;
      this.colNumeroPosicao.VisibleIndex = 2;
      this.colNumeroPosicao.Width = 110;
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
      this.colResponsavel.Caption = " ";
      this.colResponsavel.FieldName = "Responsavel";
      this.colResponsavel.Name = "colResponsavel";
      this.colResponsavel.Visible = true;
      this.colResponsavel.VisibleIndex = 3;
      this.colResponsavel.Width = 307;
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
      this.colObservacao.Visible = true;
      this.colObservacao.VisibleIndex = 4;
      this.colObservacao.Width = 243;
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
      // GerenciarBiometriasAnviz
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ClientSize = new System.Drawing.Size(899, 626);
      this.Controls.Add(this.xtcPrincipal);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmTelaPrincipal";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "TELA PRINCIPAL";
      this.Load += new System.EventHandler(this.frmTelaPrincipal_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTelaPrincipal_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
      this.xtcPrincipal.ResumeLayout(false);
      this.xtpBiometrias.ResumeLayout(false);
      this.pbtlpBiometria.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cbxFuncaoBiometria.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).EndInit();
      this.ResumeLayout(false);

    }

    private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
    private DevExpress.XtraTab.XtraTabPage xtpBiometrias;
    private System.Windows.Forms.TableLayoutPanel pbtlpBiometria;
    private DevExpress.XtraEditors.SimpleButton btnEnviarBiometrias;
    private DevExpress.XtraEditors.ComboBoxEdit cbxFuncaoBiometria;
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
    private DevExpress.XtraEditors.SimpleButton btnCadastrarNovo;
  }
}
