namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    partial class frmLiberarEventos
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLiberarEventos));
            this.gcEventos = new DevExpress.XtraGrid.GridControl();
            this.BSEventoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEventos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCliente = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemContactID = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colNomeUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUsuario = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colInfoLOG = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colBloqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBateriaDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavelDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempPrestador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempEntregador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempOutro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomePessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiberar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLiberar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemContactID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLiberar)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcEventos
            // 
            this.gcEventos.DataSource = this.BSEventoDTO;
            this.gcEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEventos.Location = new System.Drawing.Point(3, 43);
            this.gcEventos.MainView = this.gvEventos;
            this.gcEventos.Name = "gcEventos";
            this.gcEventos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLiberar,
            this.repositoryItemStatus,
            this.repositoryItemCliente,
            this.repositoryItemContactID,
            this.repositoryItemUsuario});
            this.gcEventos.Size = new System.Drawing.Size(812, 485);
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
            this.colTipoDispositivo,
            this.colTempVisitante,
            this.colTempPrestador,
            this.colTempEntregador,
            this.colTempOutro,
            this.colIA,
            this.colCodigoPessoa,
            this.colNomePessoa,
            this.colCodigoImagem,
            this.colTipoEquipamento,
            this.colTipoResponsavel,
            this.colDescricaoEquipamento,
            this.colLeitora,
            this.colObservacao,
            this.colLiberar});
            this.gvEventos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEventos.GridControl = this.gcEventos;
            this.gvEventos.Name = "gvEventos";
            this.gvEventos.OptionsBehavior.Editable = false;
            this.gvEventos.OptionsBehavior.ReadOnly = true;
            this.gvEventos.OptionsFind.AlwaysVisible = true;
            this.gvEventos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEventos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEventos.OptionsView.ColumnAutoWidth = false;
            this.gvEventos.OptionsView.ShowGroupPanel = false;
            this.gvEventos.OptionsView.ShowViewCaption = true;
            this.gvEventos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHoraGerouEvento, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHoraChegada, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvEventos.ViewCaption = "LISTA DE EVENTOS";
            this.gvEventos.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvEventos_RowCellClick);
            this.gvEventos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvEventos_RowCellStyle);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.Caption = "Cliente";
            this.colCodigoCliente.ColumnEdit = this.repositoryItemCliente;
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            this.colCodigoCliente.Width = 92;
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
            this.colContactID.Caption = "Evento";
            this.colContactID.ColumnEdit = this.repositoryItemContactID;
            this.colContactID.FieldName = "ContactID";
            this.colContactID.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colContactID.Name = "colContactID";
            this.colContactID.Visible = true;
            this.colContactID.VisibleIndex = 3;
            // 
            // repositoryItemContactID
            // 
            this.repositoryItemContactID.AutoHeight = false;
            this.repositoryItemContactID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemContactID.Name = "repositoryItemContactID";
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.Caption = "Usuário atendeu";
            this.colNomeUsuario.ColumnEdit = this.repositoryItemUsuario;
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 5;
            this.colNomeUsuario.Width = 89;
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
            this.colInfoLOG.Caption = "Log";
            this.colInfoLOG.FieldName = "InfoLOG";
            this.colInfoLOG.Name = "colInfoLOG";
            this.colInfoLOG.Visible = true;
            this.colInfoLOG.VisibleIndex = 6;
            // 
            // colDataHoraGerouEvento
            // 
            this.colDataHoraGerouEvento.FieldName = "DataHoraGerouEvento";
            this.colDataHoraGerouEvento.Name = "colDataHoraGerouEvento";
            this.colDataHoraGerouEvento.Width = 160;
            // 
            // colDataHoraChegada
            // 
            this.colDataHoraChegada.Caption = "Dt. Chegou";
            this.colDataHoraChegada.DisplayFormat.FormatString = "g";
            this.colDataHoraChegada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraChegada.FieldName = "DataHoraChegada";
            this.colDataHoraChegada.Name = "colDataHoraChegada";
            this.colDataHoraChegada.Visible = true;
            this.colDataHoraChegada.VisibleIndex = 7;
            this.colDataHoraChegada.Width = 118;
            // 
            // colDataHoraAtendimento
            // 
            this.colDataHoraAtendimento.Caption = "Dt. Atendeu";
            this.colDataHoraAtendimento.DisplayFormat.FormatString = "g";
            this.colDataHoraAtendimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraAtendimento.FieldName = "DataHoraAtendimento";
            this.colDataHoraAtendimento.Name = "colDataHoraAtendimento";
            this.colDataHoraAtendimento.Visible = true;
            this.colDataHoraAtendimento.VisibleIndex = 8;
            this.colDataHoraAtendimento.Width = 136;
            // 
            // colDataHoraFechamento
            // 
            this.colDataHoraFechamento.FieldName = "DataHoraFechamento";
            this.colDataHoraFechamento.Name = "colDataHoraFechamento";
            this.colDataHoraFechamento.Width = 134;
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
            this.colNumeroTelefone.FieldName = "NumeroTelefone";
            this.colNumeroTelefone.Name = "colNumeroTelefone";
            // 
            // colStatusLigacao
            // 
            this.colStatusLigacao.FieldName = "StatusLigacao";
            this.colStatusLigacao.Name = "colStatusLigacao";
            // 
            // colStatusEvento
            // 
            this.colStatusEvento.Caption = "Status";
            this.colStatusEvento.ColumnEdit = this.repositoryItemStatus;
            this.colStatusEvento.FieldName = "StatusEvento";
            this.colStatusEvento.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colStatusEvento.Name = "colStatusEvento";
            this.colStatusEvento.Visible = true;
            this.colStatusEvento.VisibleIndex = 4;
            // 
            // repositoryItemStatus
            // 
            this.repositoryItemStatus.AutoHeight = false;
            this.repositoryItemStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("A", "ABERTO"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("M", "MANUTENÇÃO"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("O", "OBSERVAÇÃO"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("T", "ATENDIMENTO")});
            this.repositoryItemStatus.Name = "repositoryItemStatus";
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
            this.colNumeroApartamento.Caption = "Unidade";
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 2;
            // 
            // colSerialDispositivo
            // 
            this.colSerialDispositivo.FieldName = "SerialDispositivo";
            this.colSerialDispositivo.Name = "colSerialDispositivo";
            // 
            // colBateriaDispositivo
            // 
            this.colBateriaDispositivo.FieldName = "BateriaDispositivo";
            this.colBateriaDispositivo.Name = "colBateriaDispositivo";
            // 
            // colResponsavelDispositivo
            // 
            this.colResponsavelDispositivo.FieldName = "ResponsavelDispositivo";
            this.colResponsavelDispositivo.Name = "colResponsavelDispositivo";
            // 
            // colTipoDispositivo
            // 
            this.colTipoDispositivo.FieldName = "TipoDispositivo";
            this.colTipoDispositivo.Name = "colTipoDispositivo";
            // 
            // colTempVisitante
            // 
            this.colTempVisitante.FieldName = "TempVisitante";
            this.colTempVisitante.Name = "colTempVisitante";
            // 
            // colTempPrestador
            // 
            this.colTempPrestador.FieldName = "TempPrestador";
            this.colTempPrestador.Name = "colTempPrestador";
            // 
            // colTempEntregador
            // 
            this.colTempEntregador.FieldName = "TempEntregador";
            this.colTempEntregador.Name = "colTempEntregador";
            // 
            // colTempOutro
            // 
            this.colTempOutro.FieldName = "TempOutro";
            this.colTempOutro.Name = "colTempOutro";
            // 
            // colIA
            // 
            this.colIA.FieldName = "IA";
            this.colIA.Name = "colIA";
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colNomePessoa
            // 
            this.colNomePessoa.FieldName = "NomePessoa";
            this.colNomePessoa.Name = "colNomePessoa";
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            // 
            // colTipoResponsavel
            // 
            this.colTipoResponsavel.FieldName = "TipoResponsavel";
            this.colTipoResponsavel.Name = "colTipoResponsavel";
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            // 
            // colLeitora
            // 
            this.colLeitora.FieldName = "Leitora";
            this.colLeitora.Name = "colLeitora";
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colLiberar
            // 
            this.colLiberar.Caption = "Liberar";
            this.colLiberar.ColumnEdit = this.repositoryItemLiberar;
            this.colLiberar.Name = "colLiberar";
            this.colLiberar.Visible = true;
            this.colLiberar.VisibleIndex = 0;
            // 
            // repositoryItemLiberar
            // 
            this.repositoryItemLiberar.AutoHeight = false;
            editorButtonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.backward_16x16;
            this.repositoryItemLiberar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemLiberar.Name = "repositoryItemLiberar";
            this.repositoryItemLiberar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemLiberar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLiberar_ButtonClick);
            this.repositoryItemLiberar.Click += new System.EventHandler(this.repositoryItemLiberar_Click);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gcEventos, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnRefresh, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Size = new System.Drawing.Size(818, 531);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRefresh.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.recurrence_32x32;
            this.btnRefresh.Location = new System.Drawing.Point(3, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(812, 34);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "REFRESH NA LISTA DE EVENTOS";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmLiberarEventos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(818, 531);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLiberarEventos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FILA DE EVENTOS";
            this.Load += new System.EventHandler(this.frmLiberarEventos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEventoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemContactID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLiberar)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcEventos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventos;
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
        private DevExpress.XtraGrid.Columns.GridColumn colTempVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colTempPrestador;
        private DevExpress.XtraGrid.Columns.GridColumn colTempEntregador;
        private DevExpress.XtraGrid.Columns.GridColumn colTempOutro;
        private DevExpress.XtraGrid.Columns.GridColumn colIA;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colNomePessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colLiberar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemLiberar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemContactID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemUsuario;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemStatus;
    }
}
