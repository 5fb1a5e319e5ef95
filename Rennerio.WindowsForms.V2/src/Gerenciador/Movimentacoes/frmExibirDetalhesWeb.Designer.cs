namespace Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes
{
    partial class frmExibirDetalhesWeb
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExibirDetalhesWeb));
            this.tlpPricipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcItems = new DevExpress.XtraGrid.GridControl();
            this.BSItensPedido = new System.Windows.Forms.BindingSource(this.components);
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetalhes = new DevExpress.XtraEditors.GroupControl();
            this.btnAdicionarCodigoRastreio = new DevExpress.XtraEditors.SimpleButton();
            this.txtTaxaDeJuros = new DevExpress.XtraEditors.TextEdit();
            this.lblTaxaDeJuros = new DevExpress.XtraEditors.LabelControl();
            this.txtValorPorParcelas = new DevExpress.XtraEditors.TextEdit();
            this.lblValorPorParcelas = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroDeParcelas = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroDeParcelas = new DevExpress.XtraEditors.LabelControl();
            this.txtDataDaCompra = new DevExpress.XtraEditors.TextEdit();
            this.lblDataDaCompra = new DevExpress.XtraEditors.LabelControl();
            this.txtValorDoFrete = new DevExpress.XtraEditors.TextEdit();
            this.lblValorDoFrete = new DevExpress.XtraEditors.LabelControl();
            this.txtValorTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblValorTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtTipoFrete = new DevExpress.XtraEditors.TextEdit();
            this.lblTipoDeFrete = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroApartamento = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroApartamento = new DevExpress.XtraEditors.LabelControl();
            this.txtCliente = new DevExpress.XtraEditors.TextEdit();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.tlpPricipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSItensPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetalhes)).BeginInit();
            this.gcDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxaDeJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPorParcelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDeParcelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataDaCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDoFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroApartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPricipal
            // 
            this.tlpPricipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPricipal.BackColor = System.Drawing.Color.Transparent;
            this.tlpPricipal.ColumnCount = 2;
            this.tlpPricipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPricipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPricipal.Controls.Add(this.gcItems, 0, 1);
            this.tlpPricipal.Controls.Add(this.gcDetalhes, 0, 0);
            this.tlpPricipal.Location = new System.Drawing.Point(12, 12);
            this.tlpPricipal.Name = "tlpPricipal";
            this.tlpPricipal.RowCount = 2;
            this.tlpPricipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpPricipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPricipal.Size = new System.Drawing.Size(743, 473);
            this.tlpPricipal.TabIndex = 0;
            // 
            // gcItems
            // 
            this.tlpPricipal.SetColumnSpan(this.gcItems, 2);
            this.gcItems.DataSource = this.BSItensPedido;
            this.gcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcItems.Location = new System.Drawing.Point(3, 113);
            this.gcItems.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcItems.MainView = this.gvItems;
            this.gcItems.Name = "gcItems";
            this.gcItems.Size = new System.Drawing.Size(737, 357);
            this.gcItems.TabIndex = 0;
            this.gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // BSItensPedido
            // 
            this.BSItensPedido.DataSource = typeof(Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes.ItensPedido);
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao,
            this.colQuantidade,
            this.colValorUnitario,
            this.colValorTotal});
            this.gvItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvItems.GridControl = this.gcItems;
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsBehavior.Editable = false;
            this.gvItems.OptionsBehavior.ReadOnly = true;
            this.gvItems.OptionsDetail.EnableMasterViewMode = false;
            this.gvItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvItems.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvItems.OptionsView.ShowAutoFilterRow = true;
            this.gvItems.OptionsView.ShowGroupPanel = false;
            this.gvItems.OptionsView.ShowViewCaption = true;
            this.gvItems.ViewCaption = "ITENS";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            this.colDescricao.Width = 328;
            // 
            // colQuantidade
            // 
            this.colQuantidade.FieldName = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.Visible = true;
            this.colQuantidade.VisibleIndex = 1;
            this.colQuantidade.Width = 117;
            // 
            // colValorUnitario
            // 
            this.colValorUnitario.FieldName = "ValorUnitario";
            this.colValorUnitario.Name = "colValorUnitario";
            this.colValorUnitario.Visible = true;
            this.colValorUnitario.VisibleIndex = 2;
            this.colValorUnitario.Width = 150;
            // 
            // colValorTotal
            // 
            this.colValorTotal.FieldName = "ValorTotal";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.Visible = true;
            this.colValorTotal.VisibleIndex = 3;
            this.colValorTotal.Width = 156;
            // 
            // gcDetalhes
            // 
            this.gcDetalhes.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcDetalhes.AppearanceCaption.Options.UseFont = true;
            this.tlpPricipal.SetColumnSpan(this.gcDetalhes, 2);
            this.gcDetalhes.Controls.Add(this.btnAdicionarCodigoRastreio);
            this.gcDetalhes.Controls.Add(this.txtTaxaDeJuros);
            this.gcDetalhes.Controls.Add(this.lblTaxaDeJuros);
            this.gcDetalhes.Controls.Add(this.txtValorPorParcelas);
            this.gcDetalhes.Controls.Add(this.lblValorPorParcelas);
            this.gcDetalhes.Controls.Add(this.txtNumeroDeParcelas);
            this.gcDetalhes.Controls.Add(this.lblNumeroDeParcelas);
            this.gcDetalhes.Controls.Add(this.txtDataDaCompra);
            this.gcDetalhes.Controls.Add(this.lblDataDaCompra);
            this.gcDetalhes.Controls.Add(this.txtValorDoFrete);
            this.gcDetalhes.Controls.Add(this.lblValorDoFrete);
            this.gcDetalhes.Controls.Add(this.txtValorTotal);
            this.gcDetalhes.Controls.Add(this.lblValorTotal);
            this.gcDetalhes.Controls.Add(this.txtTipoFrete);
            this.gcDetalhes.Controls.Add(this.lblTipoDeFrete);
            this.gcDetalhes.Controls.Add(this.txtUsuario);
            this.gcDetalhes.Controls.Add(this.lblUsuario);
            this.gcDetalhes.Controls.Add(this.txtNumeroApartamento);
            this.gcDetalhes.Controls.Add(this.lblNumeroApartamento);
            this.gcDetalhes.Controls.Add(this.txtCliente);
            this.gcDetalhes.Controls.Add(this.lblCliente);
            this.gcDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetalhes.Location = new System.Drawing.Point(3, 3);
            this.gcDetalhes.Name = "gcDetalhes";
            this.gcDetalhes.Size = new System.Drawing.Size(737, 104);
            this.gcDetalhes.TabIndex = 0;
            this.gcDetalhes.Text = "DETALHES";
            // 
            // btnAdicionarCodigoRastreio
            // 
            this.btnAdicionarCodigoRastreio.Location = new System.Drawing.Point(590, 73);
            this.btnAdicionarCodigoRastreio.Name = "btnAdicionarCodigoRastreio";
            this.btnAdicionarCodigoRastreio.Size = new System.Drawing.Size(142, 23);
            this.btnAdicionarCodigoRastreio.TabIndex = 20;
            this.btnAdicionarCodigoRastreio.Text = "Adic. código rastreio";
            this.btnAdicionarCodigoRastreio.Click += new System.EventHandler(this.btnAdicionarCodigoRastreio_Click);
            // 
            // txtTaxaDeJuros
            // 
            this.txtTaxaDeJuros.Enabled = false;
            this.txtTaxaDeJuros.Location = new System.Drawing.Point(666, 23);
            this.txtTaxaDeJuros.Name = "txtTaxaDeJuros";
            this.txtTaxaDeJuros.Properties.ReadOnly = true;
            this.txtTaxaDeJuros.Size = new System.Drawing.Size(66, 20);
            this.txtTaxaDeJuros.TabIndex = 19;
            // 
            // lblTaxaDeJuros
            // 
            this.lblTaxaDeJuros.Location = new System.Drawing.Point(590, 26);
            this.lblTaxaDeJuros.Name = "lblTaxaDeJuros";
            this.lblTaxaDeJuros.Size = new System.Drawing.Size(70, 13);
            this.lblTaxaDeJuros.TabIndex = 18;
            this.lblTaxaDeJuros.Text = "Taxa de juros:";
            // 
            // txtValorPorParcelas
            // 
            this.txtValorPorParcelas.Enabled = false;
            this.txtValorPorParcelas.Location = new System.Drawing.Point(490, 75);
            this.txtValorPorParcelas.Name = "txtValorPorParcelas";
            this.txtValorPorParcelas.Properties.ReadOnly = true;
            this.txtValorPorParcelas.Size = new System.Drawing.Size(94, 20);
            this.txtValorPorParcelas.TabIndex = 17;
            // 
            // lblValorPorParcelas
            // 
            this.lblValorPorParcelas.Location = new System.Drawing.Point(394, 78);
            this.lblValorPorParcelas.Name = "lblValorPorParcelas";
            this.lblValorPorParcelas.Size = new System.Drawing.Size(90, 13);
            this.lblValorPorParcelas.TabIndex = 16;
            this.lblValorPorParcelas.Text = "Valor por parcelas:";
            // 
            // txtNumeroDeParcelas
            // 
            this.txtNumeroDeParcelas.Enabled = false;
            this.txtNumeroDeParcelas.Location = new System.Drawing.Point(289, 75);
            this.txtNumeroDeParcelas.Name = "txtNumeroDeParcelas";
            this.txtNumeroDeParcelas.Properties.ReadOnly = true;
            this.txtNumeroDeParcelas.Size = new System.Drawing.Size(94, 20);
            this.txtNumeroDeParcelas.TabIndex = 15;
            // 
            // lblNumeroDeParcelas
            // 
            this.lblNumeroDeParcelas.Location = new System.Drawing.Point(188, 78);
            this.lblNumeroDeParcelas.Name = "lblNumeroDeParcelas";
            this.lblNumeroDeParcelas.Size = new System.Drawing.Size(99, 13);
            this.lblNumeroDeParcelas.TabIndex = 14;
            this.lblNumeroDeParcelas.Text = "Número de parcelas:";
            // 
            // txtDataDaCompra
            // 
            this.txtDataDaCompra.EditValue = "";
            this.txtDataDaCompra.Enabled = false;
            this.txtDataDaCompra.Location = new System.Drawing.Point(88, 75);
            this.txtDataDaCompra.Name = "txtDataDaCompra";
            this.txtDataDaCompra.Properties.ReadOnly = true;
            this.txtDataDaCompra.Size = new System.Drawing.Size(94, 20);
            this.txtDataDaCompra.TabIndex = 13;
            // 
            // lblDataDaCompra
            // 
            this.lblDataDaCompra.Location = new System.Drawing.Point(2, 78);
            this.lblDataDaCompra.Name = "lblDataDaCompra";
            this.lblDataDaCompra.Size = new System.Drawing.Size(80, 13);
            this.lblDataDaCompra.TabIndex = 12;
            this.lblDataDaCompra.Text = "Data da compra:";
            // 
            // txtValorDoFrete
            // 
            this.txtValorDoFrete.Enabled = false;
            this.txtValorDoFrete.Location = new System.Drawing.Point(289, 49);
            this.txtValorDoFrete.Name = "txtValorDoFrete";
            this.txtValorDoFrete.Properties.ReadOnly = true;
            this.txtValorDoFrete.Size = new System.Drawing.Size(94, 20);
            this.txtValorDoFrete.TabIndex = 11;
            // 
            // lblValorDoFrete
            // 
            this.lblValorDoFrete.Location = new System.Drawing.Point(213, 52);
            this.lblValorDoFrete.Name = "lblValorDoFrete";
            this.lblValorDoFrete.Size = new System.Drawing.Size(70, 13);
            this.lblValorDoFrete.TabIndex = 10;
            this.lblValorDoFrete.Text = "Valor do frete:";
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.Enabled = false;
            this.txtValorTotal.Location = new System.Drawing.Point(490, 49);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Properties.ReadOnly = true;
            this.txtValorTotal.Size = new System.Drawing.Size(94, 20);
            this.txtValorTotal.TabIndex = 9;
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.Location = new System.Drawing.Point(429, 52);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(55, 13);
            this.lblValorTotal.TabIndex = 8;
            this.lblValorTotal.Text = "Valor Total:";
            // 
            // txtTipoFrete
            // 
            this.txtTipoFrete.Enabled = false;
            this.txtTipoFrete.Location = new System.Drawing.Point(88, 49);
            this.txtTipoFrete.Name = "txtTipoFrete";
            this.txtTipoFrete.Properties.ReadOnly = true;
            this.txtTipoFrete.Size = new System.Drawing.Size(94, 20);
            this.txtTipoFrete.TabIndex = 7;
            // 
            // lblTipoDeFrete
            // 
            this.lblTipoDeFrete.Location = new System.Drawing.Point(16, 52);
            this.lblTipoDeFrete.Name = "lblTipoDeFrete";
            this.lblTipoDeFrete.Size = new System.Drawing.Size(66, 13);
            this.lblTipoDeFrete.TabIndex = 6;
            this.lblTipoDeFrete.Text = "Tipo do frete:";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Enabled = false;
            this.txtUsuario.Location = new System.Drawing.Point(490, 23);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Properties.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(94, 20);
            this.txtUsuario.TabIndex = 5;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(444, 26);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(40, 13);
            this.lblUsuario.TabIndex = 4;
            this.lblUsuario.Text = "Usuario:";
            // 
            // txtNumeroApartamento
            // 
            this.txtNumeroApartamento.Enabled = false;
            this.txtNumeroApartamento.Location = new System.Drawing.Point(289, 23);
            this.txtNumeroApartamento.Name = "txtNumeroApartamento";
            this.txtNumeroApartamento.Properties.ReadOnly = true;
            this.txtNumeroApartamento.Size = new System.Drawing.Size(94, 20);
            this.txtNumeroApartamento.TabIndex = 3;
            // 
            // lblNumeroApartamento
            // 
            this.lblNumeroApartamento.Location = new System.Drawing.Point(216, 26);
            this.lblNumeroApartamento.Name = "lblNumeroApartamento";
            this.lblNumeroApartamento.Size = new System.Drawing.Size(67, 13);
            this.lblNumeroApartamento.TabIndex = 2;
            this.lblNumeroApartamento.Text = "Apartamento:";
            // 
            // txtCliente
            // 
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new System.Drawing.Point(88, 23);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Properties.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(94, 20);
            this.txtCliente.TabIndex = 1;
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(45, 26);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(37, 13);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "Cliente:";
            // 
            // frmExibirDetalhesWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(767, 497);
            this.Controls.Add(this.tlpPricipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmExibirDetalhesWeb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DETALHES DO PEDIDO";
            this.Load += new System.EventHandler(this.frmExibirDetalhesWeb_Load);
            this.tlpPricipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSItensPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetalhes)).EndInit();
            this.gcDetalhes.ResumeLayout(false);
            this.gcDetalhes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxaDeJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPorParcelas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDeParcelas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataDaCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDoFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroApartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPricipal;
        private DevExpress.XtraEditors.GroupControl gcDetalhes;
        private DevExpress.XtraGrid.GridControl gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private System.Windows.Forms.BindingSource BSItensPedido;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private DevExpress.XtraEditors.TextEdit txtNumeroApartamento;
        private DevExpress.XtraEditors.LabelControl lblNumeroApartamento;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.TextEdit txtValorTotal;
        private DevExpress.XtraEditors.LabelControl lblValorTotal;
        private DevExpress.XtraEditors.TextEdit txtTipoFrete;
        private DevExpress.XtraEditors.LabelControl lblTipoDeFrete;
        private DevExpress.XtraEditors.TextEdit txtValorDoFrete;
        private DevExpress.XtraEditors.LabelControl lblValorDoFrete;
        private DevExpress.XtraEditors.TextEdit txtDataDaCompra;
        private DevExpress.XtraEditors.LabelControl lblDataDaCompra;
        private DevExpress.XtraEditors.LabelControl lblNumeroDeParcelas;
        private DevExpress.XtraEditors.TextEdit txtNumeroDeParcelas;
        private DevExpress.XtraEditors.TextEdit txtValorPorParcelas;
        private DevExpress.XtraEditors.LabelControl lblValorPorParcelas;
        private DevExpress.XtraEditors.LabelControl lblTaxaDeJuros;
        private DevExpress.XtraEditors.TextEdit txtTaxaDeJuros;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colValorUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colValorTotal;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarCodigoRastreio;
    }
}
