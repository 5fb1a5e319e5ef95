namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmTemplateMao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplateMao));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnMaoDireita = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaoEsquerda = new DevExpress.XtraEditors.SimpleButton();
            this.gcTemplateMao = new DevExpress.XtraGrid.GridControl();
            this.BSTemplateMaoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTemplateMao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplateMao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTemplateMaoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplateMao)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.btnMaoDireita, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnMaoEsquerda, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcTemplateMao, 2, 0);
            this.tlpPrincipal.Controls.Add(this.lblPessoa, 0, 0);
            this.tlpPrincipal.Controls.Add(this.lblStatus, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(973, 325);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnMaoDireita
            // 
            this.btnMaoDireita.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMaoDireita.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMaoDireita.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMaoDireita.Location = new System.Drawing.Point(314, 87);
            this.btnMaoDireita.Name = "btnMaoDireita";
            this.btnMaoDireita.Size = new System.Drawing.Size(100, 100);
            this.btnMaoDireita.TabIndex = 1;
            this.btnMaoDireita.Text = "COLETAR \r\nMÃO \rDIREITA";
            this.btnMaoDireita.ToolTipTitle = "Coleta Mão Direita";
            this.btnMaoDireita.Click += new System.EventHandler(this.btnMaoDireita_Click);
            // 
            // btnMaoEsquerda
            // 
            this.btnMaoEsquerda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMaoEsquerda.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMaoEsquerda.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMaoEsquerda.Location = new System.Drawing.Point(71, 87);
            this.btnMaoEsquerda.Name = "btnMaoEsquerda";
            this.btnMaoEsquerda.Size = new System.Drawing.Size(100, 100);
            this.btnMaoEsquerda.TabIndex = 0;
            this.btnMaoEsquerda.Text = "COLETAR \r\nMÃO ESQUERDA";
            this.btnMaoEsquerda.ToolTip = "O timeout de coleta esta definido em 60 segundos.";
            this.btnMaoEsquerda.ToolTipTitle = "Coleta Mão Esquerda";
            this.btnMaoEsquerda.Click += new System.EventHandler(this.btnMaoEsquerda_Click);
            // 
            // gcTemplateMao
            // 
            this.gcTemplateMao.DataSource = this.BSTemplateMaoDTO;
            this.gcTemplateMao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTemplateMao.Location = new System.Drawing.Point(489, 3);
            this.gcTemplateMao.MainView = this.gvTemplateMao;
            this.gcTemplateMao.Name = "gcTemplateMao";
            this.tlpPrincipal.SetRowSpan(this.gcTemplateMao, 4);
            this.gcTemplateMao.Size = new System.Drawing.Size(481, 319);
            this.gcTemplateMao.TabIndex = 4;
            this.gcTemplateMao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTemplateMao});
            // 
            // BSTemplateMaoDTO
            // 
            this.BSTemplateMaoDTO.DataSource = typeof(Rennerio.Classes.PRT_TemplateMaoDTO);
            // 
            // gvTemplateMao
            // 
            this.gvTemplateMao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colUnidade,
            this.colTipo,
            this.colCodigoPessoa,
            this.colCodigoTemplate,
            this.colTemplate1,
            this.colTemplate2,
            this.colTemplate3,
            this.colTemplate4,
            this.colDedo1,
            this.colDedo2,
            this.colDedo3,
            this.colDedo4,
            this.colFormat1,
            this.colFormat2,
            this.colFormat3,
            this.colFormat4,
            this.colLado,
            this.colPanico});
            this.gvTemplateMao.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTemplateMao.GridControl = this.gcTemplateMao;
            this.gvTemplateMao.Name = "gvTemplateMao";
            this.gvTemplateMao.OptionsBehavior.Editable = false;
            this.gvTemplateMao.OptionsBehavior.ReadOnly = true;
            this.gvTemplateMao.OptionsDetail.EnableMasterViewMode = false;
            this.gvTemplateMao.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTemplateMao.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTemplateMao.OptionsView.ColumnAutoWidth = false;
            this.gvTemplateMao.OptionsView.ShowAutoFilterRow = true;
            this.gvTemplateMao.OptionsView.ShowGroupPanel = false;
            this.gvTemplateMao.OptionsView.ShowViewCaption = true;
            this.gvTemplateMao.ViewCaption = "MÃOS COLETADAS";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colCodigoTemplate
            // 
            this.colCodigoTemplate.FieldName = "CodigoTemplate";
            this.colCodigoTemplate.Name = "colCodigoTemplate";
            // 
            // colTemplate1
            // 
            this.colTemplate1.FieldName = "Template1";
            this.colTemplate1.Name = "colTemplate1";
            this.colTemplate1.Visible = true;
            this.colTemplate1.VisibleIndex = 1;
            // 
            // colTemplate2
            // 
            this.colTemplate2.FieldName = "Template2";
            this.colTemplate2.Name = "colTemplate2";
            this.colTemplate2.Visible = true;
            this.colTemplate2.VisibleIndex = 4;
            // 
            // colTemplate3
            // 
            this.colTemplate3.FieldName = "Template3";
            this.colTemplate3.Name = "colTemplate3";
            this.colTemplate3.Visible = true;
            this.colTemplate3.VisibleIndex = 7;
            // 
            // colTemplate4
            // 
            this.colTemplate4.FieldName = "Template4";
            this.colTemplate4.Name = "colTemplate4";
            this.colTemplate4.Visible = true;
            this.colTemplate4.VisibleIndex = 10;
            // 
            // colDedo1
            // 
            this.colDedo1.FieldName = "Dedo1";
            this.colDedo1.Name = "colDedo1";
            this.colDedo1.Visible = true;
            this.colDedo1.VisibleIndex = 2;
            // 
            // colDedo2
            // 
            this.colDedo2.FieldName = "Dedo2";
            this.colDedo2.Name = "colDedo2";
            this.colDedo2.Visible = true;
            this.colDedo2.VisibleIndex = 5;
            // 
            // colDedo3
            // 
            this.colDedo3.FieldName = "Dedo3";
            this.colDedo3.Name = "colDedo3";
            this.colDedo3.Visible = true;
            this.colDedo3.VisibleIndex = 8;
            // 
            // colDedo4
            // 
            this.colDedo4.FieldName = "Dedo4";
            this.colDedo4.Name = "colDedo4";
            this.colDedo4.Visible = true;
            this.colDedo4.VisibleIndex = 11;
            // 
            // colFormat1
            // 
            this.colFormat1.FieldName = "Format1";
            this.colFormat1.Name = "colFormat1";
            this.colFormat1.Visible = true;
            this.colFormat1.VisibleIndex = 3;
            // 
            // colFormat2
            // 
            this.colFormat2.FieldName = "Format2";
            this.colFormat2.Name = "colFormat2";
            this.colFormat2.Visible = true;
            this.colFormat2.VisibleIndex = 6;
            // 
            // colFormat3
            // 
            this.colFormat3.FieldName = "Format3";
            this.colFormat3.Name = "colFormat3";
            this.colFormat3.Visible = true;
            this.colFormat3.VisibleIndex = 9;
            // 
            // colFormat4
            // 
            this.colFormat4.FieldName = "Format4";
            this.colFormat4.Name = "colFormat4";
            this.colFormat4.Visible = true;
            this.colFormat4.VisibleIndex = 12;
            // 
            // colLado
            // 
            this.colLado.FieldName = "Lado";
            this.colLado.Name = "colLado";
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPessoa.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpPrincipal.SetColumnSpan(this.lblPessoa, 2);
            this.lblPessoa.Location = new System.Drawing.Point(243, 17);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(0, 13);
            this.lblPessoa.TabIndex = 5;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpPrincipal.SetColumnSpan(this.lblStatus, 2);
            this.lblStatus.Location = new System.Drawing.Point(243, 243);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 6;
            // 
            // frmTemplateMao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 325);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplateMao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TEMPLATE DE MÃO";
            this.Load += new System.EventHandler(this.frmTemplateMao_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplateMao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTemplateMaoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplateMao)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcTemplateMao;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTemplateMao;
        private DevExpress.XtraEditors.SimpleButton btnMaoEsquerda;
        private DevExpress.XtraEditors.SimpleButton btnMaoDireita;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private System.Windows.Forms.BindingSource BSTemplateMaoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplate1;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplate2;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplate3;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplate4;
        private DevExpress.XtraGrid.Columns.GridColumn colDedo1;
        private DevExpress.XtraGrid.Columns.GridColumn colDedo2;
        private DevExpress.XtraGrid.Columns.GridColumn colDedo3;
        private DevExpress.XtraGrid.Columns.GridColumn colDedo4;
        private DevExpress.XtraGrid.Columns.GridColumn colFormat1;
        private DevExpress.XtraGrid.Columns.GridColumn colFormat2;
        private DevExpress.XtraGrid.Columns.GridColumn colFormat3;
        private DevExpress.XtraGrid.Columns.GridColumn colFormat4;
        private DevExpress.XtraGrid.Columns.GridColumn colLado;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
    }
}
