namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmAssociaEquipamentoPortao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssociaEquipamentoPortao));
            this.tsmLeitora4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLeitora2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLeitora1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLeitoras = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmLeitora3 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRetornaSelecionado = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaSelecionado = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAssociacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BSPortaEquipamentoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.btnRetornaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.gcSelecionado = new DevExpress.XtraGrid.GridControl();
            this.gvSelecionado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colObjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvSelecionar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelecionar = new DevExpress.XtraGrid.GridControl();
            this.BSEquipamentoDisponiveis = new System.Windows.Forms.BindingSource(this.components);
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.cmsLeitoras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortaEquipamentoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamentoDisponiveis)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsmLeitora4
            // 
            this.tsmLeitora4.CheckOnClick = true;
            this.tsmLeitora4.Name = "tsmLeitora4";
            this.tsmLeitora4.Size = new System.Drawing.Size(127, 22);
            this.tsmLeitora4.Text = "LEITORA 4";
            this.tsmLeitora4.Click += new System.EventHandler(this.tsmLeitora4_Click);
            // 
            // tsmLeitora2
            // 
            this.tsmLeitora2.CheckOnClick = true;
            this.tsmLeitora2.Name = "tsmLeitora2";
            this.tsmLeitora2.Size = new System.Drawing.Size(127, 22);
            this.tsmLeitora2.Text = "LEITORA 2";
            this.tsmLeitora2.Click += new System.EventHandler(this.tsmLeitora2_Click);
            // 
            // tsmLeitora1
            // 
            this.tsmLeitora1.CheckOnClick = true;
            this.tsmLeitora1.Name = "tsmLeitora1";
            this.tsmLeitora1.Size = new System.Drawing.Size(127, 22);
            this.tsmLeitora1.Text = "LEITORA 1";
            this.tsmLeitora1.Click += new System.EventHandler(this.tsmLeitora1_Click);
            // 
            // cmsLeitoras
            // 
            this.cmsLeitoras.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLeitora1,
            this.tsmLeitora2,
            this.tsmLeitora3,
            this.tsmLeitora4});
            this.cmsLeitoras.Name = "cmsLeitoras";
            this.cmsLeitoras.ShowCheckMargin = true;
            this.cmsLeitoras.ShowImageMargin = false;
            this.cmsLeitoras.Size = new System.Drawing.Size(128, 92);
            // 
            // tsmLeitora3
            // 
            this.tsmLeitora3.CheckOnClick = true;
            this.tsmLeitora3.Name = "tsmLeitora3";
            this.tsmLeitora3.Size = new System.Drawing.Size(127, 22);
            this.tsmLeitora3.Text = "LEITORA 3";
            this.tsmLeitora3.Click += new System.EventHandler(this.tsmLeitora3_Click);
            // 
            // btnRetornaSelecionado
            // 
            this.btnRetornaSelecionado.AllowFocus = false;
            this.btnRetornaSelecionado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetornaSelecionado.Location = new System.Drawing.Point(370, 268);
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
            this.btnEnviaSelecionado.Location = new System.Drawing.Point(370, 44);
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
            this.btnEnviaTodos.Location = new System.Drawing.Point(370, 156);
            this.btnEnviaTodos.Name = "btnEnviaTodos";
            this.btnEnviaTodos.Size = new System.Drawing.Size(60, 23);
            this.btnEnviaTodos.TabIndex = 2;
            this.btnEnviaTodos.Text = ">>";
            this.btnEnviaTodos.ToolTip = "Associa todos os itens";
            this.btnEnviaTodos.Click += new System.EventHandler(this.btnEnviaTodos_Click);
            // 
            // colDescricao1
            // 
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 1;
            // 
            // colCodigoEquipamento1
            // 
            this.colCodigoEquipamento1.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento1.Name = "colCodigoEquipamento1";
            // 
            // colTipoEquipamento1
            // 
            this.colTipoEquipamento1.FieldName = "TipoEquipamento";
            this.colTipoEquipamento1.Name = "colTipoEquipamento1";
            this.colTipoEquipamento1.Visible = true;
            this.colTipoEquipamento1.VisibleIndex = 0;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colCodigoAssociacao
            // 
            this.colCodigoAssociacao.FieldName = "CodigoAssociacao";
            this.colCodigoAssociacao.Name = "colCodigoAssociacao";
            // 
            // BSPortaEquipamentoDTO
            // 
            this.BSPortaEquipamentoDTO.DataSource = typeof(Rennerio.Classes.PRT_AssociaEquipamentoPortaoDTO);
            // 
            // btnRetornaTodos
            // 
            this.btnRetornaTodos.AllowFocus = false;
            this.btnRetornaTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRetornaTodos.Location = new System.Drawing.Point(370, 381);
            this.btnRetornaTodos.Name = "btnRetornaTodos";
            this.btnRetornaTodos.Size = new System.Drawing.Size(60, 23);
            this.btnRetornaTodos.TabIndex = 4;
            this.btnRetornaTodos.Text = "<<";
            this.btnRetornaTodos.ToolTip = "Retira todos os itens";
            this.btnRetornaTodos.Click += new System.EventHandler(this.btnRetornaTodos_Click);
            // 
            // gcSelecionado
            // 
            this.gcSelecionado.DataSource = this.BSPortaEquipamentoDTO;
            this.gcSelecionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelecionado.Location = new System.Drawing.Point(443, 3);
            this.gcSelecionado.MainView = this.gvSelecionado;
            this.gcSelecionado.Name = "gcSelecionado";
            this.tlpPrincipal.SetRowSpan(this.gcSelecionado, 4);
            this.gcSelecionado.Size = new System.Drawing.Size(354, 444);
            this.gcSelecionado.TabIndex = 5;
            this.gcSelecionado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelecionado});
            // 
            // gvSelecionado
            // 
            this.gvSelecionado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoAssociacao,
            this.colCodigoRota,
            this.colTipoEquipamento1,
            this.colCodigoEquipamento1,
            this.colDescricao1});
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
            // colObjeto
            // 
            this.colObjeto.FieldName = "Item";
            this.colObjeto.Name = "colObjeto";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "DescricaoEquip";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquip";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquip";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 0;
            // 
            // gvSelecionar
            // 
            this.gvSelecionar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colDescricao,
            this.colObjeto});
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
            // gcSelecionar
            // 
            this.gcSelecionar.DataSource = this.BSEquipamentoDisponiveis;
            this.gcSelecionar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelecionar.Location = new System.Drawing.Point(3, 3);
            this.gcSelecionar.MainView = this.gvSelecionar;
            this.gcSelecionar.Name = "gcSelecionar";
            this.tlpPrincipal.SetRowSpan(this.gcSelecionar, 4);
            this.gcSelecionar.Size = new System.Drawing.Size(354, 444);
            this.gcSelecionar.TabIndex = 0;
            this.gcSelecionar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelecionar});
            // 
            // BSEquipamentoDisponiveis
            // 
            this.BSEquipamentoDisponiveis.DataSource = typeof(Rennerio.View.V2.PortariaVirtual.Movimentacoes.Equipamento);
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
            this.tlpPrincipal.Size = new System.Drawing.Size(800, 450);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // frmAssociaEquipamentoPortao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAssociaEquipamentoPortao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ASSOCIA EQUIPAMENTO A PORTÃO";
            this.Load += new System.EventHandler(this.frmAssociaEquipamentoPortao_Load);
            this.cmsLeitoras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BSPortaEquipamentoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamentoDisponiveis)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem tsmLeitora4;
        private System.Windows.Forms.ToolStripMenuItem tsmLeitora2;
        private System.Windows.Forms.ToolStripMenuItem tsmLeitora1;
        private System.Windows.Forms.ContextMenuStrip cmsLeitoras;
        private System.Windows.Forms.ToolStripMenuItem tsmLeitora3;
        private DevExpress.XtraEditors.SimpleButton btnRetornaSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnEnviaSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnEnviaTodos;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAssociacao;
        private System.Windows.Forms.BindingSource BSPortaEquipamentoDTO;
        private DevExpress.XtraEditors.SimpleButton btnRetornaTodos;
        private DevExpress.XtraGrid.GridControl gcSelecionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionado;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcSelecionar;
        private System.Windows.Forms.BindingSource BSEquipamentoDisponiveis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionar;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colObjeto;
    }
}
