namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmRotas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRotas));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlRota = new DevExpress.XtraEditors.PanelControl();
            this.btnAssociaEquipamentoRota = new DevExpress.XtraEditors.SimpleButton();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.cbxNumero = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gpHorarioFinal = new DevExpress.XtraEditors.GroupControl();
            this.dtFimFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtFimInicio = new DevExpress.XtraEditors.TimeEdit();
            this.lblAteFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDasFim = new DevExpress.XtraEditors.LabelControl();
            this.gpHorarioSemana = new DevExpress.XtraEditors.GroupControl();
            this.dtSemanaFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtSemanaInicio = new DevExpress.XtraEditors.TimeEdit();
            this.lblSemanaAte = new DevExpress.XtraEditors.LabelControl();
            this.lblSemanaDas = new DevExpress.XtraEditors.LabelControl();
            this.ckFeriado = new DevExpress.XtraEditors.CheckEdit();
            this.ckDomingo = new DevExpress.XtraEditors.CheckEdit();
            this.ckSabado = new DevExpress.XtraEditors.CheckEdit();
            this.ckSexta = new DevExpress.XtraEditors.CheckEdit();
            this.ckQuinta = new DevExpress.XtraEditors.CheckEdit();
            this.ckQuarta = new DevExpress.XtraEditors.CheckEdit();
            this.ckTerca = new DevExpress.XtraEditors.CheckEdit();
            this.ckSegunda = new DevExpress.XtraEditors.CheckEdit();
            this.gcRotas = new DevExpress.XtraGrid.GridControl();
            this.BSRotaUniversalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvRotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegunda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuarta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuinta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSexta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomingo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeriados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraInicioFimS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraFinalFimS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRota)).BeginInit();
            this.pnlRota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioFinal)).BeginInit();
            this.gpHorarioFinal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioSemana)).BeginInit();
            this.gpHorarioSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFeriado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDomingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSexta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuinta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTerca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSegunda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRotas)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 2);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pnlRota, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcRotas, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82.35294F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.64706F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(909, 254);
            this.tlpPrincipal.TabIndex = 0;
            this.tlpPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpPrincipal_Paint);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(312, 218);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(10, 218);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlRota
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlRota, 3);
            this.pnlRota.Controls.Add(this.btnAssociaEquipamentoRota);
            this.pnlRota.Controls.Add(this.lblNumero);
            this.pnlRota.Controls.Add(this.cbxNumero);
            this.pnlRota.Controls.Add(this.txtDescricao);
            this.pnlRota.Controls.Add(this.lblDescricao);
            this.pnlRota.Controls.Add(this.gpHorarioFinal);
            this.pnlRota.Controls.Add(this.gpHorarioSemana);
            this.pnlRota.Controls.Add(this.ckFeriado);
            this.pnlRota.Controls.Add(this.ckDomingo);
            this.pnlRota.Controls.Add(this.ckSabado);
            this.pnlRota.Controls.Add(this.ckSexta);
            this.pnlRota.Controls.Add(this.ckQuinta);
            this.pnlRota.Controls.Add(this.ckQuarta);
            this.pnlRota.Controls.Add(this.ckTerca);
            this.pnlRota.Controls.Add(this.ckSegunda);
            this.pnlRota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRota.Location = new System.Drawing.Point(3, 3);
            this.pnlRota.Name = "pnlRota";
            this.tlpPrincipal.SetRowSpan(this.pnlRota, 2);
            this.pnlRota.Size = new System.Drawing.Size(447, 207);
            this.pnlRota.TabIndex = 0;
            this.pnlRota.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRota_Paint);
            // 
            // btnAssociaEquipamentoRota
            // 
            this.btnAssociaEquipamentoRota.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAssociaEquipamentoRota.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.convert_16x16;
            this.btnAssociaEquipamentoRota.Location = new System.Drawing.Point(5, 172);
            this.btnAssociaEquipamentoRota.Name = "btnAssociaEquipamentoRota";
            this.btnAssociaEquipamentoRota.Size = new System.Drawing.Size(437, 28);
            this.btnAssociaEquipamentoRota.TabIndex = 14;
            this.btnAssociaEquipamentoRota.Text = "ASSOCIA EQUIPAMENTO A ROTA";
            this.btnAssociaEquipamentoRota.Click += new System.EventHandler(this.btnAssociaEquipamentoRota_Click);
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(12, 18);
            this.lblNumero.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(37, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Numero";
            this.lblNumero.Click += new System.EventHandler(this.lblNumero_Click);
            // 
            // cbxNumero
            // 
            this.cbxNumero.Location = new System.Drawing.Point(12, 37);
            this.cbxNumero.Name = "cbxNumero";
            this.cbxNumero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNumero.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxNumero.Size = new System.Drawing.Size(116, 20);
            this.cbxNumero.TabIndex = 1;
            this.cbxNumero.SelectedIndexChanged += new System.EventHandler(this.cbxNumero_SelectedIndexChanged);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(134, 37);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(303, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.EditValueChanged += new System.EventHandler(this.txtDescricao_EditValueChanged);
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(134, 18);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição";
            this.lblDescricao.Click += new System.EventHandler(this.lblDescricao_Click);
            // 
            // gpHorarioFinal
            // 
            this.gpHorarioFinal.Controls.Add(this.dtFimFinal);
            this.gpHorarioFinal.Controls.Add(this.dtFimInicio);
            this.gpHorarioFinal.Controls.Add(this.lblAteFim);
            this.gpHorarioFinal.Controls.Add(this.lblDasFim);
            this.gpHorarioFinal.Location = new System.Drawing.Point(226, 100);
            this.gpHorarioFinal.Name = "gpHorarioFinal";
            this.gpHorarioFinal.Size = new System.Drawing.Size(216, 64);
            this.gpHorarioFinal.TabIndex = 13;
            this.gpHorarioFinal.Text = "Horario de sab, dom. e feriados";
            this.gpHorarioFinal.Paint += new System.Windows.Forms.PaintEventHandler(this.gpHorarioFinal_Paint);
            // 
            // dtFimFinal
            // 
            this.dtFimFinal.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtFimFinal.Location = new System.Drawing.Point(111, 39);
            this.dtFimFinal.Name = "dtFimFinal";
            this.dtFimFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFimFinal.TabIndex = 3;
            this.dtFimFinal.EditValueChanged += new System.EventHandler(this.dtFimFinal_EditValueChanged);
            // 
            // dtFimInicio
            // 
            this.dtFimInicio.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtFimInicio.Location = new System.Drawing.Point(5, 39);
            this.dtFimInicio.Name = "dtFimInicio";
            this.dtFimInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimInicio.Size = new System.Drawing.Size(100, 20);
            this.dtFimInicio.TabIndex = 1;
            this.dtFimInicio.EditValueChanged += new System.EventHandler(this.dtFimInicio_EditValueChanged);
            // 
            // lblAteFim
            // 
            this.lblAteFim.Location = new System.Drawing.Point(111, 23);
            this.lblAteFim.Name = "lblAteFim";
            this.lblAteFim.Size = new System.Drawing.Size(16, 13);
            this.lblAteFim.TabIndex = 2;
            this.lblAteFim.Text = "até";
            this.lblAteFim.Click += new System.EventHandler(this.lblAteFim_Click);
            // 
            // lblDasFim
            // 
            this.lblDasFim.Location = new System.Drawing.Point(5, 23);
            this.lblDasFim.Name = "lblDasFim";
            this.lblDasFim.Size = new System.Drawing.Size(18, 13);
            this.lblDasFim.TabIndex = 0;
            this.lblDasFim.Text = "Das";
            this.lblDasFim.Click += new System.EventHandler(this.lblDasFim_Click);
            // 
            // gpHorarioSemana
            // 
            this.gpHorarioSemana.Controls.Add(this.dtSemanaFinal);
            this.gpHorarioSemana.Controls.Add(this.dtSemanaInicio);
            this.gpHorarioSemana.Controls.Add(this.lblSemanaAte);
            this.gpHorarioSemana.Controls.Add(this.lblSemanaDas);
            this.gpHorarioSemana.Location = new System.Drawing.Point(5, 100);
            this.gpHorarioSemana.Name = "gpHorarioSemana";
            this.gpHorarioSemana.Size = new System.Drawing.Size(215, 64);
            this.gpHorarioSemana.TabIndex = 12;
            this.gpHorarioSemana.Text = "Horario de segunda a sexta";
            this.gpHorarioSemana.Paint += new System.Windows.Forms.PaintEventHandler(this.gpHorarioSemana_Paint);
            // 
            // dtSemanaFinal
            // 
            this.dtSemanaFinal.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtSemanaFinal.Location = new System.Drawing.Point(111, 39);
            this.dtSemanaFinal.Name = "dtSemanaFinal";
            this.dtSemanaFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSemanaFinal.Size = new System.Drawing.Size(100, 20);
            this.dtSemanaFinal.TabIndex = 3;
            this.dtSemanaFinal.EditValueChanged += new System.EventHandler(this.dtSemanaFinal_EditValueChanged);
            // 
            // dtSemanaInicio
            // 
            this.dtSemanaInicio.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtSemanaInicio.Location = new System.Drawing.Point(5, 39);
            this.dtSemanaInicio.Name = "dtSemanaInicio";
            this.dtSemanaInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSemanaInicio.Size = new System.Drawing.Size(100, 20);
            this.dtSemanaInicio.TabIndex = 1;
            this.dtSemanaInicio.EditValueChanged += new System.EventHandler(this.dtSemanaInicio_EditValueChanged);
            // 
            // lblSemanaAte
            // 
            this.lblSemanaAte.Location = new System.Drawing.Point(111, 23);
            this.lblSemanaAte.Name = "lblSemanaAte";
            this.lblSemanaAte.Size = new System.Drawing.Size(16, 13);
            this.lblSemanaAte.TabIndex = 2;
            this.lblSemanaAte.Text = "até";
            this.lblSemanaAte.Click += new System.EventHandler(this.lblSemanaAte_Click);
            // 
            // lblSemanaDas
            // 
            this.lblSemanaDas.Location = new System.Drawing.Point(5, 23);
            this.lblSemanaDas.Name = "lblSemanaDas";
            this.lblSemanaDas.Size = new System.Drawing.Size(18, 13);
            this.lblSemanaDas.TabIndex = 0;
            this.lblSemanaDas.Text = "Das";
            this.lblSemanaDas.Click += new System.EventHandler(this.lblSemanaDas_Click);
            // 
            // ckFeriado
            // 
            this.ckFeriado.Location = new System.Drawing.Point(376, 75);
            this.ckFeriado.Name = "ckFeriado";
            this.ckFeriado.Properties.Caption = "FER";
            this.ckFeriado.Size = new System.Drawing.Size(44, 20);
            this.ckFeriado.TabIndex = 11;
            this.ckFeriado.CheckedChanged += new System.EventHandler(this.ckFeriado_CheckedChanged);
            // 
            // ckDomingo
            // 
            this.ckDomingo.Location = new System.Drawing.Point(326, 75);
            this.ckDomingo.Name = "ckDomingo";
            this.ckDomingo.Properties.Caption = "DOM";
            this.ckDomingo.Size = new System.Drawing.Size(44, 20);
            this.ckDomingo.TabIndex = 10;
            this.ckDomingo.CheckedChanged += new System.EventHandler(this.ckDomingo_CheckedChanged);
            // 
            // ckSabado
            // 
            this.ckSabado.Location = new System.Drawing.Point(276, 75);
            this.ckSabado.Name = "ckSabado";
            this.ckSabado.Properties.Caption = "SAB";
            this.ckSabado.Size = new System.Drawing.Size(44, 20);
            this.ckSabado.TabIndex = 9;
            this.ckSabado.CheckedChanged += new System.EventHandler(this.ckSabado_CheckedChanged);
            // 
            // ckSexta
            // 
            this.ckSexta.Location = new System.Drawing.Point(226, 75);
            this.ckSexta.Name = "ckSexta";
            this.ckSexta.Properties.Caption = "SEX";
            this.ckSexta.Size = new System.Drawing.Size(44, 20);
            this.ckSexta.TabIndex = 8;
            this.ckSexta.CheckedChanged += new System.EventHandler(this.ckSexta_CheckedChanged);
            // 
            // ckQuinta
            // 
            this.ckQuinta.Location = new System.Drawing.Point(176, 75);
            this.ckQuinta.Name = "ckQuinta";
            this.ckQuinta.Properties.Caption = "QUI";
            this.ckQuinta.Size = new System.Drawing.Size(44, 20);
            this.ckQuinta.TabIndex = 7;
            this.ckQuinta.CheckedChanged += new System.EventHandler(this.ckQuinta_CheckedChanged);
            // 
            // ckQuarta
            // 
            this.ckQuarta.Location = new System.Drawing.Point(126, 75);
            this.ckQuarta.Name = "ckQuarta";
            this.ckQuarta.Properties.Caption = "QUA";
            this.ckQuarta.Size = new System.Drawing.Size(44, 20);
            this.ckQuarta.TabIndex = 6;
            this.ckQuarta.CheckedChanged += new System.EventHandler(this.ckQuarta_CheckedChanged);
            // 
            // ckTerca
            // 
            this.ckTerca.Location = new System.Drawing.Point(76, 75);
            this.ckTerca.Name = "ckTerca";
            this.ckTerca.Properties.Caption = "TER";
            this.ckTerca.Size = new System.Drawing.Size(44, 20);
            this.ckTerca.TabIndex = 5;
            this.ckTerca.CheckedChanged += new System.EventHandler(this.ckTerca_CheckedChanged);
            // 
            // ckSegunda
            // 
            this.ckSegunda.Location = new System.Drawing.Point(26, 75);
            this.ckSegunda.Name = "ckSegunda";
            this.ckSegunda.Properties.Caption = "SEG";
            this.ckSegunda.Size = new System.Drawing.Size(44, 20);
            this.ckSegunda.TabIndex = 4;
            this.ckSegunda.CheckedChanged += new System.EventHandler(this.ckSegunda_CheckedChanged);
            // 
            // gcRotas
            // 
            this.gcRotas.DataSource = this.BSRotaUniversalDTO;
            this.gcRotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRotas.Location = new System.Drawing.Point(456, 3);
            this.gcRotas.MainView = this.gvRotas;
            this.gcRotas.Name = "gcRotas";
            this.tlpPrincipal.SetRowSpan(this.gcRotas, 3);
            this.gcRotas.Size = new System.Drawing.Size(450, 248);
            this.gcRotas.TabIndex = 4;
            this.gcRotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRotas});
            this.gcRotas.Click += new System.EventHandler(this.gcRotas_Click);
            // 
            // BSRotaUniversalDTO
            // 
            this.BSRotaUniversalDTO.DataSource = typeof(Rennerio.Classes.PRO_RotaUniversalDTO);
            this.BSRotaUniversalDTO.CurrentChanged += new System.EventHandler(this.BSRotaUniversalDTO_CurrentChanged);
            // 
            // gvRotas
            // 
            this.gvRotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colSegunda,
            this.colTerca,
            this.colQuarta,
            this.colQuinta,
            this.colSexta,
            this.colSabado,
            this.colDomingo,
            this.colFeriados,
            this.colHoraInicio,
            this.colHoraFinal,
            this.colNumeroRota,
            this.colHoraInicioFimS,
            this.colHoraFinalFimS});
            this.gvRotas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRotas.GridControl = this.gcRotas;
            this.gvRotas.Name = "gvRotas";
            this.gvRotas.OptionsBehavior.Editable = false;
            this.gvRotas.OptionsBehavior.ReadOnly = true;
            this.gvRotas.OptionsDetail.EnableMasterViewMode = false;
            this.gvRotas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRotas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRotas.OptionsView.ColumnAutoWidth = false;
            this.gvRotas.OptionsView.ShowAutoFilterRow = true;
            this.gvRotas.OptionsView.ShowGroupPanel = false;
            this.gvRotas.OptionsView.ShowViewCaption = true;
            this.gvRotas.ViewCaption = "LISTA DE ROTAS";
            this.gvRotas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvRotas_RowClick);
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
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colSegunda
            // 
            this.colSegunda.FieldName = "Segunda";
            this.colSegunda.Name = "colSegunda";
            this.colSegunda.Visible = true;
            this.colSegunda.VisibleIndex = 2;
            // 
            // colTerca
            // 
            this.colTerca.FieldName = "Terca";
            this.colTerca.Name = "colTerca";
            this.colTerca.Visible = true;
            this.colTerca.VisibleIndex = 3;
            // 
            // colQuarta
            // 
            this.colQuarta.FieldName = "Quarta";
            this.colQuarta.Name = "colQuarta";
            this.colQuarta.Visible = true;
            this.colQuarta.VisibleIndex = 4;
            // 
            // colQuinta
            // 
            this.colQuinta.FieldName = "Quinta";
            this.colQuinta.Name = "colQuinta";
            this.colQuinta.Visible = true;
            this.colQuinta.VisibleIndex = 5;
            // 
            // colSexta
            // 
            this.colSexta.FieldName = "Sexta";
            this.colSexta.Name = "colSexta";
            this.colSexta.Visible = true;
            this.colSexta.VisibleIndex = 6;
            // 
            // colSabado
            // 
            this.colSabado.FieldName = "Sabado";
            this.colSabado.Name = "colSabado";
            this.colSabado.Visible = true;
            this.colSabado.VisibleIndex = 7;
            // 
            // colDomingo
            // 
            this.colDomingo.FieldName = "Domingo";
            this.colDomingo.Name = "colDomingo";
            this.colDomingo.Visible = true;
            this.colDomingo.VisibleIndex = 8;
            // 
            // colFeriados
            // 
            this.colFeriados.FieldName = "Feriados";
            this.colFeriados.Name = "colFeriados";
            this.colFeriados.Visible = true;
            this.colFeriados.VisibleIndex = 9;
            // 
            // colHoraInicio
            // 
            this.colHoraInicio.FieldName = "HoraInicio";
            this.colHoraInicio.Name = "colHoraInicio";
            this.colHoraInicio.Visible = true;
            this.colHoraInicio.VisibleIndex = 10;
            // 
            // colHoraFinal
            // 
            this.colHoraFinal.FieldName = "HoraFinal";
            this.colHoraFinal.Name = "colHoraFinal";
            this.colHoraFinal.Visible = true;
            this.colHoraFinal.VisibleIndex = 11;
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            this.colNumeroRota.Visible = true;
            this.colNumeroRota.VisibleIndex = 0;
            // 
            // colHoraInicioFimS
            // 
            this.colHoraInicioFimS.FieldName = "HoraInicioFimS";
            this.colHoraInicioFimS.Name = "colHoraInicioFimS";
            this.colHoraInicioFimS.Visible = true;
            this.colHoraInicioFimS.VisibleIndex = 12;
            // 
            // colHoraFinalFimS
            // 
            this.colHoraFinalFimS.FieldName = "HoraFinalFimS";
            this.colHoraFinalFimS.Name = "colHoraFinalFimS";
            this.colHoraFinalFimS.Visible = true;
            this.colHoraFinalFimS.VisibleIndex = 13;
            // 
            // frmRotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 254);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRotas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ROTAS ";
            this.Load += new System.EventHandler(this.frmRotas_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRota)).EndInit();
            this.pnlRota.ResumeLayout(false);
            this.pnlRota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioFinal)).EndInit();
            this.gpHorarioFinal.ResumeLayout(false);
            this.gpHorarioFinal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioSemana)).EndInit();
            this.gpHorarioSemana.ResumeLayout(false);
            this.gpHorarioSemana.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFeriado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSexta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSegunda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRotas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnAssociaEquipamentoRota;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlRota;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.ComboBoxEdit cbxNumero;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.GroupControl gpHorarioFinal;
        private DevExpress.XtraEditors.TimeEdit dtFimFinal;
        private DevExpress.XtraEditors.TimeEdit dtFimInicio;
        private DevExpress.XtraEditors.LabelControl lblAteFim;
        private DevExpress.XtraEditors.LabelControl lblDasFim;
        private DevExpress.XtraEditors.GroupControl gpHorarioSemana;
        private DevExpress.XtraEditors.TimeEdit dtSemanaFinal;
        private DevExpress.XtraEditors.TimeEdit dtSemanaInicio;
        private DevExpress.XtraEditors.LabelControl lblSemanaAte;
        private DevExpress.XtraEditors.LabelControl lblSemanaDas;
        private DevExpress.XtraEditors.CheckEdit ckFeriado;
        private DevExpress.XtraEditors.CheckEdit ckDomingo;
        private DevExpress.XtraEditors.CheckEdit ckSabado;
        private DevExpress.XtraEditors.CheckEdit ckSexta;
        private DevExpress.XtraEditors.CheckEdit ckQuinta;
        private DevExpress.XtraEditors.CheckEdit ckQuarta;
        private DevExpress.XtraEditors.CheckEdit ckTerca;
        private DevExpress.XtraEditors.CheckEdit ckSegunda;
        private DevExpress.XtraGrid.GridControl gcRotas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRotas;
        private System.Windows.Forms.BindingSource BSRotaUniversalDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colSegunda;
        private DevExpress.XtraGrid.Columns.GridColumn colTerca;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarta;
        private DevExpress.XtraGrid.Columns.GridColumn colQuinta;
        private DevExpress.XtraGrid.Columns.GridColumn colSexta;
        private DevExpress.XtraGrid.Columns.GridColumn colSabado;
        private DevExpress.XtraGrid.Columns.GridColumn colDomingo;
        private DevExpress.XtraGrid.Columns.GridColumn colFeriados;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRota;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraInicioFimS;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraFinalFimS;
    }
}
