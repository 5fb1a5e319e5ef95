namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmAtendido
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendido));
            this.txtOcorrencia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.rdLiberou = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.luLiberadoPor = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNumeroDocumentoAtendido = new DevExpress.XtraEditors.TextEdit();
            this.cbxTipoDocumentoAtendido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNomeAtendido = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.luLocalAtendimento = new DevExpress.XtraEditors.LookUpEdit();
            this.BSApartamentoDTOAtendimento = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
            this.gcVisitantes = new DevExpress.XtraGrid.GridControl();
            this.BSVisitanteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVisitantes = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtOcorrencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdLiberou.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luLiberadoPor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumentoAtendido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoDocumentoAtendido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeAtendido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luLocalAtendimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSApartamentoDTOAtendimento)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitantes)).BeginInit();
            this.SuspendLayout();
            // 
            // txtOcorrencia
            // 
            this.txtOcorrencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOcorrencia.Location = new System.Drawing.Point(14, 207);
            this.txtOcorrencia.Name = "txtOcorrencia";
            this.txtOcorrencia.Size = new System.Drawing.Size(365, 20);
            this.txtOcorrencia.TabIndex = 29;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Location = new System.Drawing.Point(14, 188);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "Objetivo";
            // 
            // rdLiberou
            // 
            this.rdLiberou.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rdLiberou.EditValue = true;
            this.rdLiberou.Location = new System.Drawing.Point(14, 113);
            this.rdLiberou.Name = "rdLiberou";
            this.rdLiberou.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdLiberou.Properties.Appearance.Options.UseFont = true;
            this.rdLiberou.Properties.Columns = 2;
            this.rdLiberou.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Liberou acesso"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Negou acesso")});
            this.rdLiberou.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.rdLiberou.Size = new System.Drawing.Size(365, 23);
            this.rdLiberou.TabIndex = 25;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Location = new System.Drawing.Point(285, 68);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 13);
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Text = "N. doc";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(232, 68);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(21, 13);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "Doc";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Location = new System.Drawing.Point(14, 143);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(146, 13);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "Liberado ou Recebido por:";
            // 
            // luLiberadoPor
            // 
            this.luLiberadoPor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.luLiberadoPor.Location = new System.Drawing.Point(14, 162);
            this.luLiberadoPor.Name = "luLiberadoPor";
            this.luLiberadoPor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luLiberadoPor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
            this.luLiberadoPor.Properties.DisplayMember = "Nome";
            this.luLiberadoPor.Properties.NullText = "";
            this.luLiberadoPor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luLiberadoPor.Properties.ValueMember = "Codigo";
            this.luLiberadoPor.Size = new System.Drawing.Size(365, 20);
            this.luLiberadoPor.TabIndex = 27;
            // 
            // txtNumeroDocumentoAtendido
            // 
            this.txtNumeroDocumentoAtendido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroDocumentoAtendido.Location = new System.Drawing.Point(285, 87);
            this.txtNumeroDocumentoAtendido.Name = "txtNumeroDocumentoAtendido";
            this.txtNumeroDocumentoAtendido.Size = new System.Drawing.Size(94, 20);
            this.txtNumeroDocumentoAtendido.TabIndex = 24;
            // 
            // cbxTipoDocumentoAtendido
            // 
            this.cbxTipoDocumentoAtendido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxTipoDocumentoAtendido.EditValue = "RG";
            this.cbxTipoDocumentoAtendido.Location = new System.Drawing.Point(232, 87);
            this.cbxTipoDocumentoAtendido.Name = "cbxTipoDocumentoAtendido";
            this.cbxTipoDocumentoAtendido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoDocumentoAtendido.Properties.Items.AddRange(new object[] {
            "RG",
            "CPF",
            "CNH"});
            this.cbxTipoDocumentoAtendido.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoDocumentoAtendido.Size = new System.Drawing.Size(47, 20);
            this.cbxTipoDocumentoAtendido.TabIndex = 22;
            // 
            // txtNomeAtendido
            // 
            this.txtNomeAtendido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeAtendido.Location = new System.Drawing.Point(14, 87);
            this.txtNomeAtendido.Name = "txtNomeAtendido";
            this.txtNomeAtendido.Size = new System.Drawing.Size(212, 20);
            this.txtNomeAtendido.TabIndex = 20;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Location = new System.Drawing.Point(14, 68);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(85, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Nome atendido";
            // 
            // luLocalAtendimento
            // 
            this.luLocalAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.luLocalAtendimento.Location = new System.Drawing.Point(14, 42);
            this.luLocalAtendimento.Name = "luLocalAtendimento";
            this.luLocalAtendimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luLocalAtendimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "Local", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.luLocalAtendimento.Properties.DataSource = this.BSApartamentoDTOAtendimento;
            this.luLocalAtendimento.Properties.DisplayMember = "NumeroApartamento";
            this.luLocalAtendimento.Properties.NullText = "CONDOMINIO";
            this.luLocalAtendimento.Properties.ValueMember = "NumeroApartamento";
            this.luLocalAtendimento.Size = new System.Drawing.Size(365, 20);
            this.luLocalAtendimento.TabIndex = 18;
            this.luLocalAtendimento.EditValueChanged += new System.EventHandler(this.luLocalAtendimento_EditValueChanged);
            // 
            // BSApartamentoDTOAtendimento
            // 
            this.BSApartamentoDTOAtendimento.DataSource = typeof(Rennerio.Classes.PRT_ApartamentoDTO);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(14, 23);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(134, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "Local para atendimento";
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.groupControl1, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnAdicionar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcVisitantes, 2, 0);
            this.tlpPrincipal.Location = new System.Drawing.Point(12, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(782, 285);
            this.tlpPrincipal.TabIndex = 30;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Location = new System.Drawing.Point(217, 259);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(150, 23);
            this.btnLimpar.TabIndex = 4;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // groupControl1
            // 
            this.tlpPrincipal.SetColumnSpan(this.groupControl1, 2);
            this.groupControl1.Controls.Add(this.txtOcorrencia);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.luLocalAtendimento);
            this.groupControl1.Controls.Add(this.rdLiberou);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtNomeAtendido);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cbxTipoDocumentoAtendido);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtNumeroDocumentoAtendido);
            this.groupControl1.Controls.Add(this.luLiberadoPor);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(384, 250);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Atendido";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdicionar.Location = new System.Drawing.Point(22, 259);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(150, 23);
            this.btnAdicionar.TabIndex = 1;
            this.btnAdicionar.Text = "ADICIONAR";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // gcVisitantes
            // 
            this.gcVisitantes.DataSource = this.BSVisitanteDTO;
            this.gcVisitantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVisitantes.Location = new System.Drawing.Point(393, 3);
            this.gcVisitantes.MainView = this.gvVisitantes;
            this.gcVisitantes.Name = "gcVisitantes";
            this.tlpPrincipal.SetRowSpan(this.gcVisitantes, 2);
            this.gcVisitantes.Size = new System.Drawing.Size(386, 279);
            this.gcVisitantes.TabIndex = 3;
            this.gcVisitantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVisitantes});
            // 
            // BSVisitanteDTO
            // 
            this.BSVisitanteDTO.DataSource = typeof(Rennerio.Classes.PRT_VisitanteDTO);
            // 
            // gvVisitantes
            // 
            this.gvVisitantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gvVisitantes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVisitantes.GridControl = this.gcVisitantes;
            this.gvVisitantes.Name = "gvVisitantes";
            this.gvVisitantes.OptionsBehavior.Editable = false;
            this.gvVisitantes.OptionsBehavior.ReadOnly = true;
            this.gvVisitantes.OptionsDetail.EnableMasterViewMode = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVisitantes.OptionsView.ColumnAutoWidth = false;
            this.gvVisitantes.OptionsView.ShowAutoFilterRow = true;
            this.gvVisitantes.OptionsView.ShowGroupPanel = false;
            this.gvVisitantes.OptionsView.ShowViewCaption = true;
            this.gvVisitantes.ViewCaption = "ADICIONADOS";
            this.gvVisitantes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVisitantes_RowClick);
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
            this.colNomeVisitante.VisibleIndex = 1;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.Caption = "Tipo doc.";
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 3;
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 2;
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
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colLocal
            // 
            this.colLocal.Caption = "Local";
            this.colLocal.FieldName = "Local";
            this.colLocal.Name = "colLocal";
            this.colLocal.Visible = true;
            this.colLocal.VisibleIndex = 0;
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
            // frmAtendido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(806, 309);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAtendido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ATENDIDOS";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAtendido_FormClosed);
            this.Load += new System.EventHandler(this.frmAtendido_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtOcorrencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdLiberou.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luLiberadoPor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumentoAtendido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoDocumentoAtendido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeAtendido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luLocalAtendimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSApartamentoDTOAtendimento)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitantes)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtOcorrencia;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup rdLiberou;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit luLiberadoPor;
        private DevExpress.XtraEditors.TextEdit txtNumeroDocumentoAtendido;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoDocumentoAtendido;
        private DevExpress.XtraEditors.TextEdit txtNomeAtendido;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit luLocalAtendimento;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnAdicionar;
        private DevExpress.XtraGrid.GridControl gcVisitantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVisitantes;
        private System.Windows.Forms.BindingSource BSApartamentoDTOAtendimento;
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
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
    }
}
