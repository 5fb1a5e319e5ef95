namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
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

        #region Windows Form Designer generated code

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
            this.colCPFResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimentoResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenhaPortal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colFichaRecebida,
            this.colCPFResponsavel,
            this.colNomeResponsavel,
            this.colTelefoneResponsavel,
            this.colDataNascimentoResponsavel,
            this.colUsuarioPortal,
            this.colSenhaPortal,
            this.colCodigoImagem,
            this.colBloco,
            this.colCodigoBloco,
            this.colIDUnidade});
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
            this.gvApartamentos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvApartamentos_CustomDrawCell);
            this.gvApartamentos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvApartamentos_RowStyle);
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.Caption = "Unidade";
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 1;
            // 
            // colSenhaDeltaOmega
            // 
            this.colSenhaDeltaOmega.FieldName = "SenhaDeltaOmega";
            this.colSenhaDeltaOmega.Name = "colSenhaDeltaOmega";
            this.colSenhaDeltaOmega.Visible = true;
            this.colSenhaDeltaOmega.VisibleIndex = 2;
            // 
            // colContraSenhaDeltaOmega
            // 
            this.colContraSenhaDeltaOmega.FieldName = "ContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Name = "colContraSenhaDeltaOmega";
            this.colContraSenhaDeltaOmega.Visible = true;
            this.colContraSenhaDeltaOmega.VisibleIndex = 3;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 4;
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
            // colCPFResponsavel
            // 
            this.colCPFResponsavel.FieldName = "CPFResponsavel";
            this.colCPFResponsavel.Name = "colCPFResponsavel";
            // 
            // colNomeResponsavel
            // 
            this.colNomeResponsavel.FieldName = "NomeResponsavel";
            this.colNomeResponsavel.Name = "colNomeResponsavel";
            // 
            // colTelefoneResponsavel
            // 
            this.colTelefoneResponsavel.FieldName = "TelefoneResponsavel";
            this.colTelefoneResponsavel.Name = "colTelefoneResponsavel";
            // 
            // colDataNascimentoResponsavel
            // 
            this.colDataNascimentoResponsavel.FieldName = "DataNascimentoResponsavel";
            this.colDataNascimentoResponsavel.Name = "colDataNascimentoResponsavel";
            // 
            // colUsuarioPortal
            // 
            this.colUsuarioPortal.FieldName = "UsuarioPortal";
            this.colUsuarioPortal.Name = "colUsuarioPortal";
            // 
            // colSenhaPortal
            // 
            this.colSenhaPortal.FieldName = "SenhaPortal";
            this.colSenhaPortal.Name = "colSenhaPortal";
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 0;
            // 
            // colCodigoBloco
            // 
            this.colCodigoBloco.FieldName = "CodigoBloco";
            this.colCodigoBloco.Name = "colCodigoBloco";
            // 
            // colIDUnidade
            // 
            this.colIDUnidade.FieldName = "IDUnidade";
            this.colIDUnidade.Name = "colIDUnidade";
            // 
            // frmCApartamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.gcApartamentos);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCApartamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UNIDADE";
            this.Load += new System.EventHandler(this.frmCApartamento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcApartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTApartamentoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApartamentos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private DevExpress.XtraGrid.Columns.GridColumn colCPFResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimentoResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colIDUnidade;
    }
}
