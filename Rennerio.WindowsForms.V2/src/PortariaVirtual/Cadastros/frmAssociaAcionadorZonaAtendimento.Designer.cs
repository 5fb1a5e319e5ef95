namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmAssociaAcionadorZonaAtendimento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssociaAcionadorZonaAtendimento));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcSelecionar = new DevExpress.XtraGrid.GridControl();
            this.BSAcionadoronesDisponiveis = new System.Windows.Forms.BindingSource(this.components);
            this.gvSelecionar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRamal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnRetornaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.gcSelecionado = new DevExpress.XtraGrid.GridControl();
            this.BSAcionadoresZona = new System.Windows.Forms.BindingSource(this.components);
            this.gvSelecionado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnRetornaSelecionado = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaSelecionado = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadoronesDisponiveis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadoresZona)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpPrincipal.Controls.Add(this.gcSelecionar, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnRetornaTodos, 1, 3);
            this.tlpPrincipal.Controls.Add(this.gcSelecionado, 2, 0);
            this.tlpPrincipal.Controls.Add(this.btnRetornaSelecionado, 1, 2);
            this.tlpPrincipal.Controls.Add(this.btnEnviaSelecionado, 1, 0);
            this.tlpPrincipal.Controls.Add(this.btnEnviaTodos, 1, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.Size = new System.Drawing.Size(673, 315);
            this.tlpPrincipal.TabIndex = 3;
            // 
            // gcSelecionar
            // 
            this.gcSelecionar.DataSource = this.BSAcionadoronesDisponiveis;
            this.gcSelecionar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelecionar.Location = new System.Drawing.Point(3, 3);
            this.gcSelecionar.MainView = this.gvSelecionar;
            this.gcSelecionar.Name = "gcSelecionar";
            this.tlpPrincipal.SetRowSpan(this.gcSelecionar, 4);
            this.gcSelecionar.Size = new System.Drawing.Size(296, 309);
            this.gcSelecionar.TabIndex = 0;
            this.gcSelecionar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelecionar,
            this.gridView2});
            // 
            // gvSelecionar
            // 
            this.gvSelecionar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRamal,
            this.colCodigoEquipamento,
            this.colDescricao,
            this.colObjeto,
            this.colTelefone});
            this.gvSelecionar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSelecionar.GridControl = this.gcSelecionar;
            this.gvSelecionar.Name = "gvSelecionar";
            this.gvSelecionar.OptionsBehavior.Editable = false;
            this.gvSelecionar.OptionsBehavior.ReadOnly = true;
            this.gvSelecionar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSelecionar.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSelecionar.OptionsSelection.MultiSelect = true;
            this.gvSelecionar.OptionsView.ColumnAutoWidth = false;
            this.gvSelecionar.OptionsView.ShowAutoFilterRow = true;
            this.gvSelecionar.OptionsView.ShowGroupPanel = false;
            this.gvSelecionar.OptionsView.ShowViewCaption = true;
            this.gvSelecionar.ViewCaption = "DISPONIVEIS";
            this.gvSelecionar.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSelecionar_RowClick);
            // 
            // colRamal
            // 
            this.colRamal.FieldName = "Codigo";
            this.colRamal.Name = "colRamal";
            this.colRamal.Visible = true;
            this.colRamal.VisibleIndex = 0;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquip";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colObjeto
            // 
            this.colObjeto.FieldName = "Item";
            this.colObjeto.Name = "colObjeto";
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Visible = true;
            this.colTelefone.VisibleIndex = 2;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcSelecionar;
            this.gridView2.Name = "gridView2";
            // 
            // btnRetornaTodos
            // 
            this.btnRetornaTodos.AllowFocus = false;
            this.btnRetornaTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetornaTodos.Location = new System.Drawing.Point(305, 263);
            this.btnRetornaTodos.Name = "btnRetornaTodos";
            this.btnRetornaTodos.Size = new System.Drawing.Size(60, 23);
            this.btnRetornaTodos.TabIndex = 4;
            this.btnRetornaTodos.Text = "<<";
            this.btnRetornaTodos.ToolTip = "Retira todos os itens";
            this.btnRetornaTodos.Click += new System.EventHandler(this.btnRetornaTodos_Click);
            // 
            // gcSelecionado
            // 
            this.gcSelecionado.DataSource = this.BSAcionadoresZona;
            this.gcSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelecionado.Location = new System.Drawing.Point(372, 3);
            this.gcSelecionado.MainView = this.gvSelecionado;
            this.gcSelecionado.Name = "gcSelecionado";
            this.tlpPrincipal.SetRowSpan(this.gcSelecionado, 4);
            this.gcSelecionado.Size = new System.Drawing.Size(298, 309);
            this.gcSelecionado.TabIndex = 5;
            this.gcSelecionado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelecionado,
            this.gridView1});
            // 
            // gvSelecionado
            // 
            this.gvSelecionado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoAcionador,
            this.colAcionador});
            this.gvSelecionado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSelecionado.GridControl = this.gcSelecionado;
            this.gvSelecionado.Name = "gvSelecionado";
            this.gvSelecionado.OptionsBehavior.Editable = false;
            this.gvSelecionado.OptionsBehavior.ReadOnly = true;
            this.gvSelecionado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSelecionado.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSelecionado.OptionsSelection.MultiSelect = true;
            this.gvSelecionado.OptionsView.ColumnAutoWidth = false;
            this.gvSelecionado.OptionsView.ShowAutoFilterRow = true;
            this.gvSelecionado.OptionsView.ShowGroupPanel = false;
            this.gvSelecionado.OptionsView.ShowViewCaption = true;
            this.gvSelecionado.ViewCaption = "ASSOCIADOS";
            this.gvSelecionado.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSelecionado_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoAcionador
            // 
            this.colCodigoAcionador.FieldName = "CodigoAcionador";
            this.colCodigoAcionador.Name = "colCodigoAcionador";
            this.colCodigoAcionador.Visible = true;
            this.colCodigoAcionador.VisibleIndex = 0;
            // 
            // colAcionador
            // 
            this.colAcionador.FieldName = "Acionador";
            this.colAcionador.Name = "colAcionador";
            this.colAcionador.Visible = true;
            this.colAcionador.VisibleIndex = 1;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcSelecionado;
            this.gridView1.Name = "gridView1";
            // 
            // btnRetornaSelecionado
            // 
            this.btnRetornaSelecionado.AllowFocus = false;
            this.btnRetornaSelecionado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetornaSelecionado.Location = new System.Drawing.Point(305, 183);
            this.btnRetornaSelecionado.Name = "btnRetornaSelecionado";
            this.btnRetornaSelecionado.Size = new System.Drawing.Size(60, 23);
            this.btnRetornaSelecionado.TabIndex = 3;
            this.btnRetornaSelecionado.Text = "<";
            this.btnRetornaSelecionado.ToolTip = "Retira os itens selecionados";
            this.btnRetornaSelecionado.Click += new System.EventHandler(this.btnRetornaSelecionado_Click);
            // 
            // btnEnviaSelecionado
            // 
            this.btnEnviaSelecionado.AllowFocus = false;
            this.btnEnviaSelecionado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviaSelecionado.Location = new System.Drawing.Point(305, 27);
            this.btnEnviaSelecionado.Name = "btnEnviaSelecionado";
            this.btnEnviaSelecionado.Size = new System.Drawing.Size(60, 23);
            this.btnEnviaSelecionado.TabIndex = 1;
            this.btnEnviaSelecionado.Text = ">";
            this.btnEnviaSelecionado.ToolTip = "Associa os itens selecionados";
            this.btnEnviaSelecionado.Click += new System.EventHandler(this.btnEnviaSelecionado_Click);
            // 
            // btnEnviaTodos
            // 
            this.btnEnviaTodos.AllowFocus = false;
            this.btnEnviaTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviaTodos.Location = new System.Drawing.Point(305, 105);
            this.btnEnviaTodos.Name = "btnEnviaTodos";
            this.btnEnviaTodos.Size = new System.Drawing.Size(60, 23);
            this.btnEnviaTodos.TabIndex = 2;
            this.btnEnviaTodos.Text = ">>";
            this.btnEnviaTodos.ToolTip = "Associa todos os itens";
            this.btnEnviaTodos.Click += new System.EventHandler(this.btnEnviaTodos_Click);
            // 
            // frmAssociaAcionadorZonaAtendimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 315);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAssociaAcionadorZonaAtendimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ASSOCIA ACIONADOR / ZONA";
            this.Load += new System.EventHandler(this.frmAssociaAcionadorZonaAtendimento_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadoronesDisponiveis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadoresZona)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcSelecionar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionar;
        private DevExpress.XtraGrid.Columns.GridColumn colRamal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colObjeto;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton btnRetornaTodos;
        private DevExpress.XtraGrid.GridControl gcSelecionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colAcionador;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnRetornaSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnEnviaSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnEnviaTodos;
        private System.Windows.Forms.BindingSource BSAcionadoronesDisponiveis;
        private System.Windows.Forms.BindingSource BSAcionadoresZona;
    }
}
