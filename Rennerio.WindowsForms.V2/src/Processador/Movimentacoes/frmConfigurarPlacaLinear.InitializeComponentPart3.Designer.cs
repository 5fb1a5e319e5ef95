namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigurarPlacaLinear
    {
        private void InitializeComponentPart3()
        {
            this.cbxTipoOperacaoDispositivo.Properties.Appearance.Options.UseFont = true;
            this.cbxTipoOperacaoDispositivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoOperacaoDispositivo.Properties.Items.AddRange(new object[] {
            "CADASTRAR",
            "EXCLUIR"});
            this.cbxTipoOperacaoDispositivo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoOperacaoDispositivo.Size = new System.Drawing.Size(179, 20);
            this.cbxTipoOperacaoDispositivo.TabIndex = 1;
            // 
            // pdgcDispositivos
            // 
            this.tlpDispositivos.SetColumnSpan(this.pdgcDispositivos, 4);
            this.pdgcDispositivos.DataSource = this.BSDispositivoDTO;
            this.pdgcDispositivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdgcDispositivos.Location = new System.Drawing.Point(3, 3);
            this.pdgcDispositivos.MainView = this.pdgvDispositivos;
            this.pdgcDispositivos.Name = "pdgcDispositivos";
            this.pdgcDispositivos.Size = new System.Drawing.Size(952, 420);
            this.pdgcDispositivos.TabIndex = 2;
            this.pdgcDispositivos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pdgvDispositivos});
            // 
            // BSDispositivoDTO
            // 
            this.BSDispositivoDTO.DataSource = typeof(Rennerio.Classes.PRT_DispositivoDTO);
            // 
            // pdgvDispositivos
            // 
            this.pdgvDispositivos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente1,
            this.colNumeroApartamento,
            this.colTipo1,
            this.colFacility,
            this.colCode,
            this.colFacilityCode,
            this.colFacilityCodeHex,
            this.colCodigoResidente,
            this.colResponsavel,
            this.colCodigoRota,
            this.colNumeroRota,
            this.colBloqueado,
            this.colPanico,
            this.colDataValidadeInicial,
            this.colDataValidadeFinal,
            this.colLinear,
            this.colObservacao,
            this.colAssociadoBiometria,
            this.colMarca});
            this.pdgvDispositivos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.pdgvDispositivos.GridControl = this.pdgcDispositivos;
            this.pdgvDispositivos.Name = "pdgvDispositivos";
            this.pdgvDispositivos.OptionsBehavior.Editable = false;
            this.pdgvDispositivos.OptionsBehavior.ReadOnly = true;
            this.pdgvDispositivos.OptionsDetail.EnableMasterViewMode = false;
            this.pdgvDispositivos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pdgvDispositivos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.pdgvDispositivos.OptionsSelection.MultiSelect = true;
            this.pdgvDispositivos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.pdgvDispositivos.OptionsView.ColumnAutoWidth = false;
            this.pdgvDispositivos.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            this.colCodigoCliente1.Visible = true;
            this.colCodigoCliente1.VisibleIndex = 2;
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 3;
            // 
            // colTipo1
            // 
            this.colTipo1.FieldName = "Tipo";
            this.colTipo1.Name = "colTipo1";
            this.colTipo1.Visible = true;
            this.colTipo1.VisibleIndex = 4;
            // 
            // colFacility
            // 
            this.colFacility.FieldName = "Facility";
            this.colFacility.Name = "colFacility";
            this.colFacility.Visible = true;
            this.colFacility.VisibleIndex = 5;
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 6;
            // 
            // colFacilityCode
            // 
            this.colFacilityCode.FieldName = "FacilityCode";
            this.colFacilityCode.Name = "colFacilityCode";
            this.colFacilityCode.Visible = true;
            this.colFacilityCode.VisibleIndex = 7;
            // 
            // colFacilityCodeHex
            // 
            this.colFacilityCodeHex.FieldName = "FacilityCodeHex";
            this.colFacilityCodeHex.Name = "colFacilityCodeHex";
            this.colFacilityCodeHex.Visible = true;
            this.colFacilityCodeHex.VisibleIndex = 8;
            // 
            // colCodigoResidente
            // 
            this.colCodigoResidente.FieldName = "CodigoResidente";
            this.colCodigoResidente.Name = "colCodigoResidente";
            this.colCodigoResidente.Visible = true;
            this.colCodigoResidente.VisibleIndex = 9;
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 10;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            this.colCodigoRota.Visible = true;
            this.colCodigoRota.VisibleIndex = 11;
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            this.colNumeroRota.Visible = true;
            this.colNumeroRota.VisibleIndex = 12;
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Visible = true;
            this.colBloqueado.VisibleIndex = 13;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 14;
            // 
            // colDataValidadeInicial
            // 
            this.colDataValidadeInicial.FieldName = "DataValidadeInicial";
            this.colDataValidadeInicial.Name = "colDataValidadeInicial";
            this.colDataValidadeInicial.Visible = true;
            this.colDataValidadeInicial.VisibleIndex = 15;
            // 
            // colDataValidadeFinal
            // 
            this.colDataValidadeFinal.FieldName = "DataValidadeFinal";
            this.colDataValidadeFinal.Name = "colDataValidadeFinal";
            this.colDataValidadeFinal.Visible = true;
            this.colDataValidadeFinal.VisibleIndex = 16;
            // 
            // colLinear
            // 
            this.colLinear.FieldName = "Linear";
            this.colLinear.Name = "colLinear";
            this.colLinear.Visible = true;
            this.colLinear.VisibleIndex = 17;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 18;
            // 
            // colAssociadoBiometria
            // 
            this.colAssociadoBiometria.FieldName = "AssociadoBiometria";
            this.colAssociadoBiometria.Name = "colAssociadoBiometria";
            this.colAssociadoBiometria.Visible = true;
            this.colAssociadoBiometria.VisibleIndex = 19;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 20;
            // 
            // xtpDispositivosCadastrados
            // 
            this.xtpDispositivosCadastrados.Controls.Add(this.tlpCadastrados);
            this.xtpDispositivosCadastrados.Name = "xtpDispositivosCadastrados";
            this.xtpDispositivosCadastrados.Size = new System.Drawing.Size(958, 502);
            this.xtpDispositivosCadastrados.Text = "CADASTRADOS";
            // 
            // tlpCadastrados
            // 
            tlpCadastrados.ColumnCount = 1;
            tlpCadastrados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpCadastrados.Controls.Add(pcgcCadastrados, 0, 0);
            tlpCadastrados.Controls.Add(btnCarregarCadastrados, 0, 1);
            tlpCadastrados.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpCadastrados.Location = new System.Drawing.Point(0, 0);
            tlpCadastrados.Name = "tlpCadastrados";
            tlpCadastrados.RowCount = 2;
            tlpCadastrados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.4613F));
            tlpCadastrados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5387F));
            tlpCadastrados.Size = new System.Drawing.Size(958, 502);
            tlpCadastrados.TabIndex = 0;
            // 
            // pcgcCadastrados
            // 
            this.pcgcCadastrados.DataSource = this.BSDipositivosCadastrados;
            this.pcgcCadastrados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcgcCadastrados.Location = new System.Drawing.Point(3, 3);
            this.pcgcCadastrados.MainView = this.pcgvCadastrados;
            this.pcgcCadastrados.Name = "pcgcCadastrados";
            this.pcgcCadastrados.Size = new System.Drawing.Size(952, 433);
            this.pcgcCadastrados.TabIndex = 1;
            this.pcgcCadastrados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pcgvCadastrados});
            // 
            // BSDipositivosCadastrados
            // 
            this.BSDipositivosCadastrados.DataSource = typeof(Rennerio.View.Processador.Movimentacoes.RetornoCadastradosPlaca);
            // 
            // pcgvCadastrados
            // 
            this.pcgvCadastrados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipo2,
            this.colSerial1,
            this.colContador1,
            this.colSaidaCofre,
            this.colVisitante,
            this.colControleVagasID,
            this.colDuplaValidacao,
            this.colPanico2,
            this.colStatusBateria1,
            this.colUltimoAcionamento,
            this.colDataIncial,
            this.colDataFinal,
            this.colAntiPassBack,
            this.colRota,
            this.colNivel1,
            this.colCreditos,
            this.colIdentificacao1});
            this.pcgvCadastrados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.pcgvCadastrados.GridControl = this.pcgcCadastrados;
            this.pcgvCadastrados.Name = "pcgvCadastrados";
            this.pcgvCadastrados.OptionsBehavior.Editable = false;
            this.pcgvCadastrados.OptionsBehavior.ReadOnly = true;
            this.pcgvCadastrados.OptionsDetail.EnableMasterViewMode = false;
            this.pcgvCadastrados.OptionsView.ColumnAutoWidth = false;
            this.pcgvCadastrados.OptionsView.ShowGroupPanel = false;
            // 
            // colTipo2
            // 
            this.colTipo2.FieldName = "Tipo";
            this.colTipo2.Name = "colTipo2";
            this.colTipo2.Visible = true;
            this.colTipo2.VisibleIndex = 0;
            // 
            // colSerial1
            // 
            this.colSerial1.FieldName = "Serial";
            this.colSerial1.Name = "colSerial1";
            this.colSerial1.Visible = true;
            this.colSerial1.VisibleIndex = 1;
            // 
            // colContador1
            // 
            this.colContador1.FieldName = "Contador";
            this.colContador1.Name = "colContador1";
            this.colContador1.Visible = true;
            this.colContador1.VisibleIndex = 2;
            // 
            // colSaidaCofre
            // 
            this.colSaidaCofre.FieldName = "SaidaCofre";
            this.colSaidaCofre.Name = "colSaidaCofre";
            this.colSaidaCofre.Visible = true;
            this.colSaidaCofre.VisibleIndex = 3;
            // 
            // colVisitante
            // 
            this.colVisitante.FieldName = "Visitante";
            this.colVisitante.Name = "colVisitante";
            this.colVisitante.Visible = true;
            this.colVisitante.VisibleIndex = 4;
            // 
            // colControleVagasID
            // 
            this.colControleVagasID.FieldName = "ControleVagasID";
            this.colControleVagasID.Name = "colControleVagasID";
            this.colControleVagasID.Visible = true;
            this.colControleVagasID.VisibleIndex = 5;
            // 
            // colDuplaValidacao
            // 
            this.colDuplaValidacao.FieldName = "DuplaValidacao";
            this.colDuplaValidacao.Name = "colDuplaValidacao";
            this.colDuplaValidacao.Visible = true;
            this.colDuplaValidacao.VisibleIndex = 6;
            // 
            // colPanico2
            // 
            this.colPanico2.FieldName = "Panico";
            this.colPanico2.Name = "colPanico2";
            this.colPanico2.Visible = true;
            this.colPanico2.VisibleIndex = 7;
            // 
            // colStatusBateria1
            // 
            this.colStatusBateria1.FieldName = "StatusBateria";
            this.colStatusBateria1.Name = "colStatusBateria1";
            this.colStatusBateria1.Visible = true;
            this.colStatusBateria1.VisibleIndex = 8;
            // 
            // colUltimoAcionamento
            // 
            this.colUltimoAcionamento.FieldName = "UltimoAcionamento";
            this.colUltimoAcionamento.Name = "colUltimoAcionamento";
            this.colUltimoAcionamento.Visible = true;
            this.colUltimoAcionamento.VisibleIndex = 9;
            // 
            // colDataIncial
            // 
            this.colDataIncial.FieldName = "DataIncial";
            this.colDataIncial.Name = "colDataIncial";
            this.colDataIncial.Visible = true;
            this.colDataIncial.VisibleIndex = 10;
            // 
            // colDataFinal
            // 
            this.colDataFinal.FieldName = "DataFinal";
            this.colDataFinal.Name = "colDataFinal";
            this.colDataFinal.Visible = true;
            this.colDataFinal.VisibleIndex = 11;
            // 
            // colAntiPassBack
            // 
            this.colAntiPassBack.FieldName = "AntiPassBack";
            this.colAntiPassBack.Name = "colAntiPassBack";
            this.colAntiPassBack.Visible = true;
            this.colAntiPassBack.VisibleIndex = 12;
            // 
            // colRota
            // 
            this.colRota.FieldName = "Rota";
            this.colRota.Name = "colRota";
            this.colRota.Visible = true;
            this.colRota.VisibleIndex = 13;
            // 
            // colNivel1
            // 
            this.colNivel1.FieldName = "Nivel";
            this.colNivel1.Name = "colNivel1";
            this.colNivel1.Visible = true;
            this.colNivel1.VisibleIndex = 14;
            // 
            // colCreditos
            // 
            this.colCreditos.FieldName = "Creditos";
            this.colCreditos.Name = "colCreditos";
            this.colCreditos.Visible = true;
            this.colCreditos.VisibleIndex = 15;
            // 
            // colIdentificacao1
            // 
            this.colIdentificacao1.FieldName = "Identificacao";
            this.colIdentificacao1.Name = "colIdentificacao1";
            this.colIdentificacao1.Visible = true;
            this.colIdentificacao1.VisibleIndex = 16;
            // 
            // btnCarregarCadastrados
            // 
            btnCarregarCadastrados.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnCarregarCadastrados.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            btnCarregarCadastrados.Appearance.Options.UseFont = true;
            btnCarregarCadastrados.Location = new System.Drawing.Point(348, 450);
            btnCarregarCadastrados.Name = "btnCarregarCadastrados";
            btnCarregarCadastrados.Size = new System.Drawing.Size(261, 40);
            btnCarregarCadastrados.TabIndex = 2;
            btnCarregarCadastrados.Text = "CARREGAR DISPOSITIVOS CADASTRADOS";
            btnCarregarCadastrados.Click += new System.EventHandler(this.btnCarregarCadastrados_Click);
            // 
            // xtpBiometrias
            // 
            this.xtpBiometrias.Controls.Add(this.pbtlpBiometria);
            this.xtpBiometrias.Name = "xtpBiometrias";
            this.xtpBiometrias.Size = new System.Drawing.Size(958, 502);
            this.xtpBiometrias.Text = "BIOMETRIAS";
            // 
            // pbtlpBiometria
            // 
            pbtlpBiometria.ColumnCount = 2;
            pbtlpBiometria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            pbtlpBiometria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            pbtlpBiometria.Controls.Add(this.btnEnviarBiometria, 1, 1);
            pbtlpBiometria.Controls.Add(cbxTipoOperacaoBiometria, 0, 1);
            pbtlpBiometria.Controls.Add(pbgcBiometrias, 0, 0);
            pbtlpBiometria.Dock = System.Windows.Forms.DockStyle.Fill;
            pbtlpBiometria.Location = new System.Drawing.Point(0, 0);
            pbtlpBiometria.Name = "pbtlpBiometria";
            pbtlpBiometria.RowCount = 2;
            pbtlpBiometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            pbtlpBiometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            pbtlpBiometria.Size = new System.Drawing.Size(958, 502);
            pbtlpBiometria.TabIndex = 1;
            // 
            // btnEnviarBiometria
            // 
            this.btnEnviarBiometria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviarBiometria.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEnviarBiometria.Appearance.Options.UseFont = true;
            this.btnEnviarBiometria.Location = new System.Drawing.Point(557, 449);
            this.btnEnviarBiometria.Name = "btnEnviarBiometria";
            this.btnEnviarBiometria.Size = new System.Drawing.Size(130, 30);
            this.btnEnviarBiometria.TabIndex = 0;
            this.btnEnviarBiometria.Text = "ENVIAR";
            this.btnEnviarBiometria.Click += new System.EventHandler(this.btnEnviarBiometria_Click);
            // 
            // cbxTipoOperacaoBiometria
            // 
            cbxTipoOperacaoBiometria.Anchor = System.Windows.Forms.AnchorStyles.Right;
            cbxTipoOperacaoBiometria.EditValue = "CADASTRAR";
            cbxTipoOperacaoBiometria.Location = new System.Drawing.Point(105, 454);
            cbxTipoOperacaoBiometria.Name = "cbxTipoOperacaoBiometria";
            cbxTipoOperacaoBiometria.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            cbxTipoOperacaoBiometria.Properties.Appearance.Options.UseFont = true;
            cbxTipoOperacaoBiometria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbxTipoOperacaoBiometria.Properties.Items.AddRange(new object[] {
            "CADASTRAR",
            "EXCLUIR"});
            cbxTipoOperacaoBiometria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbxTipoOperacaoBiometria.Size = new System.Drawing.Size(179, 20);
            cbxTipoOperacaoBiometria.TabIndex = 1;
            // 
            // pbgcBiometrias
            // 
            pbtlpBiometria.SetColumnSpan(pbgcBiometrias, 2);
            pbgcBiometrias.DataSource = this.BSBiometriaDTO;
            pbgcBiometrias.Dock = System.Windows.Forms.DockStyle.Fill;
            pbgcBiometrias.Location = new System.Drawing.Point(3, 3);
            pbgcBiometrias.MainView = this.pbgvBiometrias;
            pbgcBiometrias.Name = "pbgcBiometrias";
            pbgcBiometrias.Size = new System.Drawing.Size(952, 420);
            pbgcBiometrias.TabIndex = 2;
            pbgcBiometrias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pbgvBiometrias});
            // 
            // BSBiometriaDTO
            // 
            this.BSBiometriaDTO.DataSource = typeof(Rennerio.Classes.PRT_BiometriaDTO);
            // 
            // pbgvBiometrias
            // 
            this.pbgvBiometrias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo1,
            this.colCodigoCliente2,
            this.colNumeroApartamento1,
            this.colNumeroPosicao,
            this.colIdentificacao,
            this.colIdentificacaoHex,
            this.colObservacao1,
            this.colCodigoResidente1,
            this.colResponsavel1,
            this.colCodigoDispositivo,
            this.colSenha,
            this.colPanico1,
            this.colPrimeiraBiometria,
            this.colSegundaBiometria,
            this.colImagemPrimeiraBiometriaTMP,
            this.colImagemPrimeiraBiometria,
            this.colImagemSegundaBiometriaTMP,
            this.colImagemSegundaBiometria,
            this.colNumeroRota1,
            this.colNumeroPosicaoApartamento});
            this.pbgvBiometrias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.pbgvBiometrias.GridControl = this.pbgcBiometrias;
            this.pbgvBiometrias.Name = "pbgvBiometrias";
            this.pbgvBiometrias.OptionsBehavior.Editable = false;
            this.pbgvBiometrias.OptionsBehavior.ReadOnly = true;
            this.pbgvBiometrias.OptionsDetail.EnableMasterViewMode = false;
            this.pbgvBiometrias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pbgvBiometrias.OptionsSelection.EnableAppearanceHideSelection = false;
            this.pbgvBiometrias.OptionsSelection.MultiSelect = true;
            this.pbgvBiometrias.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.pbgvBiometrias.OptionsView.ColumnAutoWidth = false;
            this.pbgvBiometrias.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo1
            // 
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.Name = "colCodigo1";
            this.colCodigo1.Visible = true;
            this.colCodigo1.VisibleIndex = 1;
            // 
            // colCodigoCliente2
            // 
            this.colCodigoCliente2.FieldName = "CodigoCliente";
            this.colCodigoCliente2.Name = "colCodigoCliente2";
            this.colCodigoCliente2.Visible = true;
            this.colCodigoCliente2.VisibleIndex = 2;
            // 
            // colNumeroApartamento1
            // 
            this.colNumeroApartamento1.FieldName = "NumeroApartamento";
            this.colNumeroApartamento1.Name = "colNumeroApartamento1";
            this.colNumeroApartamento1.Visible = true;
            this.colNumeroApartamento1.VisibleIndex = 3;
            // 
            // colNumeroPosicao
            // 
            this.colNumeroPosicao.FieldName = "NumeroPosicao";
            this.colNumeroPosicao.Name = "colNumeroPosicao";
            this.colNumeroPosicao.Visible = true;
            this.colNumeroPosicao.VisibleIndex = 4;
            // 
            // colIdentificacao
            // 
            this.colIdentificacao.FieldName = "Identificacao";
            this.colIdentificacao.Name = "colIdentificacao";
            this.colIdentificacao.Visible = true;
            this.colIdentificacao.VisibleIndex = 5;
            // 
            // colIdentificacaoHex
            // 
            this.colIdentificacaoHex.FieldName = "IdentificacaoHex";
            this.colIdentificacaoHex.Name = "colIdentificacaoHex";
            this.colIdentificacaoHex.Visible = true;
            this.colIdentificacaoHex.VisibleIndex = 6;
            // 
            // colObservacao1
            // 
            this.colObservacao1.FieldName = "Observacao";
            this.colObservacao1.Name = "colObservacao1";
            this.colObservacao1.Visible = true;
            this.colObservacao1.VisibleIndex = 7;
            // 
            // colCodigoResidente1
            // 
            this.colCodigoResidente1.FieldName = "CodigoResidente";
            this.colCodigoResidente1.Name = "colCodigoResidente1";
            this.colCodigoResidente1.Visible = true;
            this.colCodigoResidente1.VisibleIndex = 8;
            // 
            // colResponsavel1
            // 
            this.colResponsavel1.FieldName = "Responsavel";
            this.colResponsavel1.Name = "colResponsavel1";
            this.colResponsavel1.Visible = true;
            this.colResponsavel1.VisibleIndex = 9;
            // 
            // colCodigoDispositivo
            // 
            this.colCodigoDispositivo.FieldName = "CodigoDispositivo";
            this.colCodigoDispositivo.Name = "colCodigoDispositivo";
            this.colCodigoDispositivo.Visible = true;
            this.colCodigoDispositivo.VisibleIndex = 10;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 11;
            // 
            // colPanico1
            // 
            this.colPanico1.FieldName = "Panico";
            this.colPanico1.Name = "colPanico1";
            this.colPanico1.Visible = true;
            this.colPanico1.VisibleIndex = 12;
            // 
            // colPrimeiraBiometria
            // 
            this.colPrimeiraBiometria.FieldName = "PrimeiraBiometria";
            this.colPrimeiraBiometria.Name = "colPrimeiraBiometria";
            this.colPrimeiraBiometria.Visible = true;
            this.colPrimeiraBiometria.VisibleIndex = 13;
            // 
            // colSegundaBiometria
            // 
            this.colSegundaBiometria.FieldName = "SegundaBiometria";
            this.colSegundaBiometria.Name = "colSegundaBiometria";
            this.colSegundaBiometria.Visible = true;
            this.colSegundaBiometria.VisibleIndex = 14;
            // 
            // colImagemPrimeiraBiometriaTMP
            // 
            this.colImagemPrimeiraBiometriaTMP.FieldName = "ImagemPrimeiraBiometriaTMP";
            this.colImagemPrimeiraBiometriaTMP.Name = "colImagemPrimeiraBiometriaTMP";
            this.colImagemPrimeiraBiometriaTMP.Visible = true;
            this.colImagemPrimeiraBiometriaTMP.VisibleIndex = 15;
            // 
            // colImagemPrimeiraBiometria
            // 
            this.colImagemPrimeiraBiometria.FieldName = "ImagemPrimeiraBiometria";
            this.colImagemPrimeiraBiometria.Name = "colImagemPrimeiraBiometria";
            this.colImagemPrimeiraBiometria.Visible = true;
            this.colImagemPrimeiraBiometria.VisibleIndex = 16;
            // 
            // colImagemSegundaBiometriaTMP
            // 
            this.colImagemSegundaBiometriaTMP.FieldName = "ImagemSegundaBiometriaTMP";
            this.colImagemSegundaBiometriaTMP.Name = "colImagemSegundaBiometriaTMP";
            this.colImagemSegundaBiometriaTMP.Visible = true;
            this.colImagemSegundaBiometriaTMP.VisibleIndex = 17;
            // 
            // colImagemSegundaBiometria
            // 
            this.colImagemSegundaBiometria.FieldName = "ImagemSegundaBiometria";
            this.colImagemSegundaBiometria.Name = "colImagemSegundaBiometria";
            this.colImagemSegundaBiometria.Visible = true;
            this.colImagemSegundaBiometria.VisibleIndex = 18;
            // 
            // colNumeroRota1
            // 
            this.colNumeroRota1.FieldName = "NumeroRota";
            this.colNumeroRota1.Name = "colNumeroRota1";
            this.colNumeroRota1.Visible = true;
            this.colNumeroRota1.VisibleIndex = 19;
            // 
            // colNumeroPosicaoApartamento
            // 
            this.colNumeroPosicaoApartamento.FieldName = "NumeroPosicaoApartamento";
            this.colNumeroPosicaoApartamento.Name = "colNumeroPosicaoApartamento";
            this.colNumeroPosicaoApartamento.Visible = true;
            this.colNumeroPosicaoApartamento.VisibleIndex = 20;
            // 
            // xtpRotas
            // 
            this.xtpRotas.Controls.Add(this.tlpRotas);
            this.xtpRotas.Name = "xtpRotas";
            this.xtpRotas.Size = new System.Drawing.Size(958, 502);
            this.xtpRotas.Text = "ROTAS";
            // 
            // tlpRotas
            // 
            this.tlpRotas.ColumnCount = 1;
            this.tlpRotas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRotas.Controls.Add(this.prpnlCadastroRota, 0, 0);
            this.tlpRotas.Controls.Add(this.prbtnSalvarRota, 0, 2);
            this.tlpRotas.Controls.Add(this.prxtcEnderecos, 0, 1);
            this.tlpRotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRotas.Location = new System.Drawing.Point(0, 0);
            this.tlpRotas.Name = "tlpRotas";
            this.tlpRotas.RowCount = 3;
            this.tlpRotas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.72277F));
            this.tlpRotas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.42574F));
            this.tlpRotas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.85149F));
            this.tlpRotas.Size = new System.Drawing.Size(958, 502);
            this.tlpRotas.TabIndex = 1;
            // 
            // prpnlCadastroRota
            // 
            this.prpnlCadastroRota.Controls.Add(this.prgpcPadrao);
            this.prpnlCadastroRota.Controls.Add(this.prbtnCopiarPadrao);
            this.prpnlCadastroRota.Controls.Add(this.prbtnDesabilitarTodos);
            this.prpnlCadastroRota.Controls.Add(this.prbtnHabilitarTodos);
            this.prpnlCadastroRota.Controls.Add(this.prbtnLerTodos);
            this.prpnlCadastroRota.Controls.Add(this.prcbxRota);
            this.prpnlCadastroRota.Controls.Add(this.prlblNumeroRota);
            this.prpnlCadastroRota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prpnlCadastroRota.Location = new System.Drawing.Point(0, 0);
            this.prpnlCadastroRota.Margin = new System.Windows.Forms.Padding(0);
            this.prpnlCadastroRota.Name = "prpnlCadastroRota";
            this.prpnlCadastroRota.Size = new System.Drawing.Size(958, 139);
            this.prpnlCadastroRota.TabIndex = 0;
            // 
            // prgpcPadrao
            // 
            this.prgpcPadrao.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcPadrao.AppearanceCaption.Options.UseFont = true;
            this.prgpcPadrao.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcPadrao.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcPadrao.Controls.Add(this.prckPadraoLeitora4);
            this.prgpcPadrao.Controls.Add(this.prckPadraoLeitora3);
            this.prgpcPadrao.Controls.Add(this.prckPadraoLeitora2);
            this.prgpcPadrao.Controls.Add(this.prckPadraoLeitora1);
            this.prgpcPadrao.Location = new System.Drawing.Point(699, 17);
            this.prgpcPadrao.Name = "prgpcPadrao";
            this.prgpcPadrao.Size = new System.Drawing.Size(94, 109);
            this.prgpcPadrao.TabIndex = 8;
            this.prgpcPadrao.Text = "PADRÃO";
            // 
            // prckPadraoLeitora4
            // 
            this.prckPadraoLeitora4.Location = new System.Drawing.Point(12, 88);
            this.prckPadraoLeitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckPadraoLeitora4.Name = "prckPadraoLeitora4";
            this.prckPadraoLeitora4.Properties.Caption = " Leitora 4";
            this.prckPadraoLeitora4.Size = new System.Drawing.Size(70, 20);
            this.prckPadraoLeitora4.TabIndex = 3;
            // 
            // prckPadraoLeitora3
            // 
            this.prckPadraoLeitora3.Location = new System.Drawing.Point(12, 66);
            this.prckPadraoLeitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckPadraoLeitora3.Name = "prckPadraoLeitora3";
            this.prckPadraoLeitora3.Properties.Caption = " Leitora 3";
            this.prckPadraoLeitora3.Size = new System.Drawing.Size(70, 20);
            this.prckPadraoLeitora3.TabIndex = 2;
            // 
            // prckPadraoLeitora2
            // 
            this.prckPadraoLeitora2.Location = new System.Drawing.Point(12, 44);
            this.prckPadraoLeitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckPadraoLeitora2.Name = "prckPadraoLeitora2";
            this.prckPadraoLeitora2.Properties.Caption = " Leitora 2";
            this.prckPadraoLeitora2.Size = new System.Drawing.Size(70, 20);
            this.prckPadraoLeitora2.TabIndex = 1;
            // 
            // prckPadraoLeitora1
            // 
            this.prckPadraoLeitora1.Location = new System.Drawing.Point(12, 22);
            this.prckPadraoLeitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckPadraoLeitora1.Name = "prckPadraoLeitora1";
            this.prckPadraoLeitora1.Properties.Caption = " Leitora 1";
            this.prckPadraoLeitora1.Size = new System.Drawing.Size(70, 20);
            this.prckPadraoLeitora1.TabIndex = 0;
            // 
            // prbtnCopiarPadrao
            // 
            this.prbtnCopiarPadrao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prbtnCopiarPadrao.Appearance.Options.UseFont = true;
            this.prbtnCopiarPadrao.Location = new System.Drawing.Point(799, 17);
            this.prbtnCopiarPadrao.Name = "prbtnCopiarPadrao";
            this.prbtnCopiarPadrao.Size = new System.Drawing.Size(152, 23);
            this.prbtnCopiarPadrao.TabIndex = 7;
            this.prbtnCopiarPadrao.Text = "COPIAR PADRÃO";
            this.prbtnCopiarPadrao.Click += new System.EventHandler(this.prbtnCopiarPadrao_Click);
            // 
            // prbtnDesabilitarTodos
            // 
            this.prbtnDesabilitarTodos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prbtnDesabilitarTodos.Appearance.Options.UseFont = true;
            this.prbtnDesabilitarTodos.Location = new System.Drawing.Point(492, 46);
            this.prbtnDesabilitarTodos.Name = "prbtnDesabilitarTodos";
            this.prbtnDesabilitarTodos.Size = new System.Drawing.Size(152, 23);
            this.prbtnDesabilitarTodos.TabIndex = 6;
            this.prbtnDesabilitarTodos.Text = "DESABILITAR TODOS";
            this.prbtnDesabilitarTodos.Click += new System.EventHandler(this.prbtnDesabilitarTodos_Click);
            // 
            // prbtnHabilitarTodos
            // 
            this.prbtnHabilitarTodos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prbtnHabilitarTodos.Appearance.Options.UseFont = true;
            this.prbtnHabilitarTodos.Location = new System.Drawing.Point(492, 17);
            this.prbtnHabilitarTodos.Name = "prbtnHabilitarTodos";
            this.prbtnHabilitarTodos.Size = new System.Drawing.Size(152, 23);
            this.prbtnHabilitarTodos.TabIndex = 5;
            this.prbtnHabilitarTodos.Text = "HABILITAR TODOS";
            this.prbtnHabilitarTodos.Click += new System.EventHandler(this.prbtnHabilitarTodos_Click);
            // 
            // prbtnLerTodos
            // 
            this.prbtnLerTodos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prbtnLerTodos.Appearance.Options.UseFont = true;
            this.prbtnLerTodos.Location = new System.Drawing.Point(162, 22);
            this.prbtnLerTodos.Name = "prbtnLerTodos";
            this.prbtnLerTodos.Size = new System.Drawing.Size(92, 23);
            this.prbtnLerTodos.TabIndex = 2;
            this.prbtnLerTodos.Text = "LER TODOS";
            this.prbtnLerTodos.Click += new System.EventHandler(this.prbtnLerTodos_Click);
            // 
            // prcbxRota
            // 
            this.prcbxRota.EditValue = "1";
            this.prcbxRota.Location = new System.Drawing.Point(91, 24);
            this.prcbxRota.Name = "prcbxRota";
            this.prcbxRota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.prcbxRota.Properties.NullText = "1";
            this.prcbxRota.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.prcbxRota.Size = new System.Drawing.Size(65, 20);
            this.prcbxRota.TabIndex = 1;
            this.prcbxRota.SelectedIndexChanged += new System.EventHandler(this.prcbxRota_SelectedIndexChanged);
            // 
            // prlblNumeroRota
            // 
            this.prlblNumeroRota.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prlblNumeroRota.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.prlblNumeroRota.Appearance.Options.UseFont = true;
            this.prlblNumeroRota.Appearance.Options.UseForeColor = true;
            this.prlblNumeroRota.Location = new System.Drawing.Point(11, 27);
            this.prlblNumeroRota.Margin = new System.Windows.Forms.Padding(12, 15, 3, 10);
            this.prlblNumeroRota.Name = "prlblNumeroRota";
            this.prlblNumeroRota.Size = new System.Drawing.Size(74, 13);
            this.prlblNumeroRota.TabIndex = 0;
            this.prlblNumeroRota.Text = "Numero rota:";
            // 
            // prbtnSalvarRota
            // 
            this.prbtnSalvarRota.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prbtnSalvarRota.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prbtnSalvarRota.Appearance.Options.UseFont = true;
            this.prbtnSalvarRota.Location = new System.Drawing.Point(403, 449);
            this.prbtnSalvarRota.Name = "prbtnSalvarRota";
            this.prbtnSalvarRota.Size = new System.Drawing.Size(152, 30);
            this.prbtnSalvarRota.TabIndex = 2;
            this.prbtnSalvarRota.Text = "SALVAR";
            this.prbtnSalvarRota.Click += new System.EventHandler(this.prbtnSalvarRota_Click);
            // 
            // prxtcEnderecos
            // 
            this.prxtcEnderecos.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prxtcEnderecos.AppearancePage.Header.Options.UseFont = true;
            this.prxtcEnderecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prxtcEnderecos.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.prxtcEnderecos.Location = new System.Drawing.Point(3, 142);
            this.prxtcEnderecos.Name = "prxtcEnderecos";
            this.prxtcEnderecos.SelectedTabPage = this.prxtpEndereco1a16;
            this.prxtcEnderecos.Size = new System.Drawing.Size(952, 282);
            this.prxtcEnderecos.TabIndex = 0;
            this.prxtcEnderecos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.prxtpEndereco1a16,
            this.prxtpEndereco17a32,
            this.prxtpEndereco33a48,
            this.prxtpEndereco49a64});
            // 
            // prxtpEndereco1a16
            // 
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco16);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco8);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco15);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco7);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco14);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco6);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco13);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco5);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco12);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco4);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco11);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco3);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco10);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco2);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco9);
            this.prxtpEndereco1a16.Controls.Add(this.prgpcEndereco1);
            this.prxtpEndereco1a16.Name = "prxtpEndereco1a16";
            this.prxtpEndereco1a16.Size = new System.Drawing.Size(950, 257);
            this.prxtpEndereco1a16.Text = "ENDEREÇOS 01 - 16";
            // 
            // prgpcEndereco16
            // 
            this.prgpcEndereco16.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco16.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco16.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco16.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco16.Controls.Add(this.prckEndereco16Leitora4);
            this.prgpcEndereco16.Controls.Add(this.prckEndereco16Leitora3);
            this.prgpcEndereco16.Controls.Add(this.prckEndereco16Leitora2);
            this.prgpcEndereco16.Controls.Add(this.prckEndereco16Leitora1);
            this.prgpcEndereco16.Location = new System.Drawing.Point(823, 127);
            this.prgpcEndereco16.Name = "prgpcEndereco16";
            this.prgpcEndereco16.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco16.TabIndex = 15;
            this.prgpcEndereco16.Tag = "7";
            this.prgpcEndereco16.Text = "ENDEREÇO 16";
            // 
            // prckEndereco16Leitora4
            // 
            this.prckEndereco16Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco16Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco16Leitora4.Name = "prckEndereco16Leitora4";
            this.prckEndereco16Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco16Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco16Leitora4.TabIndex = 3;
            this.prckEndereco16Leitora4.Tag = "4";
            // 
            // prckEndereco16Leitora3
            // 
            this.prckEndereco16Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco16Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco16Leitora3.Name = "prckEndereco16Leitora3";
            this.prckEndereco16Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco16Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco16Leitora3.TabIndex = 2;
            this.prckEndereco16Leitora3.Tag = "4";
            // 
            // prckEndereco16Leitora2
            // 
            this.prckEndereco16Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco16Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco16Leitora2.Name = "prckEndereco16Leitora2";
            this.prckEndereco16Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco16Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco16Leitora2.TabIndex = 1;
            this.prckEndereco16Leitora2.Tag = "4";
            // 
            // prckEndereco16Leitora1
            // 
            this.prckEndereco16Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco16Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco16Leitora1.Name = "prckEndereco16Leitora1";
            this.prckEndereco16Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco16Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco16Leitora1.TabIndex = 0;
            this.prckEndereco16Leitora1.Tag = "4";
            // 
            // prgpcEndereco8
            // 
            this.prgpcEndereco8.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco8.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco8.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco8.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco8.Controls.Add(this.prckEndereco08Leitora4);
            this.prgpcEndereco8.Controls.Add(this.prckEndereco08Leitora3);
            this.prgpcEndereco8.Controls.Add(this.prckEndereco08Leitora2);
            this.prgpcEndereco8.Controls.Add(this.prckEndereco08Leitora1);
            this.prgpcEndereco8.Location = new System.Drawing.Point(823, 12);
            this.prgpcEndereco8.Name = "prgpcEndereco8";
            this.prgpcEndereco8.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco8.TabIndex = 7;
            this.prgpcEndereco8.Tag = "3";
            this.prgpcEndereco8.Text = "ENDEREÇO 08";
            // 
            // prckEndereco08Leitora4
            // 
            this.prckEndereco08Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco08Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco08Leitora4.Name = "prckEndereco08Leitora4";
            this.prckEndereco08Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco08Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco08Leitora4.TabIndex = 3;
            this.prckEndereco08Leitora4.Tag = "4";
            // 
            // prckEndereco08Leitora3
            // 
            this.prckEndereco08Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco08Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco08Leitora3.Name = "prckEndereco08Leitora3";
            this.prckEndereco08Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco08Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco08Leitora3.TabIndex = 2;
            this.prckEndereco08Leitora3.Tag = "4";
            // 
            // prckEndereco08Leitora2
            // 
            this.prckEndereco08Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco08Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco08Leitora2.Name = "prckEndereco08Leitora2";
            this.prckEndereco08Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco08Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco08Leitora2.TabIndex = 1;
            this.prckEndereco08Leitora2.Tag = "4";
            // 
            // prckEndereco08Leitora1
            // 
            this.prckEndereco08Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco08Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco08Leitora1.Name = "prckEndereco08Leitora1";
            this.prckEndereco08Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco08Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco08Leitora1.TabIndex = 0;
            this.prckEndereco08Leitora1.Tag = "4";
            // 
            // prgpcEndereco15
            // 
            this.prgpcEndereco15.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco15.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco15.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco15.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco15.Controls.Add(this.prckEndereco15Leitora4);
            this.prgpcEndereco15.Controls.Add(this.prckEndereco15Leitora3);
            this.prgpcEndereco15.Controls.Add(this.prckEndereco15Leitora2);
            this.prgpcEndereco15.Controls.Add(this.prckEndereco15Leitora1);
            this.prgpcEndereco15.Location = new System.Drawing.Point(707, 127);
            this.prgpcEndereco15.Name = "prgpcEndereco15";
            this.prgpcEndereco15.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco15.TabIndex = 14;
            this.prgpcEndereco15.Tag = "7";
            this.prgpcEndereco15.Text = "ENDEREÇO 15";
            // 
            // prckEndereco15Leitora4
            // 
            this.prckEndereco15Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco15Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco15Leitora4.Name = "prckEndereco15Leitora4";
            this.prckEndereco15Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco15Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco15Leitora4.TabIndex = 3;
            this.prckEndereco15Leitora4.Tag = "0";
            // 
            // prckEndereco15Leitora3
            // 
            this.prckEndereco15Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco15Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco15Leitora3.Name = "prckEndereco15Leitora3";
            this.prckEndereco15Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco15Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco15Leitora3.TabIndex = 2;
            this.prckEndereco15Leitora3.Tag = "0";
            // 
            // prckEndereco15Leitora2
            // 
            this.prckEndereco15Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco15Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco15Leitora2.Name = "prckEndereco15Leitora2";
            this.prckEndereco15Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco15Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco15Leitora2.TabIndex = 1;
            this.prckEndereco15Leitora2.Tag = "0";
            // 
            // prckEndereco15Leitora1
            // 
            this.prckEndereco15Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco15Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco15Leitora1.Name = "prckEndereco15Leitora1";
            this.prckEndereco15Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco15Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco15Leitora1.TabIndex = 0;
            this.prckEndereco15Leitora1.Tag = "0";
            // 
            // prgpcEndereco7
            // 
            this.prgpcEndereco7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco7.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco7.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco7.Controls.Add(this.prckEndereco07Leitora4);
            this.prgpcEndereco7.Controls.Add(this.prckEndereco07Leitora3);
            this.prgpcEndereco7.Controls.Add(this.prckEndereco07Leitora2);
            this.prgpcEndereco7.Controls.Add(this.prckEndereco07Leitora1);
            this.prgpcEndereco7.Location = new System.Drawing.Point(707, 12);
            this.prgpcEndereco7.Name = "prgpcEndereco7";
            this.prgpcEndereco7.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco7.TabIndex = 6;
            this.prgpcEndereco7.Tag = "3";
            this.prgpcEndereco7.Text = "ENDEREÇO 07";
            // 
            // prckEndereco07Leitora4
            // 
            this.prckEndereco07Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco07Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco07Leitora4.Name = "prckEndereco07Leitora4";
            this.prckEndereco07Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco07Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco07Leitora4.TabIndex = 3;
            this.prckEndereco07Leitora4.Tag = "0";
            // 
            // prckEndereco07Leitora3
            // 
            this.prckEndereco07Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco07Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco07Leitora3.Name = "prckEndereco07Leitora3";
            this.prckEndereco07Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco07Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco07Leitora3.TabIndex = 2;
            this.prckEndereco07Leitora3.Tag = "0";
            // 
            // prckEndereco07Leitora2
            // 
            this.prckEndereco07Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco07Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco07Leitora2.Name = "prckEndereco07Leitora2";
            this.prckEndereco07Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco07Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco07Leitora2.TabIndex = 1;
            this.prckEndereco07Leitora2.Tag = "0";
            // 
            // prckEndereco07Leitora1
            // 
            this.prckEndereco07Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco07Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco07Leitora1.Name = "prckEndereco07Leitora1";
            this.prckEndereco07Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco07Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco07Leitora1.TabIndex = 0;
            this.prckEndereco07Leitora1.Tag = "0";
            // 
            // prgpcEndereco14
            // 
            this.prgpcEndereco14.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco14.AppearanceCaption.Options.UseFont = true;
        }
    }
}
