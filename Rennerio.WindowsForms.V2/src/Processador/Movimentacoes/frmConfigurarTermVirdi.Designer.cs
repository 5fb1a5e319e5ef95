namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigurarTermVirdi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigurarTermVirdi));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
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
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.btnApagarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.cbxModo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.Controls.Add(this.gcBiometrias, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnEnviar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnApagarTodos, 2, 1);
            this.tlpPrincipal.Controls.Add(this.cbxModo, 0, 1);
            this.tlpPrincipal.Location = new System.Drawing.Point(12, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1030, 612);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gcBiometrias
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcBiometrias, 3);
            this.gcBiometrias.DataSource = this.BSBiometriaDTO;
            this.gcBiometrias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBiometrias.Location = new System.Drawing.Point(3, 3);
            this.gcBiometrias.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcBiometrias.MainView = this.gvBiometrias;
            this.gcBiometrias.Name = "gcBiometrias";
            this.gcBiometrias.Size = new System.Drawing.Size(1024, 544);
            this.gcBiometrias.TabIndex = 0;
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
            this.gvBiometrias.OptionsDetail.EnableMasterViewMode = false;
            this.gvBiometrias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBiometrias.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvBiometrias.OptionsSelection.MultiSelect = true;
            this.gvBiometrias.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvBiometrias.OptionsView.ColumnAutoWidth = false;
            this.gvBiometrias.OptionsView.ShowAutoFilterRow = true;
            this.gvBiometrias.OptionsView.ShowGroupPanel = false;
            this.gvBiometrias.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumeroApartamento, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            // 
            // colNumeroPosicao
            // 
            this.colNumeroPosicao.FieldName = "NumeroPosicao";
            this.colNumeroPosicao.Name = "colNumeroPosicao";
            this.colNumeroPosicao.Visible = true;
            this.colNumeroPosicao.VisibleIndex = 2;
            // 
            // colIdentificacao
            // 
            this.colIdentificacao.FieldName = "Identificacao";
            this.colIdentificacao.Name = "colIdentificacao";
            this.colIdentificacao.Visible = true;
            this.colIdentificacao.VisibleIndex = 3;
            // 
            // colCodigoResidente
            // 
            this.colCodigoResidente.FieldName = "CodigoResidente";
            this.colCodigoResidente.Name = "colCodigoResidente";
            this.colCodigoResidente.Visible = true;
            this.colCodigoResidente.VisibleIndex = 4;
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 5;
            // 
            // colCodigoDispositivo
            // 
            this.colCodigoDispositivo.FieldName = "CodigoDispositivo";
            this.colCodigoDispositivo.Name = "colCodigoDispositivo";
            this.colCodigoDispositivo.Visible = true;
            this.colCodigoDispositivo.VisibleIndex = 6;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 7;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 8;
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 9;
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
            this.colIdentificacaoHex.VisibleIndex = 10;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 11;
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            this.colNumeroRota.Visible = true;
            this.colNumeroRota.VisibleIndex = 12;
            // 
            // colNumeroPosicaoApartamento
            // 
            this.colNumeroPosicaoApartamento.FieldName = "NumeroPosicaoApartamento";
            this.colNumeroPosicaoApartamento.Name = "colNumeroPosicaoApartamento";
            this.colNumeroPosicaoApartamento.Visible = true;
            this.colNumeroPosicaoApartamento.VisibleIndex = 13;
            // 
            // colMarcaCartao
            // 
            this.colMarcaCartao.FieldName = "MarcaCartao";
            this.colMarcaCartao.Name = "colMarcaCartao";
            this.colMarcaCartao.Visible = true;
            this.colMarcaCartao.VisibleIndex = 14;
            // 
            // btnEnviar
            // 
            this.btnEnviar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEnviar.Appearance.Options.UseFont = true;
            this.btnEnviar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Up2_16x16;
            this.btnEnviar.Location = new System.Drawing.Point(414, 566);
            this.btnEnviar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(200, 30);
            this.btnEnviar.TabIndex = 2;
            this.btnEnviar.Text = "ENVIAR";
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // btnApagarTodos
            // 
            this.btnApagarTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnApagarTodos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnApagarTodos.Appearance.Options.UseFont = true;
            this.btnApagarTodos.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.DeleteList_16x16;
            this.btnApagarTodos.Location = new System.Drawing.Point(758, 566);
            this.btnApagarTodos.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnApagarTodos.Name = "btnApagarTodos";
            this.btnApagarTodos.Size = new System.Drawing.Size(200, 30);
            this.btnApagarTodos.TabIndex = 3;
            this.btnApagarTodos.Text = "APAGAR TUDO DO TERM.";
            this.btnApagarTodos.Click += new System.EventHandler(this.btnApagarTodos_Click);
            // 
            // cbxModo
            // 
            this.cbxModo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxModo.EditValue = "CADASTRAR";
            this.cbxModo.Location = new System.Drawing.Point(71, 566);
            this.cbxModo.Name = "cbxModo";
            this.cbxModo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbxModo.Properties.Appearance.Options.UseFont = true;
            this.cbxModo.Properties.Appearance.Options.UseTextOptions = true;
            this.cbxModo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxModo.Properties.AutoHeight = false;
            this.cbxModo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxModo.Properties.Items.AddRange(new object[] {
            "CADASTRAR",
            "EXCLUIR"});
            this.cbxModo.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.cbxModo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxModo.Size = new System.Drawing.Size(200, 30);
            this.cbxModo.TabIndex = 1;
            // 
            // frmConfigurarTermVirdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1054, 636);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigurarTermVirdi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURAÇÃO TERM. VIRDI";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfigurarTermVirdi_FormClosed);
            this.Load += new System.EventHandler(this.frmConfigurarTermVirdi_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxModo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcBiometrias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBiometrias;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private DevExpress.XtraEditors.SimpleButton btnApagarTodos;
        private DevExpress.XtraEditors.ComboBoxEdit cbxModo;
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
