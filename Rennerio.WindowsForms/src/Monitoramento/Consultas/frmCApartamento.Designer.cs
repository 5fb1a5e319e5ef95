namespace Rennerio.WindowsForms.Monitoramento.Consultas
{
    partial class frmCApartamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCApartamento));
            this.gcApartamentos = new DevExpress.XtraGrid.GridControl();
            this.BSPRTApartamentoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvApartamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContraSenhaDeltaOmega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaAutoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilizaDispositivoPorUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioAdministrativo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProximaPosicaoBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFichaRecebida = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcApartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTApartamentoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApartamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // gcApartamentos
            // 
            this.gcApartamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcApartamentos.DataSource = this.BSPRTApartamentoDTO;
            this.gcApartamentos.Location = new System.Drawing.Point(12, 12);
            this.gcApartamentos.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcApartamentos.MainView = this.gvApartamentos;
            this.gcApartamentos.Name = "gcApartamentos";
            this.gcApartamentos.Size = new System.Drawing.Size(760, 537);
            this.gcApartamentos.TabIndex = 0;
            this.gcApartamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvApartamentos});
            // 
            // BSPRTApartamentoDTO
            // 
            this.BSPRTApartamentoDTO.DataSource = typeof(Rennerio.Classes.PRT_ApartamentoDTO);
            // 
            // gvApartamentos
            // 
            this.gvApartamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colSenhaDeltaOmega,
            this.colContraSenhaDeltaOmega,
            this.colObservacao,
            this.colSenhaAutoCadastro,
            this.colUsuarioApp,
            this.colSenhaApp,
            this.colUtilizaDispositivoPorUsuario,
            this.colUsuarioAdministrativo,
            this.colProximaPosicaoBiometria,
            this.colEmailResponsavel,
            this.colFichaRecebida});
            this.gvApartamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvApartamentos.GridControl = this.gcApartamentos;
            this.gvApartamentos.Name = "gvApartamentos";
            this.gvApartamentos.OptionsBehavior.Editable = false;
            this.gvApartamentos.OptionsBehavior.ReadOnly = true;
            this.gvApartamentos.OptionsDetail.EnableMasterViewMode = false;
            this.gvApartamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvApartamentos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvApartamentos.OptionsView.ColumnAutoWidth = false;
            this.gvApartamentos.OptionsView.ShowAutoFilterRow = true;
            this.gvApartamentos.OptionsView.ShowGroupPanel = false;
            this.gvApartamentos.OptionsView.ShowViewCaption = true;
            this.gvApartamentos.ViewCaption = "LISTA DE APARTAMENTOS";
            this.gvApartamentos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvApartamentos_RowClick);
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.Caption = "N. APT";
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 0;
            // 
            // colSenhaDeltaOmega
            // 
            this.colSenhaDeltaOmega.Caption = "Senha";
            this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
            this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
            this.colSenhaDeltaOmega.Visible = true;
            this.colSenhaDeltaOmega.VisibleIndex = 1;
            this.colSenhaDeltaOmega.Width = 120;
            // 
            // colContraSenhaDeltaOmega
            // 
            this.colContraSenhaDeltaOmega.Caption = "Contra senha";
            this.colContraSenhaDeltaOmega.FieldName = "ContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Name = "colContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Visible = true;
            this.colContraSenhaDeltaOmega.VisibleIndex = 2;
            this.colContraSenhaDeltaOmega.Width = 120;
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "Observação";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 3;
            this.colObservacao.Width = 400;
            // 
            // colSenhaAutoCadastro
            // 
            this.colSenhaAutoCadastro.FieldName = "SenhaAutoCadastro";
            this.colSenhaAutoCadastro.Name = "colSenhaAutoCadastro";
            // 
            // colUsuarioApp
            // 
            this.colUsuarioApp.FieldName = "UsuarioApp";
            this.colUsuarioApp.Name = "colUsuarioApp";
            // 
            // colSenhaApp
            // 
            this.colSenhaApp.FieldName = "SenhaApp";
            this.colSenhaApp.Name = "colSenhaApp";
            // 
            // colUtilizaDispositivoPorUsuario
            // 
            this.colUtilizaDispositivoPorUsuario.FieldName = "UtilizaDispositivoPorUsuario";
            this.colUtilizaDispositivoPorUsuario.Name = "colUtilizaDispositivoPorUsuario";
            // 
            // colUsuarioAdministrativo
            // 
            this.colUsuarioAdministrativo.FieldName = "UsuarioAdministrativo";
            this.colUsuarioAdministrativo.Name = "colUsuarioAdministrativo";
            // 
            // colProximaPosicaoBiometria
            // 
            this.colProximaPosicaoBiometria.FieldName = "ProximaPosicaoBiometria";
            this.colProximaPosicaoBiometria.Name = "colProximaPosicaoBiometria";
            // 
            // colEmailResponsavel
            // 
            this.colEmailResponsavel.FieldName = "EmailResponsavel";
            this.colEmailResponsavel.Name = "colEmailResponsavel";
            // 
            // colFichaRecebida
            // 
            this.colFichaRecebida.FieldName = "FichaRecebida";
            this.colFichaRecebida.Name = "colFichaRecebida";
            // 
            // frmCApartamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gcApartamentos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCApartamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA DE APARTAMENTOS";
            this.Load += new System.EventHandler(this.frmCApartamento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcApartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTApartamentoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApartamentos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcApartamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvApartamentos;
        private System.Windows.Forms.BindingSource BSPRTApartamentoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colContraSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaAutoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioApp;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaApp;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaDispositivoPorUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioAdministrativo;
        private DevExpress.XtraGrid.Columns.GridColumn colProximaPosicaoBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colFichaRecebida;
    }
}
