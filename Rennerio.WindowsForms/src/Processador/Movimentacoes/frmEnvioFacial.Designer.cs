namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    partial class frmEnvioFacial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnvioFacial));
            this.tlpPessoas = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluirPessoas = new DevExpress.XtraEditors.SimpleButton();
            this.gcPessoas = new DevExpress.XtraGrid.GridControl();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource();
            this.gvPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMotivoBloqueio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdministrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaPadrao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgrTerminal = new DevExpress.XtraEditors.ProgressBarControl();
            this.pgrPessoas = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnEnviarPessoas = new DevExpress.XtraEditors.SimpleButton();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPessoas = new DevExpress.XtraTab.XtraTabPage();
            this.xtpFaciais = new DevExpress.XtraTab.XtraTabPage();
            this.gcFaciais = new DevExpress.XtraGrid.GridControl();
            this.BSTerminalFacial = new System.Windows.Forms.BindingSource();
            this.gvFaciais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrPessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpPessoas.SuspendLayout();
            this.xtpFaciais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFaciais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalFacial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaciais)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPessoas
            // 
            this.tlpPessoas.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPessoas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPessoas.ColumnCount = 2;
            this.tlpPessoas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPessoas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPessoas.Controls.Add(this.btnExcluirPessoas, 1, 3);
            this.tlpPessoas.Controls.Add(this.gcPessoas, 0, 0);
            this.tlpPessoas.Controls.Add(this.pgrTerminal, 0, 1);
            this.tlpPessoas.Controls.Add(this.pgrPessoas, 0, 2);
            this.tlpPessoas.Controls.Add(this.btnEnviarPessoas, 0, 3);
            this.tlpPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPessoas.Location = new System.Drawing.Point(0, 0);
            this.tlpPessoas.Name = "tlpPessoas";
            this.tlpPessoas.RowCount = 4;
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 79F));
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpPessoas.Size = new System.Drawing.Size(944, 519);
            this.tlpPessoas.TabIndex = 0;
            // 
            // btnExcluirPessoas
            // 
            this.btnExcluirPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExcluirPessoas.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Cancel_16x16;
            this.btnExcluirPessoas.Location = new System.Drawing.Point(475, 485);
            this.btnExcluirPessoas.Name = "btnExcluirPessoas";
            this.btnExcluirPessoas.Size = new System.Drawing.Size(466, 31);
            this.btnExcluirPessoas.TabIndex = 4;
            this.btnExcluirPessoas.Text = "EXCLUIR SELECIONADOS";
            this.btnExcluirPessoas.Click += new System.EventHandler(this.btnExcluirPessoas_Click);
            // 
            // gcPessoas
            // 
            this.tlpPessoas.SetColumnSpan(this.gcPessoas, 2);
            this.gcPessoas.DataSource = this.BSPessoaDTO;
            this.gcPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPessoas.Location = new System.Drawing.Point(3, 3);
            this.gcPessoas.MainView = this.gvPessoas;
            this.gcPessoas.Name = "gcPessoas";
            this.gcPessoas.Size = new System.Drawing.Size(938, 404);
            this.gcPessoas.TabIndex = 0;
            this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoas});
            // 
            // BSPessoaDTO
            // 
            this.BSPessoaDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // gvPessoas
            // 
            this.gvPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPessoa,
            this.colCodigoCliente,
            this.colTipoCadastro,
            this.colNome,
            this.colTipoReferencia,
            this.colCodigoReferencia,
            this.colCodigoRota,
            this.colDataCadastro,
            this.colDataBloqueio,
            this.colBloqueio,
            this.colMotivoBloqueio,
            this.colAdministrador,
            this.colSenhaPadrao,
            this.colCodigoBloco,
            this.colCodigoUnidade,
            this.colBloco,
            this.colUnidade,
            this.colCodigoImagem});
            this.gvPessoas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPessoas.GridControl = this.gcPessoas;
            this.gvPessoas.Name = "gvPessoas";
            this.gvPessoas.OptionsBehavior.Editable = false;
            this.gvPessoas.OptionsBehavior.ReadOnly = true;
            this.gvPessoas.OptionsFind.AlwaysVisible = true;
            this.gvPessoas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPessoas.OptionsSelection.MultiSelect = true;
            this.gvPessoas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPessoas.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.False;
            this.gvPessoas.OptionsView.ColumnAutoWidth = false;
            this.gvPessoas.OptionsView.ShowGroupPanel = false;
            this.gvPessoas.ViewCaption = "PESSOAS";
            this.gvPessoas.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvPessoas_RowStyle);
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.Name = "colTipoCadastro";
            this.colTipoCadastro.Visible = true;
            this.colTipoCadastro.VisibleIndex = 1;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 3;
            // 
            // colTipoReferencia
            // 
            this.colTipoReferencia.FieldName = "TipoReferencia";
            this.colTipoReferencia.Name = "colTipoReferencia";
            this.colTipoReferencia.Visible = true;
            this.colTipoReferencia.VisibleIndex = 4;
            // 
            // colCodigoReferencia
            // 
            this.colCodigoReferencia.FieldName = "CodigoReferencia";
            this.colCodigoReferencia.Name = "colCodigoReferencia";
            this.colCodigoReferencia.Visible = true;
            this.colCodigoReferencia.VisibleIndex = 5;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            this.colCodigoRota.Visible = true;
            this.colCodigoRota.VisibleIndex = 6;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 7;
            // 
            // colDataBloqueio
            // 
            this.colDataBloqueio.FieldName = "DataBloqueio";
            this.colDataBloqueio.Name = "colDataBloqueio";
            this.colDataBloqueio.Visible = true;
            this.colDataBloqueio.VisibleIndex = 8;
            // 
            // colBloqueio
            // 
            this.colBloqueio.FieldName = "Bloqueio";
            this.colBloqueio.Name = "colBloqueio";
            this.colBloqueio.Visible = true;
            this.colBloqueio.VisibleIndex = 9;
            // 
            // colMotivoBloqueio
            // 
            this.colMotivoBloqueio.FieldName = "MotivoBloqueio";
            this.colMotivoBloqueio.Name = "colMotivoBloqueio";
            this.colMotivoBloqueio.Visible = true;
            this.colMotivoBloqueio.VisibleIndex = 10;
            // 
            // colAdministrador
            // 
            this.colAdministrador.FieldName = "Administrador";
            this.colAdministrador.Name = "colAdministrador";
            this.colAdministrador.Visible = true;
            this.colAdministrador.VisibleIndex = 11;
            // 
            // colSenhaPadrao
            // 
            this.colSenhaPadrao.FieldName = "SenhaPadrao";
            this.colSenhaPadrao.Name = "colSenhaPadrao";
            this.colSenhaPadrao.Visible = true;
            this.colSenhaPadrao.VisibleIndex = 12;
            // 
            // colCodigoBloco
            // 
            this.colCodigoBloco.FieldName = "CodigoBloco";
            this.colCodigoBloco.Name = "colCodigoBloco";
            this.colCodigoBloco.Visible = true;
            this.colCodigoBloco.VisibleIndex = 13;
            // 
            // colCodigoUnidade
            // 
            this.colCodigoUnidade.FieldName = "CodigoUnidade";
            this.colCodigoUnidade.Name = "colCodigoUnidade";
            this.colCodigoUnidade.Visible = true;
            this.colCodigoUnidade.VisibleIndex = 14;
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 15;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 2;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            this.colCodigoImagem.Visible = true;
            this.colCodigoImagem.VisibleIndex = 16;
            // 
            // pgrTerminal
            // 
            this.tlpPessoas.SetColumnSpan(this.pgrTerminal, 2);
            this.pgrTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrTerminal.Location = new System.Drawing.Point(3, 413);
            this.pgrTerminal.Name = "pgrTerminal";
            this.pgrTerminal.Properties.ShowTitle = true;
            this.pgrTerminal.Size = new System.Drawing.Size(938, 30);
            this.pgrTerminal.TabIndex = 1;
            this.pgrTerminal.ToolTip = "Pessoas";
            // 
            // pgrPessoas
            // 
            this.tlpPessoas.SetColumnSpan(this.pgrPessoas, 2);
            this.pgrPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrPessoas.Location = new System.Drawing.Point(3, 449);
            this.pgrPessoas.Name = "pgrPessoas";
            this.pgrPessoas.Properties.ShowTitle = true;
            this.pgrPessoas.Properties.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            this.pgrPessoas.Size = new System.Drawing.Size(938, 30);
            this.pgrPessoas.TabIndex = 2;
            this.pgrPessoas.ToolTip = "Equipamentos";
            // 
            // btnEnviarPessoas
            // 
            this.btnEnviarPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEnviarPessoas.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Apply_16x16;
            this.btnEnviarPessoas.Location = new System.Drawing.Point(3, 485);
            this.btnEnviarPessoas.Name = "btnEnviarPessoas";
            this.btnEnviarPessoas.Size = new System.Drawing.Size(466, 31);
            this.btnEnviarPessoas.TabIndex = 3;
            this.btnEnviarPessoas.Text = "ENVIAR SELECIONADOS";
            this.btnEnviarPessoas.Click += new System.EventHandler(this.btnEnviarPessoas_Click);
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpPessoas;
            this.xtcPrincipal.Size = new System.Drawing.Size(946, 544);
            this.xtcPrincipal.TabIndex = 1;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPessoas,
            this.xtpFaciais});
            // 
            // xtpPessoas
            // 
            this.xtpPessoas.Controls.Add(this.tlpPessoas);
            this.xtpPessoas.Name = "xtpPessoas";
            this.xtpPessoas.Size = new System.Drawing.Size(944, 519);
            this.xtpPessoas.Text = "PESSOAS";
            // 
            // xtpFaciais
            // 
            this.xtpFaciais.Controls.Add(this.gcFaciais);
            this.xtpFaciais.Name = "xtpFaciais";
            this.xtpFaciais.Size = new System.Drawing.Size(944, 519);
            this.xtpFaciais.Text = "EQUIPAMENTOS";
            // 
            // gcFaciais
            // 
            this.gcFaciais.DataSource = this.BSTerminalFacial;
            this.gcFaciais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFaciais.Location = new System.Drawing.Point(0, 0);
            this.gcFaciais.MainView = this.gvFaciais;
            this.gcFaciais.Name = "gcFaciais";
            this.gcFaciais.Size = new System.Drawing.Size(944, 519);
            this.gcFaciais.TabIndex = 0;
            this.gcFaciais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFaciais});
            // 
            // BSTerminalFacial
            // 
            this.BSTerminalFacial.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.TerminalFacial);
            // 
            // gvFaciais
            // 
            this.gvFaciais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colObjeto});
            this.gvFaciais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvFaciais.GridControl = this.gcFaciais;
            this.gvFaciais.Name = "gvFaciais";
            this.gvFaciais.OptionsBehavior.Editable = false;
            this.gvFaciais.OptionsBehavior.ReadOnly = true;
            this.gvFaciais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFaciais.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvFaciais.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFaciais.OptionsSelection.MultiSelect = true;
            this.gvFaciais.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colObjeto
            // 
            this.colObjeto.FieldName = "Objeto";
            this.colObjeto.Name = "colObjeto";
            // 
            // frmEnvioFacial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(946, 544);
            this.Controls.Add(this.xtcPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnvioFacial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ENVIO DE FACIAL";
            this.Load += new System.EventHandler(this.frmEnvioFacial_Load);
            this.tlpPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrPessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpPessoas.ResumeLayout(false);
            this.xtpFaciais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFaciais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalFacial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaciais)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPessoas;
        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoas;
        private System.Windows.Forms.BindingSource BSPessoaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colDataBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivoBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colAdministrador;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPadrao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraEditors.ProgressBarControl pgrTerminal;
        private DevExpress.XtraEditors.SimpleButton btnExcluirPessoas;
        private DevExpress.XtraEditors.ProgressBarControl pgrPessoas;
        private DevExpress.XtraEditors.SimpleButton btnEnviarPessoas;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpPessoas;
        private DevExpress.XtraTab.XtraTabPage xtpFaciais;
        private DevExpress.XtraGrid.GridControl gcFaciais;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFaciais;
        private System.Windows.Forms.BindingSource BSTerminalFacial;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colObjeto;
    }
}
