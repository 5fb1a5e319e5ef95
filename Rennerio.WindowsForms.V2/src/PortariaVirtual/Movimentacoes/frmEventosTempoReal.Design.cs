/*
 * Declares and lays out the real-time events window: a two-row table puts the event grid in the
 * top 90% and the release button, centred across both columns, in the bottom 10%. The grid reads
 * PRT_EventoDTO rows through BSEventoDTO, is read-only and has an auto-filter row. Of its 22 bound
 * columns, 12 are visible, ordered by VisibleIndex rather than by declaration order. Three
 * checked-combo repository items turn stored codes into display text once the code-behind fills
 * them, and the memo item with row auto-height lets long log text wrap. KeyPreview lets the form's
 * KeyDown handler see F5 before the grid does.
 */
namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    partial class frmEventosTempoReal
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
            // Only items registered in the components container, such as BSEventoDTO, are released
            // here; the controls in Controls are disposed by the base Form call.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEventosTempoReal));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcEventos = new DevExpress.XtraGrid.GridControl();
            this.BSEventoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEventos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCliente = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemEvento = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colNomeUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUsuario = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colInfoLOG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLOG = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colDataHoraGerouEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraChegada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraAtendimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraFechamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroLeitora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoSetor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusLigacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBateriaDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavelDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnLiberar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLOG)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.gcEventos, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnLiberar, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(984, 661);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gcEventos
            // 
            this.tlpPrincipal.SetColumnSpan(this.gcEventos, 2);
            this.gcEventos.DataSource = this.BSEventoDTO;
            this.gcEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventos.Location = new System.Drawing.Point(3, 3);
            this.gcEventos.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gcEventos.MainView = this.gvEventos;
            this.gcEventos.Name = "gcEventos";
            this.gcEventos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCliente,
            this.repositoryItemEvento,
            this.repositoryItemUsuario,
            this.repositoryItemLOG});
            this.gcEventos.Size = new System.Drawing.Size(978, 588);
            this.gcEventos.TabIndex = 0;
            this.gcEventos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventos});
            // 
            // BSEventoDTO
            // 
            this.BSEventoDTO.DataSource = typeof(Rennerio.Classes.PRT_EventoDTO);
            // 
            // gvEventos
            // 
            this.gvEventos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colContactID,
            this.colNomeUsuario,
            this.colInfoLOG,
            this.colDataHoraGerouEvento,
            this.colDataHoraChegada,
            this.colDataHoraAtendimento,
            this.colDataHoraFechamento,
            this.colCodigoPlaca,
            this.colNumeroLeitora,
            this.colCodigoSetor,
            this.colNumeroTelefone,
            this.colStatusLigacao,
            this.colStatusEvento,
            this.colBloqueado,
            this.colObservacoes,
            this.colNumeroApartamento,
            this.colSerialDispositivo,
            this.colBateriaDispositivo,
            this.colResponsavelDispositivo,
            this.colTipoDispositivo});
            this.gvEventos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEventos.GridControl = this.gcEventos;
            this.gvEventos.Name = "gvEventos";
            this.gvEventos.OptionsBehavior.Editable = false;
            this.gvEventos.OptionsBehavior.ReadOnly = true;
            this.gvEventos.OptionsDetail.EnableMasterViewMode = false;
            this.gvEventos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventos.OptionsView.ColumnAutoWidth = false;
            this.gvEventos.OptionsView.RowAutoHeight = true;
            this.gvEventos.OptionsView.ShowAutoFilterRow = true;
            this.gvEventos.OptionsView.ShowGroupPanel = false;
            this.gvEventos.OptionsView.ShowViewCaption = true;
            this.gvEventos.ViewCaption = "LISTA DE EVENTOS EM ATENDIMENTO (PRESSIONE F5 PARA ATUALIZAR)";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.Caption = "CLIENTE";
            this.colCodigoCliente.ColumnEdit = this.repositoryItemCliente;
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // repositoryItemCliente
            // 
            this.repositoryItemCliente.AutoHeight = false;
            this.repositoryItemCliente.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCliente.Name = "repositoryItemCliente";
            // 
            // colContactID
            // 
            this.colContactID.Caption = "EVENTO";
            this.colContactID.ColumnEdit = this.repositoryItemEvento;
            this.colContactID.FieldName = "ContactID";
            this.colContactID.Name = "colContactID";
            this.colContactID.Visible = true;
            this.colContactID.VisibleIndex = 2;
            // 
            // repositoryItemEvento
            // 
            this.repositoryItemEvento.AutoHeight = false;
            this.repositoryItemEvento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemEvento.Name = "repositoryItemEvento";
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.Caption = "USUÁRIO";
            this.colNomeUsuario.ColumnEdit = this.repositoryItemUsuario;
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 3;
            // 
            // repositoryItemUsuario
            // 
            this.repositoryItemUsuario.AutoHeight = false;
            this.repositoryItemUsuario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemUsuario.Name = "repositoryItemUsuario";
            // 
            // colInfoLOG
            // 
            this.colInfoLOG.Caption = "LOG";
            this.colInfoLOG.ColumnEdit = this.repositoryItemLOG;
            this.colInfoLOG.FieldName = "InfoLOG";
            this.colInfoLOG.Name = "colInfoLOG";
            this.colInfoLOG.Visible = true;
            this.colInfoLOG.VisibleIndex = 4;
            // 
            // repositoryItemLOG
            // 
            this.repositoryItemLOG.Name = "repositoryItemLOG";
            // 
            // colDataHoraGerouEvento
            // 
            this.colDataHoraGerouEvento.DisplayFormat.FormatString = "G";
            this.colDataHoraGerouEvento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraGerouEvento.FieldName = "DataHoraGerouEvento";
            this.colDataHoraGerouEvento.Name = "colDataHoraGerouEvento";
            // 
            // colDataHoraChegada
            // 
            this.colDataHoraChegada.Caption = "DATA HORA CHEGOU";
            this.colDataHoraChegada.DisplayFormat.FormatString = "G";
            this.colDataHoraChegada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraChegada.FieldName = "DataHoraChegada";
            this.colDataHoraChegada.Name = "colDataHoraChegada";
            this.colDataHoraChegada.Visible = true;
            this.colDataHoraChegada.VisibleIndex = 11;
            // 
            // colDataHoraAtendimento
            // 
            this.colDataHoraAtendimento.Caption = "DATA HORA ATENDEU";
            this.colDataHoraAtendimento.DisplayFormat.FormatString = "G";
            this.colDataHoraAtendimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraAtendimento.FieldName = "DataHoraAtendimento";
            this.colDataHoraAtendimento.Name = "colDataHoraAtendimento";
            this.colDataHoraAtendimento.Visible = true;
            this.colDataHoraAtendimento.VisibleIndex = 10;
            // 
            // colDataHoraFechamento
            // 
            this.colDataHoraFechamento.DisplayFormat.FormatString = "G";
            this.colDataHoraFechamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraFechamento.FieldName = "DataHoraFechamento";
            this.colDataHoraFechamento.Name = "colDataHoraFechamento";
            // 
            // colCodigoPlaca
            // 
            this.colCodigoPlaca.FieldName = "CodigoPlaca";
            this.colCodigoPlaca.Name = "colCodigoPlaca";
            // 
            // colNumeroLeitora
            // 
            this.colNumeroLeitora.FieldName = "NumeroLeitora";
            this.colNumeroLeitora.Name = "colNumeroLeitora";
            // 
            // colCodigoSetor
            // 
            this.colCodigoSetor.FieldName = "CodigoSetor";
            this.colCodigoSetor.Name = "colCodigoSetor";
            // 
            // colNumeroTelefone
            // 
            this.colNumeroTelefone.Caption = "NUM. TEL";
            this.colNumeroTelefone.FieldName = "NumeroTelefone";
            this.colNumeroTelefone.Name = "colNumeroTelefone";
            this.colNumeroTelefone.Visible = true;
            this.colNumeroTelefone.VisibleIndex = 5;
            // 
            // colStatusLigacao
            // 
            this.colStatusLigacao.FieldName = "StatusLigacao";
            this.colStatusLigacao.Name = "colStatusLigacao";
            // 
            // colStatusEvento
            // 
            this.colStatusEvento.FieldName = "StatusEvento";
            this.colStatusEvento.Name = "colStatusEvento";
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            // 
            // colObservacoes
            // 
            this.colObservacoes.FieldName = "Observacoes";
            this.colObservacoes.Name = "colObservacoes";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.Caption = "NUM. APT";
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 1;
            // 
            // colSerialDispositivo
            // 
            this.colSerialDispositivo.Caption = "SERIAL";
            this.colSerialDispositivo.FieldName = "SerialDispositivo";
            this.colSerialDispositivo.Name = "colSerialDispositivo";
            this.colSerialDispositivo.Visible = true;
            this.colSerialDispositivo.VisibleIndex = 9;
            // 
            // colBateriaDispositivo
            // 
            this.colBateriaDispositivo.Caption = "BATERIA";
            this.colBateriaDispositivo.FieldName = "BateriaDispositivo";
            this.colBateriaDispositivo.Name = "colBateriaDispositivo";
            this.colBateriaDispositivo.Visible = true;
            this.colBateriaDispositivo.VisibleIndex = 8;
            // 
            // colResponsavelDispositivo
            // 
            this.colResponsavelDispositivo.Caption = "RESPONSAVEL";
            this.colResponsavelDispositivo.FieldName = "ResponsavelDispositivo";
            this.colResponsavelDispositivo.Name = "colResponsavelDispositivo";
            this.colResponsavelDispositivo.Visible = true;
            this.colResponsavelDispositivo.VisibleIndex = 7;
            // 
            // colTipoDispositivo
            // 
            this.colTipoDispositivo.Caption = "TIPO";
            this.colTipoDispositivo.FieldName = "TipoDispositivo";
            this.colTipoDispositivo.Name = "colTipoDispositivo";
            this.colTipoDispositivo.Visible = true;
            this.colTipoDispositivo.VisibleIndex = 6;
            // 
            // btnLiberar
            // 
            this.btnLiberar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLiberar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLiberar.Appearance.Options.UseFont = true;
            this.tlpPrincipal.SetColumnSpan(this.btnLiberar, 2);
            this.btnLiberar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnLiberar.Location = new System.Drawing.Point(367, 610);
            this.btnLiberar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnLiberar.Name = "btnLiberar";
            this.btnLiberar.Size = new System.Drawing.Size(250, 35);
            this.btnLiberar.TabIndex = 1;
            this.btnLiberar.Text = "LIBERAR SELECIONADOS";
            this.btnLiberar.Click += new System.EventHandler(this.btnLiberar_Click);
            // 
            // frmEventosTempoReal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "frmEventosTempoReal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EVENTOS EM TEMPO REAL";
            this.Load += new System.EventHandler(this.frmEventosTempoReal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEventosTempoReal_KeyDown);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLOG)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraGrid.GridControl gcEventos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventos;
        private DevExpress.XtraEditors.SimpleButton btnLiberar;
        /// <summary>
        /// Created with the components container, so it is disposed with it; its DataSource starts
        /// as the type only, which gives the grid its columns before any list is assigned.
        /// </summary>
        private System.Windows.Forms.BindingSource BSEventoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoLOG;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraGerouEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraChegada;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraAtendimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFechamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroLeitora;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoSetor;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusLigacao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacoes;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colBateriaDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavelDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDispositivo;
        /// <summary>
        /// These three combo editors show the text paired with each cell's stored value; they start
        /// empty and are cleared and refilled on every refresh.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemEvento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemUsuario;
        /// <summary>
        /// Memo editor for the log column, so that multi-line log text can grow the row height.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemLOG;
    }
}
