namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
public partial class frmTelaPrincipal : System.Windows.Forms.Form, Rennerio.View.Monitoramento.Movimentacoes.ITelaPrincipalView
{
    private void InitializeComponentPart7()
    {
            this.ickFuncionarioTerca.Properties.ReadOnly = true;
            this.ickFuncionarioTerca.Size = new System.Drawing.Size(46, 20);
            this.ickFuncionarioTerca.TabIndex = 120;

            this.btniTelefone2.AllowFocus = false;
            this.btniTelefone2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btniTelefone2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btniTelefone2.Appearance.Options.UseFont = true;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.btniTelefone2, 3);
            this.btniTelefone2.Enabled = false;
            this.btniTelefone2.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.phone3_16x16;
            this.btniTelefone2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btniTelefone2.Location = new System.Drawing.Point(226, 82);
            this.btniTelefone2.Name = "btniTelefone2";
            this.btniTelefone2.Size = new System.Drawing.Size(150, 26);
            this.btniTelefone2.TabIndex = 40;
            this.btniTelefone2.Text = "TEL. 2:";
            this.btniTelefone2.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btniTelefone2.Click += new System.EventHandler(this.btnFichaTelefone_Click);

            this.ickFuncionarioSegunda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ickFuncionarioSegunda.Location = new System.Drawing.Point(412, 161);
            this.ickFuncionarioSegunda.Name = "ickFuncionarioSegunda";
            this.ickFuncionarioSegunda.Properties.Caption = "SEG";
            this.ickFuncionarioSegunda.Properties.ReadOnly = true;
            this.ickFuncionarioSegunda.Size = new System.Drawing.Size(46, 20);
            this.ickFuncionarioSegunda.TabIndex = 119;

            this.btniCelular1.AllowFocus = false;
            this.btniCelular1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btniCelular1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btniCelular1.Appearance.Options.UseFont = true;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.btniCelular1, 3);
            this.btniCelular1.Enabled = false;
            this.btniCelular1.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.mobilephone2_16x16;
            this.btniCelular1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btniCelular1.Location = new System.Drawing.Point(427, 82);
            this.btniCelular1.Name = "btniCelular1";
            this.btniCelular1.Size = new System.Drawing.Size(150, 26);
            this.btniCelular1.TabIndex = 39;
            this.btniCelular1.Text = "CEL. 1:";
            this.btniCelular1.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btniCelular1.Click += new System.EventHandler(this.btnFichaTelefone_Click);
            // 
            // aflblDiasDaSemana
            // 
            this.aflblDiasDaSemana.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.aflblDiasDaSemana, 4);
            this.aflblDiasDaSemana.Location = new System.Drawing.Point(405, 126);
            this.aflblDiasDaSemana.Name = "aflblDiasDaSemana";
            this.aflblDiasDaSemana.Size = new System.Drawing.Size(75, 13);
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
            this.btniCelular2.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.mobilephone2_16x16;
            this.btniCelular2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btniCelular2.Location = new System.Drawing.Point(634, 82);
            this.btniCelular2.Name = "btniCelular2";
            this.btniCelular2.Size = new System.Drawing.Size(150, 26);
            this.btniCelular2.TabIndex = 41;
            this.btniCelular2.Text = "CEL. 2:";
            this.btniCelular2.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btniCelular2.Click += new System.EventHandler(this.btnFichaTelefone_Click);
            // 
            // lbliNome
            // 
            this.lbliNome.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.lbliNome.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbliNome.Appearance.Options.UseFont = true;
            this.lbliNome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.lbliNome, 4);
            this.lbliNome.Location = new System.Drawing.Point(70, 0);
            this.lbliNome.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbliNome.Name = "lbliNome";
            this.lbliNome.Size = new System.Drawing.Size(265, 38);
            this.lbliNome.TabIndex = 135;
            // 
            // lbliFuncao
            // 
            this.lbliFuncao.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.lbliFuncao.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbliFuncao.Appearance.Options.UseFont = true;
            this.lbliFuncao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.lbliFuncao, 3);
            this.lbliFuncao.Location = new System.Drawing.Point(70, 38);
            this.lbliFuncao.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbliFuncao.Name = "lbliFuncao";
            this.lbliFuncao.Size = new System.Drawing.Size(198, 38);
            this.lbliFuncao.TabIndex = 136;
            // 
            // ickTemAcesso
            // 
            this.ickTemAcesso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.ickTemAcesso, 4);
            this.ickTemAcesso.Location = new System.Drawing.Point(339, 47);
            this.ickTemAcesso.Name = "ickTemAcesso";
            this.ickTemAcesso.Properties.AutoWidth = true;
            this.ickTemAcesso.Properties.Caption = "Tem acesso liberado?";
            this.ickTemAcesso.Properties.ReadOnly = true;
            this.ickTemAcesso.Size = new System.Drawing.Size(125, 20);
            this.ickTemAcesso.TabIndex = 117;
            // 
            // ickPermiteEntrada3
            // 
            this.ickPermiteEntrada3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpFichaCorpoDiretivo.SetColumnSpan(this.ickPermiteEntrada3, 4);
            this.ickPermiteEntrada3.Location = new System.Drawing.Point(607, 47);
            this.ickPermiteEntrada3.Name = "ickPermiteEntrada3";
            this.ickPermiteEntrada3.Properties.AutoWidth = true;
            this.ickPermiteEntrada3.Properties.Caption = "Permite a entrada de 3º";
            this.ickPermiteEntrada3.Properties.ReadOnly = true;
            this.ickPermiteEntrada3.Size = new System.Drawing.Size(138, 20);
            this.ickPermiteEntrada3.TabIndex = 115;
            // 
            // gcInformacoesCliente
            // 
            this.tlpInformacoes.SetColumnSpan(this.gcInformacoesCliente, 2);
            this.gcInformacoesCliente.DataSource = this.BSInformacaoClienteDTO;
            this.gcInformacoesCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInformacoesCliente.Location = new System.Drawing.Point(3, 3);
            this.gcInformacoesCliente.MainView = this.gvInformacoesCliente;
            this.gcInformacoesCliente.Name = "gcInformacoesCliente";
            this.gcInformacoesCliente.Size = new System.Drawing.Size(824, 346);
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
            this.gvInformacoesCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvInformacoesCliente.GridControl = this.gcInformacoesCliente;
            this.gvInformacoesCliente.Name = "gvInformacoesCliente";
            this.gvInformacoesCliente.OptionsBehavior.Editable = false;
            this.gvInformacoesCliente.OptionsBehavior.ReadOnly = true;
            this.gvInformacoesCliente.OptionsDetail.EnableMasterViewMode = false;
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
            this.colCodigo6.Name = "colCodigo6";
            // 
            // colCodigoCliente11
            // 
            this.colCodigoCliente11.FieldName = "CodigoCliente";
            this.colCodigoCliente11.Name = "colCodigoCliente11";
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colTelefoneUm
            // 
            this.colTelefoneUm.Caption = "Tel. 1";
            this.colTelefoneUm.FieldName = "TelefoneUm";
            this.colTelefoneUm.Name = "colTelefoneUm";
            // 
            // colTelefoneDois
            // 
            this.colTelefoneDois.Caption = "Tel. 2";
            this.colTelefoneDois.FieldName = "TelefoneDois";
            this.colTelefoneDois.Name = "colTelefoneDois";
            // 
            // colCelularUm
            // 
            this.colCelularUm.Caption = "Cel. 1";
            this.colCelularUm.FieldName = "CelularUm";
            this.colCelularUm.Name = "colCelularUm";
            // 
            // colCelularDois
            // 
            this.colCelularDois.Caption = "Cel. 2";
            this.colCelularDois.FieldName = "CelularDois";
            this.colCelularDois.Name = "colCelularDois";
            // 
            // colRadioID
            // 
            this.colRadioID.FieldName = "RadioID";
            this.colRadioID.Name = "colRadioID";
            // 
            // colFuncao
            // 
            this.colFuncao.Caption = "Função";
            this.colFuncao.FieldName = "Funcao";
            this.colFuncao.Name = "colFuncao";
            this.colFuncao.Visible = true;
            this.colFuncao.VisibleIndex = 1;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colLista
            // 
            this.colLista.FieldName = "Lista";
            this.colLista.Name = "colLista";
            this.colLista.Visible = true;
            this.colLista.VisibleIndex = 2;
            // 
            // colPrioridade
            // 
            this.colPrioridade.FieldName = "Prioridade";
            this.colPrioridade.Name = "colPrioridade";
            this.colPrioridade.Visible = true;
            this.colPrioridade.VisibleIndex = 3;
            // 
            // colPermiteEntradaTerceiro
            // 
            this.colPermiteEntradaTerceiro.Caption = "Permite entrada de 3º";
            this.colPermiteEntradaTerceiro.FieldName = "PermiteEntradaTerceiro";
            this.colPermiteEntradaTerceiro.Name = "colPermiteEntradaTerceiro";
            // 
            // colDiasDaSemanaQueTrabalha
            // 
            this.colDiasDaSemanaQueTrabalha.FieldName = "DiasDaSemanaQueTrabalha";
            this.colDiasDaSemanaQueTrabalha.Name = "colDiasDaSemanaQueTrabalha";
            // 
            // colPeriodoDeTrabalho
            // 
            this.colPeriodoDeTrabalho.FieldName = "PeriodoDeTrabalho";
            this.colPeriodoDeTrabalho.Name = "colPeriodoDeTrabalho";
            // 
            // colTemAcessoLiberado
            // 
            this.colTemAcessoLiberado.Caption = "Tem acesso liberado";
            this.colTemAcessoLiberado.FieldName = "TemAcessoLiberado";
            this.colTemAcessoLiberado.Name = "colTemAcessoLiberado";
            // 
            // colObservacao1
            // 
            this.colObservacao1.FieldName = "Observacao";
            this.colObservacao1.Name = "colObservacao1";
            // 
            // xtpVisitas
            // 
            this.xtpVisitas.Controls.Add(this.tlpVisitas);
            this.xtpVisitas.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.alert_g;
            this.xtpVisitas.Name = "xtpVisitas";
            this.xtpVisitas.Size = new System.Drawing.Size(830, 658);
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
            this.tlpVisitas.Name = "tlpVisitas";
            this.tlpVisitas.RowCount = 5;
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpVisitas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVisitas.Size = new System.Drawing.Size(830, 658);
            this.tlpVisitas.TabIndex = 1;
            //
            // btnProrrogarVisita1Hora
            //
            this.btnProrrogarVisita1Hora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita1Hora.Enabled = false;
            this.btnProrrogarVisita1Hora.Location = new System.Drawing.Point(283, 561);
            this.btnProrrogarVisita1Hora.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.btnProrrogarVisita1Hora.Name = "btnProrrogarVisita1Hora";
            this.btnProrrogarVisita1Hora.Size = new System.Drawing.Size(262, 26);
            this.btnProrrogarVisita1Hora.TabIndex = 10;
            this.btnProrrogarVisita1Hora.Tag = "60";
            this.btnProrrogarVisita1Hora.Text = "PRORROGAR 1 HORA";
            this.btnProrrogarVisita1Hora.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            //
            // btnProrrogarVisita3Horas
            //
            this.btnProrrogarVisita3Horas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita3Horas.Enabled = false;
            this.btnProrrogarVisita3Horas.Location = new System.Drawing.Point(559, 561);
            this.btnProrrogarVisita3Horas.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.btnProrrogarVisita3Horas.Name = "btnProrrogarVisita3Horas";
            this.btnProrrogarVisita3Horas.Size = new System.Drawing.Size(264, 26);
            this.btnProrrogarVisita3Horas.TabIndex = 9;
            this.btnProrrogarVisita3Horas.Tag = "180";
            this.btnProrrogarVisita3Horas.Text = "PRORROGAR 3 HORAS";
            this.btnProrrogarVisita3Horas.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            //
            // btnProrrogarVisita6Horas
            //
            this.btnProrrogarVisita6Horas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita6Horas.Enabled = false;
            this.btnProrrogarVisita6Horas.Location = new System.Drawing.Point(7, 593);
            this.btnProrrogarVisita6Horas.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.btnProrrogarVisita6Horas.Name = "btnProrrogarVisita6Horas";
            this.btnProrrogarVisita6Horas.Size = new System.Drawing.Size(262, 26);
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
            this.btnDarBaixaVisita.Location = new System.Drawing.Point(7, 625);
            this.btnDarBaixaVisita.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.btnDarBaixaVisita.Name = "btnDarBaixaVisita";
            this.btnDarBaixaVisita.Size = new System.Drawing.Size(816, 30);
            this.btnDarBaixaVisita.TabIndex = 5;
            this.btnDarBaixaVisita.Tag = "0";
            this.btnDarBaixaVisita.Text = "DAR BAIXA NESTA VISITA";
            this.btnDarBaixaVisita.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            //
            // btnProrrogarVisita12Horas
            //
            this.btnProrrogarVisita12Horas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita12Horas.Enabled = false;
            this.btnProrrogarVisita12Horas.Location = new System.Drawing.Point(559, 593);
            this.btnProrrogarVisita12Horas.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.btnProrrogarVisita12Horas.Name = "btnProrrogarVisita12Horas";
            this.btnProrrogarVisita12Horas.Size = new System.Drawing.Size(264, 26);
            this.btnProrrogarVisita12Horas.TabIndex = 4;
            this.btnProrrogarVisita12Horas.Tag = "720";
            this.btnProrrogarVisita12Horas.Text = "PRORROGAR 12 HORAS";
            this.btnProrrogarVisita12Horas.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            //
            // btnProrrogarVisita9Horas
            //
            this.btnProrrogarVisita9Horas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita9Horas.Enabled = false;
            this.btnProrrogarVisita9Horas.Location = new System.Drawing.Point(283, 593);
            this.btnProrrogarVisita9Horas.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.btnProrrogarVisita9Horas.Name = "btnProrrogarVisita9Horas";
            this.btnProrrogarVisita9Horas.Size = new System.Drawing.Size(262, 26);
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
            this.gcVisitas.Location = new System.Drawing.Point(3, 3);
            this.gcVisitas.MainView = this.gvVisitas;
            this.gcVisitas.Name = "gcVisitas";
            this.gcVisitas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemVisitanteTipoDoc,
            this.repositoryItemVisitanteNDoc,
            this.repositoryItemVisitanteNome});
            this.gcVisitas.Size = new System.Drawing.Size(824, 454);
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
            this.gvVisitas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVisitas.GridControl = this.gcVisitas;
            this.gvVisitas.Name = "gvVisitas";
            this.gvVisitas.OptionsBehavior.Editable = false;
            this.gvVisitas.OptionsBehavior.ReadOnly = true;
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
            this.colCodigo4.Name = "colCodigo4";
            // 
            // colCodigoVisitante
            // 
            this.colCodigoVisitante.FieldName = "CodigoVisitante";
            this.colCodigoVisitante.Name = "colCodigoVisitante";
            // 
            // colVisitanteTipoDoc
            // 
            this.colVisitanteTipoDoc.Caption = "Tipo Doc";
            this.colVisitanteTipoDoc.ColumnEdit = this.repositoryItemVisitanteTipoDoc;
            this.colVisitanteTipoDoc.FieldName = "CodigoVisitante";
            this.colVisitanteTipoDoc.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVisitanteTipoDoc.Name = "colVisitanteTipoDoc";
            this.colVisitanteTipoDoc.Visible = true;
            this.colVisitanteTipoDoc.VisibleIndex = 2;
            // 
            // repositoryItemVisitanteTipoDoc
            // 
            this.repositoryItemVisitanteTipoDoc.AutoHeight = false;
            this.repositoryItemVisitanteTipoDoc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemVisitanteTipoDoc.Name = "repositoryItemVisitanteTipoDoc";
            // 
            // colVisitanteDoc
            // 
            this.colVisitanteDoc.Caption = "N. Doc";
            this.colVisitanteDoc.ColumnEdit = this.repositoryItemVisitanteNDoc;
            this.colVisitanteDoc.FieldName = "CodigoVisitante";
            this.colVisitanteDoc.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVisitanteDoc.Name = "colVisitanteDoc";
            this.colVisitanteDoc.Visible = true;
            this.colVisitanteDoc.VisibleIndex = 3;
            // 
            // repositoryItemVisitanteNDoc
            // 
            this.repositoryItemVisitanteNDoc.AutoHeight = false;
            this.repositoryItemVisitanteNDoc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemVisitanteNDoc.Name = "repositoryItemVisitanteNDoc";
            // 
            // colVisitanteNome
            // 
            this.colVisitanteNome.Caption = "Nome visitante";
            this.colVisitanteNome.ColumnEdit = this.repositoryItemVisitanteNome;
            this.colVisitanteNome.FieldName = "CodigoVisitante";
            this.colVisitanteNome.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVisitanteNome.Name = "colVisitanteNome";
            this.colVisitanteNome.Visible = true;
            this.colVisitanteNome.VisibleIndex = 4;
            // 
            // repositoryItemVisitanteNome
            // 
            this.repositoryItemVisitanteNome.AutoHeight = false;
            this.repositoryItemVisitanteNome.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemVisitanteNome.Name = "repositoryItemVisitanteNome";
            // 
            // colCodigoCliente9
            // 
            this.colCodigoCliente9.FieldName = "CodigoCliente";
            this.colCodigoCliente9.Name = "colCodigoCliente9";
            // 
            // colNumeroApartamento6
            // 
            this.colNumeroApartamento6.Caption = "Local";
            this.colNumeroApartamento6.FieldName = "NumeroApartamento";
            this.colNumeroApartamento6.Name = "colNumeroApartamento6";
            this.colNumeroApartamento6.Visible = true;
            this.colNumeroApartamento6.VisibleIndex = 0;
            // 
            // colDataHoraVisita
            // 
            this.colDataHoraVisita.DisplayFormat.FormatString = "G";
            this.colDataHoraVisita.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraVisita.FieldName = "DataHoraVisita";
            this.colDataHoraVisita.Name = "colDataHoraVisita";
            this.colDataHoraVisita.Visible = true;
            this.colDataHoraVisita.VisibleIndex = 1;
            // 
            // colObservacao2
            // 
            this.colObservacao2.FieldName = "Observacao";
            this.colObservacao2.Name = "colObservacao2";
            this.colObservacao2.Visible = true;
            this.colObservacao2.VisibleIndex = 5;
            // 
            // colTipoDeVisita
            // 
            this.colTipoDeVisita.FieldName = "TipoDeVisita";
            this.colTipoDeVisita.Name = "colTipoDeVisita";
            this.colTipoDeVisita.Visible = true;
            this.colTipoDeVisita.VisibleIndex = 6;
            // 
            // colVisitaRealizada
            // 
            this.colVisitaRealizada.FieldName = "VisitaRealizada";
            this.colVisitaRealizada.Name = "colVisitaRealizada";
            // 
            // colDataHoraExpiracao
            // 
            this.colDataHoraExpiracao.DisplayFormat.FormatString = "G";
            this.colDataHoraExpiracao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraExpiracao.FieldName = "DataHoraExpiracao";
            this.colDataHoraExpiracao.Name = "colDataHoraExpiracao";
            this.colDataHoraExpiracao.Visible = true;
            this.colDataHoraExpiracao.VisibleIndex = 7;
            // 
            // pnlDadosVisitaAtiva
            // 
            this.tlpVisitas.SetColumnSpan(this.pnlDadosVisitaAtiva, 3);
            this.pnlDadosVisitaAtiva.Controls.Add(this.tlpDadosDaVisita);
            this.pnlDadosVisitaAtiva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDadosVisitaAtiva.Location = new System.Drawing.Point(3, 463);
            this.pnlDadosVisitaAtiva.Name = "pnlDadosVisitaAtiva";
            this.pnlDadosVisitaAtiva.Size = new System.Drawing.Size(824, 92);
            this.pnlDadosVisitaAtiva.TabIndex = 1;
            // 
            // tlpDadosDaVisita
            // 
            this.tlpDadosDaVisita.ColumnCount = 2;
            this.tlpDadosDaVisita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDadosDaVisita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpDadosDaVisita.Controls.Add(this.lblLinhaUm, 0, 0);
            this.tlpDadosDaVisita.Controls.Add(this.lblLinhaDois, 0, 1);
            this.tlpDadosDaVisita.Controls.Add(this.lblLinhaTres, 0, 2);
            this.tlpDadosDaVisita.Controls.Add(this.vapbxFoto, 1, 0);
            this.tlpDadosDaVisita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDadosDaVisita.Location = new System.Drawing.Point(2, 2);
            this.tlpDadosDaVisita.Name = "tlpDadosDaVisita";
            this.tlpDadosDaVisita.RowCount = 3;
            this.tlpDadosDaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDadosDaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDadosDaVisita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpDadosDaVisita.Size = new System.Drawing.Size(820, 88);
            this.tlpDadosDaVisita.TabIndex = 9;
            // 
            // lblLinhaUm
            // 
            this.lblLinhaUm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLinhaUm.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblLinhaUm.Appearance.Options.UseFont = true;
            this.lblLinhaUm.Location = new System.Drawing.Point(365, 7);
            this.lblLinhaUm.Name = "lblLinhaUm";
            this.lblLinhaUm.Size = new System.Drawing.Size(0, 14);
            this.lblLinhaUm.TabIndex = 0;
            // 
            // lblLinhaDois
            // 
            this.lblLinhaDois.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLinhaDois.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblLinhaDois.Appearance.Options.UseFont = true;
            this.lblLinhaDois.Location = new System.Drawing.Point(365, 36);
            this.lblLinhaDois.Name = "lblLinhaDois";
            this.lblLinhaDois.Size = new System.Drawing.Size(0, 14);
            this.lblLinhaDois.TabIndex = 1;
            // 
            // lblLinhaTres
            // 
            this.lblLinhaTres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLinhaTres.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblLinhaTres.Appearance.Options.UseFont = true;
            this.lblLinhaTres.Location = new System.Drawing.Point(365, 66);
            this.lblLinhaTres.Name = "lblLinhaTres";
            this.lblLinhaTres.Size = new System.Drawing.Size(0, 14);
            this.lblLinhaTres.TabIndex = 2;
            // 
            // vapbxFoto
            // 
            this.vapbxFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vapbxFoto.Location = new System.Drawing.Point(733, 3);
            this.vapbxFoto.Name = "vapbxFoto";
            this.tlpDadosDaVisita.SetRowSpan(this.vapbxFoto, 3);
            this.vapbxFoto.Size = new System.Drawing.Size(84, 82);
            this.vapbxFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vapbxFoto.TabIndex = 3;
            this.vapbxFoto.TabStop = false;
            //
            // btnProrrogarVisita30Minutos
            //
            this.btnProrrogarVisita30Minutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProrrogarVisita30Minutos.Enabled = false;
            this.btnProrrogarVisita30Minutos.Location = new System.Drawing.Point(7, 561);
            this.btnProrrogarVisita30Minutos.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.btnProrrogarVisita30Minutos.Name = "btnProrrogarVisita30Minutos";
            this.btnProrrogarVisita30Minutos.Size = new System.Drawing.Size(262, 26);
            this.btnProrrogarVisita30Minutos.TabIndex = 2;
            this.btnProrrogarVisita30Minutos.Tag = "30";
            this.btnProrrogarVisita30Minutos.Text = "PRORROGAR 30 MINUTOS";
            this.btnProrrogarVisita30Minutos.Click += new System.EventHandler(this.btnProrrogarVisita_Click);
            // 
            // xtpHistorico
            // 
            this.xtpHistorico.Controls.Add(this.xtcHistorico);
            this.xtpHistorico.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.card_16x16;
            this.xtpHistorico.Name = "xtpHistorico";
            this.xtpHistorico.Size = new System.Drawing.Size(830, 658);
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
            this.xtcHistorico.Name = "xtcHistorico";
            this.xtcHistorico.SelectedTabPage = this.xtpHistoricoEventos;
            this.xtcHistorico.Size = new System.Drawing.Size(830, 658);
            this.xtcHistorico.TabIndex = 3;
            this.xtcHistorico.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpHistoricoEventos,
            this.xtpHistoricoAcessos});
            //
            // xtpHistoricoEventos
            //
            this.xtpHistoricoEventos.Controls.Add(this.tlpHistoricoEvento);
            this.xtpHistoricoEventos.Name = "xtpHistoricoEventos";
            this.xtpHistoricoEventos.Size = new System.Drawing.Size(804, 656);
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
            this.tlpHistoricoEvento.Name = "tlpHistoricoEvento";
            this.tlpHistoricoEvento.RowCount = 2;
            this.tlpHistoricoEvento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpHistoricoEvento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpHistoricoEvento.Size = new System.Drawing.Size(804, 656);
            this.tlpHistoricoEvento.TabIndex = 2;
            //
            // btnCarregarEventos
            //
            this.btnCarregarEventos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarEventos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCarregarEventos.Appearance.Options.UseFont = true;
            this.btnCarregarEventos.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Recurrence_16x16;
            this.btnCarregarEventos.Location = new System.Drawing.Point(327, 605);
            this.btnCarregarEventos.Name = "btnCarregarEventos";
            this.btnCarregarEventos.Size = new System.Drawing.Size(150, 35);
            this.btnCarregarEventos.TabIndex = 3;
            this.btnCarregarEventos.Text = "CARREGAR";
            this.btnCarregarEventos.Click += new System.EventHandler(this.btnCarregarEventos_Click);
            // 
            // gcHistoricoEventos
            // 
            this.gcHistoricoEventos.DataSource = this.BSEventoDTO;
            this.gcHistoricoEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistoricoEventos.Location = new System.Drawing.Point(3, 3);
            this.gcHistoricoEventos.MainView = this.gvHistoricoEventos;
            this.gcHistoricoEventos.Name = "gcHistoricoEventos";
            this.gcHistoricoEventos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemEventoContactID,
            this.repositoryItemEventoPlaca,
            this.repositoryItemEventoUsuario,
            this.repositoryItemLOG,
            this.repositoryItemCategoria});
            this.gcHistoricoEventos.Size = new System.Drawing.Size(798, 584);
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
            this.gvHistoricoEventos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvHistoricoEventos.GridControl = this.gcHistoricoEventos;
            this.gvHistoricoEventos.Name = "gvHistoricoEventos";
            this.gvHistoricoEventos.OptionsBehavior.Editable = false;
            this.gvHistoricoEventos.OptionsBehavior.ReadOnly = true;
            this.gvHistoricoEventos.OptionsDetail.EnableMasterViewMode = false;
            this.gvHistoricoEventos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvHistoricoEventos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvHistoricoEventos.OptionsView.ColumnAutoWidth = false;
            this.gvHistoricoEventos.OptionsView.RowAutoHeight = true;
            this.gvHistoricoEventos.OptionsView.ShowGroupPanel = false;
            this.gvHistoricoEventos.RowSeparatorHeight = 1;
            this.gvHistoricoEventos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvHistoricoEventos_RowClick);
            //
            // colCodigo3
            //
            this.colCodigo3.FieldName = "Codigo";
            this.colCodigo3.Name = "colCodigo3";
            // 
            // colCodigoCliente8
            // 
            this.colCodigoCliente8.FieldName = "CodigoCliente";
            this.colCodigoCliente8.Name = "colCodigoCliente8";
            // 
            // colContactID
            // 
            this.colContactID.Caption = "Evento";
            this.colContactID.ColumnEdit = this.repositoryItemEventoContactID;
            this.colContactID.FieldName = "ContactID";
            this.colContactID.Name = "colContactID";
            this.colContactID.Visible = true;
            this.colContactID.VisibleIndex = 1;
            // 
            // repositoryItemEventoContactID
            // 
            this.repositoryItemEventoContactID.AutoHeight = false;
            this.repositoryItemEventoContactID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemEventoContactID.Name = "repositoryItemEventoContactID";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Motivo";
            this.gridColumn20.ColumnEdit = this.repositoryItemCategoria;
            this.gridColumn20.FieldName = "CategoriaEvento";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            // 
            // repositoryItemCategoria
            // 
            this.repositoryItemCategoria.AutoHeight = false;
            this.repositoryItemCategoria.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemCategoria.Name = "repositoryItemCategoria";
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.Caption = "Usuario";
            this.colNomeUsuario.ColumnEdit = this.repositoryItemEventoUsuario;
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 3;
            // 
            // repositoryItemEventoUsuario
            // 
            this.repositoryItemEventoUsuario.AutoHeight = false;
            this.repositoryItemEventoUsuario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemEventoUsuario.Name = "repositoryItemEventoUsuario";
            // 
            // colInfoLOG3
            // 
            this.colInfoLOG3.Caption = "LOG";
            this.colInfoLOG3.ColumnEdit = this.repositoryItemLOG;
            this.colInfoLOG3.FieldName = "InfoLOG";
            this.colInfoLOG3.Name = "colInfoLOG3";
            this.colInfoLOG3.Visible = true;
            this.colInfoLOG3.VisibleIndex = 4;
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
            this.colDataHoraChegada.Caption = "Chegou";
            this.colDataHoraChegada.DisplayFormat.FormatString = "G";
            this.colDataHoraChegada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraChegada.FieldName = "DataHoraChegada";
            this.colDataHoraChegada.Name = "colDataHoraChegada";
            this.colDataHoraChegada.Visible = true;
            this.colDataHoraChegada.VisibleIndex = 5;
            // 
            // colDataHoraAtendimento
            // 
            this.colDataHoraAtendimento.Caption = "Atendimento";
            this.colDataHoraAtendimento.DisplayFormat.FormatString = "G";
            this.colDataHoraAtendimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraAtendimento.FieldName = "DataHoraAtendimento";
            this.colDataHoraAtendimento.Name = "colDataHoraAtendimento";
            this.colDataHoraAtendimento.Visible = true;
            this.colDataHoraAtendimento.VisibleIndex = 6;
            // 
            // colDataHoraFechamento
            // 
            this.colDataHoraFechamento.Caption = "Fechamento";
            this.colDataHoraFechamento.DisplayFormat.FormatString = "G";
            this.colDataHoraFechamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraFechamento.FieldName = "DataHoraFechamento";
            this.colDataHoraFechamento.Name = "colDataHoraFechamento";
            this.colDataHoraFechamento.Visible = true;
            this.colDataHoraFechamento.VisibleIndex = 7;
            // 
            // colCodigoPlaca1
            // 
            this.colCodigoPlaca1.Caption = "Placa";
            this.colCodigoPlaca1.ColumnEdit = this.repositoryItemEventoPlaca;
            this.colCodigoPlaca1.FieldName = "CodigoPlaca";
            this.colCodigoPlaca1.Name = "colCodigoPlaca1";
            this.colCodigoPlaca1.Visible = true;
            this.colCodigoPlaca1.VisibleIndex = 8;
            // 
            // repositoryItemEventoPlaca
            // 
            this.repositoryItemEventoPlaca.AutoHeight = false;
            this.repositoryItemEventoPlaca.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemEventoPlaca.Name = "repositoryItemEventoPlaca";
            // 
            // colNumeroLeitora
            // 
            this.colNumeroLeitora.Caption = "Leitor";
            this.colNumeroLeitora.FieldName = "NumeroLeitora";
            this.colNumeroLeitora.Name = "colNumeroLeitora";
            this.colNumeroLeitora.Visible = true;
            this.colNumeroLeitora.VisibleIndex = 9;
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
            // colNumeroApartamento5
            // 
            this.colNumeroApartamento5.Caption = "Apt.";
            this.colNumeroApartamento5.FieldName = "NumeroApartamento";
            this.colNumeroApartamento5.Name = "colNumeroApartamento5";
            this.colNumeroApartamento5.Visible = true;
            this.colNumeroApartamento5.VisibleIndex = 0;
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
            // xtpHistoricoAcessos
            // 
            this.xtpHistoricoAcessos.Controls.Add(this.tlpHistoricoAcesso);
            this.xtpHistoricoAcessos.Name = "xtpHistoricoAcessos";
            this.xtpHistoricoAcessos.Size = new System.Drawing.Size(804, 656);
            this.xtpHistoricoAcessos.Text = "ACESSOS";
            // 
            // tlpHistoricoAcesso
            // 
            this.tlpHistoricoAcesso.ColumnCount = 1;
            this.tlpHistoricoAcesso.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHistoricoAcesso.Controls.Add(this.btnCarregarAcessos, 0, 1);
            this.tlpHistoricoAcesso.Controls.Add(this.gcHistoricoAcessos, 0, 0);
            this.tlpHistoricoAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHistoricoAcesso.Location = new System.Drawing.Point(0, 0);
            this.tlpHistoricoAcesso.Name = "tlpHistoricoAcesso";
            this.tlpHistoricoAcesso.RowCount = 2;
            this.tlpHistoricoAcesso.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpHistoricoAcesso.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpHistoricoAcesso.Size = new System.Drawing.Size(804, 656);
            this.tlpHistoricoAcesso.TabIndex = 3;
            // 
            // btnCarregarAcessos
            // 
            this.btnCarregarAcessos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarAcessos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCarregarAcessos.Appearance.Options.UseFont = true;
            this.btnCarregarAcessos.ImageOptions.Image = global::Rennerio.WindowsForms.Properties.Resources.Recurrence_16x16;
            this.btnCarregarAcessos.Location = new System.Drawing.Point(327, 605);
            this.btnCarregarAcessos.Name = "btnCarregarAcessos";
            this.btnCarregarAcessos.Size = new System.Drawing.Size(150, 35);
            this.btnCarregarAcessos.TabIndex = 4;
            this.btnCarregarAcessos.Text = "CARREGAR";
            this.btnCarregarAcessos.Click += new System.EventHandler(this.btnCarregarAcessos_Click);
            // 
            // gcHistoricoAcessos
            // 
            this.gcHistoricoAcessos.DataSource = this.BSPassagemDTO;
            this.gcHistoricoAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistoricoAcessos.Location = new System.Drawing.Point(3, 3);
            this.gcHistoricoAcessos.MainView = this.gvHistoricoAcessos;
            this.gcHistoricoAcessos.Name = "gcHistoricoAcessos";
            this.gcHistoricoAcessos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAcessosPlaca});
            this.gcHistoricoAcessos.Size = new System.Drawing.Size(798, 584);
            this.gcHistoricoAcessos.TabIndex = 1;
            this.gcHistoricoAcessos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistoricoAcessos});
            // 
            // BSPassagemDTO
            // 
            this.BSPassagemDTO.DataSource = typeof(Rennerio.Classes.PRO_PassagemDTO);
            // 
            // gvHistoricoAcessos
            // 
            this.gvHistoricoAcessos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo1,
            this.colEvento,
            this.colModo,
            this.colTipo,
            this.colSerial,
            this.colDataHora,
            this.colInformacaoEvento,
            this.colCodigoCliente6,
            this.colNumeroApartamento3,
            this.colTipoEquipamento,
            this.colCodigoEquipamento1,
            this.colDescricaoEquipamento});
            this.gvHistoricoAcessos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvHistoricoAcessos.GridControl = this.gcHistoricoAcessos;
            this.gvHistoricoAcessos.Name = "gvHistoricoAcessos";
            this.gvHistoricoAcessos.OptionsBehavior.Editable = false;
            this.gvHistoricoAcessos.OptionsBehavior.ReadOnly = true;
            this.gvHistoricoAcessos.OptionsDetail.EnableMasterViewMode = false;
            this.gvHistoricoAcessos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvHistoricoAcessos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvHistoricoAcessos.OptionsView.ColumnAutoWidth = false;
            this.gvHistoricoAcessos.OptionsView.ShowAutoFilterRow = true;
            this.gvHistoricoAcessos.OptionsView.ShowFooter = true;
            this.gvHistoricoAcessos.OptionsView.ShowGroupPanel = false;
            this.gvHistoricoAcessos.RowSeparatorHeight = 1;
            // 
            // colCodigo1
            // 
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.Name = "colCodigo1";
            // 
            // colEvento
            // 
            this.colEvento.FieldName = "Evento";
            this.colEvento.Name = "colEvento";
        }
    }
}
