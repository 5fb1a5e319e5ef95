namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmDispositivoSemParar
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDispositivoSemParar));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.ckFavorito = new DevExpress.XtraEditors.CheckEdit();
            this.btnConsultarPlaca = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtConsultaPlaca = new DevExpress.XtraEditors.TextEdit();
            this.txtResponsavel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ckBloqueado = new DevExpress.XtraEditors.CheckEdit();
            this.luVeiculo = new DevExpress.XtraEditors.LookUpEdit();
            this.BSVeiculoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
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
            this.colRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtConsultaTag = new DevExpress.XtraEditors.TextEdit();
            this.lblTag = new DevExpress.XtraEditors.LabelControl();
            this.lblOU = new DevExpress.XtraEditors.LabelControl();
            this.gpConsulta = new DevExpress.XtraEditors.GroupControl();
            this.btnLimparConsulta = new DevExpress.XtraEditors.SimpleButton();
            this.ckConsultaTag = new DevExpress.XtraEditors.CheckEdit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsultaPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloqueado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luVeiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsultaTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpConsulta)).BeginInit();
            this.gpConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckConsultaTag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcDispositivo, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(636, 355);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(213, 320);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(99, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click_1);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(108, 320);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(99, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click_1);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 320);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(99, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.gpConsulta);
            this.pnlPrincipal.Controls.Add(this.ckFavorito);
            this.pnlPrincipal.Controls.Add(this.txtResponsavel);
            this.pnlPrincipal.Controls.Add(this.labelControl5);
            this.pnlPrincipal.Controls.Add(this.ckBloqueado);
            this.pnlPrincipal.Controls.Add(this.luVeiculo);
            this.pnlPrincipal.Controls.Add(this.labelControl4);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.txtCode);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(309, 309);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // ckFavorito
            // 
            this.ckFavorito.Location = new System.Drawing.Point(90, 104);
            this.ckFavorito.Name = "ckFavorito";
            this.ckFavorito.Properties.Caption = "Favorito";
            this.ckFavorito.Size = new System.Drawing.Size(75, 20);
            this.ckFavorito.TabIndex = 15;
            // 
            // btnConsultarPlaca
            // 
            this.btnConsultarPlaca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnConsultarPlaca.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Find_16x16;
            this.btnConsultarPlaca.Location = new System.Drawing.Point(11, 103);
            this.btnConsultarPlaca.Name = "btnConsultarPlaca";
            this.btnConsultarPlaca.Size = new System.Drawing.Size(23, 23);
            this.btnConsultarPlaca.TabIndex = 14;
            this.btnConsultarPlaca.Click += new System.EventHandler(this.btnConsultarPlaca_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "PLACA";
            // 
            // txtConsultaPlaca
            // 
            this.txtConsultaPlaca.Location = new System.Drawing.Point(11, 70);
            this.txtConsultaPlaca.Name = "txtConsultaPlaca";
            this.txtConsultaPlaca.Size = new System.Drawing.Size(100, 20);
            this.txtConsultaPlaca.TabIndex = 12;
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.Location = new System.Drawing.Point(159, 33);
            this.txtResponsavel.Name = "txtResponsavel";
            this.txtResponsavel.Size = new System.Drawing.Size(140, 20);
            this.txtResponsavel.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(159, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(61, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Responsável";
            // 
            // ckBloqueado
            // 
            this.ckBloqueado.Location = new System.Drawing.Point(9, 104);
            this.ckBloqueado.Name = "ckBloqueado";
            this.ckBloqueado.Properties.Caption = "Bloqueado";
            this.ckBloqueado.Size = new System.Drawing.Size(75, 20);
            this.ckBloqueado.TabIndex = 9;
            // 
            // luVeiculo
            // 
            this.luVeiculo.Location = new System.Drawing.Point(9, 78);
            this.luVeiculo.Name = "luVeiculo";
            this.luVeiculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luVeiculo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Placa", "Placa", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Marca", "Marca", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Modelo", "Modelo", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luVeiculo.Properties.DataSource = this.BSVeiculoDTO;
            this.luVeiculo.Properties.DisplayMember = "Placa";
            this.luVeiculo.Properties.NullText = "Selecione um veiculo";
            this.luVeiculo.Properties.ValueMember = "Codigo";
            this.luVeiculo.Size = new System.Drawing.Size(290, 20);
            this.luVeiculo.TabIndex = 5;
            this.luVeiculo.EditValueChanged += new System.EventHandler(this.luResponsavel_EditValueChanged);
            // 
            // BSVeiculoDTO
            // 
            this.BSVeiculoDTO.DataSource = typeof(Rennerio.Classes.PRT_DispositivoDTO);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Veículo";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(25, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Code";
            // 
            // txtCode
            // 
            this.txtCode.Enabled = false;
            this.txtCode.Location = new System.Drawing.Point(9, 33);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(140, 20);
            this.txtCode.TabIndex = 3;
            this.txtCode.EditValueChanged += new System.EventHandler(this.txtCode_EditValueChanged);
            // 
            // gcDispositivo
            // 
            this.gcDispositivo.DataSource = this.BSDispositivoDTO;
            this.gcDispositivo.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gcDispositivo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcDispositivo.Location = new System.Drawing.Point(318, 3);
            this.gcDispositivo.MainView = this.gvDispositivo;
            this.gcDispositivo.Name = "gcDispositivo";
            this.tlpPrincipal.SetRowSpan(this.gcDispositivo, 2);
            this.gcDispositivo.Size = new System.Drawing.Size(315, 349);
            this.gcDispositivo.TabIndex = 4;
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
            this.colRota});
            this.gvDispositivo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDispositivo.GridControl = this.gcDispositivo;
            this.gvDispositivo.Name = "gvDispositivo";
            this.gvDispositivo.OptionsBehavior.Editable = false;
            this.gvDispositivo.OptionsBehavior.ReadOnly = true;
            this.gvDispositivo.OptionsDetail.EnableMasterViewMode = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvDispositivo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDispositivo.OptionsView.ColumnAutoWidth = false;
            this.gvDispositivo.OptionsView.ShowAutoFilterRow = true;
            this.gvDispositivo.OptionsView.ShowGroupPanel = false;
            this.gvDispositivo.OptionsView.ShowViewCaption = true;
            this.gvDispositivo.ViewCaption = "LISTA DE DISPOSITIVO";
            this.gvDispositivo.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDispositivo_RowClick_1);
            this.gvDispositivo.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDispositivo_RowStyle);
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
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // colFacility
            // 
            this.colFacility.FieldName = "Facility";
            this.colFacility.Name = "colFacility";
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            // 
            // colFacilityCode
            // 
            this.colFacilityCode.FieldName = "FacilityCode";
            this.colFacilityCode.Name = "colFacilityCode";
            // 
            // colFacilityCodeHex
            // 
            this.colFacilityCodeHex.FieldName = "FacilityCodeHex";
            this.colFacilityCodeHex.Name = "colFacilityCodeHex";
            // 
            // colCodigoResidente
            // 
            this.colCodigoResidente.FieldName = "CodigoResidente";
            this.colCodigoResidente.Name = "colCodigoResidente";
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 1;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 2;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 3;
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            // 
            // colLinear
            // 
            this.colLinear.FieldName = "Linear";
            this.colLinear.Name = "colLinear";
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colAssociadoBiometria
            // 
            this.colAssociadoBiometria.FieldName = "AssociadoBiometria";
            this.colAssociadoBiometria.Name = "colAssociadoBiometria";
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            // 
            // colUtilizaModuloGuarita
            // 
            this.colUtilizaModuloGuarita.FieldName = "UtilizaModuloGuarita";
            this.colUtilizaModuloGuarita.Name = "colUtilizaModuloGuarita";
            // 
            // colLeitorGuarita1
            // 
            this.colLeitorGuarita1.FieldName = "LeitorGuarita1";
            this.colLeitorGuarita1.Name = "colLeitorGuarita1";
            // 
            // colLeitorGuarita2
            // 
            this.colLeitorGuarita2.FieldName = "LeitorGuarita2";
            this.colLeitorGuarita2.Name = "colLeitorGuarita2";
            // 
            // colLeitorGuarita3
            // 
            this.colLeitorGuarita3.FieldName = "LeitorGuarita3";
            this.colLeitorGuarita3.Name = "colLeitorGuarita3";
            // 
            // colLeitorGuarita4
            // 
            this.colLeitorGuarita4.FieldName = "LeitorGuarita4";
            this.colLeitorGuarita4.Name = "colLeitorGuarita4";
            // 
            // colLeitorGuarita5
            // 
            this.colLeitorGuarita5.FieldName = "LeitorGuarita5";
            this.colLeitorGuarita5.Name = "colLeitorGuarita5";
            // 
            // colLeitorGuarita6
            // 
            this.colLeitorGuarita6.FieldName = "LeitorGuarita6";
            this.colLeitorGuarita6.Name = "colLeitorGuarita6";
            // 
            // colLeitorGuarita7
            // 
            this.colLeitorGuarita7.FieldName = "LeitorGuarita7";
            this.colLeitorGuarita7.Name = "colLeitorGuarita7";
            // 
            // colLeitorGuarita8
            // 
            this.colLeitorGuarita8.FieldName = "LeitorGuarita8";
            this.colLeitorGuarita8.Name = "colLeitorGuarita8";
            // 
            // colSerialControlID
            // 
            this.colSerialControlID.FieldName = "SerialControlID";
            this.colSerialControlID.Name = "colSerialControlID";
            this.colSerialControlID.OptionsColumn.ReadOnly = true;
            // 
            // colRota
            // 
            this.colRota.FieldName = "NumeroRota";
            this.colRota.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colRota.Name = "colRota";
            this.colRota.Visible = true;
            this.colRota.VisibleIndex = 4;
            // 
            // txtConsultaTag
            // 
            this.txtConsultaTag.Enabled = false;
            this.txtConsultaTag.Location = new System.Drawing.Point(176, 70);
            this.txtConsultaTag.Name = "txtConsultaTag";
            this.txtConsultaTag.Size = new System.Drawing.Size(100, 20);
            this.txtConsultaTag.TabIndex = 16;
            // 
            // lblTag
            // 
            this.lblTag.Location = new System.Drawing.Point(178, 51);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(20, 13);
            this.lblTag.TabIndex = 17;
            this.lblTag.Text = "TAG";
            // 
            // lblOU
            // 
            this.lblOU.Location = new System.Drawing.Point(126, 73);
            this.lblOU.Name = "lblOU";
            this.lblOU.Size = new System.Drawing.Size(14, 13);
            this.lblOU.TabIndex = 18;
            this.lblOU.Text = "Ou";
            // 
            // gpConsulta
            // 
            this.gpConsulta.Controls.Add(this.ckConsultaTag);
            this.gpConsulta.Controls.Add(this.btnLimparConsulta);
            this.gpConsulta.Controls.Add(this.txtConsultaTag);
            this.gpConsulta.Controls.Add(this.lblTag);
            this.gpConsulta.Controls.Add(this.btnConsultarPlaca);
            this.gpConsulta.Controls.Add(this.lblOU);
            this.gpConsulta.Controls.Add(this.txtConsultaPlaca);
            this.gpConsulta.Controls.Add(this.labelControl1);
            this.gpConsulta.Location = new System.Drawing.Point(9, 156);
            this.gpConsulta.Name = "gpConsulta";
            this.gpConsulta.Size = new System.Drawing.Size(290, 148);
            this.gpConsulta.TabIndex = 19;
            this.gpConsulta.Text = "CONSULTA";
            // 
            // btnLimparConsulta
            // 
            this.btnLimparConsulta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimparConsulta.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimparConsulta.Location = new System.Drawing.Point(52, 103);
            this.btnLimparConsulta.Name = "btnLimparConsulta";
            this.btnLimparConsulta.Size = new System.Drawing.Size(23, 23);
            this.btnLimparConsulta.TabIndex = 19;
            this.btnLimparConsulta.Click += new System.EventHandler(this.btnLimparConsulta_Click);
            // 
            // ckConsultaTag
            // 
            this.ckConsultaTag.Location = new System.Drawing.Point(241, 1);
            this.ckConsultaTag.Name = "ckConsultaTag";
            this.ckConsultaTag.Properties.Caption = "Tag";
            this.ckConsultaTag.Size = new System.Drawing.Size(44, 20);
            this.ckConsultaTag.TabIndex = 20;
            this.ckConsultaTag.CheckedChanged += new System.EventHandler(this.ckConsultaTag_CheckedChanged);
            // 
            // frmDispositivoSemParar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 355);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDispositivoSemParar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SEM PARAR";
            this.Load += new System.EventHandler(this.frmDispositivoSemParar_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsultaPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckBloqueado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luVeiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsultaTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpConsulta)).EndInit();
            this.gpConsulta.ResumeLayout(false);
            this.gpConsulta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckConsultaTag.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit txtResponsavel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit ckBloqueado;
        private DevExpress.XtraEditors.LookUpEdit luVeiculo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraGrid.GridControl gcDispositivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDispositivo;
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
        private DevExpress.XtraGrid.Columns.GridColumn colRota;
        private DevExpress.XtraEditors.SimpleButton btnConsultarPlaca;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtConsultaPlaca;
        private System.Windows.Forms.BindingSource BSDispositivoDTO;
        private System.Windows.Forms.BindingSource BSVeiculoDTO;
        private DevExpress.XtraEditors.CheckEdit ckFavorito;
        private DevExpress.XtraEditors.LabelControl lblOU;
        private DevExpress.XtraEditors.TextEdit txtConsultaTag;
        private DevExpress.XtraEditors.LabelControl lblTag;
        private DevExpress.XtraEditors.GroupControl gpConsulta;
        private DevExpress.XtraEditors.SimpleButton btnLimparConsulta;
        private DevExpress.XtraEditors.CheckEdit ckConsultaTag;
    }
}
