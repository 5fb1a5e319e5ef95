namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    partial class frmFichaVisitante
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichaVisitante));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcFichaVisitante = new DevExpress.XtraGrid.GridControl();
            this.BSVisitanteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvFichaVisitante = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarcaVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModeloVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlacaVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNPJEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContatoEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermitido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiberadoPor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcpFicha = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pbxFoto = new System.Windows.Forms.PictureBox();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFichaVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFichaVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcpFicha)).BeginInit();
            this.gcpFicha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpPrincipal.Controls.Add(this.gcFichaVisitante, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcpFicha, 1, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 1;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Size = new System.Drawing.Size(623, 403);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gcFichaVisitante
            // 
            this.gcFichaVisitante.DataSource = this.BSVisitanteDTO;
            this.gcFichaVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFichaVisitante.Location = new System.Drawing.Point(3, 3);
            this.gcFichaVisitante.MainView = this.gvFichaVisitante;
            this.gcFichaVisitante.Name = "gcFichaVisitante";
            this.gcFichaVisitante.Size = new System.Drawing.Size(243, 397);
            this.gcFichaVisitante.TabIndex = 0;
            this.gcFichaVisitante.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFichaVisitante});
            // 
            // BSVisitanteDTO
            // 
            this.BSVisitanteDTO.DataSource = typeof(Rennerio.Classes.PRT_VisitanteDTO);
            // 
            // gvFichaVisitante
            // 
            this.gvFichaVisitante.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNomeVisitante,
            this.colTipoDocumento,
            this.colDocumento,
            this.colUtilizaVeiculo,
            this.colMarcaVeiculo,
            this.colModeloVeiculo,
            this.colPlacaVeiculo,
            this.colCorVeiculo,
            this.colNomeEmpresa,
            this.colCNPJEmpresa,
            this.colCEP,
            this.colUF,
            this.colCidade,
            this.colBairro,
            this.colEndereco,
            this.colEmail,
            this.colContatoEmpresa,
            this.colTelefoneUm,
            this.colTelefoneDois,
            this.colTipoVisitante,
            this.colTipoReferencia,
            this.colCodigoReferencia,
            this.colObservacao,
            this.colLocal,
            this.colPermitido,
            this.colDataHora,
            this.colLiberadoPor});
            this.gvFichaVisitante.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvFichaVisitante.GridControl = this.gcFichaVisitante;
            this.gvFichaVisitante.Name = "gvFichaVisitante";
            this.gvFichaVisitante.OptionsBehavior.Editable = false;
            this.gvFichaVisitante.OptionsBehavior.ReadOnly = true;
            this.gvFichaVisitante.OptionsDetail.EnableMasterViewMode = false;
            this.gvFichaVisitante.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFichaVisitante.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFichaVisitante.OptionsView.ColumnAutoWidth = false;
            this.gvFichaVisitante.OptionsView.ShowAutoFilterRow = true;
            this.gvFichaVisitante.OptionsView.ShowViewCaption = true;
            this.gvFichaVisitante.ViewCaption = "ATENDIDOS";
            this.gvFichaVisitante.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvFichaVisitante_RowClick);
            this.gvFichaVisitante.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvFichaVisitante_FocusedRowChanged);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colNomeVisitante
            // 
            this.colNomeVisitante.Caption = "Nome";
            this.colNomeVisitante.FieldName = "NomeVisitante";
            this.colNomeVisitante.Name = "colNomeVisitante";
            this.colNomeVisitante.Visible = true;
            this.colNomeVisitante.VisibleIndex = 0;
            this.colNomeVisitante.Width = 200;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            // 
            // colUtilizaVeiculo
            // 
            this.colUtilizaVeiculo.FieldName = "UtilizaVeiculo";
            this.colUtilizaVeiculo.Name = "colUtilizaVeiculo";
            // 
            // colMarcaVeiculo
            // 
            this.colMarcaVeiculo.FieldName = "MarcaVeiculo";
            this.colMarcaVeiculo.Name = "colMarcaVeiculo";
            // 
            // colModeloVeiculo
            // 
            this.colModeloVeiculo.FieldName = "ModeloVeiculo";
            this.colModeloVeiculo.Name = "colModeloVeiculo";
            // 
            // colPlacaVeiculo
            // 
            this.colPlacaVeiculo.FieldName = "PlacaVeiculo";
            this.colPlacaVeiculo.Name = "colPlacaVeiculo";
            // 
            // colCorVeiculo
            // 
            this.colCorVeiculo.FieldName = "CorVeiculo";
            this.colCorVeiculo.Name = "colCorVeiculo";
            // 
            // colNomeEmpresa
            // 
            this.colNomeEmpresa.FieldName = "NomeEmpresa";
            this.colNomeEmpresa.Name = "colNomeEmpresa";
            // 
            // colCNPJEmpresa
            // 
            this.colCNPJEmpresa.FieldName = "CNPJEmpresa";
            this.colCNPJEmpresa.Name = "colCNPJEmpresa";
            // 
            // colCEP
            // 
            this.colCEP.FieldName = "CEP";
            this.colCEP.Name = "colCEP";
            // 
            // colUF
            // 
            this.colUF.FieldName = "UF";
            this.colUF.Name = "colUF";
            // 
            // colCidade
            // 
            this.colCidade.FieldName = "Cidade";
            this.colCidade.Name = "colCidade";
            // 
            // colBairro
            // 
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colContatoEmpresa
            // 
            this.colContatoEmpresa.FieldName = "ContatoEmpresa";
            this.colContatoEmpresa.Name = "colContatoEmpresa";
            // 
            // colTelefoneUm
            // 
            this.colTelefoneUm.FieldName = "TelefoneUm";
            this.colTelefoneUm.Name = "colTelefoneUm";
            // 
            // colTelefoneDois
            // 
            this.colTelefoneDois.FieldName = "TelefoneDois";
            this.colTelefoneDois.Name = "colTelefoneDois";
            // 
            // colTipoVisitante
            // 
            this.colTipoVisitante.FieldName = "TipoVisitante";
            this.colTipoVisitante.Name = "colTipoVisitante";
            // 
            // colTipoReferencia
            // 
            this.colTipoReferencia.FieldName = "TipoReferencia";
            this.colTipoReferencia.Name = "colTipoReferencia";
            // 
            // colCodigoReferencia
            // 
            this.colCodigoReferencia.FieldName = "CodigoReferencia";
            this.colCodigoReferencia.Name = "colCodigoReferencia";
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "OBS.";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 1;
            // 
            // colLocal
            // 
            this.colLocal.FieldName = "Local";
            this.colLocal.Name = "colLocal";
            // 
            // colPermitido
            // 
            this.colPermitido.FieldName = "Permitido";
            this.colPermitido.Name = "colPermitido";
            // 
            // colDataHora
            // 
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            // 
            // colLiberadoPor
            // 
            this.colLiberadoPor.FieldName = "LiberadoPor";
            this.colLiberadoPor.Name = "colLiberadoPor";
            // 
            // gcpFicha
            // 
            this.gcpFicha.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcpFicha.AppearanceCaption.Options.UseFont = true;
            this.gcpFicha.AppearanceCaption.Options.UseTextOptions = true;
            this.gcpFicha.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcpFicha.Controls.Add(this.labelControl5);
            this.gcpFicha.Controls.Add(this.labelControl4);
            this.gcpFicha.Controls.Add(this.labelControl3);
            this.gcpFicha.Controls.Add(this.labelControl2);
            this.gcpFicha.Controls.Add(this.labelControl1);
            this.gcpFicha.Controls.Add(this.pbxFoto);
            this.gcpFicha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcpFicha.Location = new System.Drawing.Point(252, 3);
            this.gcpFicha.Name = "gcpFicha";
            this.gcpFicha.Size = new System.Drawing.Size(368, 397);
            this.gcpFicha.TabIndex = 1;
            this.gcpFicha.Text = "ATENDIDO";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(54, 365);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(260, 13);
            this.labelControl5.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(54, 346);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(260, 13);
            this.labelControl4.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(54, 327);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(260, 13);
            this.labelControl3.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(54, 308);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(260, 13);
            this.labelControl2.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(54, 289);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(260, 13);
            this.labelControl1.TabIndex = 1;
            // 
            // pbxFoto
            // 
            this.pbxFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxFoto.Location = new System.Drawing.Point(54, 23);
            this.pbxFoto.Name = "pbxFoto";
            this.pbxFoto.Size = new System.Drawing.Size(260, 260);
            this.pbxFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxFoto.TabIndex = 0;
            this.pbxFoto.TabStop = false;
            // 
            // frmFichaVisitante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 403);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFichaVisitante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHA DE ATENDIDO";
            this.Load += new System.EventHandler(this.frmFichaVisitante_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFichaVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFichaVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcpFicha)).EndInit();
            this.gcpFicha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxFoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcFichaVisitante;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFichaVisitante;
        private System.Windows.Forms.BindingSource BSVisitanteDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colPlacaVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCorVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCNPJEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCEP;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBairro;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colContatoEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneUm;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneDois;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colPermitido;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colLiberadoPor;
        private DevExpress.XtraEditors.GroupControl gcpFicha;
        private System.Windows.Forms.PictureBox pbxFoto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
