using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmEnvioPlacaLPR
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnvioPlacaLPR));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpVeiculos = new DevExpress.XtraTab.XtraTabPage();
            this.tlpPessoas = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluirVeiculos = new DevExpress.XtraEditors.SimpleButton();
            this.gcVeiculos = new DevExpress.XtraGrid.GridControl();
            this.BSVeiculosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVeiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgrCamera = new DevExpress.XtraEditors.ProgressBarControl();
            this.pgrVeiculos = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnEnviarVeiculos = new DevExpress.XtraEditors.SimpleButton();
            this.xtpFaciais = new DevExpress.XtraTab.XtraTabPage();
            this.gcLPR = new DevExpress.XtraGrid.GridControl();
            this.BSEquipamentosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvLPR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpVeiculos.SuspendLayout();
            this.tlpPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrCamera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrVeiculos.Properties)).BeginInit();
            this.xtpFaciais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamentosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLPR)).BeginInit();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpVeiculos;
            this.xtcPrincipal.Size = new System.Drawing.Size(800, 450);
            this.xtcPrincipal.TabIndex = 2;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpVeiculos,
            this.xtpFaciais});
            // 
            // xtpVeiculos
            // 
            this.xtpVeiculos.Controls.Add(this.tlpPessoas);
            this.xtpVeiculos.Name = "xtpVeiculos";
            this.xtpVeiculos.Size = new System.Drawing.Size(798, 425);
            this.xtpVeiculos.Text = "VEICULOS";
            // 
            // tlpPessoas
            // 
            this.tlpPessoas.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPessoas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPessoas.ColumnCount = 2;
            this.tlpPessoas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPessoas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPessoas.Controls.Add(this.btnExcluirVeiculos, 1, 3);
            this.tlpPessoas.Controls.Add(this.gcVeiculos, 0, 0);
            this.tlpPessoas.Controls.Add(this.pgrCamera, 0, 1);
            this.tlpPessoas.Controls.Add(this.pgrVeiculos, 0, 2);
            this.tlpPessoas.Controls.Add(this.btnEnviarVeiculos, 0, 3);
            this.tlpPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPessoas.Location = new System.Drawing.Point(0, 0);
            this.tlpPessoas.Name = "tlpPessoas";
            this.tlpPessoas.RowCount = 4;
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 79F));
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlpPessoas.Size = new System.Drawing.Size(798, 425);
            this.tlpPessoas.TabIndex = 0;
            // 
            // btnExcluirVeiculos
            // 
            this.btnExcluirVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExcluirVeiculos.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluirVeiculos.Location = new System.Drawing.Point(402, 396);
            this.btnExcluirVeiculos.Name = "btnExcluirVeiculos";
            this.btnExcluirVeiculos.Size = new System.Drawing.Size(393, 26);
            this.btnExcluirVeiculos.TabIndex = 4;
            this.btnExcluirVeiculos.Text = "EXCLUIR SELECIONADOS";
            this.btnExcluirVeiculos.Click += new System.EventHandler(this.btnExcluirVeiculos_Click);
            // 
            // gcVeiculos
            // 
            this.tlpPessoas.SetColumnSpan(this.gcVeiculos, 2);
            this.gcVeiculos.DataSource = this.BSVeiculosDTO;
            this.gcVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVeiculos.Location = new System.Drawing.Point(3, 3);
            this.gcVeiculos.MainView = this.gvVeiculos;
            this.gcVeiculos.Name = "gcVeiculos";
            this.gcVeiculos.Size = new System.Drawing.Size(792, 329);
            this.gcVeiculos.TabIndex = 0;
            this.gcVeiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVeiculos});
            // 
            // gvVeiculos
            // 
            this.gvVeiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumeroApartamento,
            this.colPlaca,
            this.colMarca,
            this.colModelo,
            this.colCor});
            this.gvVeiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVeiculos.GridControl = this.gcVeiculos;
            this.gvVeiculos.Name = "gvVeiculos";
            this.gvVeiculos.OptionsBehavior.Editable = false;
            this.gvVeiculos.OptionsBehavior.ReadOnly = true;
            this.gvVeiculos.OptionsFind.AlwaysVisible = true;
            this.gvVeiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVeiculos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVeiculos.OptionsSelection.MultiSelect = true;
            this.gvVeiculos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvVeiculos.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.True;
            this.gvVeiculos.OptionsView.ColumnAutoWidth = false;
            this.gvVeiculos.OptionsView.ShowGroupPanel = false;
            this.gvVeiculos.ViewCaption = "VEICULOS";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 1;
            // 
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 2;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 3;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 4;
            // 
            // colCor
            // 
            this.colCor.FieldName = "Cor";
            this.colCor.Name = "colCor";
            this.colCor.Visible = true;
            this.colCor.VisibleIndex = 5;
            // 
            // pgrCamera
            // 
            this.tlpPessoas.SetColumnSpan(this.pgrCamera, 2);
            this.pgrCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrCamera.Location = new System.Drawing.Point(3, 338);
            this.pgrCamera.Name = "pgrCamera";
            this.pgrCamera.Properties.ShowTitle = true;
            this.pgrCamera.Size = new System.Drawing.Size(792, 23);
            this.pgrCamera.TabIndex = 1;
            this.pgrCamera.ToolTip = "Pessoas";
            // 
            // pgrVeiculos
            // 
            this.tlpPessoas.SetColumnSpan(this.pgrVeiculos, 2);
            this.pgrVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrVeiculos.Location = new System.Drawing.Point(3, 367);
            this.pgrVeiculos.Name = "pgrVeiculos";
            this.pgrVeiculos.Properties.ShowTitle = true;
            this.pgrVeiculos.Properties.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            this.pgrVeiculos.Size = new System.Drawing.Size(792, 23);
            this.pgrVeiculos.TabIndex = 2;
            this.pgrVeiculos.ToolTip = "Equipamentos";
            // 
            // btnEnviarVeiculos
            // 
            this.btnEnviarVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEnviarVeiculos.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnEnviarVeiculos.Location = new System.Drawing.Point(3, 396);
            this.btnEnviarVeiculos.Name = "btnEnviarVeiculos";
            this.btnEnviarVeiculos.Size = new System.Drawing.Size(393, 26);
            this.btnEnviarVeiculos.TabIndex = 3;
            this.btnEnviarVeiculos.Text = "ENVIAR SELECIONADOS";
            this.btnEnviarVeiculos.Click += new System.EventHandler(this.btnEnviarVeiculos_Click);
            // 
            // xtpFaciais
            // 
            this.xtpFaciais.Controls.Add(this.gcLPR);
            this.xtpFaciais.Name = "xtpFaciais";
            this.xtpFaciais.Size = new System.Drawing.Size(798, 425);
            this.xtpFaciais.Text = "EQUIPAMENTOS";
            // 
            // gcLPR
            // 
            this.gcLPR.DataSource = this.BSEquipamentosDTO;
            this.gcLPR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLPR.Location = new System.Drawing.Point(0, 0);
            this.gcLPR.MainView = this.gvLPR;
            this.gcLPR.Name = "gcLPR";
            this.gcLPR.Size = new System.Drawing.Size(798, 425);
            this.gcLPR.TabIndex = 0;
            this.gcLPR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLPR});
            // 
            // gvLPR
            // 
            this.gvLPR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colObjeto});
            this.gvLPR.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvLPR.GridControl = this.gcLPR;
            this.gvLPR.Name = "gvLPR";
            this.gvLPR.OptionsBehavior.Editable = false;
            this.gvLPR.OptionsBehavior.ReadOnly = true;
            this.gvLPR.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLPR.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvLPR.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvLPR.OptionsSelection.MultiSelect = true;
            this.gvLPR.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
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
            // frmEnvioPlacaLPR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.xtcPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEnvioPlacaLPR";
            this.Text = "ENVIO PLACAS";
            this.Load += new System.EventHandler(this.frmEnvioPlacaLPR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpVeiculos.ResumeLayout(false);
            this.tlpPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrCamera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrVeiculos.Properties)).EndInit();
            this.xtpFaciais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamentosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLPR)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpVeiculos;
        private System.Windows.Forms.TableLayoutPanel tlpPessoas;
        private DevExpress.XtraEditors.SimpleButton btnExcluirVeiculos;
        private DevExpress.XtraGrid.GridControl gcVeiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVeiculos;
        private DevExpress.XtraEditors.ProgressBarControl pgrCamera;
        private DevExpress.XtraEditors.ProgressBarControl pgrVeiculos;
        private DevExpress.XtraEditors.SimpleButton btnEnviarVeiculos;
        private DevExpress.XtraTab.XtraTabPage xtpFaciais;
        private DevExpress.XtraGrid.GridControl gcLPR;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLPR;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colObjeto;
        private BindingSource BSEquipamentosDTO;
        private BindingSource BSVeiculosDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colCor;
    }
}
