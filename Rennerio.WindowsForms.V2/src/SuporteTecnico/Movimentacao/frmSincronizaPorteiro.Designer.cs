namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao
{
    partial class frmSincronizaPorteiro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSincronizaPorteiro));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.tlpDispositivos = new System.Windows.Forms.TableLayoutPanel();
            this.btnDeletar = new DevExpress.XtraEditors.SimpleButton();
            this.pgrEquipamento = new DevExpress.XtraEditors.ProgressBarControl();
            this.gcDispositivo = new DevExpress.XtraGrid.GridControl();
            this.BSDispositivoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvDispositivo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacility = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacilityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacilityCodeHex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoResidente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataValidadeFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociadoBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaModuloGuarita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitorGuarita8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialControlID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgrDispositivo = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpPrincipal.SuspendLayout();
            this.tlpDispositivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgrEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrDispositivo.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.xtcPrincipal.SelectedTabPage = this.xtpPrincipal;
            this.xtcPrincipal.Size = new System.Drawing.Size(800, 450);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPrincipal});
            // 
            // xtpPrincipal
            // 
            this.xtpPrincipal.Controls.Add(this.tlpDispositivos);
            this.xtpPrincipal.Name = "xtpPrincipal";
            this.xtpPrincipal.Size = new System.Drawing.Size(798, 425);
            this.xtpPrincipal.Text = "DISPOSITIVOS";
            // 
            // tlpDispositivos
            // 
            this.tlpDispositivos.ColumnCount = 2;
            this.tlpDispositivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDispositivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDispositivos.Controls.Add(this.btnDeletar, 1, 1);
            this.tlpDispositivos.Controls.Add(this.pgrEquipamento, 0, 2);
            this.tlpDispositivos.Controls.Add(this.gcDispositivo, 0, 0);
            this.tlpDispositivos.Controls.Add(this.pgrDispositivo, 0, 3);
            this.tlpDispositivos.Controls.Add(this.btnEnviar, 0, 1);
            this.tlpDispositivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDispositivos.Location = new System.Drawing.Point(0, 0);
            this.tlpDispositivos.Name = "tlpDispositivos";
            this.tlpDispositivos.RowCount = 4;
            this.tlpDispositivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDispositivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpDispositivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpDispositivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpDispositivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDispositivos.Size = new System.Drawing.Size(798, 425);
            this.tlpDispositivos.TabIndex = 1;
            // 
            // btnDeletar
            // 
            this.btnDeletar.Location = new System.Drawing.Point(402, 308);
            this.btnDeletar.Name = "btnDeletar";
            this.btnDeletar.Size = new System.Drawing.Size(393, 34);
            this.btnDeletar.TabIndex = 4;
            this.btnDeletar.Text = "DELETAR DISPOSITIVOS";
            this.btnDeletar.Click += new System.EventHandler(this.btnDeletar_Click);
            // 
            // pgrEquipamento
            // 
            this.tlpDispositivos.SetColumnSpan(this.pgrEquipamento, 2);
            this.pgrEquipamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrEquipamento.Location = new System.Drawing.Point(3, 348);
            this.pgrEquipamento.Name = "pgrEquipamento";
            this.pgrEquipamento.Size = new System.Drawing.Size(792, 34);
            this.pgrEquipamento.TabIndex = 2;
            // 
            // gcDispositivo
            // 
            this.tlpDispositivos.SetColumnSpan(this.gcDispositivo, 2);
            this.gcDispositivo.DataSource = this.BSDispositivoDTO;
            this.gcDispositivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDispositivo.Location = new System.Drawing.Point(3, 3);
            this.gcDispositivo.MainView = this.gvDispositivo;
            this.gcDispositivo.Name = "gcDispositivo";
            this.gcDispositivo.Size = new System.Drawing.Size(792, 299);
            this.gcDispositivo.TabIndex = 0;
            this.gcDispositivo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDispositivo});
            // 
            // BSDispositivoDTO
            // 
            this.BSDispositivoDTO.DataSource = typeof(Rennerio.Classes.PRT_DispositivoDTO);
            // 
            // gvDispositivo
            // 
            this.gvDispositivo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colTipo,
            this.colFacility,
            this.colCode,
            this.colFacilityCode,
            this.colFacilityCodeHex,
            this.colCodigoResidente,
            this.colResponsavel,
            this.colCodigoRota,
            this.colNumeroRota,
            this.colBloqueado,
            this.colPanico,
            this.colDataValidadeInicial,
            this.colDataValidadeFinal,
            this.colLinear,
            this.colObservacao,
            this.colAssociadoBiometria,
            this.colMarca,
            this.colUtilizaModuloGuarita,
            this.colLeitorGuarita1,
            this.colLeitorGuarita2,
            this.colLeitorGuarita3,
            this.colLeitorGuarita4,
            this.colLeitorGuarita5,
            this.colLeitorGuarita6,
            this.colLeitorGuarita7,
            this.colLeitorGuarita8,
            this.colSerialControlID,
            this.colCodigoUnidade,
            this.colCodigoPessoa,
            this.colCodigoVeiculo,
            this.colTipoResponsavel,
            this.colDataCadastro});
            this.gvDispositivo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDispositivo.GridControl = this.gcDispositivo;
            this.gvDispositivo.Name = "gvDispositivo";
            this.gvDispositivo.OptionsBehavior.Editable = false;
            this.gvDispositivo.OptionsBehavior.ReadOnly = true;
            this.gvDispositivo.OptionsFind.AlwaysVisible = true;
            this.gvDispositivo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDispositivo.OptionsSelection.MultiSelect = true;
            this.gvDispositivo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDispositivo.OptionsView.ColumnAutoWidth = false;
            this.gvDispositivo.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 2;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 3;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 4;
            // 
            // colFacility
            // 
            this.colFacility.FieldName = "Facility";
            this.colFacility.Name = "colFacility";
            this.colFacility.Visible = true;
            this.colFacility.VisibleIndex = 5;
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 6;
            // 
            // colFacilityCode
            // 
            this.colFacilityCode.FieldName = "FacilityCode";
            this.colFacilityCode.Name = "colFacilityCode";
            this.colFacilityCode.Visible = true;
            this.colFacilityCode.VisibleIndex = 7;
            // 
            // colFacilityCodeHex
            // 
            this.colFacilityCodeHex.FieldName = "FacilityCodeHex";
            this.colFacilityCodeHex.Name = "colFacilityCodeHex";
            this.colFacilityCodeHex.Visible = true;
            this.colFacilityCodeHex.VisibleIndex = 8;
            // 
            // colCodigoResidente
            // 
            this.colCodigoResidente.FieldName = "CodigoResidente";
            this.colCodigoResidente.Name = "colCodigoResidente";
            this.colCodigoResidente.Visible = true;
            this.colCodigoResidente.VisibleIndex = 9;
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 10;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            this.colCodigoRota.Visible = true;
            this.colCodigoRota.VisibleIndex = 11;
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            this.colNumeroRota.Visible = true;
            this.colNumeroRota.VisibleIndex = 12;
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 13;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 14;
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            this.colDataValidadeInicial.Visible = true;
            this.colDataValidadeInicial.VisibleIndex = 15;
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            this.colDataValidadeFinal.Visible = true;
            this.colDataValidadeFinal.VisibleIndex = 16;
            // 
            // colLinear
            // 
            this.colLinear.FieldName = "Linear";
            this.colLinear.Name = "colLinear";
            this.colLinear.Visible = true;
            this.colLinear.VisibleIndex = 17;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 18;
            // 
            // colAssociadoBiometria
            // 
            this.colAssociadoBiometria.FieldName = "AssociadoBiometria";
            this.colAssociadoBiometria.Name = "colAssociadoBiometria";
            this.colAssociadoBiometria.Visible = true;
            this.colAssociadoBiometria.VisibleIndex = 19;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 20;
            // 
            // colUtilizaModuloGuarita
            // 
            this.colUtilizaModuloGuarita.FieldName = "UtilizaModuloGuarita";
            this.colUtilizaModuloGuarita.Name = "colUtilizaModuloGuarita";
            this.colUtilizaModuloGuarita.Visible = true;
            this.colUtilizaModuloGuarita.VisibleIndex = 21;
            // 
            // colLeitorGuarita1
            // 
            this.colLeitorGuarita1.FieldName = "LeitorGuarita1";
            this.colLeitorGuarita1.Name = "colLeitorGuarita1";
            this.colLeitorGuarita1.Visible = true;
            this.colLeitorGuarita1.VisibleIndex = 22;
            // 
            // colLeitorGuarita2
            // 
            this.colLeitorGuarita2.FieldName = "LeitorGuarita2";
            this.colLeitorGuarita2.Name = "colLeitorGuarita2";
            this.colLeitorGuarita2.Visible = true;
            this.colLeitorGuarita2.VisibleIndex = 23;
            // 
            // colLeitorGuarita3
            // 
            this.colLeitorGuarita3.FieldName = "LeitorGuarita3";
            this.colLeitorGuarita3.Name = "colLeitorGuarita3";
            this.colLeitorGuarita3.Visible = true;
            this.colLeitorGuarita3.VisibleIndex = 24;
            // 
            // colLeitorGuarita4
            // 
            this.colLeitorGuarita4.FieldName = "LeitorGuarita4";
            this.colLeitorGuarita4.Name = "colLeitorGuarita4";
            this.colLeitorGuarita4.Visible = true;
            this.colLeitorGuarita4.VisibleIndex = 25;
            // 
            // colLeitorGuarita5
            // 
            this.colLeitorGuarita5.FieldName = "LeitorGuarita5";
            this.colLeitorGuarita5.Name = "colLeitorGuarita5";
            this.colLeitorGuarita5.Visible = true;
            this.colLeitorGuarita5.VisibleIndex = 26;
            // 
            // colLeitorGuarita6
            // 
            this.colLeitorGuarita6.FieldName = "LeitorGuarita6";
            this.colLeitorGuarita6.Name = "colLeitorGuarita6";
            this.colLeitorGuarita6.Visible = true;
            this.colLeitorGuarita6.VisibleIndex = 27;
            // 
            // colLeitorGuarita7
            // 
            this.colLeitorGuarita7.FieldName = "LeitorGuarita7";
            this.colLeitorGuarita7.Name = "colLeitorGuarita7";
            this.colLeitorGuarita7.Visible = true;
            this.colLeitorGuarita7.VisibleIndex = 28;
            // 
            // colLeitorGuarita8
            // 
            this.colLeitorGuarita8.FieldName = "LeitorGuarita8";
            this.colLeitorGuarita8.Name = "colLeitorGuarita8";
            this.colLeitorGuarita8.Visible = true;
            this.colLeitorGuarita8.VisibleIndex = 29;
            // 
            // colSerialControlID
            // 
            this.colSerialControlID.FieldName = "SerialControlID";
            this.colSerialControlID.Name = "colSerialControlID";
            this.colSerialControlID.OptionsColumn.ReadOnly = true;
            this.colSerialControlID.Visible = true;
            this.colSerialControlID.VisibleIndex = 30;
            // 
            // colCodigoUnidade
            // 
            this.colCodigoUnidade.FieldName = "CodigoUnidade";
            this.colCodigoUnidade.Name = "colCodigoUnidade";
            this.colCodigoUnidade.Visible = true;
            this.colCodigoUnidade.VisibleIndex = 31;
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            this.colCodigoPessoa.Visible = true;
            this.colCodigoPessoa.VisibleIndex = 32;
            // 
            // colCodigoVeiculo
            // 
            this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo.Name = "colCodigoVeiculo";
            this.colCodigoVeiculo.Visible = true;
            this.colCodigoVeiculo.VisibleIndex = 33;
            // 
            // colTipoResponsavel
            // 
            this.colTipoResponsavel.FieldName = "TipoResponsavel";
            this.colTipoResponsavel.Name = "colTipoResponsavel";
            this.colTipoResponsavel.Visible = true;
            this.colTipoResponsavel.VisibleIndex = 34;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 35;
            // 
            // pgrDispositivo
            // 
            this.tlpDispositivos.SetColumnSpan(this.pgrDispositivo, 2);
            this.pgrDispositivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrDispositivo.Location = new System.Drawing.Point(3, 388);
            this.pgrDispositivo.Name = "pgrDispositivo";
            this.pgrDispositivo.Size = new System.Drawing.Size(792, 34);
            this.pgrDispositivo.TabIndex = 1;
            // 
            // btnEnviar
            // 
            this.btnEnviar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEnviar.Location = new System.Drawing.Point(3, 308);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(393, 34);
            this.btnEnviar.TabIndex = 3;
            this.btnEnviar.Text = "ENVIAR DISPOSITIVOS";
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // frmSincronizaPorteiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.xtcPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSincronizaPorteiro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SINCRONIZAR PORTEIRO";
            this.Load += new System.EventHandler(this.frmSincronizaPorteiro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpPrincipal.ResumeLayout(false);
            this.tlpDispositivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgrEquipamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrDispositivo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpPrincipal;
        private System.Windows.Forms.TableLayoutPanel tlpDispositivos;
        private DevExpress.XtraGrid.GridControl gcDispositivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDispositivo;
        private System.Windows.Forms.BindingSource BSDispositivoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacility;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFacilityCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFacilityCodeHex;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoResidente;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRota;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colLinear;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociadoBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaModuloGuarita;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita2;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita3;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita4;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita5;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita6;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita7;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitorGuarita8;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialControlID;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraEditors.SimpleButton btnDeletar;
        private DevExpress.XtraEditors.ProgressBarControl pgrEquipamento;
        private DevExpress.XtraEditors.ProgressBarControl pgrDispositivo;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
    }
}
