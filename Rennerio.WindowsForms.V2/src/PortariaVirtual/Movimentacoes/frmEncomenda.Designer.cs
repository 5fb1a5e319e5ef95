namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    partial class frmEncomenda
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEncomenda));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcPortas = new DevExpress.XtraGrid.GridControl();
            this.BSPortasArmarioInteligenteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPortas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTamanho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEncomenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDarBaixa = new DevExpress.XtraEditors.SimpleButton();
            this.lblPorta = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblRetiradoPor = new DevExpress.XtraEditors.LabelControl();
            this.luRetiradoPor = new DevExpress.XtraEditors.LookUpEdit();
            this.lblOrigem = new DevExpress.XtraEditors.LabelControl();
            this.lblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.BSPortasDTO = new System.Windows.Forms.BindingSource(this.components);
            this.btnNotificarMorador = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPortas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortasArmarioInteligenteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPortas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRetiradoPor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortasDTO)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.btnNotificarMorador, 0, 7);
            this.tlpPrincipal.Controls.Add(this.gcPortas, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnDarBaixa, 0, 7);
            this.tlpPrincipal.Controls.Add(this.lblPorta, 0, 1);
            this.tlpPrincipal.Controls.Add(this.lblData, 0, 2);
            this.tlpPrincipal.Controls.Add(this.lblRetiradoPor, 0, 5);
            this.tlpPrincipal.Controls.Add(this.luRetiradoPor, 1, 5);
            this.tlpPrincipal.Controls.Add(this.lblOrigem, 1, 2);
            this.tlpPrincipal.Controls.Add(this.lblUnidade, 0, 3);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 8;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpPrincipal.Size = new System.Drawing.Size(584, 511);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gcPortas
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcPortas, 2);
            this.gcPortas.DataSource = this.BSPortasArmarioInteligenteDTO;
            this.gcPortas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPortas.Location = new System.Drawing.Point(3, 3);
            this.gcPortas.MainView = this.gvPortas;
            this.gcPortas.Name = "gcPortas";
            this.gcPortas.Size = new System.Drawing.Size(578, 289);
            this.gcPortas.TabIndex = 2;
            this.gcPortas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPortas});
            // 
            // BSPortasArmarioInteligenteDTO
            // 
            this.BSPortasArmarioInteligenteDTO.DataSource = typeof(Rennerio.Classes.PRT_PortasArmarioInteligenteDTO);
            // 
            // gvPortas
            // 
            this.gvPortas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNumeroOrdem,
            this.colCodigoCliente,
            this.colDescricao,
            this.colCodigoAcionador,
            this.colStatus,
            this.colTamanho,
            this.colCodigoEncomenda});
            this.gvPortas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPortas.GridControl = this.gcPortas;
            this.gvPortas.Name = "gvPortas";
            this.gvPortas.OptionsBehavior.Editable = false;
            this.gvPortas.OptionsBehavior.ReadOnly = true;
            this.gvPortas.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvPortas.OptionsFilter.AllowFilterEditor = false;
            this.gvPortas.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gvPortas.OptionsFilter.AllowMRUFilterList = false;
            this.gvPortas.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gvPortas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPortas.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvPortas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPortas.OptionsView.ShowAutoFilterRow = true;
            this.gvPortas.OptionsView.ShowGroupPanel = false;
            this.gvPortas.OptionsView.ShowViewCaption = true;
            this.gvPortas.RowSeparatorHeight = 1;
            this.gvPortas.ViewCaption = "LISTA DE PORTAS";
            this.gvPortas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPortas_RowClick);
            this.gvPortas.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvPortas_RowStyle);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsFilter.AllowAutoFilter = false;
            this.colCodigo.OptionsFilter.AllowFilter = false;
            this.colCodigo.OptionsFilter.ShowEmptyDateFilter = false;
            // 
            // colNumeroOrdem
            // 
            this.colNumeroOrdem.Caption = "Nº";
            this.colNumeroOrdem.FieldName = "NumeroOrdem";
            this.colNumeroOrdem.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colNumeroOrdem.Name = "colNumeroOrdem";
            this.colNumeroOrdem.OptionsFilter.AllowAutoFilter = false;
            this.colNumeroOrdem.OptionsFilter.AllowFilter = false;
            this.colNumeroOrdem.OptionsFilter.ShowEmptyDateFilter = false;
            this.colNumeroOrdem.Visible = true;
            this.colNumeroOrdem.VisibleIndex = 0;
            this.colNumeroOrdem.Width = 117;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.OptionsFilter.AllowAutoFilter = false;
            this.colCodigoCliente.OptionsFilter.AllowFilter = false;
            this.colCodigoCliente.OptionsFilter.ShowEmptyDateFilter = false;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsFilter.AllowAutoFilter = false;
            this.colDescricao.OptionsFilter.AllowFilter = false;
            this.colDescricao.OptionsFilter.ShowEmptyDateFilter = false;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            this.colDescricao.Width = 351;
            // 
            // colCodigoAcionador
            // 
            this.colCodigoAcionador.FieldName = "CodigoAcionador";
            this.colCodigoAcionador.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigoAcionador.Name = "colCodigoAcionador";
            this.colCodigoAcionador.OptionsFilter.AllowAutoFilter = false;
            this.colCodigoAcionador.OptionsFilter.AllowFilter = false;
            this.colCodigoAcionador.OptionsFilter.ShowEmptyDateFilter = false;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsFilter.AllowAutoFilter = false;
            this.colStatus.OptionsFilter.AllowFilter = false;
            this.colStatus.OptionsFilter.ShowEmptyDateFilter = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            this.colStatus.Width = 185;
            // 
            // colTamanho
            // 
            this.colTamanho.FieldName = "Tamanho";
            this.colTamanho.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colTamanho.Name = "colTamanho";
            this.colTamanho.OptionsFilter.AllowAutoFilter = false;
            this.colTamanho.OptionsFilter.AllowFilter = false;
            this.colTamanho.OptionsFilter.ShowEmptyDateFilter = false;
            // 
            // colCodigoEncomenda
            // 
            this.colCodigoEncomenda.FieldName = "CodigoEncomenda";
            this.colCodigoEncomenda.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigoEncomenda.Name = "colCodigoEncomenda";
            this.colCodigoEncomenda.OptionsFilter.AllowAutoFilter = false;
            this.colCodigoEncomenda.OptionsFilter.AllowFilter = false;
            this.colCodigoEncomenda.OptionsFilter.ShowEmptyDateFilter = false;
            // 
            // btnDarBaixa
            // 
            this.btnDarBaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDarBaixa.Enabled = false;
            this.btnDarBaixa.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnDarBaixa.Location = new System.Drawing.Point(295, 478);
            this.btnDarBaixa.Name = "btnDarBaixa";
            this.btnDarBaixa.Size = new System.Drawing.Size(286, 30);
            this.btnDarBaixa.TabIndex = 3;
            this.btnDarBaixa.Text = "DAR BAIXA";
            this.btnDarBaixa.Click += new System.EventHandler(this.btnDarBaixa_Click);
            // 
            // lblPorta
            // 
            this.lblPorta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPorta.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblPorta.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblPorta.Appearance.Options.UseFont = true;
            this.lblPorta.Appearance.Options.UseForeColor = true;
            this.tlpPrincipal.SetColumnSpan(this.lblPorta, 2);
            this.lblPorta.Location = new System.Drawing.Point(232, 301);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(120, 18);
            this.lblPorta.TabIndex = 4;
            this.lblPorta.Text = "                        ";
            // 
            // lblData
            // 
            this.lblData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblData.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblData.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblData.Appearance.Options.UseFont = true;
            this.lblData.Appearance.Options.UseForeColor = true;
            this.lblData.Location = new System.Drawing.Point(86, 331);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(120, 18);
            this.lblData.TabIndex = 5;
            this.lblData.Text = "                        ";
            // 
            // lblRetiradoPor
            // 
            this.lblRetiradoPor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRetiradoPor.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblRetiradoPor.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblRetiradoPor.Appearance.Options.UseFont = true;
            this.lblRetiradoPor.Appearance.Options.UseForeColor = true;
            this.lblRetiradoPor.Location = new System.Drawing.Point(96, 421);
            this.lblRetiradoPor.Name = "lblRetiradoPor";
            this.lblRetiradoPor.Size = new System.Drawing.Size(99, 18);
            this.lblRetiradoPor.TabIndex = 8;
            this.lblRetiradoPor.Text = "Retirado por:";
            // 
            // luRetiradoPor
            // 
            this.luRetiradoPor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.luRetiradoPor.Enabled = false;
            this.luRetiradoPor.Location = new System.Drawing.Point(295, 420);
            this.luRetiradoPor.Name = "luRetiradoPor";
            this.luRetiradoPor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRetiradoPor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoCadastro", "Tipo", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luRetiradoPor.Properties.DisplayMember = "Nome";
            this.luRetiradoPor.Properties.NullText = "SELECIONE A PESSOA";
            this.luRetiradoPor.Properties.ValueMember = "CodigoReferencia";
            this.luRetiradoPor.Size = new System.Drawing.Size(286, 20);
            this.luRetiradoPor.TabIndex = 9;
            this.luRetiradoPor.EditValueChanged += new System.EventHandler(this.luRetiradoPor_EditValueChanged);
            // 
            // lblOrigem
            // 
            this.lblOrigem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOrigem.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblOrigem.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblOrigem.Appearance.Options.UseFont = true;
            this.lblOrigem.Appearance.Options.UseForeColor = true;
            this.lblOrigem.Location = new System.Drawing.Point(378, 331);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(120, 18);
            this.lblOrigem.TabIndex = 6;
            this.lblOrigem.Text = "                        ";
            // 
            // lblUnidade
            // 
            this.lblUnidade.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUnidade.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblUnidade.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblUnidade.Appearance.Options.UseFont = true;
            this.lblUnidade.Appearance.Options.UseForeColor = true;
            this.lblUnidade.Location = new System.Drawing.Point(86, 361);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(120, 18);
            this.lblUnidade.TabIndex = 7;
            this.lblUnidade.Text = "                        ";
            // 
            // BSPortasDTO
            // 
            this.BSPortasDTO.DataSource = typeof(Rennerio.Classes.PRT_PortasArmarioInteligenteDTO);
            // 
            // btnNotificarMorador
            // 
            this.btnNotificarMorador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNotificarMorador.Enabled = false;
            this.btnNotificarMorador.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnNotificarMorador.Location = new System.Drawing.Point(3, 478);
            this.btnNotificarMorador.Name = "btnNotificarMorador";
            this.btnNotificarMorador.Size = new System.Drawing.Size(286, 30);
            this.btnNotificarMorador.TabIndex = 10;
            this.btnNotificarMorador.Text = "NOTIFICAR MORADOR";
            this.btnNotificarMorador.Click += new System.EventHandler(this.btnNotificarMorador_Click);
            // 
            // frmEncomenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 511);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEncomenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ENCOMENDAS NO ARMARIO";
            this.Load += new System.EventHandler(this.frmEncomenda_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPortas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortasArmarioInteligenteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPortas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRetiradoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortasDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcPortas;
        private System.Windows.Forms.BindingSource BSPortasArmarioInteligenteDTO;
        private System.Windows.Forms.BindingSource BSPortasDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPortas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroOrdem;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTamanho;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEncomenda;
        private DevExpress.XtraEditors.SimpleButton btnDarBaixa;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblOrigem;
        private DevExpress.XtraEditors.LabelControl lblUnidade;
        private DevExpress.XtraEditors.LabelControl lblRetiradoPor;
        private DevExpress.XtraEditors.LookUpEdit luRetiradoPor;
        private DevExpress.XtraEditors.SimpleButton btnNotificarMorador;
    }
}
