namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao
{
    partial class frmCorrigirBiometria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCorrigirBiometria));
            this.gcBiometrias = new DevExpress.XtraGrid.GridControl();
            this.BSBiometriaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvBiometrias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroPosicao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoResidente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimeiraBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegundaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImgPrimeiraBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImgSegundaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacaoHex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroPosicaoApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarcaCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmsCorrigirBiometria = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCorrigirBiometria = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).BeginInit();
            this.cmsCorrigirBiometria.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcBiometrias
            // 
            this.gcBiometrias.DataSource = this.BSBiometriaDTO;
            this.gcBiometrias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBiometrias.Location = new System.Drawing.Point(0, 0);
            this.gcBiometrias.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcBiometrias.MainView = this.gvBiometrias;
            this.gcBiometrias.Name = "gcBiometrias";
            this.gcBiometrias.Size = new System.Drawing.Size(242, 408);
            this.gcBiometrias.TabIndex = 0;
            this.gcBiometrias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBiometrias});
            // 
            // BSBiometriaDTO
            // 
            this.BSBiometriaDTO.DataSource = typeof(Rennerio.Classes.PRT_BiometriaDTO);
            // 
            // gvBiometrias
            // 
            this.gvBiometrias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colNumeroPosicao,
            this.colIdentificacao,
            this.colCodigoResidente,
            this.colResponsavel,
            this.colCodigoDispositivo,
            this.colSenha,
            this.colPanico,
            this.colBloqueado,
            this.colPrimeiraBiometria,
            this.colSegundaBiometria,
            this.colImgPrimeiraBiometria,
            this.colImgSegundaBiometria,
            this.colIdentificacaoHex,
            this.colObservacao,
            this.colNumeroRota,
            this.colNumeroPosicaoApartamento,
            this.colMarcaCartao});
            this.gvBiometrias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBiometrias.GridControl = this.gcBiometrias;
            this.gvBiometrias.Name = "gvBiometrias";
            this.gvBiometrias.OptionsBehavior.Editable = false;
            this.gvBiometrias.OptionsBehavior.ReadOnly = true;
            this.gvBiometrias.OptionsDetail.EnableMasterViewMode = false;
            this.gvBiometrias.OptionsView.ColumnAutoWidth = false;
            this.gvBiometrias.OptionsView.ShowGroupPanel = false;
            this.gvBiometrias.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBiometrias_RowClick);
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
            this.colCodigoCliente.Width = 89;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 1;
            this.colNumeroApartamento.Width = 123;
            // 
            // colNumeroPosicao
            // 
            this.colNumeroPosicao.FieldName = "NumeroPosicao";
            this.colNumeroPosicao.Name = "colNumeroPosicao";
            this.colNumeroPosicao.Visible = true;
            this.colNumeroPosicao.VisibleIndex = 0;
            this.colNumeroPosicao.Width = 96;
            // 
            // colIdentificacao
            // 
            this.colIdentificacao.FieldName = "Identificacao";
            this.colIdentificacao.Name = "colIdentificacao";
            // 
            // colCodigoResidente
            // 
            this.colCodigoResidente.FieldName = "CodigoResidente";
            this.colCodigoResidente.Name = "colCodigoResidente";
            this.colCodigoResidente.Width = 104;
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Width = 81;
            // 
            // colCodigoDispositivo
            // 
            this.colCodigoDispositivo.FieldName = "CodigoDispositivo";
            this.colCodigoDispositivo.Name = "colCodigoDispositivo";
            this.colCodigoDispositivo.Width = 107;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            // 
            // colPrimeiraBiometria
            // 
            this.colPrimeiraBiometria.FieldName = "PrimeiraBiometria";
            this.colPrimeiraBiometria.Name = "colPrimeiraBiometria";
            // 
            // colSegundaBiometria
            // 
            this.colSegundaBiometria.FieldName = "SegundaBiometria";
            this.colSegundaBiometria.Name = "colSegundaBiometria";
            // 
            // colImgPrimeiraBiometria
            // 
            this.colImgPrimeiraBiometria.FieldName = "ImgPrimeiraBiometria";
            this.colImgPrimeiraBiometria.Name = "colImgPrimeiraBiometria";
            // 
            // colImgSegundaBiometria
            // 
            this.colImgSegundaBiometria.FieldName = "ImgSegundaBiometria";
            this.colImgSegundaBiometria.Name = "colImgSegundaBiometria";
            // 
            // colIdentificacaoHex
            // 
            this.colIdentificacaoHex.FieldName = "IdentificacaoHex";
            this.colIdentificacaoHex.Name = "colIdentificacaoHex";
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            // 
            // colNumeroPosicaoApartamento
            // 
            this.colNumeroPosicaoApartamento.FieldName = "NumeroPosicaoApartamento";
            this.colNumeroPosicaoApartamento.Name = "colNumeroPosicaoApartamento";
            this.colNumeroPosicaoApartamento.Width = 162;
            // 
            // colMarcaCartao
            // 
            this.colMarcaCartao.FieldName = "MarcaCartao";
            this.colMarcaCartao.Name = "colMarcaCartao";
            // 
            // cmsCorrigirBiometria
            // 
            this.cmsCorrigirBiometria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(86)))), ((int)(((byte)(86)))));
            this.cmsCorrigirBiometria.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCorrigirBiometria});
            this.cmsCorrigirBiometria.Name = "cmsCorrigirBiometria";
            this.cmsCorrigirBiometria.ShowImageMargin = false;
            this.cmsCorrigirBiometria.Size = new System.Drawing.Size(175, 26);
            // 
            // tsmCorrigirBiometria
            // 
            this.tsmCorrigirBiometria.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tsmCorrigirBiometria.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsmCorrigirBiometria.Name = "tsmCorrigirBiometria";
            this.tsmCorrigirBiometria.Size = new System.Drawing.Size(174, 22);
            this.tsmCorrigirBiometria.Text = "CORRIGIR BIOMETRIA";
            this.tsmCorrigirBiometria.Click += new System.EventHandler(this.tsmCorrigirBiometria_Click);
            // 
            // frmCorrigirBiometria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 408);
            this.Controls.Add(this.gcBiometrias);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCorrigirBiometria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CORRIGIR BIOMETRIA";
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrias)).EndInit();
            this.cmsCorrigirBiometria.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcBiometrias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBiometrias;
        private System.Windows.Forms.BindingSource BSBiometriaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroPosicao;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoResidente;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimeiraBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colSegundaBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colImgPrimeiraBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colImgSegundaBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacaoHex;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRota;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroPosicaoApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaCartao;
        private System.Windows.Forms.ContextMenuStrip cmsCorrigirBiometria;
        private System.Windows.Forms.ToolStripMenuItem tsmCorrigirBiometria;
    }
}
