namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmAssociaEquipamentoHorario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssociaEquipamentoHorario));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcSelecionar = new DevExpress.XtraGrid.GridControl();
            this.gvSelecionar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRetornaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.gcSelecionado = new DevExpress.XtraGrid.GridControl();
            this.gvSelecionado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoAssociacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRetornaSelecionado = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaSelecionado = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviaTodos = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionado)).BeginInit();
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
            this.tlpPrincipal.Size = new System.Drawing.Size(800, 450);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // gcSelecionar
            // 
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
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquip";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 0;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquip";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "DescricaoEquip";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colObjeto
            // 
            this.colObjeto.FieldName = "Item";
            this.colObjeto.Name = "colObjeto";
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
            // 
            // gcSelecionado
            // 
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
            // 
            // colCodigoAssociacao
            // 
            this.colCodigoAssociacao.FieldName = "CodigoAssociacao";
            this.colCodigoAssociacao.Name = "colCodigoAssociacao";
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colTipoEquipamento1
            // 
            this.colTipoEquipamento1.FieldName = "TipoEquipamento";
            this.colTipoEquipamento1.Name = "colTipoEquipamento1";
            this.colTipoEquipamento1.Visible = true;
            this.colTipoEquipamento1.VisibleIndex = 0;
            // 
            // colCodigoEquipamento1
            // 
            this.colCodigoEquipamento1.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento1.Name = "colCodigoEquipamento1";
            // 
            // colDescricao1
            // 
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 1;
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
            // 
            // frmAssociaEquipamentoHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAssociaEquipamentoHorario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ASSOCIA EQUIPAMENTO A HORARIO";
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelecionado)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcSelecionar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionar;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colObjeto;
        private DevExpress.XtraEditors.SimpleButton btnRetornaTodos;
        private DevExpress.XtraGrid.GridControl gcSelecionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelecionado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAssociacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
        private DevExpress.XtraEditors.SimpleButton btnRetornaSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnEnviaSelecionado;
        private DevExpress.XtraEditors.SimpleButton btnEnviaTodos;
    }
}
