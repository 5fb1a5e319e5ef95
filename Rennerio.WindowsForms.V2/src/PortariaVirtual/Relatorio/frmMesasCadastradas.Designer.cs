namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    partial class frmMesasCadastradas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMesasCadastradas));
            this.BSMesaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcMesas = new DevExpress.XtraGrid.GridControl();
            this.gvMesas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomePC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamalRennerio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaRennerio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamalMesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaMesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamalCTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaCTI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaGrupoMonitoramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoGrupoMonitoramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaGrupoMonitoramentoNoturno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoGrupoMonitoramentoNoturno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiltraClientes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParam1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParam2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParam3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParam4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParam5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaGrandStream = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGerenciador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagens = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BSMesaDTO)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMesas)).BeginInit();
            this.SuspendLayout();
            // 
            // BSMesaDTO
            // 
            this.BSMesaDTO.DataSource = typeof(Rennerio.Classes.ADM_MesaDTO);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tlpPrincipal.BackgroundImage")));
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcMesas, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(984, 611);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Report_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(437, 563);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(110, 34);
            this.btnImprimir.TabIndex = 9;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gcMesas
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcMesas, 2);
            this.gcMesas.DataSource = this.BSMesaDTO;
            this.gcMesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMesas.Location = new System.Drawing.Point(3, 3);
            this.gcMesas.MainView = this.gvMesas;
            this.gcMesas.Name = "gcMesas";
            this.gcMesas.Size = new System.Drawing.Size(978, 543);
            this.gcMesas.TabIndex = 0;
            this.gcMesas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMesas});
            // 
            // gvMesas
            // 
            this.gvMesas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNomePC,
            this.colDescricao,
            this.colRamalRennerio,
            this.colSenhaRennerio,
            this.colRamalMesa,
            this.colSenhaMesa,
            this.colRamalCTI,
            this.colSenhaCTI,
            this.colUtilizaGrupoMonitoramento,
            this.colCodigoGrupoMonitoramento,
            this.colUtilizaGrupoMonitoramentoNoturno,
            this.colCodigoGrupoMonitoramentoNoturno,
            this.colFiltraClientes,
            this.colDataCadastro,
            this.colParam1,
            this.colParam2,
            this.colParam3,
            this.colParam4,
            this.colParam5,
            this.colUtilizaGrandStream,
            this.colHost,
            this.colPorta,
            this.colAccount,
            this.colPassword,
            this.colPortaria,
            this.colGerenciador,
            this.colImagens});
            this.gvMesas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvMesas.GridControl = this.gcMesas;
            this.gvMesas.Name = "gvMesas";
            this.gvMesas.OptionsBehavior.Editable = false;
            this.gvMesas.OptionsBehavior.ReadOnly = true;
            this.gvMesas.OptionsFind.AlwaysVisible = true;
            this.gvMesas.OptionsFind.FindNullPrompt = "Entre o texto desejado ....";
            this.gvMesas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMesas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvMesas.OptionsView.ColumnAutoWidth = false;
            this.gvMesas.OptionsView.ShowGroupPanel = false;
            this.gvMesas.OptionsView.ShowViewCaption = true;
            this.gvMesas.ViewCaption = "LISTA DE MESAS";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colNomePC
            // 
            this.colNomePC.FieldName = "NomePC";
            this.colNomePC.Name = "colNomePC";
            this.colNomePC.Visible = true;
            this.colNomePC.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colRamalRennerio
            // 
            this.colRamalRennerio.FieldName = "RamalRennerio";
            this.colRamalRennerio.Name = "colRamalRennerio";
            this.colRamalRennerio.Visible = true;
            this.colRamalRennerio.VisibleIndex = 2;
            this.colRamalRennerio.Width = 87;
            // 
            // colSenhaRennerio
            // 
            this.colSenhaRennerio.FieldName = "SenhaRennerio";
            this.colSenhaRennerio.Name = "colSenhaRennerio";
            this.colSenhaRennerio.Visible = true;
            this.colSenhaRennerio.VisibleIndex = 3;
            this.colSenhaRennerio.Width = 88;
            // 
            // colRamalMesa
            // 
            this.colRamalMesa.FieldName = "RamalMesa";
            this.colRamalMesa.Name = "colRamalMesa";
            this.colRamalMesa.Visible = true;
            this.colRamalMesa.VisibleIndex = 4;
            this.colRamalMesa.Width = 78;
            // 
            // colSenhaMesa
            // 
            this.colSenhaMesa.FieldName = "SenhaMesa";
            this.colSenhaMesa.Name = "colSenhaMesa";
            this.colSenhaMesa.Visible = true;
            this.colSenhaMesa.VisibleIndex = 5;
            this.colSenhaMesa.Width = 79;
            // 
            // colRamalCTI
            // 
            this.colRamalCTI.FieldName = "RamalCTI";
            this.colRamalCTI.Name = "colRamalCTI";
            // 
            // colSenhaCTI
            // 
            this.colSenhaCTI.FieldName = "SenhaCTI";
            this.colSenhaCTI.Name = "colSenhaCTI";
            // 
            // colUtilizaGrupoMonitoramento
            // 
            this.colUtilizaGrupoMonitoramento.FieldName = "UtilizaGrupoMonitoramento";
            this.colUtilizaGrupoMonitoramento.Name = "colUtilizaGrupoMonitoramento";
            // 
            // colCodigoGrupoMonitoramento
            // 
            this.colCodigoGrupoMonitoramento.FieldName = "CodigoGrupoMonitoramento";
            this.colCodigoGrupoMonitoramento.Name = "colCodigoGrupoMonitoramento";
            // 
            // colUtilizaGrupoMonitoramentoNoturno
            // 
            this.colUtilizaGrupoMonitoramentoNoturno.FieldName = "UtilizaGrupoMonitoramentoNoturno";
            this.colUtilizaGrupoMonitoramentoNoturno.Name = "colUtilizaGrupoMonitoramentoNoturno";
            // 
            // colCodigoGrupoMonitoramentoNoturno
            // 
            this.colCodigoGrupoMonitoramentoNoturno.FieldName = "CodigoGrupoMonitoramentoNoturno";
            this.colCodigoGrupoMonitoramentoNoturno.Name = "colCodigoGrupoMonitoramentoNoturno";
            // 
            // colFiltraClientes
            // 
            this.colFiltraClientes.FieldName = "FiltraClientes";
            this.colFiltraClientes.Name = "colFiltraClientes";
            this.colFiltraClientes.Width = 86;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // colParam1
            // 
            this.colParam1.FieldName = "Param1";
            this.colParam1.Name = "colParam1";
            // 
            // colParam2
            // 
            this.colParam2.FieldName = "Param2";
            this.colParam2.Name = "colParam2";
            // 
            // colParam3
            // 
            this.colParam3.FieldName = "Param3";
            this.colParam3.Name = "colParam3";
            // 
            // colParam4
            // 
            this.colParam4.FieldName = "Param4";
            this.colParam4.Name = "colParam4";
            // 
            // colParam5
            // 
            this.colParam5.FieldName = "Param5";
            this.colParam5.Name = "colParam5";
            // 
            // colUtilizaGrandStream
            // 
            this.colUtilizaGrandStream.FieldName = "UtilizaGrandStream";
            this.colUtilizaGrandStream.Name = "colUtilizaGrandStream";
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            // 
            // colAccount
            // 
            this.colAccount.FieldName = "Account";
            this.colAccount.Name = "colAccount";
            // 
            // colPassword
            // 
            this.colPassword.FieldName = "Password";
            this.colPassword.Name = "colPassword";
            // 
            // colPortaria
            // 
            this.colPortaria.FieldName = "Portaria";
            this.colPortaria.Name = "colPortaria";
            this.colPortaria.Visible = true;
            this.colPortaria.VisibleIndex = 6;
            // 
            // colGerenciador
            // 
            this.colGerenciador.FieldName = "Gerenciador";
            this.colGerenciador.Name = "colGerenciador";
            this.colGerenciador.Visible = true;
            this.colGerenciador.VisibleIndex = 7;
            this.colGerenciador.Width = 79;
            // 
            // colImagens
            // 
            this.colImagens.FieldName = "Imagens";
            this.colImagens.Name = "colImagens";
            this.colImagens.Visible = true;
            this.colImagens.VisibleIndex = 8;
            // 
            // frmMesasCadastradas
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 650);
            this.Name = "frmMesasCadastradas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MESAS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMesasCadastradas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BSMesaDTO)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMesas)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gpcFiltrosMesa;
        private System.Windows.Forms.DataGridView dataGridViewMesa;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource aDMMesaBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoMesaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomePCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ramalRennerioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn senhaRennerioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ramalMesaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn senhaMesaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ramalCTIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn senhaCTIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoGrupoMonitoramentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigoGrupoMonitoramentoNoturnoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn filtraClientesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn utilizaGrupoMonitoramentoNoturnoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn utilizaGrupoMonitoramentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataCadastroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn utilizaGrandStreamDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hostDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn portaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn passwordDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn portariaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gerenciadorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn imagensDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource BSMesaDTO;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcMesas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMesas;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomePC;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colRamalRennerio;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaRennerio;
        private DevExpress.XtraGrid.Columns.GridColumn colRamalMesa;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaMesa;
        private DevExpress.XtraGrid.Columns.GridColumn colRamalCTI;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaCTI;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaGrupoMonitoramento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoGrupoMonitoramento;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaGrupoMonitoramentoNoturno;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoGrupoMonitoramentoNoturno;
        private DevExpress.XtraGrid.Columns.GridColumn colFiltraClientes;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colParam1;
        private DevExpress.XtraGrid.Columns.GridColumn colParam2;
        private DevExpress.XtraGrid.Columns.GridColumn colParam3;
        private DevExpress.XtraGrid.Columns.GridColumn colParam4;
        private DevExpress.XtraGrid.Columns.GridColumn colParam5;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaGrandStream;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colPassword;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaria;
        private DevExpress.XtraGrid.Columns.GridColumn colGerenciador;
        private DevExpress.XtraGrid.Columns.GridColumn colImagens;
    }
}
