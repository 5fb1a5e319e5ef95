using Rennerio.Framework.Util;
using DevExpress.XtraEditors;
using System;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    partial class frmCBiometrico
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCBiometrico));
            this.gcBiometrico = new DevExpress.XtraGrid.GridControl();
            this.gvBiometrico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BSTerminalBiometricoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecebeInformacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceIDControlID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoucoUso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersaoFirmware = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusColeta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateColetado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateColetado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPontoDeColeta = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalBiometricoDTO)).BeginInit();
            this.SuspendLayout();
            // 
            // gcBiometrico
            // 
            this.gcBiometrico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gcBiometrico.DataSource = this.BSTerminalBiometricoDTO;
            this.gcBiometrico.Location = new System.Drawing.Point(12, 12);
            this.gcBiometrico.MainView = this.gvBiometrico;
            this.gcBiometrico.Name = "gcBiometrico";
            this.gcBiometrico.Size = new System.Drawing.Size(560, 437);
            this.gcBiometrico.TabIndex = 1;
            this.gcBiometrico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBiometrico});
            // 
            // gvBiometrico
            // 
            this.gvBiometrico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHostIP,
            this.colPorta,
            this.colModelo,
            this.colRecebeInformacao,
            this.colIDTerminal,
            this.colDeviceIDControlID,
            this.colUsuario,
            this.colSenha,
            this.colUltimoRecebimento,
            this.colPoucoUso,
            this.colVersaoFirmware,
            this.colStatusColeta,
            this.colTemplateColetado1,
            this.colTemplateColetado2,
            this.colPontoDeColeta});
            this.gvBiometrico.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBiometrico.GridControl = this.gcBiometrico;
            this.gvBiometrico.Name = "gvBiometrico";
            this.gvBiometrico.OptionsBehavior.Editable = false;
            this.gvBiometrico.OptionsBehavior.ReadOnly = true;
            this.gvBiometrico.OptionsDetail.EnableMasterViewMode = false;
            this.gvBiometrico.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBiometrico.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvBiometrico.OptionsView.ColumnAutoWidth = false;
            this.gvBiometrico.OptionsView.ShowAutoFilterRow = true;
            this.gvBiometrico.OptionsView.ShowGroupPanel = false;
            this.gvBiometrico.OptionsView.ShowViewCaption = true;
            this.gvBiometrico.ViewCaption = "LISTA DE TERMINAIS";
            this.gvBiometrico.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBiometrico_RowClick);
            // 
            // BSTerminalBiometricoDTO
            // 
            this.BSTerminalBiometricoDTO.DataSource = typeof(Rennerio.Classes.PRO_TerminalBiometricoDTO);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
            this.colHostIP.Visible = true;
            this.colHostIP.VisibleIndex = 3;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 4;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 5;
            // 
            // colRecebeInformacao
            // 
            this.colRecebeInformacao.FieldName = "RecebeInformacao";
            this.colRecebeInformacao.Name = "colRecebeInformacao";
            this.colRecebeInformacao.Visible = true;
            this.colRecebeInformacao.VisibleIndex = 6;
            // 
            // colIDTerminal
            // 
            this.colIDTerminal.FieldName = "IDTerminal";
            this.colIDTerminal.Name = "colIDTerminal";
            this.colIDTerminal.Visible = true;
            this.colIDTerminal.VisibleIndex = 7;
            // 
            // colDeviceIDControlID
            // 
            this.colDeviceIDControlID.FieldName = "DeviceIDControlID";
            this.colDeviceIDControlID.Name = "colDeviceIDControlID";
            this.colDeviceIDControlID.Visible = true;
            this.colDeviceIDControlID.VisibleIndex = 8;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 9;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 10;
            // 
            // colUltimoRecebimento
            // 
            this.colUltimoRecebimento.FieldName = "UltimoRecebimento";
            this.colUltimoRecebimento.Name = "colUltimoRecebimento";
            this.colUltimoRecebimento.Visible = true;
            this.colUltimoRecebimento.VisibleIndex = 11;
            // 
            // colPoucoUso
            // 
            this.colPoucoUso.FieldName = "PoucoUso";
            this.colPoucoUso.Name = "colPoucoUso";
            this.colPoucoUso.Visible = true;
            this.colPoucoUso.VisibleIndex = 12;
            // 
            // colVersaoFirmware
            // 
            this.colVersaoFirmware.FieldName = "VersaoFirmware";
            this.colVersaoFirmware.Name = "colVersaoFirmware";
            this.colVersaoFirmware.Visible = true;
            this.colVersaoFirmware.VisibleIndex = 13;
            // 
            // colStatusColeta
            // 
            this.colStatusColeta.FieldName = "StatusColeta";
            this.colStatusColeta.Name = "colStatusColeta";
            this.colStatusColeta.Visible = true;
            this.colStatusColeta.VisibleIndex = 14;
            // 
            // colTemplateColetado1
            // 
            this.colTemplateColetado1.FieldName = "TemplateColetado1";
            this.colTemplateColetado1.Name = "colTemplateColetado1";
            this.colTemplateColetado1.Visible = true;
            this.colTemplateColetado1.VisibleIndex = 15;
            // 
            // colTemplateColetado2
            // 
            this.colTemplateColetado2.FieldName = "TemplateColetado2";
            this.colTemplateColetado2.Name = "colTemplateColetado2";
            this.colTemplateColetado2.Visible = true;
            this.colTemplateColetado2.VisibleIndex = 16;
            // 
            // colPontoDeColeta
            // 
            this.colPontoDeColeta.FieldName = "PontoDeColeta";
            this.colPontoDeColeta.Name = "colPontoDeColeta";
            this.colPontoDeColeta.Visible = true;
            this.colPontoDeColeta.VisibleIndex = 17;
            // 
            // frmCBiometrico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.gcBiometrico);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCBiometrico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA TERMINAIS BIOMETRICOS";
            this.Load += new System.EventHandler(this.frmCBiometrico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometrico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometrico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalBiometricoDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcBiometrico;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBiometrico;
        private System.Windows.Forms.BindingSource BSTerminalBiometricoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colRecebeInformacao;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn colDeviceIDControlID;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoRecebimento;
        private DevExpress.XtraGrid.Columns.GridColumn colPoucoUso;
        private DevExpress.XtraGrid.Columns.GridColumn colVersaoFirmware;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusColeta;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateColetado1;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateColetado2;
        private DevExpress.XtraGrid.Columns.GridColumn colPontoDeColeta;
    }
}
