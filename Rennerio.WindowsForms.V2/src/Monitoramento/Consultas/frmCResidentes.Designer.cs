namespace Rennerio.WindowsForms.V2.Monitoramento.Consultas
{
    partial class frmCResidentes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcResidentes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResidentes;
        private System.Windows.Forms.BindingSource BSResidenteDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneUm;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneDois;
        private DevExpress.XtraGrid.Columns.GridColumn colCelularUm;
        private DevExpress.XtraGrid.Columns.GridColumn colCelularDois;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteEntradaTerceiros;
        private DevExpress.XtraGrid.Columns.GridColumn colRG;
        private DevExpress.XtraGrid.Columns.GridColumn colAuxiliar;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCResidentes));
            this.gcResidentes = new DevExpress.XtraGrid.GridControl();
            this.BSResidenteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvResidentes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAuxiliar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelularUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelularDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteEntradaTerceiros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcResidentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSResidenteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResidentes)).BeginInit();
            this.SuspendLayout();
            // 
            // gcResidentes
            // 
            this.gcResidentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcResidentes.DataSource = this.BSResidenteDTO;
            this.gcResidentes.Location = new System.Drawing.Point(12, 12);
            this.gcResidentes.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcResidentes.MainView = this.gvResidentes;
            this.gcResidentes.Name = "gcResidentes";
            this.gcResidentes.Size = new System.Drawing.Size(760, 537);
            this.gcResidentes.TabIndex = 0;
            this.gcResidentes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResidentes});
            // 
            // BSResidenteDTO
            // 
            this.BSResidenteDTO.DataSource = typeof(Rennerio.Classes.PRT_ResidenteDTO);
            // 
            // gvResidentes
            // 
            this.gvResidentes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAuxiliar,
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colNome,
            this.colEmail,
            this.colTipo,
            this.colCPF,
            this.colTelefoneUm,
            this.colTelefoneDois,
            this.colCelularUm,
            this.colCelularDois,
            this.colObservacao,
            this.colPermiteEntradaTerceiros,
            this.colRG});
            this.gvResidentes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvResidentes.GridControl = this.gcResidentes;
            this.gvResidentes.Name = "gvResidentes";
            this.gvResidentes.OptionsBehavior.Editable = false;
            this.gvResidentes.OptionsBehavior.ReadOnly = true;
            this.gvResidentes.OptionsDetail.EnableMasterViewMode = false;
            this.gvResidentes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResidentes.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvResidentes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvResidentes.OptionsView.ShowAutoFilterRow = true;
            this.gvResidentes.OptionsView.ShowGroupPanel = false;
            this.gvResidentes.OptionsView.ShowViewCaption = true;
            this.gvResidentes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumeroApartamento, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvResidentes.ViewCaption = "LISTA DE RESIDENTES";
            this.gvResidentes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvResidentes_RowClick);
            this.gvResidentes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResidentes_RowStyle);
            // 
            // colAuxiliar
            // 
            this.colAuxiliar.Caption = "Tipo";
            this.colAuxiliar.FieldName = "Auxiliar";
            this.colAuxiliar.Name = "colAuxiliar";
            this.colAuxiliar.Visible = true;
            this.colAuxiliar.VisibleIndex = 0;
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
            this.colNumeroApartamento.Caption = "Nº Apt.";
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 1;
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 2;
            this.colNome.Width = 300;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Width = 120;
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            // 
            // colTelefoneUm
            // 
            this.colTelefoneUm.Caption = "Telefone 1";
            this.colTelefoneUm.FieldName = "TelefoneUm";
            this.colTelefoneUm.Name = "colTelefoneUm";
            this.colTelefoneUm.Visible = true;
            this.colTelefoneUm.VisibleIndex = 3;
            this.colTelefoneUm.Width = 120;
            // 
            // colTelefoneDois
            // 
            this.colTelefoneDois.FieldName = "TelefoneDois";
            this.colTelefoneDois.Name = "colTelefoneDois";
            // 
            // colCelularUm
            // 
            this.colCelularUm.Caption = "Celular 1";
            this.colCelularUm.FieldName = "CelularUm";
            this.colCelularUm.Name = "colCelularUm";
            this.colCelularUm.Visible = true;
            this.colCelularUm.VisibleIndex = 4;
            this.colCelularUm.Width = 127;
            // 
            // colCelularDois
            // 
            this.colCelularDois.FieldName = "CelularDois";
            this.colCelularDois.Name = "colCelularDois";
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colPermiteEntradaTerceiros
            // 
            this.colPermiteEntradaTerceiros.FieldName = "PermiteEntradaTerceiros";
            this.colPermiteEntradaTerceiros.Name = "colPermiteEntradaTerceiros";
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            // 
            // frmCResidentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gcResidentes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCResidentes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA DE RESIDENTES";
            this.Load += new System.EventHandler(this.frmCResidentes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcResidentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSResidenteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResidentes)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
