namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    partial class frmTelaPrincipal
    {
        private void InitializeComponentPart8()
        {
            this.btniTelefone2.Name = "btniTelefone2";
            this.btniTelefone2.Size = new System.Drawing.Size(200, 32);
            this.btniTelefone2.TabIndex = 40;
            this.btniTelefone2.Text = "TEL. 2:";
            this.btniTelefone2.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btniTelefone2.Click += new System.EventHandler(this.btnFichaTelefone_Click);
            // 
            // ickFuncionarioSegunda
            // 
            this.ickFuncionarioSegunda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioSegunda.Location = new System.Drawing.Point(437, 199);
            this.ickFuncionarioSegunda.Margin = new System.Windows.Forms.Padding(4);
            this.ickFuncionarioSegunda.Name = "ickFuncionarioSegunda";
            this.ickFuncionarioSegunda.Properties.Caption = "SEG";
            this.ickFuncionarioSegunda.Properties.ReadOnly = true;
            this.ickFuncionarioSegunda.Size = new System.Drawing.Size(61, 24);
            this.ickFuncionarioSegunda.TabIndex = 119;
            // 
            // btniCelular1
            // 
            this.btniCelular1.AllowFocus = false;
            this.btniCelular1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btniCelular1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btniCelular1.Appearance.Options.UseFont = true;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.btniCelular1, 3);
            this.btniCelular1.Enabled = false;
            this.btniCelular1.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.mobilephone2_16x16;
            this.btniCelular1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btniCelular1.Location = new System.Drawing.Point(440, 101);
            this.btniCelular1.Margin = new System.Windows.Forms.Padding(4);
            this.btniCelular1.Name = "btniCelular1";
            this.btniCelular1.Size = new System.Drawing.Size(200, 32);
            this.btniCelular1.TabIndex = 39;
            this.btniCelular1.Text = "CEL. 1:";
            this.btniCelular1.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btniCelular1.Click += new System.EventHandler(this.btnFichaTelefone_Click);
            // 
            // aflblDiasDaSemana
            // 
            this.aflblDiasDaSemana.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.aflblDiasDaSemana, 4);
            this.aflblDiasDaSemana.Location = new System.Drawing.Point(436, 156);
            this.aflblDiasDaSemana.Margin = new System.Windows.Forms.Padding(4);
            this.aflblDiasDaSemana.Name = "aflblDiasDaSemana";
            this.aflblDiasDaSemana.Size = new System.Drawing.Size(91, 16);
            this.aflblDiasDaSemana.TabIndex = 118;
            this.aflblDiasDaSemana.Text = "Dias da semana";
            // 
            // btniCelular2
            // 
            this.btniCelular2.AllowFocus = false;
            this.btniCelular2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btniCelular2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btniCelular2.Appearance.Options.UseFont = true;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.btniCelular2, 3);
            this.btniCelular2.Enabled = false;
            this.btniCelular2.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.mobilephone2_16x16;
            this.btniCelular2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btniCelular2.Location = new System.Drawing.Point(660, 101);
            this.btniCelular2.Margin = new System.Windows.Forms.Padding(4);
            this.btniCelular2.Name = "btniCelular2";
            this.btniCelular2.Size = new System.Drawing.Size(200, 32);
            this.btniCelular2.TabIndex = 41;
            this.btniCelular2.Text = "CEL. 2:";
            this.btniCelular2.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btniCelular2.Click += new System.EventHandler(this.btnFichaTelefone_Click);
            // 
            // lbliNome
            // 
            this.lbliNome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbliNome.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbliNome.Appearance.Options.UseFont = true;
            this.lbliNome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.lbliNome, 4);
            this.lbliNome.Location = new System.Drawing.Point(76, 0);
            this.lbliNome.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lbliNome.Name = "lbliNome";
            this.lbliNome.Size = new System.Drawing.Size(284, 47);
            this.lbliNome.TabIndex = 135;
            // 
            // lbliFuncao
            // 
            this.lbliFuncao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbliFuncao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbliFuncao.Appearance.Options.UseFont = true;
            this.lbliFuncao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.lbliFuncao, 3);
            this.lbliFuncao.Location = new System.Drawing.Point(76, 47);
            this.lbliFuncao.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lbliFuncao.Name = "lbliFuncao";
            this.lbliFuncao.Size = new System.Drawing.Size(212, 47);
            this.lbliFuncao.TabIndex = 136;
            // 
            // ickTemAcesso
            // 
            this.ickTemAcesso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.ickTemAcesso, 4);
            this.ickTemAcesso.Location = new System.Drawing.Point(355, 58);
            this.ickTemAcesso.Margin = new System.Windows.Forms.Padding(4);
            this.ickTemAcesso.Name = "ickTemAcesso";
            this.ickTemAcesso.Properties.AutoWidth = true;
            this.ickTemAcesso.Properties.Caption = "Tem acesso liberado?";
            this.ickTemAcesso.Properties.ReadOnly = true;
            this.ickTemAcesso.Size = new System.Drawing.Size(153, 24);
            this.ickTemAcesso.TabIndex = 117;
            // 
            // ickPermiteEntrada3
            // 
            this.ickPermiteEntrada3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.ickPermiteEntrada3, 4);
            this.ickPermiteEntrada3.Location = new System.Drawing.Point(641, 58);
            this.ickPermiteEntrada3.Margin = new System.Windows.Forms.Padding(4);
            this.ickPermiteEntrada3.Name = "ickPermiteEntrada3";
            this.ickPermiteEntrada3.Properties.AutoWidth = true;
            this.ickPermiteEntrada3.Properties.Caption = "Permite a entrada de 3º";
            this.ickPermiteEntrada3.Properties.ReadOnly = true;
            this.ickPermiteEntrada3.Size = new System.Drawing.Size(166, 24);
            this.ickPermiteEntrada3.TabIndex = 115;
            // 
            // gcInformacoesCliente
            // 
            this.tlpInformacoes.SetColumnSpan(this.gcInformacoesCliente, 2);
            this.gcInformacoesCliente.DataSource = this.BSInformacaoClienteDTO;
            this.gcInformacoesCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInformacoesCliente.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcInformacoesCliente.Location = new System.Drawing.Point(4, 4);
            this.gcInformacoesCliente.MainView = this.gvInformacoesCliente;
            this.gcInformacoesCliente.Margin = new System.Windows.Forms.Padding(4);
            this.gcInformacoesCliente.Name = "gcInformacoesCliente";
            this.gcInformacoesCliente.Size = new System.Drawing.Size(956, 399);
            this.gcInformacoesCliente.TabIndex = 1;
            this.gcInformacoesCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInformacoesCliente});
            // 
            // BSInformacaoClienteDTO
            // 
            this.BSInformacaoClienteDTO.DataSource = typeof(Rennerio.Classes.PRT_InformacaoClienteDTO);
            // 
            // gvInformacoesCliente
            // 
            this.gvInformacoesCliente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo6,
            this.colCodigoCliente11,
            this.colNome,
            this.colTelefoneUm,
            this.colTelefoneDois,
            this.colCelularUm,
            this.colCelularDois,
            this.colRadioID,
            this.colFuncao,
            this.colEmail,
            this.colLista,
            this.colPrioridade,
            this.colPermiteEntradaTerceiro,
            this.colDiasDaSemanaQueTrabalha,
            this.colPeriodoDeTrabalho,
            this.colTemAcessoLiberado,
            this.colObservacao1});
            this.gvInformacoesCliente.DetailHeight = 431;
            this.gvInformacoesCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvInformacoesCliente.GridControl = this.gcInformacoesCliente;
            this.gvInformacoesCliente.Name = "gvInformacoesCliente";
            this.gvInformacoesCliente.OptionsBehavior.Editable = false;
            this.gvInformacoesCliente.OptionsBehavior.ReadOnly = true;
            this.gvInformacoesCliente.OptionsDetail.EnableMasterViewMode = false;
            this.gvInformacoesCliente.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvInformacoesCliente.OptionsFind.AlwaysVisible = true;
            this.gvInformacoesCliente.OptionsFind.FindNullPrompt = "Pesquise o texto aqui...";
            this.gvInformacoesCliente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvInformacoesCliente.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvInformacoesCliente.OptionsView.ColumnAutoWidth = false;
            this.gvInformacoesCliente.OptionsView.ShowGroupPanel = false;
            this.gvInformacoesCliente.OptionsView.ShowIndicator = false;
            this.gvInformacoesCliente.RowSeparatorHeight = 1;
            this.gvInformacoesCliente.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLista, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPrioridade, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvInformacoesCliente.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvInformacoesCliente_RowClick);
            this.gvInformacoesCliente.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvInformacoesCliente_FocusedRowChanged);
            // 
            // colCodigo6
            // 
            this.colCodigo6.FieldName = "Codigo";
            this.colCodigo6.MinWidth = 27;
            this.colCodigo6.Name = "colCodigo6";
            this.colCodigo6.Width = 100;
            // 
            // colCodigoCliente11
            // 
            this.colCodigoCliente11.FieldName = "CodigoCliente";
            this.colCodigoCliente11.MinWidth = 27;
            this.colCodigoCliente11.Name = "colCodigoCliente11";
            this.colCodigoCliente11.Width = 100;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.MinWidth = 27;
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            this.colNome.Width = 100;
            // 
            // colTelefoneUm
            // 
            this.colTelefoneUm.Caption = "Tel. 1";
            this.colTelefoneUm.FieldName = "TelefoneUm";
            this.colTelefoneUm.MinWidth = 27;
            this.colTelefoneUm.Name = "colTelefoneUm";
            this.colTelefoneUm.Width = 100;
            // 
            // colTelefoneDois
            // 
            this.colTelefoneDois.Caption = "Tel. 2";
            this.colTelefoneDois.FieldName = "TelefoneDois";
            this.colTelefoneDois.MinWidth = 27;
            this.colTelefoneDois.Name = "colTelefoneDois";
            this.colTelefoneDois.Width = 100;
            // 
            // colCelularUm
            // 
            this.colCelularUm.Caption = "Cel. 1";
            this.colCelularUm.FieldName = "CelularUm";
            this.colCelularUm.MinWidth = 27;
            this.colCelularUm.Name = "colCelularUm";
            this.colCelularUm.Width = 100;
            // 
            // colCelularDois
            // 
            this.colCelularDois.Caption = "Cel. 2";
            this.colCelularDois.FieldName = "CelularDois";
            this.colCelularDois.MinWidth = 27;
            this.colCelularDois.Name = "colCelularDois";
            this.colCelularDois.Width = 100;
            // 
            // colRadioID
            // 
            this.colRadioID.FieldName = "RadioID";
            this.colRadioID.MinWidth = 27;
            this.colRadioID.Name = "colRadioID";
            this.colRadioID.Width = 100;
            // 
            // colFuncao
            // 
            this.colFuncao.Caption = "Função";
            this.colFuncao.FieldName = "Funcao";
            this.colFuncao.MinWidth = 27;
            this.colFuncao.Name = "colFuncao";
            this.colFuncao.Visible = true;
            this.colFuncao.VisibleIndex = 1;
            this.colFuncao.Width = 100;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.MinWidth = 27;
            this.colEmail.Name = "colEmail";
            this.colEmail.Width = 100;
            // 
            // colLista
            // 
            this.colLista.FieldName = "Lista";
            this.colLista.MinWidth = 27;
            this.colLista.Name = "colLista";
            this.colLista.Visible = true;
            this.colLista.VisibleIndex = 2;
            this.colLista.Width = 100;
            // 
            // colPrioridade
            // 
            this.colPrioridade.FieldName = "Prioridade";
            this.colPrioridade.MinWidth = 27;
            this.colPrioridade.Name = "colPrioridade";
            this.colPrioridade.Visible = true;
            this.colPrioridade.VisibleIndex = 3;
            this.colPrioridade.Width = 100;
            // 
            // colPermiteEntradaTerceiro
            // 
            this.colPermiteEntradaTerceiro.Caption = "Permite entrada de 3º";
            this.colPermiteEntradaTerceiro.FieldName = "PermiteEntradaTerceiro";
            this.colPermiteEntradaTerceiro.MinWidth = 27;
            this.colPermiteEntradaTerceiro.Name = "colPermiteEntradaTerceiro";
            this.colPermiteEntradaTerceiro.Width = 100;
            // 
            // colDiasDaSemanaQueTrabalha
            // 
            this.colDiasDaSemanaQueTrabalha.FieldName = "DiasDaSemanaQueTrabalha";
            this.colDiasDaSemanaQueTrabalha.MinWidth = 27;
            this.colDiasDaSemanaQueTrabalha.Name = "colDiasDaSemanaQueTrabalha";
            this.colDiasDaSemanaQueTrabalha.Width = 100;
            // 
            // colPeriodoDeTrabalho
            // 
            this.colPeriodoDeTrabalho.FieldName = "PeriodoDeTrabalho";
            this.colPeriodoDeTrabalho.MinWidth = 27;
            this.colPeriodoDeTrabalho.Name = "colPeriodoDeTrabalho";
            this.colPeriodoDeTrabalho.Width = 100;
            // 
            // colTemAcessoLiberado
            // 
            this.colTemAcessoLiberado.Caption = "Tem acesso liberado";
            this.colTemAcessoLiberado.FieldName = "TemAcessoLiberado";
            this.colTemAcessoLiberado.MinWidth = 27;
            this.colTemAcessoLiberado.Name = "colTemAcessoLiberado";
            this.colTemAcessoLiberado.Width = 100;
            // 
            // colObservacao1
            // 
            this.colObservacao1.FieldName = "Observacao";
            this.colObservacao1.MinWidth = 27;
            this.colObservacao1.Name = "colObservacao1";
            this.colObservacao1.Width = 100;
            // 
            // xtpVisitas
            // 
            this.xtpVisitas.Controls.Add(this.tlpVisitas);
            this.xtpVisitas.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.alert_g;
            this.xtpVisitas.Margin = new System.Windows.Forms.Padding(4);
            this.xtpVisitas.Name = "xtpVisitas";
            this.xtpVisitas.Size = new System.Drawing.Size(964, 784);
            this.xtpVisitas.Text = "VISITAS ATIVAS";
            // 
            // tlpVisitas
            // 
            this.tlpVisitas.ColumnCount = 3;
            this.tlpVisitas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpVisitas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpVisitas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpVisitas.Controls.Add(this.btnProrrogarVisita1Hora, 1, 2);
            this.tlpVisitas.Controls.Add(this.btnProrrogarVisita3Horas, 2, 2);
            this.tlpVisitas.Controls.Add(this.btnProrrogarVisita6Horas, 0, 3);
            this.tlpVisitas.Controls.Add(this.btnDarBaixaVisita, 0, 4);
            this.tlpVisitas.Controls.Add(this.btnProrrogarVisita12Horas, 2, 3);
            this.tlpVisitas.Controls.Add(this.btnProrrogarVisita9Horas, 1, 3);
            this.tlpVisitas.Controls.Add(this.gcVisitas, 0, 0);
            this.tlpVisitas.Controls.Add(this.pnlDadosVisitaAtiva, 0, 1);
            this.tlpVisitas.Controls.Add(this.btnProrrogarVisita30Minutos, 0, 2);
            this.tlpVisitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVisitas.Location = new System.Drawing.Point(0, 0);
            this.tlpVisitas.Margin = new System.Windows.Forms.Padding(4);
            this.tlpVisitas.Name = "tlpVisitas";
            this.tlpVisitas.RowCount = 5;
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpVisitas.Size = new System.Drawing.Size(964, 784);
            this.tlpVisitas.TabIndex = 1;
            // 
            // btnProrrogarVisita1Hora
            // 
            this.btnProrrogarVisita1Hora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita1Hora.Enabled = false;
            this.btnProrrogarVisita1Hora.Location = new System.Drawing.Point(330, 669);
            this.btnProrrogarVisita1Hora.Margin = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.btnProrrogarVisita1Hora.Name = "btnProrrogarVisita1Hora";
            this.btnProrrogarVisita1Hora.Size = new System.Drawing.Size(303, 31);
            this.btnProrrogarVisita1Hora.TabIndex = 10;
            this.btnProrrogarVisita1Hora.Tag = "60";
            this.btnProrrogarVisita1Hora.Text = "PRORROGAR 1 HORA";
            this.btnProrrogarVisita1Hora.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            // 
            // btnProrrogarVisita3Horas
            // 
            this.btnProrrogarVisita3Horas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita3Horas.Enabled = false;
            this.btnProrrogarVisita3Horas.Location = new System.Drawing.Point(651, 669);
            this.btnProrrogarVisita3Horas.Margin = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.btnProrrogarVisita3Horas.Name = "btnProrrogarVisita3Horas";
            this.btnProrrogarVisita3Horas.Size = new System.Drawing.Size(304, 31);
            this.btnProrrogarVisita3Horas.TabIndex = 9;
            this.btnProrrogarVisita3Horas.Tag = "180";
            this.btnProrrogarVisita3Horas.Text = "PRORROGAR 3 HORAS";
            this.btnProrrogarVisita3Horas.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            // 
            // btnProrrogarVisita6Horas
            // 
            this.btnProrrogarVisita6Horas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita6Horas.Enabled = false;
            this.btnProrrogarVisita6Horas.Location = new System.Drawing.Point(9, 708);
            this.btnProrrogarVisita6Horas.Margin = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.btnProrrogarVisita6Horas.Name = "btnProrrogarVisita6Horas";
            this.btnProrrogarVisita6Horas.Size = new System.Drawing.Size(303, 31);
            this.btnProrrogarVisita6Horas.TabIndex = 6;
            this.btnProrrogarVisita6Horas.Tag = "360";
            this.btnProrrogarVisita6Horas.Text = "PRORROGAR 6 HORAS";
            this.btnProrrogarVisita6Horas.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            // 
            // btnDarBaixaVisita
            // 
            this.tlpVisitas.SetColumnSpan(this.btnDarBaixaVisita, 3);
            this.btnDarBaixaVisita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDarBaixaVisita.Enabled = false;
            this.btnDarBaixaVisita.Location = new System.Drawing.Point(9, 747);
            this.btnDarBaixaVisita.Margin = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.btnDarBaixaVisita.Name = "btnDarBaixaVisita";
            this.btnDarBaixaVisita.Size = new System.Drawing.Size(946, 33);
            this.btnDarBaixaVisita.TabIndex = 5;
            this.btnDarBaixaVisita.Tag = "0";
            this.btnDarBaixaVisita.Text = "DAR BAIXA NESTA VISITA";
            this.btnDarBaixaVisita.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            // 
            // btnProrrogarVisita12Horas
            // 
            this.btnProrrogarVisita12Horas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita12Horas.Enabled = false;
            this.btnProrrogarVisita12Horas.Location = new System.Drawing.Point(651, 708);
            this.btnProrrogarVisita12Horas.Margin = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.btnProrrogarVisita12Horas.Name = "btnProrrogarVisita12Horas";
            this.btnProrrogarVisita12Horas.Size = new System.Drawing.Size(304, 31);
            this.btnProrrogarVisita12Horas.TabIndex = 4;
            this.btnProrrogarVisita12Horas.Tag = "720";
            this.btnProrrogarVisita12Horas.Text = "PRORROGAR 12 HORAS";
            this.btnProrrogarVisita12Horas.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            // 
            // btnProrrogarVisita9Horas
            // 
            this.btnProrrogarVisita9Horas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita9Horas.Enabled = false;
            this.btnProrrogarVisita9Horas.Location = new System.Drawing.Point(330, 708);
            this.btnProrrogarVisita9Horas.Margin = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.btnProrrogarVisita9Horas.Name = "btnProrrogarVisita9Horas";
            this.btnProrrogarVisita9Horas.Size = new System.Drawing.Size(303, 31);
            this.btnProrrogarVisita9Horas.TabIndex = 3;
            this.btnProrrogarVisita9Horas.Tag = "540";
            this.btnProrrogarVisita9Horas.Text = "PRORROGAR 9 HORAS";
            this.btnProrrogarVisita9Horas.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            // 
            // gcVisitas
            // 
            this.tlpVisitas.SetColumnSpan(this.gcVisitas, 3);
            this.gcVisitas.DataSource = this.BSVisitasDTO;
            this.gcVisitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVisitas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcVisitas.Location = new System.Drawing.Point(4, 4);
            this.gcVisitas.MainView = this.gvVisitas;
            this.gcVisitas.Margin = new System.Windows.Forms.Padding(4);
            this.gcVisitas.Name = "gcVisitas";
            this.gcVisitas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemVisitanteTipoDoc,
            this.repositoryItemVisitanteNDoc,
            this.repositoryItemVisitanteNome});
            this.gcVisitas.Size = new System.Drawing.Size(956, 540);
            this.gcVisitas.TabIndex = 0;
            this.gcVisitas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVisitas});
            // 
            // BSVisitasDTO
            // 
            this.BSVisitasDTO.DataSource = typeof(Rennerio.Classes.PRT_VisitaDTO);
            // 
            // gvVisitas
            // 
            this.gvVisitas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo4,
            this.colCodigoVisitante,
            this.colVisitanteTipoDoc,
            this.colVisitanteDoc,
            this.colVisitanteNome,
            this.colCodigoCliente9,
            this.colNumeroApartamento6,
            this.colDataHoraVisita,
            this.colObservacao2,
            this.colTipoDeVisita,
            this.colVisitaRealizada,
            this.colDataHoraExpiracao});
            this.gvVisitas.DetailHeight = 431;
            this.gvVisitas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVisitas.GridControl = this.gcVisitas;
            this.gvVisitas.Name = "gvVisitas";
            this.gvVisitas.OptionsBehavior.Editable = false;
            this.gvVisitas.OptionsBehavior.ReadOnly = true;
            this.gvVisitas.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvVisitas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVisitas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVisitas.OptionsView.ColumnAutoWidth = false;
            this.gvVisitas.OptionsView.ShowAutoFilterRow = true;
            this.gvVisitas.OptionsView.ShowGroupPanel = false;
            this.gvVisitas.OptionsView.ShowViewCaption = true;
            this.gvVisitas.RowSeparatorHeight = 1;
            this.gvVisitas.ViewCaption = "LISTA DE VISITAS ATIVAS";
            this.gvVisitas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvVisitas_FocusedRowChanged);
            // 
            // colCodigo4
            // 
            this.colCodigo4.FieldName = "Codigo";
            this.colCodigo4.MinWidth = 27;
            this.colCodigo4.Name = "colCodigo4";
            this.colCodigo4.Width = 100;
            // 
            // colCodigoVisitante
            // 
            this.colCodigoVisitante.FieldName = "CodigoVisitante";
            this.colCodigoVisitante.MinWidth = 27;
            this.colCodigoVisitante.Name = "colCodigoVisitante";
            this.colCodigoVisitante.Width = 100;
            // 
            // colVisitanteTipoDoc
            // 
            this.colVisitanteTipoDoc.Caption = "Tipo Doc";
            this.colVisitanteTipoDoc.ColumnEdit = this.repositoryItemVisitanteTipoDoc;
            this.colVisitanteTipoDoc.FieldName = "CodigoVisitante";
            this.colVisitanteTipoDoc.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVisitanteTipoDoc.MinWidth = 27;
            this.colVisitanteTipoDoc.Name = "colVisitanteTipoDoc";
            this.colVisitanteTipoDoc.Visible = true;
            this.colVisitanteTipoDoc.VisibleIndex = 2;
            this.colVisitanteTipoDoc.Width = 100;
            // 
            // repositoryItemVisitanteTipoDoc
            // 
            this.repositoryItemVisitanteTipoDoc.AutoHeight = false;
            this.repositoryItemVisitanteTipoDoc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemVisitanteTipoDoc.Name = "repositoryItemVisitanteTipoDoc";
            // 
            // colVisitanteDoc
            // 
            this.colVisitanteDoc.Caption = "N. Doc";
            this.colVisitanteDoc.ColumnEdit = this.repositoryItemVisitanteNDoc;
            this.colVisitanteDoc.FieldName = "CodigoVisitante";
            this.colVisitanteDoc.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVisitanteDoc.MinWidth = 27;
            this.colVisitanteDoc.Name = "colVisitanteDoc";
            this.colVisitanteDoc.Visible = true;
            this.colVisitanteDoc.VisibleIndex = 3;
            this.colVisitanteDoc.Width = 100;
            // 
            // repositoryItemVisitanteNDoc
            // 
            this.repositoryItemVisitanteNDoc.AutoHeight = false;
            this.repositoryItemVisitanteNDoc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemVisitanteNDoc.Name = "repositoryItemVisitanteNDoc";
            // 
            // colVisitanteNome
            // 
            this.colVisitanteNome.Caption = "Nome visitante";
            this.colVisitanteNome.ColumnEdit = this.repositoryItemVisitanteNome;
            this.colVisitanteNome.FieldName = "CodigoVisitante";
            this.colVisitanteNome.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVisitanteNome.MinWidth = 27;
            this.colVisitanteNome.Name = "colVisitanteNome";
            this.colVisitanteNome.Visible = true;
            this.colVisitanteNome.VisibleIndex = 4;
            this.colVisitanteNome.Width = 100;
            // 
            // repositoryItemVisitanteNome
            // 
            this.repositoryItemVisitanteNome.AutoHeight = false;
            this.repositoryItemVisitanteNome.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemVisitanteNome.Name = "repositoryItemVisitanteNome";
            // 
            // colCodigoCliente9
            // 
            this.colCodigoCliente9.FieldName = "CodigoCliente";
            this.colCodigoCliente9.MinWidth = 27;
            this.colCodigoCliente9.Name = "colCodigoCliente9";
            this.colCodigoCliente9.Width = 100;
            // 
            // colNumeroApartamento6
            // 
            this.colNumeroApartamento6.Caption = "Local";
            this.colNumeroApartamento6.FieldName = "NumeroApartamento";
            this.colNumeroApartamento6.MinWidth = 27;
            this.colNumeroApartamento6.Name = "colNumeroApartamento6";
            this.colNumeroApartamento6.Visible = true;
            this.colNumeroApartamento6.VisibleIndex = 0;
            this.colNumeroApartamento6.Width = 100;
            // 
            // colDataHoraVisita
            // 
            this.colDataHoraVisita.DisplayFormat.FormatString = "G";
            this.colDataHoraVisita.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraVisita.FieldName = "DataHoraVisita";
            this.colDataHoraVisita.MinWidth = 27;
            this.colDataHoraVisita.Name = "colDataHoraVisita";
            this.colDataHoraVisita.Visible = true;
            this.colDataHoraVisita.VisibleIndex = 1;
            this.colDataHoraVisita.Width = 100;
            // 
            // colObservacao2
            // 
            this.colObservacao2.FieldName = "Observacao";
            this.colObservacao2.MinWidth = 27;
            this.colObservacao2.Name = "colObservacao2";
            this.colObservacao2.Visible = true;
            this.colObservacao2.VisibleIndex = 5;
            this.colObservacao2.Width = 100;
            // 
            // colTipoDeVisita
            // 
            this.colTipoDeVisita.FieldName = "TipoDeVisita";
            this.colTipoDeVisita.MinWidth = 27;
            this.colTipoDeVisita.Name = "colTipoDeVisita";
            this.colTipoDeVisita.Visible = true;
            this.colTipoDeVisita.VisibleIndex = 6;
            this.colTipoDeVisita.Width = 100;
            // 
            // colVisitaRealizada
            // 
            this.colVisitaRealizada.FieldName = "VisitaRealizada";
            this.colVisitaRealizada.MinWidth = 27;
            this.colVisitaRealizada.Name = "colVisitaRealizada";
            this.colVisitaRealizada.Width = 100;
            // 
            // colDataHoraExpiracao
            // 
            this.colDataHoraExpiracao.DisplayFormat.FormatString = "G";
            this.colDataHoraExpiracao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraExpiracao.FieldName = "DataHoraExpiracao";
            this.colDataHoraExpiracao.MinWidth = 27;
            this.colDataHoraExpiracao.Name = "colDataHoraExpiracao";
            this.colDataHoraExpiracao.Visible = true;
            this.colDataHoraExpiracao.VisibleIndex = 7;
            this.colDataHoraExpiracao.Width = 100;
            // 
            // pnlDadosVisitaAtiva
            // 
            this.tlpVisitas.SetColumnSpan(this.pnlDadosVisitaAtiva, 3);
            this.pnlDadosVisitaAtiva.Controls.Add(this.tlpDadosDaVisita);
            this.pnlDadosVisitaAtiva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDadosVisitaAtiva.Location = new System.Drawing.Point(4, 552);
            this.pnlDadosVisitaAtiva.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDadosVisitaAtiva.Name = "pnlDadosVisitaAtiva";
            this.pnlDadosVisitaAtiva.Size = new System.Drawing.Size(956, 109);
            this.pnlDadosVisitaAtiva.TabIndex = 1;
            // 
            // tlpDadosDaVisita
            // 
            this.tlpDadosDaVisita.ColumnCount = 2;
            this.tlpDadosDaVisita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDadosDaVisita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpDadosDaVisita.Controls.Add(this.lblLinhaUm, 0, 0);
            this.tlpDadosDaVisita.Controls.Add(this.lblLinhaDois, 0, 1);
            this.tlpDadosDaVisita.Controls.Add(this.lblLinhaTres, 0, 2);
            this.tlpDadosDaVisita.Controls.Add(this.vapbxFoto, 1, 0);
            this.tlpDadosDaVisita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDadosDaVisita.Location = new System.Drawing.Point(2, 2);
            this.tlpDadosDaVisita.Margin = new System.Windows.Forms.Padding(4);
            this.tlpDadosDaVisita.Name = "tlpDadosDaVisita";
            this.tlpDadosDaVisita.RowCount = 3;
            this.tlpDadosDaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDadosDaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDadosDaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDadosDaVisita.Size = new System.Drawing.Size(952, 105);
            this.tlpDadosDaVisita.TabIndex = 9;
            // 
            // lblLinhaUm
            // 
            this.lblLinhaUm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLinhaUm.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblLinhaUm.Appearance.Options.UseFont = true;
            this.lblLinhaUm.Location = new System.Drawing.Point(416, 8);
            this.lblLinhaUm.Margin = new System.Windows.Forms.Padding(4);
            this.lblLinhaUm.Name = "lblLinhaUm";
            this.lblLinhaUm.Size = new System.Drawing.Size(0, 18);
            this.lblLinhaUm.TabIndex = 0;
            // 
            // lblLinhaDois
            // 
            this.lblLinhaDois.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLinhaDois.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblLinhaDois.Appearance.Options.UseFont = true;
            this.lblLinhaDois.Location = new System.Drawing.Point(416, 43);
            this.lblLinhaDois.Margin = new System.Windows.Forms.Padding(4);
            this.lblLinhaDois.Name = "lblLinhaDois";
            this.lblLinhaDois.Size = new System.Drawing.Size(0, 18);
            this.lblLinhaDois.TabIndex = 1;
            // 
            // lblLinhaTres
            // 
            this.lblLinhaTres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLinhaTres.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblLinhaTres.Appearance.Options.UseFont = true;
            this.lblLinhaTres.Location = new System.Drawing.Point(416, 78);
            this.lblLinhaTres.Margin = new System.Windows.Forms.Padding(4);
            this.lblLinhaTres.Name = "lblLinhaTres";
            this.lblLinhaTres.Size = new System.Drawing.Size(0, 18);
            this.lblLinhaTres.TabIndex = 2;
            // 
            // vapbxFoto
            // 
            this.vapbxFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vapbxFoto.Location = new System.Drawing.Point(836, 4);
            this.vapbxFoto.Margin = new System.Windows.Forms.Padding(4);
            this.vapbxFoto.Name = "vapbxFoto";
            this.tlpDadosDaVisita.SetRowSpan(this.vapbxFoto, 3);
            this.vapbxFoto.Size = new System.Drawing.Size(112, 97);
            this.vapbxFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vapbxFoto.TabIndex = 3;
            this.vapbxFoto.TabStop = false;
            // 
            // btnProrrogarVisita30Minutos
            // 
            this.btnProrrogarVisita30Minutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita30Minutos.Enabled = false;
            this.btnProrrogarVisita30Minutos.Location = new System.Drawing.Point(9, 669);
            this.btnProrrogarVisita30Minutos.Margin = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.btnProrrogarVisita30Minutos.Name = "btnProrrogarVisita30Minutos";
            this.btnProrrogarVisita30Minutos.Size = new System.Drawing.Size(303, 31);
            this.btnProrrogarVisita30Minutos.TabIndex = 2;
            this.btnProrrogarVisita30Minutos.Tag = "30";
            this.btnProrrogarVisita30Minutos.Text = "PRORROGAR 30 MINUTOS";
            this.btnProrrogarVisita30Minutos.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            // 
            // xtpHistorico
            // 
            this.xtpHistorico.Controls.Add(this.xtcHistorico);
            this.xtpHistorico.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.card_16x16;
            this.xtpHistorico.Margin = new System.Windows.Forms.Padding(4);
            this.xtpHistorico.Name = "xtpHistorico";
            this.xtpHistorico.Size = new System.Drawing.Size(964, 784);
            this.xtpHistorico.Text = "HISTÓRICO";
            // 
            // xtcHistorico
            // 
            this.xtcHistorico.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcHistorico.AppearancePage.Header.Options.UseFont = true;
            this.xtcHistorico.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcHistorico.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcHistorico.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcHistorico.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtcHistorico.Location = new System.Drawing.Point(0, 0);
            this.xtcHistorico.Margin = new System.Windows.Forms.Padding(4);
            this.xtcHistorico.Name = "xtcHistorico";
            this.xtcHistorico.SelectedTabPage = this.xtpHistoricoEventos;
            this.xtcHistorico.Size = new System.Drawing.Size(964, 784);
            this.xtcHistorico.TabIndex = 3;
            this.xtcHistorico.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpHistoricoEventos,
            this.xtpHistoricoAcessos});
            // 
            // xtpHistoricoEventos
            // 
            this.xtpHistoricoEventos.Controls.Add(this.tlpHistoricoEvento);
            this.xtpHistoricoEventos.Margin = new System.Windows.Forms.Padding(4);
            this.xtpHistoricoEventos.Name = "xtpHistoricoEventos";
            this.xtpHistoricoEventos.Size = new System.Drawing.Size(933, 782);
            this.xtpHistoricoEventos.Text = "EVENTOS";
            // 
            // tlpHistoricoEvento
            // 
            this.tlpHistoricoEvento.ColumnCount = 1;
            this.tlpHistoricoEvento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHistoricoEvento.Controls.Add(this.btnCarregarEventos, 0, 1);
            this.tlpHistoricoEvento.Controls.Add(this.gcHistoricoEventos, 0, 0);
            this.tlpHistoricoEvento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHistoricoEvento.Location = new System.Drawing.Point(0, 0);
            this.tlpHistoricoEvento.Margin = new System.Windows.Forms.Padding(4);
            this.tlpHistoricoEvento.Name = "tlpHistoricoEvento";
            this.tlpHistoricoEvento.RowCount = 2;
            this.tlpHistoricoEvento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpHistoricoEvento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpHistoricoEvento.Size = new System.Drawing.Size(933, 782);
            this.tlpHistoricoEvento.TabIndex = 2;
            // 
            // btnCarregarEventos
            // 
            this.btnCarregarEventos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarEventos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCarregarEventos.Appearance.Options.UseFont = true;
            this.btnCarregarEventos.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Recurrence_16x16;
            this.btnCarregarEventos.Location = new System.Drawing.Point(366, 721);
            this.btnCarregarEventos.Margin = new System.Windows.Forms.Padding(4);
            this.btnCarregarEventos.Name = "btnCarregarEventos";
            this.btnCarregarEventos.Size = new System.Drawing.Size(200, 43);
            this.btnCarregarEventos.TabIndex = 3;
            this.btnCarregarEventos.Text = "CARREGAR";
            this.btnCarregarEventos.Click += new System.EventHandler(this.btnCarregarEventos_Click);
            // 
            // gcHistoricoEventos
            // 
            this.gcHistoricoEventos.DataSource = this.BSEventoDTO;
            this.gcHistoricoEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistoricoEventos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcHistoricoEventos.Location = new System.Drawing.Point(4, 4);
            this.gcHistoricoEventos.MainView = this.gvHistoricoEventos;
            this.gcHistoricoEventos.Margin = new System.Windows.Forms.Padding(4);
            this.gcHistoricoEventos.Name = "gcHistoricoEventos";
            this.gcHistoricoEventos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemEventoContactID,
            this.repositoryItemEventoPlaca,
            this.repositoryItemEventoUsuario,
            this.repositoryItemLOG,
            this.repositoryItemCategoria});
            this.gcHistoricoEventos.Size = new System.Drawing.Size(925, 695);
            this.gcHistoricoEventos.TabIndex = 1;
            this.gcHistoricoEventos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistoricoEventos});
            // 
            // BSEventoDTO
            // 
            this.BSEventoDTO.DataSource = typeof(Rennerio.Classes.PRT_EventoFechadoDTO);
            // 
            // gvHistoricoEventos
            // 
            this.gvHistoricoEventos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo3,
            this.colCodigoCliente8,
            this.colContactID,
            this.gridColumn20,
            this.colNomeUsuario,
            this.colInfoLOG3,
            this.colDataHoraGerouEvento,
            this.colDataHoraChegada,
            this.colDataHoraAtendimento,
            this.colDataHoraFechamento,
            this.colCodigoPlaca1,
            this.colNumeroLeitora,
            this.colCodigoSetor,
            this.colNumeroTelefone,
            this.colStatusLigacao,
            this.colStatusEvento,
            this.colBloqueado,
            this.colObservacoes,
            this.colNumeroApartamento5,
            this.colSerialDispositivo,
            this.colBateriaDispositivo,
            this.colResponsavelDispositivo,
            this.colTipoDispositivo});
            this.gvHistoricoEventos.DetailHeight = 431;
            this.gvHistoricoEventos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvHistoricoEventos.GridControl = this.gcHistoricoEventos;
            this.gvHistoricoEventos.Name = "gvHistoricoEventos";
            this.gvHistoricoEventos.OptionsBehavior.Editable = false;
            this.gvHistoricoEventos.OptionsBehavior.ReadOnly = true;
            this.gvHistoricoEventos.OptionsDetail.EnableMasterViewMode = false;
            this.gvHistoricoEventos.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvHistoricoEventos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvHistoricoEventos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvHistoricoEventos.OptionsView.ColumnAutoWidth = false;
            this.gvHistoricoEventos.OptionsView.RowAutoHeight = true;
            this.gvHistoricoEventos.OptionsView.ShowGroupPanel = false;
            this.gvHistoricoEventos.RowSeparatorHeight = 1;
            // 
            // colCodigo3
            // 
            this.colCodigo3.FieldName = "Codigo";
            this.colCodigo3.MinWidth = 27;
            this.colCodigo3.Name = "colCodigo3";
            this.colCodigo3.Width = 100;
            // 
            // colCodigoCliente8
            // 
            this.colCodigoCliente8.FieldName = "CodigoCliente";
            this.colCodigoCliente8.MinWidth = 27;
            this.colCodigoCliente8.Name = "colCodigoCliente8";
            this.colCodigoCliente8.Width = 100;
            // 
            // colContactID
            // 
            this.colContactID.Caption = "Evento";
            this.colContactID.ColumnEdit = this.repositoryItemEventoContactID;
            this.colContactID.FieldName = "ContactID";
            this.colContactID.MinWidth = 27;
            this.colContactID.Name = "colContactID";
            this.colContactID.Visible = true;
            this.colContactID.VisibleIndex = 1;
            this.colContactID.Width = 100;
            // 
            // repositoryItemEventoContactID
            // 
            this.repositoryItemEventoContactID.AutoHeight = false;
            this.repositoryItemEventoContactID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemEventoContactID.Name = "repositoryItemEventoContactID";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Motivo";
            this.gridColumn20.ColumnEdit = this.repositoryItemCategoria;
            this.gridColumn20.FieldName = "CategoriaEvento";
            this.gridColumn20.MinWidth = 27;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn20.Width = 100;
            // 
            // repositoryItemCategoria
            // 
            this.repositoryItemCategoria.AutoHeight = false;
            this.repositoryItemCategoria.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCategoria.Name = "repositoryItemCategoria";
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.Caption = "Usuario";
            this.colNomeUsuario.ColumnEdit = this.repositoryItemEventoUsuario;
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.MinWidth = 27;
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 3;
            this.colNomeUsuario.Width = 100;
            // 
            // repositoryItemEventoUsuario
            // 
            this.repositoryItemEventoUsuario.AutoHeight = false;
            this.repositoryItemEventoUsuario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemEventoUsuario.Name = "repositoryItemEventoUsuario";
            // 
            // colInfoLOG3
            // 
            this.colInfoLOG3.Caption = "LOG";
            this.colInfoLOG3.ColumnEdit = this.repositoryItemLOG;
            this.colInfoLOG3.FieldName = "InfoLOG";
            this.colInfoLOG3.MinWidth = 27;
            this.colInfoLOG3.Name = "colInfoLOG3";
            this.colInfoLOG3.Visible = true;
            this.colInfoLOG3.VisibleIndex = 4;
            this.colInfoLOG3.Width = 100;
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
            this.colDataHoraGerouEvento.MinWidth = 27;
            this.colDataHoraGerouEvento.Name = "colDataHoraGerouEvento";
            this.colDataHoraGerouEvento.Width = 100;
            // 
            // colDataHoraChegada
            // 
            this.colDataHoraChegada.Caption = "Chegou";
            this.colDataHoraChegada.DisplayFormat.FormatString = "G";
            this.colDataHoraChegada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraChegada.FieldName = "DataHoraChegada";
            this.colDataHoraChegada.MinWidth = 27;
            this.colDataHoraChegada.Name = "colDataHoraChegada";
            this.colDataHoraChegada.Visible = true;
            this.colDataHoraChegada.VisibleIndex = 5;
            this.colDataHoraChegada.Width = 100;
            // 
            // colDataHoraAtendimento
            // 
            this.colDataHoraAtendimento.Caption = "Atendimento";
            this.colDataHoraAtendimento.DisplayFormat.FormatString = "G";
            this.colDataHoraAtendimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraAtendimento.FieldName = "DataHoraAtendimento";
            this.colDataHoraAtendimento.MinWidth = 27;
            this.colDataHoraAtendimento.Name = "colDataHoraAtendimento";
            this.colDataHoraAtendimento.Visible = true;
            this.colDataHoraAtendimento.VisibleIndex = 6;
            this.colDataHoraAtendimento.Width = 100;
            // 
            // colDataHoraFechamento
            // 
            this.colDataHoraFechamento.Caption = "Fechamento";
            this.colDataHoraFechamento.DisplayFormat.FormatString = "G";
            this.colDataHoraFechamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraFechamento.FieldName = "DataHoraFechamento";
            this.colDataHoraFechamento.MinWidth = 27;
            this.colDataHoraFechamento.Name = "colDataHoraFechamento";
            this.colDataHoraFechamento.Visible = true;
            this.colDataHoraFechamento.VisibleIndex = 7;
            this.colDataHoraFechamento.Width = 100;
            // 
            // colCodigoPlaca1
            // 
            this.colCodigoPlaca1.Caption = "Placa";
            this.colCodigoPlaca1.ColumnEdit = this.repositoryItemEventoPlaca;
            this.colCodigoPlaca1.FieldName = "CodigoPlaca";
            this.colCodigoPlaca1.MinWidth = 27;
            this.colCodigoPlaca1.Name = "colCodigoPlaca1";
            this.colCodigoPlaca1.Visible = true;
            this.colCodigoPlaca1.VisibleIndex = 8;
            this.colCodigoPlaca1.Width = 100;
            // 
            // repositoryItemEventoPlaca
            // 
            this.repositoryItemEventoPlaca.AutoHeight = false;
            this.repositoryItemEventoPlaca.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemEventoPlaca.Name = "repositoryItemEventoPlaca";
            // 
            // colNumeroLeitora
            // 
            this.colNumeroLeitora.Caption = "Leitor";
            this.colNumeroLeitora.FieldName = "NumeroLeitora";
            this.colNumeroLeitora.MinWidth = 27;
            this.colNumeroLeitora.Name = "colNumeroLeitora";
            this.colNumeroLeitora.Visible = true;
            this.colNumeroLeitora.VisibleIndex = 9;
            this.colNumeroLeitora.Width = 100;
            // 
            // colCodigoSetor
            // 
            this.colCodigoSetor.FieldName = "CodigoSetor";
            this.colCodigoSetor.MinWidth = 27;
            this.colCodigoSetor.Name = "colCodigoSetor";
            this.colCodigoSetor.Width = 100;
            // 
            // colNumeroTelefone
            // 
            this.colNumeroTelefone.FieldName = "NumeroTelefone";
            this.colNumeroTelefone.MinWidth = 27;
            this.colNumeroTelefone.Name = "colNumeroTelefone";
            this.colNumeroTelefone.Width = 100;
            // 
            // colStatusLigacao
            // 
            this.colStatusLigacao.FieldName = "StatusLigacao";
            this.colStatusLigacao.MinWidth = 27;
            this.colStatusLigacao.Name = "colStatusLigacao";
            this.colStatusLigacao.Width = 100;
            // 
            // colStatusEvento
            // 
            this.colStatusEvento.FieldName = "StatusEvento";
            this.colStatusEvento.MinWidth = 27;
            this.colStatusEvento.Name = "colStatusEvento";
            this.colStatusEvento.Width = 100;
            // 
            // colBloqueado
            // 
            this.colBloqueado.FieldName = "Bloqueado";
            this.colBloqueado.MinWidth = 27;
            this.colBloqueado.Name = "colBloqueado";
            this.colBloqueado.Width = 100;
            // 
            // colObservacoes
            // 
            this.colObservacoes.FieldName = "Observacoes";
            this.colObservacoes.MinWidth = 27;
            this.colObservacoes.Name = "colObservacoes";
            this.colObservacoes.Width = 100;
            // 
            // colNumeroApartamento5
            // 
            this.colNumeroApartamento5.Caption = "Unidade";
            this.colNumeroApartamento5.FieldName = "NumeroApartamento";
            this.colNumeroApartamento5.MinWidth = 27;
            this.colNumeroApartamento5.Name = "colNumeroApartamento5";
            this.colNumeroApartamento5.Visible = true;
            this.colNumeroApartamento5.VisibleIndex = 0;
            this.colNumeroApartamento5.Width = 100;
            // 
            // colSerialDispositivo
            // 
            this.colSerialDispositivo.FieldName = "SerialDispositivo";
            this.colSerialDispositivo.MinWidth = 27;
            this.colSerialDispositivo.Name = "colSerialDispositivo";
            this.colSerialDispositivo.Width = 100;
            // 
            // colBateriaDispositivo
            // 
            this.colBateriaDispositivo.FieldName = "BateriaDispositivo";
            this.colBateriaDispositivo.MinWidth = 27;
        }
    }
}
