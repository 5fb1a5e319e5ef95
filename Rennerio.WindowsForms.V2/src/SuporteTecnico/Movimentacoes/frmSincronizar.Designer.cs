namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    partial class frmSincronizar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSincronizar));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpcSincronismo = new DevExpress.XtraEditors.GroupControl();
            this.pgrSincronismo = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.pbItem = new DevExpress.XtraEditors.ProgressBarControl();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPedestre = new DevExpress.XtraTab.XtraTabPage();
            this.ptlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcPessoas = new DevExpress.XtraGrid.GridControl();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteTerceiros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pcbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pbtnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.xtpVeiculos = new DevExpress.XtraTab.XtraTabPage();
            this.vtlpVeiculos = new System.Windows.Forms.TableLayoutPanel();
            this.gcVeiculos = new DevExpress.XtraGrid.GridControl();
            this.BSVeiculoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVeiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vcbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.vbtnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.xtpNotas = new DevExpress.XtraTab.XtraTabPage();
            this.rtxtAlerta = new System.Windows.Forms.RichTextBox();
            this.pbEquipamento = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSincronismo)).BeginInit();
            this.gpcSincronismo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgrSincronismo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpPedestre.SuspendLayout();
            this.ptlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbxTipo.Properties)).BeginInit();
            this.xtpVeiculos.SuspendLayout();
            this.vtlpVeiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxTipo.Properties)).BeginInit();
            this.xtpNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEquipamento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Controls.Add(this.gpcSincronismo, 0, 0);
            this.tlpPrincipal.Controls.Add(this.lblUsuario, 1, 3);
            this.tlpPrincipal.Controls.Add(this.pbItem, 0, 3);
            this.tlpPrincipal.Controls.Add(this.xtcPrincipal, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pbEquipamento, 0, 2);
            this.tlpPrincipal.Controls.Add(this.lblEquipamento, 1, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(834, 591);
            this.tlpPrincipal.TabIndex = 4;
            // 
            // gpcSincronismo
            // 
            this.gpcSincronismo.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcSincronismo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gpcSincronismo, 3);
            this.gpcSincronismo.Controls.Add(this.pgrSincronismo);
            this.gpcSincronismo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcSincronismo.Location = new System.Drawing.Point(3, 3);
            this.gpcSincronismo.Name = "gpcSincronismo";
            this.gpcSincronismo.Size = new System.Drawing.Size(828, 44);
            this.gpcSincronismo.TabIndex = 7;
            this.gpcSincronismo.Text = "SINCRONISMO DE CADASTROS";
            // 
            // pgrSincronismo
            // 
            this.pgrSincronismo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrSincronismo.Location = new System.Drawing.Point(2, 23);
            this.pgrSincronismo.Name = "pgrSincronismo";
            this.pgrSincronismo.Properties.ShowTitle = true;
            this.pgrSincronismo.Size = new System.Drawing.Size(824, 19);
            this.pgrSincronismo.TabIndex = 0;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUsuario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUsuario.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblUsuario.Appearance.Options.UseFont = true;
            this.lblUsuario.Appearance.Options.UseForeColor = true;
            this.lblUsuario.Location = new System.Drawing.Point(792, 571);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(0, 13);
            this.lblUsuario.TabIndex = 6;
            // 
            // pbItem
            // 
            this.pbItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbItem.Location = new System.Drawing.Point(3, 568);
            this.pbItem.Name = "pbItem";
            this.pbItem.Properties.PercentView = false;
            this.pbItem.Properties.ShowTitle = true;
            this.pbItem.ShowProgressInTaskBar = true;
            this.pbItem.Size = new System.Drawing.Size(744, 20);
            this.pbItem.TabIndex = 4;
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseBackColor = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.xtcPrincipal, 2);
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.Enabled = false;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(3, 53);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpPedestre;
            this.xtcPrincipal.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.xtcPrincipal.Size = new System.Drawing.Size(828, 483);
            this.xtcPrincipal.TabIndex = 2;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPedestre,
            this.xtpVeiculos,
            this.xtpNotas});
            // 
            // xtpPedestre
            // 
            this.xtpPedestre.Appearance.Header.BackColor = System.Drawing.Color.IndianRed;
            this.xtpPedestre.Appearance.Header.Options.UseBackColor = true;
            this.xtpPedestre.Appearance.HeaderActive.BackColor = System.Drawing.Color.IndianRed;
            this.xtpPedestre.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtpPedestre.Appearance.HeaderDisabled.BackColor = System.Drawing.Color.IndianRed;
            this.xtpPedestre.Appearance.HeaderDisabled.Options.UseBackColor = true;
            this.xtpPedestre.Appearance.HeaderHotTracked.BackColor = System.Drawing.Color.IndianRed;
            this.xtpPedestre.Appearance.HeaderHotTracked.Options.UseBackColor = true;
            this.xtpPedestre.Controls.Add(this.ptlpPrincipal);
            this.xtpPedestre.Name = "xtpPedestre";
            this.xtpPedestre.Size = new System.Drawing.Size(826, 458);
            this.xtpPedestre.Text = "PEDESTRES";
            // 
            // ptlpPrincipal
            // 
            this.ptlpPrincipal.BackColor = System.Drawing.Color.IndianRed;
            this.ptlpPrincipal.ColumnCount = 2;
            this.ptlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.ptlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.ptlpPrincipal.Controls.Add(this.gcPessoas, 0, 0);
            this.ptlpPrincipal.Controls.Add(this.pcbxTipo, 0, 1);
            this.ptlpPrincipal.Controls.Add(this.pbtnSincronizar, 1, 1);
            this.ptlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.ptlpPrincipal.Name = "ptlpPrincipal";
            this.ptlpPrincipal.RowCount = 2;
            this.ptlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.ptlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.ptlpPrincipal.Size = new System.Drawing.Size(826, 458);
            this.ptlpPrincipal.TabIndex = 1;
            // 
            // gcPessoas
            // 
            this.ptlpPrincipal.SetColumnSpan(this.gcPessoas, 2);
            this.gcPessoas.DataSource = this.BSPessoaDTO;
            this.gcPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPessoas.Location = new System.Drawing.Point(3, 3);
            this.gcPessoas.MainView = this.gvPessoas;
            this.gcPessoas.Name = "gcPessoas";
            this.gcPessoas.Size = new System.Drawing.Size(820, 406);
            this.gcPessoas.TabIndex = 0;
            this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoas});
            // 
            // BSPessoaDTO
            // 
            this.BSPessoaDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // gvPessoas
            // 
            this.gvPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPessoa,
            this.colCodigoCliente,
            this.colBloco,
            this.colUnidade,
            this.colTipoCadastro,
            this.colNome,
            this.colCodigoImagem,
            this.colTipoPessoa,
            this.colEmail,
            this.colDataNascimento,
            this.colTelefone,
            this.colCelular,
            this.colRecado,
            this.colCPF,
            this.colRG,
            this.colCNH,
            this.colCodigoRota,
            this.colPermiteTerceiros,
            this.colObservacoes});
            this.gvPessoas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPessoas.GridControl = this.gcPessoas;
            this.gvPessoas.Name = "gvPessoas";
            this.gvPessoas.OptionsBehavior.Editable = false;
            this.gvPessoas.OptionsBehavior.ReadOnly = true;
            this.gvPessoas.OptionsDetail.EnableMasterViewMode = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPessoas.OptionsSelection.MultiSelect = true;
            this.gvPessoas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPessoas.OptionsView.ColumnAutoWidth = false;
            this.gvPessoas.OptionsView.ShowAutoFilterRow = true;
            this.gvPessoas.OptionsView.ShowFooter = true;
            this.gvPessoas.OptionsView.ShowGroupPanel = false;
            this.gvPessoas.OptionsView.ShowViewCaption = true;
            this.gvPessoas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodigoRota, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvPessoas.ViewCaption = "LISTA DE PESSOAS CADASTRADAS";
            this.gvPessoas.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvPessoas_RowStyle);
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colBloco
            // 
            this.colBloco.Caption = "Bloco";
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 1;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 2;
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.Name = "colTipoCadastro";
            this.colTipoCadastro.Visible = true;
            this.colTipoCadastro.VisibleIndex = 3;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Nome", "{0}")});
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 4;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colTipoPessoa
            // 
            this.colTipoPessoa.FieldName = "TipoPessoa";
            this.colTipoPessoa.Name = "colTipoPessoa";
            this.colTipoPessoa.Visible = true;
            this.colTipoPessoa.VisibleIndex = 5;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 6;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.Visible = true;
            this.colDataNascimento.VisibleIndex = 7;
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Visible = true;
            this.colTelefone.VisibleIndex = 8;
            // 
            // colCelular
            // 
            this.colCelular.FieldName = "Celular";
            this.colCelular.Name = "colCelular";
            this.colCelular.Visible = true;
            this.colCelular.VisibleIndex = 9;
            // 
            // colRecado
            // 
            this.colRecado.FieldName = "Recado";
            this.colRecado.Name = "colRecado";
            this.colRecado.Visible = true;
            this.colRecado.VisibleIndex = 10;
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            this.colCPF.Visible = true;
            this.colCPF.VisibleIndex = 11;
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 12;
            // 
            // colCNH
            // 
            this.colCNH.FieldName = "CNH";
            this.colCNH.Name = "colCNH";
            this.colCNH.Visible = true;
            this.colCNH.VisibleIndex = 13;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            this.colCodigoRota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colCodigoRota.Visible = true;
            this.colCodigoRota.VisibleIndex = 14;
            // 
            // colPermiteTerceiros
            // 
            this.colPermiteTerceiros.FieldName = "PermiteTerceiros";
            this.colPermiteTerceiros.Name = "colPermiteTerceiros";
            this.colPermiteTerceiros.Visible = true;
            this.colPermiteTerceiros.VisibleIndex = 15;
            // 
            // colObservacoes
            // 
            this.colObservacoes.FieldName = "Observacao";
            this.colObservacoes.Name = "colObservacoes";
            this.colObservacoes.Visible = true;
            this.colObservacoes.VisibleIndex = 16;
            // 
            // pcbxTipo
            // 
            this.pcbxTipo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcbxTipo.EditValue = "CADASTRAR";
            this.pcbxTipo.Location = new System.Drawing.Point(12, 425);
            this.pcbxTipo.Name = "pcbxTipo";
            this.pcbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxTipo.Properties.Items.AddRange(new object[] {
            "CADASTRAR",
            "EXCLUIR"});
            this.pcbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxTipo.Size = new System.Drawing.Size(141, 20);
            this.pcbxTipo.TabIndex = 1;
            // 
            // pbtnSincronizar
            // 
            this.pbtnSincronizar.AllowFocus = false;
            this.pbtnSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtnSincronizar.Location = new System.Drawing.Point(170, 417);
            this.pbtnSincronizar.Margin = new System.Windows.Forms.Padding(5);
            this.pbtnSincronizar.Name = "pbtnSincronizar";
            this.pbtnSincronizar.Size = new System.Drawing.Size(651, 36);
            this.pbtnSincronizar.TabIndex = 2;
            this.pbtnSincronizar.Text = "SINCRONIZAR DADOS SELECIONADOS";
            this.pbtnSincronizar.Click += new System.EventHandler(this.pbtnSincronizar_Click);
            // 
            // xtpVeiculos
            // 
            this.xtpVeiculos.Appearance.Header.BackColor = System.Drawing.Color.DodgerBlue;
            this.xtpVeiculos.Appearance.Header.Options.UseBackColor = true;
            this.xtpVeiculos.Appearance.HeaderActive.BackColor = System.Drawing.Color.DodgerBlue;
            this.xtpVeiculos.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtpVeiculos.Appearance.HeaderDisabled.BackColor = System.Drawing.Color.DodgerBlue;
            this.xtpVeiculos.Appearance.HeaderDisabled.Options.UseBackColor = true;
            this.xtpVeiculos.Appearance.HeaderHotTracked.BackColor = System.Drawing.Color.DodgerBlue;
            this.xtpVeiculos.Appearance.HeaderHotTracked.Options.UseBackColor = true;
            this.xtpVeiculos.Controls.Add(this.vtlpVeiculos);
            this.xtpVeiculos.Name = "xtpVeiculos";
            this.xtpVeiculos.Size = new System.Drawing.Size(826, 458);
            this.xtpVeiculos.Text = "VEICULOS";
            // 
            // vtlpVeiculos
            // 
            this.vtlpVeiculos.BackColor = System.Drawing.Color.DodgerBlue;
            this.vtlpVeiculos.ColumnCount = 2;
            this.vtlpVeiculos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.vtlpVeiculos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.vtlpVeiculos.Controls.Add(this.gcVeiculos, 0, 0);
            this.vtlpVeiculos.Controls.Add(this.vcbxTipo, 0, 1);
            this.vtlpVeiculos.Controls.Add(this.vbtnSincronizar, 1, 1);
            this.vtlpVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtlpVeiculos.Location = new System.Drawing.Point(0, 0);
            this.vtlpVeiculos.Name = "vtlpVeiculos";
            this.vtlpVeiculos.RowCount = 2;
            this.vtlpVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.vtlpVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.vtlpVeiculos.Size = new System.Drawing.Size(826, 458);
            this.vtlpVeiculos.TabIndex = 2;
            // 
            // gcVeiculos
            // 
            this.vtlpVeiculos.SetColumnSpan(this.gcVeiculos, 2);
            this.gcVeiculos.DataSource = this.BSVeiculoDTO;
            this.gcVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVeiculos.Location = new System.Drawing.Point(3, 3);
            this.gcVeiculos.MainView = this.gvVeiculos;
            this.gcVeiculos.Name = "gcVeiculos";
            this.gcVeiculos.Size = new System.Drawing.Size(820, 406);
            this.gcVeiculos.TabIndex = 0;
            this.gcVeiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVeiculos});
            // 
            // BSVeiculoDTO
            // 
            this.BSVeiculoDTO.DataSource = typeof(Rennerio.Classes.PRT_VeiculoDTO);
            // 
            // gvVeiculos
            // 
            this.gvVeiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoVeiculo,
            this.colCodigoCliente1,
            this.colBloco1,
            this.colUnidade1,
            this.colMarca,
            this.colModelo,
            this.colCor,
            this.colPlaca,
            this.colCodigoImagem1,
            this.colCodigoRota1});
            this.gvVeiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVeiculos.GridControl = this.gcVeiculos;
            this.gvVeiculos.Name = "gvVeiculos";
            this.gvVeiculos.OptionsBehavior.Editable = false;
            this.gvVeiculos.OptionsBehavior.ReadOnly = true;
            this.gvVeiculos.OptionsDetail.EnableMasterViewMode = false;
            this.gvVeiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVeiculos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVeiculos.OptionsSelection.MultiSelect = true;
            this.gvVeiculos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvVeiculos.OptionsView.ColumnAutoWidth = false;
            this.gvVeiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVeiculos.OptionsView.ShowFooter = true;
            this.gvVeiculos.OptionsView.ShowGroupPanel = false;
            this.gvVeiculos.OptionsView.ShowViewCaption = true;
            this.gvVeiculos.ViewCaption = "LISTA DE VEICULOS CADASTRADOS";
            this.gvVeiculos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvPessoas_RowStyle);
            // 
            // colCodigoVeiculo
            // 
            this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo.Name = "colCodigoVeiculo";
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            // 
            // colBloco1
            // 
            this.colBloco1.Caption = "Bloco";
            this.colBloco1.FieldName = "Bloco";
            this.colBloco1.Name = "colBloco1";
            // 
            // colUnidade1
            // 
            this.colUnidade1.FieldName = "NumeroApartamento";
            this.colUnidade1.Name = "colUnidade1";
            this.colUnidade1.Visible = true;
            this.colUnidade1.VisibleIndex = 1;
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
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Placa", "{0}")});
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 2;
            // 
            // colCodigoImagem1
            // 
            this.colCodigoImagem1.FieldName = "CodigoImagem";
            this.colCodigoImagem1.Name = "colCodigoImagem1";
            // 
            // colCodigoRota1
            // 
            this.colCodigoRota1.FieldName = "CodigoRota";
            this.colCodigoRota1.Name = "colCodigoRota1";
            this.colCodigoRota1.Visible = true;
            this.colCodigoRota1.VisibleIndex = 6;
            // 
            // vcbxTipo
            // 
            this.vcbxTipo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.vcbxTipo.EditValue = "CADASTRAR";
            this.vcbxTipo.Location = new System.Drawing.Point(11, 425);
            this.vcbxTipo.Name = "vcbxTipo";
            this.vcbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vcbxTipo.Properties.Items.AddRange(new object[] {
            "CADASTRAR",
            "EXCLUIR"});
            this.vcbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.vcbxTipo.Size = new System.Drawing.Size(142, 20);
            this.vcbxTipo.TabIndex = 1;
            // 
            // vbtnSincronizar
            // 
            this.vbtnSincronizar.AllowFocus = false;
            this.vbtnSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vbtnSincronizar.Location = new System.Drawing.Point(170, 417);
            this.vbtnSincronizar.Margin = new System.Windows.Forms.Padding(5);
            this.vbtnSincronizar.Name = "vbtnSincronizar";
            this.vbtnSincronizar.Size = new System.Drawing.Size(651, 36);
            this.vbtnSincronizar.TabIndex = 2;
            this.vbtnSincronizar.Text = "SINCRONIZAR DADOS SELECIONADOS";
            this.vbtnSincronizar.Click += new System.EventHandler(this.vbtnSincronizar_Click);
            // 
            // xtpNotas
            // 
            this.xtpNotas.Controls.Add(this.rtxtAlerta);
            this.xtpNotas.Name = "xtpNotas";
            this.xtpNotas.Size = new System.Drawing.Size(826, 458);
            this.xtpNotas.Text = "NOTAS";
            // 
            // rtxtAlerta
            // 
            this.rtxtAlerta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtAlerta.HideSelection = false;
            this.rtxtAlerta.Location = new System.Drawing.Point(0, 0);
            this.rtxtAlerta.Name = "rtxtAlerta";
            this.rtxtAlerta.ReadOnly = true;
            this.rtxtAlerta.Size = new System.Drawing.Size(826, 458);
            this.rtxtAlerta.TabIndex = 1;
            this.rtxtAlerta.Text = "";
            // 
            // pbEquipamento
            // 
            this.pbEquipamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbEquipamento.Location = new System.Drawing.Point(3, 542);
            this.pbEquipamento.Name = "pbEquipamento";
            this.pbEquipamento.Properties.PercentView = false;
            this.pbEquipamento.Properties.ShowTitle = true;
            this.pbEquipamento.Size = new System.Drawing.Size(744, 20);
            this.pbEquipamento.TabIndex = 3;
            // 
            // lblEquipamento
            // 
            this.lblEquipamento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblEquipamento.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEquipamento.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblEquipamento.Appearance.Options.UseFont = true;
            this.lblEquipamento.Appearance.Options.UseForeColor = true;
            this.lblEquipamento.Location = new System.Drawing.Point(792, 545);
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.Size = new System.Drawing.Size(0, 13);
            this.lblEquipamento.TabIndex = 5;
            // 
            // frmSincronizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 591);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSincronizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SINCRONIZAÇÃO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSincronizar_FormClosing);
            this.Load += new System.EventHandler(this.frmSincronizarDados_Load);
            this.Shown += new System.EventHandler(this.frmSincronizar_Shown);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcSincronismo)).EndInit();
            this.gpcSincronismo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgrSincronismo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpPedestre.ResumeLayout(false);
            this.ptlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbxTipo.Properties)).EndInit();
            this.xtpVeiculos.ResumeLayout(false);
            this.vtlpVeiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxTipo.Properties)).EndInit();
            this.xtpNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbEquipamento.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.ProgressBarControl pbItem;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpPedestre;
        private System.Windows.Forms.TableLayoutPanel ptlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimento;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colCelular;
        private DevExpress.XtraGrid.Columns.GridColumn colRecado;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF;
        private DevExpress.XtraGrid.Columns.GridColumn colRG;
        private DevExpress.XtraGrid.Columns.GridColumn colCNH;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteTerceiros;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacoes;
        private DevExpress.XtraEditors.ComboBoxEdit pcbxTipo;
        private DevExpress.XtraEditors.SimpleButton pbtnSincronizar;
        private DevExpress.XtraTab.XtraTabPage xtpVeiculos;
        private System.Windows.Forms.TableLayoutPanel vtlpVeiculos;
        private DevExpress.XtraGrid.GridControl gcVeiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVeiculos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade1;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colCor;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota1;
        private DevExpress.XtraEditors.ComboBoxEdit vcbxTipo;
        private DevExpress.XtraEditors.SimpleButton vbtnSincronizar;
        private DevExpress.XtraEditors.ProgressBarControl pbEquipamento;
        private DevExpress.XtraEditors.LabelControl lblEquipamento;
        private System.Windows.Forms.BindingSource BSPessoaDTO;
        private System.Windows.Forms.BindingSource BSVeiculoDTO;
        private DevExpress.XtraTab.XtraTabPage xtpNotas;
        private System.Windows.Forms.RichTextBox rtxtAlerta;
        private DevExpress.XtraEditors.GroupControl gpcSincronismo;
        private DevExpress.XtraEditors.ProgressBarControl pgrSincronismo;
    }
}
