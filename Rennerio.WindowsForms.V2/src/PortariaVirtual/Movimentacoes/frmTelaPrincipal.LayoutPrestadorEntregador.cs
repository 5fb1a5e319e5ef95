/*
 * Lays out two entry panels of the main form, binding lookups to binding sources and wiring
 * control events to handlers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.View.Monitoramento.Movimentacoes;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// Only sets properties, so every control it touches must already be constructed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tlpPrestador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrestador.Location = new System.Drawing.Point(0, 0);
            this.tlpPrestador.Margin = new System.Windows.Forms.Padding(4);
            this.tlpPrestador.Name = "tlpPrestador";
            this.tlpPrestador.RowCount = 3;
            this.tlpPrestador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpPrestador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrestador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpPrestador.Size = new System.Drawing.Size(525, 442);
            this.tlpPrestador.TabIndex = 1;
            // 
            // pbtnExcluir
            // 
            this.pbtnExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pbtnExcluir.Appearance.Options.UseFont = true;
            this.pbtnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.pbtnExcluir.Location = new System.Drawing.Point(357, 399);
            this.pbtnExcluir.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.pbtnExcluir.Name = "pbtnExcluir";
            this.pbtnExcluir.Size = new System.Drawing.Size(161, 37);
            this.pbtnExcluir.TabIndex = 5;
            this.pbtnExcluir.Text = "EXCLUIR";
            this.pbtnExcluir.Click += new System.EventHandler(this.pbtnExcluir_Click);
            // 
            // pbtnVoltar
            // 
            this.pbtnVoltar.AllowFocus = false;
            this.tlpPrestador.SetColumnSpan(this.pbtnVoltar, 3);
            this.pbtnVoltar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbtnVoltar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.reset_32x32;
            this.pbtnVoltar.Location = new System.Drawing.Point(4, 4);
            this.pbtnVoltar.Margin = new System.Windows.Forms.Padding(4);
            this.pbtnVoltar.Name = "pbtnVoltar";
            this.pbtnVoltar.Size = new System.Drawing.Size(517, 35);
            this.pbtnVoltar.TabIndex = 0;
            this.pbtnVoltar.Tag = "HOME";
            this.pbtnVoltar.Text = "VOLTAR AO INICIO";
            this.pbtnVoltar.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // pnlPrestador
            // 
            this.tlpPrestador.SetColumnSpan(this.pnlPrestador, 3);
            this.pnlPrestador.Controls.Add(this.btnAddVeiculoPrestador);
            this.pnlPrestador.Controls.Add(this.labelControl1);
            this.pnlPrestador.Controls.Add(this.luVeiculoPrestador);
            this.pnlPrestador.Controls.Add(this.pBtnPesquisar);
            this.pnlPrestador.Controls.Add(this.btnObserPrestador);
            this.pnlPrestador.Controls.Add(this.gpcFotoPrestador);
            this.pnlPrestador.Controls.Add(this.lblPObservacao);
            this.pnlPrestador.Controls.Add(this.lblPMotivoPrestacao);
            this.pnlPrestador.Controls.Add(this.ptxtMotivo);
            this.pnlPrestador.Controls.Add(this.lblPTempoEstimado);
            this.pnlPrestador.Controls.Add(this.pcbxTempoEstimado);
            this.pnlPrestador.Controls.Add(this.pcbxTipoDocumento);
            this.pnlPrestador.Controls.Add(this.ptxtDocumento);
            this.pnlPrestador.Controls.Add(this.lblPDocumento);
            this.pnlPrestador.Controls.Add(this.lblPLiberadoPor);
            this.pnlPrestador.Controls.Add(this.ptxtNomeVisitante);
            this.pnlPrestador.Controls.Add(this.lblPNomePretador);
            this.pnlPrestador.Controls.Add(this.pluDestinoVisita);
            this.pnlPrestador.Controls.Add(this.lblPDestinoVisita);
            this.pnlPrestador.Controls.Add(this.ptxtLiberadoPor);
            this.pnlPrestador.Controls.Add(this.vluObservacoesPrestador);
            this.pnlPrestador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrestador.Location = new System.Drawing.Point(4, 47);
            this.pnlPrestador.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPrestador.Name = "pnlPrestador";
            this.pnlPrestador.Size = new System.Drawing.Size(517, 342);
            this.pnlPrestador.TabIndex = 0;
            // 
            // btnAddVeiculoPrestador
            // 
            this.btnAddVeiculoPrestador.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnAddVeiculoPrestador.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddVeiculoPrestador.Location = new System.Drawing.Point(361, 308);
            this.btnAddVeiculoPrestador.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddVeiculoPrestador.Name = "btnAddVeiculoPrestador";
            this.btnAddVeiculoPrestador.Size = new System.Drawing.Size(32, 25);
            this.btnAddVeiculoPrestador.TabIndex = 20;
            this.btnAddVeiculoPrestador.Click += new System.EventHandler(this.btnAddVeiculoPrestador_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(229, 284);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 16);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "VEICULO";
            // 
            // luVeiculoPrestador
            // 
            this.luVeiculoPrestador.Location = new System.Drawing.Point(229, 308);
            this.luVeiculoPrestador.Margin = new System.Windows.Forms.Padding(4);
            this.luVeiculoPrestador.Name = "luVeiculoPrestador";
            this.luVeiculoPrestador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luVeiculoPrestador.Properties.DataSource = this.BSVeiculo;
            this.luVeiculoPrestador.Properties.DisplayMember = "Placa";
            this.luVeiculoPrestador.Properties.NullText = "SELECIONE UM VEICULO";
            this.luVeiculoPrestador.Properties.ValueMember = "Placa";
            this.luVeiculoPrestador.Size = new System.Drawing.Size(124, 22);
            this.luVeiculoPrestador.TabIndex = 18;
            this.luVeiculoPrestador.Popup += new System.EventHandler(this.luVeiculosPrestador_Popup);
            // 
            // pBtnPesquisar
            // 
            this.pBtnPesquisar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Find_16x16;
            this.pBtnPesquisar.Location = new System.Drawing.Point(469, 86);
            this.pBtnPesquisar.Margin = new System.Windows.Forms.Padding(4);
            this.pBtnPesquisar.Name = "pBtnPesquisar";
            this.pBtnPesquisar.Size = new System.Drawing.Size(29, 25);
            this.pBtnPesquisar.TabIndex = 17;
            this.pBtnPesquisar.Click += new System.EventHandler(this.pBtnPesquisar_Click);
            // 
            // btnObserPrestador
            // 
            this.btnObserPrestador.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnObserPrestador.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnObserPrestador.Location = new System.Drawing.Point(311, 252);
            this.btnObserPrestador.Margin = new System.Windows.Forms.Padding(4);
            this.btnObserPrestador.Name = "btnObserPrestador";
            this.btnObserPrestador.Size = new System.Drawing.Size(32, 25);
            this.btnObserPrestador.TabIndex = 16;
            this.btnObserPrestador.Click += new System.EventHandler(this.btneObservacaoPrestador_Click);
            // 
            // gpcFotoPrestador
            // 
            this.gpcFotoPrestador.Controls.Add(this.ppbxFotoVisitante);
            buttonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.importimage_16x16;
            this.gpcFotoPrestador.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcFotoPrestador.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcFotoPrestador.Location = new System.Drawing.Point(351, 118);
            this.gpcFotoPrestador.Margin = new System.Windows.Forms.Padding(4);
            this.gpcFotoPrestador.Name = "gpcFotoPrestador";
            this.gpcFotoPrestador.Size = new System.Drawing.Size(147, 185);
            this.gpcFotoPrestador.TabIndex = 15;
            this.gpcFotoPrestador.Text = "FOTO";
            this.gpcFotoPrestador.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcFotoPrestador_CustomButtonClick);
            // 
            // ppbxFotoVisitante
            // 
            this.ppbxFotoVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppbxFotoVisitante.Location = new System.Drawing.Point(2, 28);
            this.ppbxFotoVisitante.Margin = new System.Windows.Forms.Padding(4);
            this.ppbxFotoVisitante.Name = "ppbxFotoVisitante";
            this.ppbxFotoVisitante.Size = new System.Drawing.Size(143, 155);
            this.ppbxFotoVisitante.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppbxFotoVisitante.TabIndex = 19;
            this.ppbxFotoVisitante.TabStop = false;
            // 
            // lblPObservacao
            // 
            this.lblPObservacao.Location = new System.Drawing.Point(11, 229);
            this.lblPObservacao.Margin = new System.Windows.Forms.Padding(4);
            this.lblPObservacao.Name = "lblPObservacao";
            this.lblPObservacao.Size = new System.Drawing.Size(87, 16);
            this.lblPObservacao.TabIndex = 11;
            this.lblPObservacao.Text = "OBSERVAÇÕES";
            // 
            // lblPMotivoPrestacao
            // 
            this.lblPMotivoPrestacao.Location = new System.Drawing.Point(11, 118);
            this.lblPMotivoPrestacao.Margin = new System.Windows.Forms.Padding(4);
            this.lblPMotivoPrestacao.Name = "lblPMotivoPrestacao";
            this.lblPMotivoPrestacao.Size = new System.Drawing.Size(198, 16);
            this.lblPMotivoPrestacao.TabIndex = 7;
            this.lblPMotivoPrestacao.Text = "MOTIVO PRESTAÇÃO DE SERVIÇO";
            // 
            // ptxtMotivo
            // 
            this.ptxtMotivo.Location = new System.Drawing.Point(11, 142);
            this.ptxtMotivo.Margin = new System.Windows.Forms.Padding(4);
            this.ptxtMotivo.Name = "ptxtMotivo";
            this.ptxtMotivo.Properties.MaxLength = 350;
            this.ptxtMotivo.Size = new System.Drawing.Size(332, 22);
            this.ptxtMotivo.TabIndex = 8;
            // 
            // lblPTempoEstimado
            // 
            this.lblPTempoEstimado.Location = new System.Drawing.Point(11, 284);
            this.lblPTempoEstimado.Margin = new System.Windows.Forms.Padding(4);
            this.lblPTempoEstimado.Name = "lblPTempoEstimado";
            this.lblPTempoEstimado.Size = new System.Drawing.Size(178, 16);
            this.lblPTempoEstimado.TabIndex = 13;
            this.lblPTempoEstimado.Text = "TEMPO ESTIMADO PRA VISITA";
            // 
            // pcbxTempoEstimado
            // 
            this.pcbxTempoEstimado.EditValue = "INDEFINIDO";
            this.pcbxTempoEstimado.Location = new System.Drawing.Point(11, 308);
            this.pcbxTempoEstimado.Margin = new System.Windows.Forms.Padding(4);
            this.pcbxTempoEstimado.Name = "pcbxTempoEstimado";
            this.pcbxTempoEstimado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxTempoEstimado.Properties.Items.AddRange(new object[] {
            "INDEFINIDO",
            "30 MINUTOS",
            "1 HORA",
            "3 HORAS",
            "6 HORAS",
            "9 HORAS",
            "12 HORAS"});
            this.pcbxTempoEstimado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxTempoEstimado.Size = new System.Drawing.Size(197, 22);
            this.pcbxTempoEstimado.TabIndex = 14;
            // 
            // pcbxTipoDocumento
            // 
            this.pcbxTipoDocumento.EditValue = "RG";
            this.pcbxTipoDocumento.Location = new System.Drawing.Point(11, 86);
            this.pcbxTipoDocumento.Margin = new System.Windows.Forms.Padding(4);
            this.pcbxTipoDocumento.Name = "pcbxTipoDocumento";
            this.pcbxTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxTipoDocumento.Properties.Items.AddRange(new object[] {
            "RG",
            "CPF",
            "CNH"});
            this.pcbxTipoDocumento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxTipoDocumento.Size = new System.Drawing.Size(67, 22);
            this.pcbxTipoDocumento.TabIndex = 3;
            // 
            // ptxtDocumento
            // 
            this.ptxtDocumento.Location = new System.Drawing.Point(85, 86);
            this.ptxtDocumento.Margin = new System.Windows.Forms.Padding(4);
            this.ptxtDocumento.Name = "ptxtDocumento";
            this.ptxtDocumento.Properties.MaxLength = 250;
            this.ptxtDocumento.Size = new System.Drawing.Size(136, 22);
            this.ptxtDocumento.TabIndex = 4;
            this.ptxtDocumento.ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            this.ptxtDocumento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.ptxtDocumento.ToolTipTitle = "Atenção";
            this.ptxtDocumento.Validating += new System.ComponentModel.CancelEventHandler(this.ptxtDocumento_Validating);
            this.ptxtDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ptxtDocumento_KeyDown);
            // 
            // lblPDocumento
            // 
            this.lblPDocumento.Location = new System.Drawing.Point(11, 63);
            this.lblPDocumento.Margin = new System.Windows.Forms.Padding(4);
            this.lblPDocumento.Name = "lblPDocumento";
            this.lblPDocumento.Size = new System.Drawing.Size(75, 16);
            this.lblPDocumento.TabIndex = 2;
            this.lblPDocumento.Text = "DOCUMENTO";
            // 
            // lblPLiberadoPor
            // 
            this.lblPLiberadoPor.Location = new System.Drawing.Point(11, 174);
            this.lblPLiberadoPor.Margin = new System.Windows.Forms.Padding(4);
            this.lblPLiberadoPor.Name = "lblPLiberadoPor";
            this.lblPLiberadoPor.Size = new System.Drawing.Size(86, 16);
            this.lblPLiberadoPor.TabIndex = 9;
            this.lblPLiberadoPor.Text = "LIBERADO POR";
            // 
            // ptxtNomeVisitante
            // 
            this.ptxtNomeVisitante.Location = new System.Drawing.Point(229, 86);
            this.ptxtNomeVisitante.Margin = new System.Windows.Forms.Padding(4);
            this.ptxtNomeVisitante.Name = "ptxtNomeVisitante";
            this.ptxtNomeVisitante.Properties.MaxLength = 250;
            this.ptxtNomeVisitante.Size = new System.Drawing.Size(232, 22);
            this.ptxtNomeVisitante.TabIndex = 5;
            this.ptxtNomeVisitante.ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            this.ptxtNomeVisitante.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.ptxtNomeVisitante.ToolTipTitle = "Atenção";
            // 
            // lblPNomePretador
            // 
            this.lblPNomePretador.Location = new System.Drawing.Point(229, 63);
            this.lblPNomePretador.Margin = new System.Windows.Forms.Padding(4);
            this.lblPNomePretador.Name = "lblPNomePretador";
            this.lblPNomePretador.Size = new System.Drawing.Size(131, 16);
            this.lblPNomePretador.TabIndex = 5;
            this.lblPNomePretador.Text = "NOME DO PRESTADOR";
            // 
            // pluDestinoVisita
            // 
            this.pluDestinoVisita.Location = new System.Drawing.Point(11, 31);
            this.pluDestinoVisita.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.pluDestinoVisita.Name = "pluDestinoVisita";
            this.pluDestinoVisita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pluDestinoVisita.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "Local", 27, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.pluDestinoVisita.Properties.DataSource = this.BSApartamentoDTOAtendimento;
            this.pluDestinoVisita.Properties.DisplayMember = "NumeroApartamento";
            this.pluDestinoVisita.Properties.NullText = "CONDOMINIO";
            this.pluDestinoVisita.Properties.ValueMember = "NumeroApartamento";
            this.pluDestinoVisita.Size = new System.Drawing.Size(488, 22);
            this.pluDestinoVisita.TabIndex = 1;
            this.pluDestinoVisita.EditValueChanged += new System.EventHandler(this.pluDestinoVisita_EditValueChanged);
            // 
            // lblPDestinoVisita
            // 
            this.lblPDestinoVisita.Location = new System.Drawing.Point(11, 7);
            this.lblPDestinoVisita.Margin = new System.Windows.Forms.Padding(8, 15, 4, 4);
            this.lblPDestinoVisita.Name = "lblPDestinoVisita";
            this.lblPDestinoVisita.Size = new System.Drawing.Size(52, 16);
            this.lblPDestinoVisita.TabIndex = 0;
            this.lblPDestinoVisita.Text = "DESTINO";
            // 
            // ptxtLiberadoPor
            // 
            this.ptxtLiberadoPor.EnterMoveNextControl = true;
            this.ptxtLiberadoPor.Location = new System.Drawing.Point(11, 197);
            this.ptxtLiberadoPor.Margin = new System.Windows.Forms.Padding(4);
            this.ptxtLiberadoPor.Name = "ptxtLiberadoPor";
            this.ptxtLiberadoPor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "Clear", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ptxtLiberadoPor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoCadastro", "Tipo", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PermiteTerceiros", "Permite 3º", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 333, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.ptxtLiberadoPor.Properties.DataSource = this.pBSPessoasUnidadeDTO;
            this.ptxtLiberadoPor.Properties.DisplayMember = "Nome";
            this.ptxtLiberadoPor.Properties.MaxLength = 350;
            this.ptxtLiberadoPor.Properties.NullText = "SELECIONE UMA PESSOA";
            this.ptxtLiberadoPor.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.ptxtLiberadoPor.Properties.PopupWidth = 667;
            this.ptxtLiberadoPor.Properties.ValueMember = "Nome";
            this.ptxtLiberadoPor.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ptxtLiberadoPor_Properties_ButtonClick);
            this.ptxtLiberadoPor.Size = new System.Drawing.Size(332, 22);
            this.ptxtLiberadoPor.TabIndex = 10;
            // 
            // pBSPessoasUnidadeDTO
            // 
            this.pBSPessoasUnidadeDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // vluObservacoesPrestador
            // 
            this.vluObservacoesPrestador.Location = new System.Drawing.Point(11, 252);
            this.vluObservacoesPrestador.Margin = new System.Windows.Forms.Padding(4);
            this.vluObservacoesPrestador.Name = "vluObservacoesPrestador";
            this.vluObservacoesPrestador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vluObservacoesPrestador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 73, DevExpress.Utils.FormatType.Custom, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.vluObservacoesPrestador.Properties.DataSource = this.BSFrasesDTO;
            this.vluObservacoesPrestador.Properties.DisplayMember = "Descricao";
            this.vluObservacoesPrestador.Properties.MaxLength = 350;
            this.vluObservacoesPrestador.Properties.NullText = "SELECIONE UMA OBSERVAÇÃO";
            this.vluObservacoesPrestador.Properties.ValueMember = "Descricao";
            this.vluObservacoesPrestador.Size = new System.Drawing.Size(288, 22);
            this.vluObservacoesPrestador.TabIndex = 12;
            this.vluObservacoesPrestador.ToolTip = "Este campo não destina-se a o nome do prestador";
            this.vluObservacoesPrestador.EditValueChanged += new System.EventHandler(this.vluObservacoesPrestador_EditValueChanged);
            // 
            // pbtnLimpar  
            // 
            this.pbtnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pbtnLimpar.Appearance.Options.UseFont = true;
            this.pbtnLimpar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbtnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.pbtnLimpar.Location = new System.Drawing.Point(182, 399);
            this.pbtnLimpar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.pbtnLimpar.Name = "pbtnLimpar";
            this.pbtnLimpar.Size = new System.Drawing.Size(161, 37);
            this.pbtnLimpar.TabIndex = 3;
            this.pbtnLimpar.Text = "LIMPAR";
            this.pbtnLimpar.Click += new System.EventHandler(this.pbtnLimpar_Click);
            // 
            // pbtnAdicionar 
            // 
            this.pbtnAdicionar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pbtnAdicionar.Appearance.Options.UseFont = true;
            this.pbtnAdicionar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbtnAdicionar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.pbtnAdicionar.Location = new System.Drawing.Point(7, 399);
            this.pbtnAdicionar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.pbtnAdicionar.Name = "pbtnAdicionar";
            this.pbtnAdicionar.Size = new System.Drawing.Size(161, 37);
            this.pbtnAdicionar.TabIndex = 2;
            this.pbtnAdicionar.Text = "ADICIONAR";
            this.pbtnAdicionar.Click += new System.EventHandler(this.pbtnAdicionar_Click);
            // 
            // npEventoEntregador
            // 
            this.npEventoEntregador.Caption = "npEventoEntregador";
            this.npEventoEntregador.Controls.Add(this.tlpEntregador);
            this.npEventoEntregador.Margin = new System.Windows.Forms.Padding(4);
            this.npEventoEntregador.Name = "npEventoEntregador";
            this.npEventoEntregador.Size = new System.Drawing.Size(525, 442);
            // 
            // tlpEntregador
            // 
            this.tlpEntregador.ColumnCount = 3;
            this.tlpEntregador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEntregador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEntregador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpEntregador.Controls.Add(this.ebtnExcluir, 2, 2);
            this.tlpEntregador.Controls.Add(this.ebtnVoltar, 0, 0);
            this.tlpEntregador.Controls.Add(this.pnlEntregador, 0, 1);
            this.tlpEntregador.Controls.Add(this.ebtnLimpar, 1, 2);
            this.tlpEntregador.Controls.Add(this.ebtnAdicionar, 0, 2);
            this.tlpEntregador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEntregador.Location = new System.Drawing.Point(0, 0);
            this.tlpEntregador.Margin = new System.Windows.Forms.Padding(4);
            this.tlpEntregador.MaximumSize = new System.Drawing.Size(517, 460);
            this.tlpEntregador.Name = "tlpEntregador";
            this.tlpEntregador.RowCount = 3;
            this.tlpEntregador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpEntregador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEntregador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpEntregador.Size = new System.Drawing.Size(517, 442);
            this.tlpEntregador.TabIndex = 1;
            // 
            // ebtnExcluir
            // 
            this.ebtnExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ebtnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ebtnExcluir.Appearance.Options.UseFont = true;
            this.ebtnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.ebtnExcluir.Location = new System.Drawing.Point(351, 399);
            this.ebtnExcluir.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.ebtnExcluir.Name = "ebtnExcluir";
            this.ebtnExcluir.Size = new System.Drawing.Size(159, 37);
            this.ebtnExcluir.TabIndex = 6;
            this.ebtnExcluir.Text = "EXCLUIR";
            this.ebtnExcluir.Click += new System.EventHandler(this.ebtnExcluir_Click);
            // 
            // ebtnVoltar
            // 
            this.ebtnVoltar.AllowFocus = false;
            this.tlpEntregador.SetColumnSpan(this.ebtnVoltar, 3);
            this.ebtnVoltar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ebtnVoltar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.reset_32x32;
            this.ebtnVoltar.Location = new System.Drawing.Point(4, 4);
            this.ebtnVoltar.Margin = new System.Windows.Forms.Padding(4);
            this.ebtnVoltar.Name = "ebtnVoltar";
            this.ebtnVoltar.Size = new System.Drawing.Size(509, 35);
            this.ebtnVoltar.TabIndex = 0;
            this.ebtnVoltar.Tag = "HOME";
            this.ebtnVoltar.Text = "VOLTAR AO INICIO";
            this.ebtnVoltar.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // pnlEntregador
            // 
            this.pnlEntregador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpEntregador.SetColumnSpan(this.pnlEntregador, 3);
            this.pnlEntregador.Controls.Add(this.cbxTamanhoDisponiveis);
            this.pnlEntregador.Controls.Add(this.ebtnAbrirArmarioNorriren);
            this.pnlEntregador.Controls.Add(this.btnObserEntregador);
            this.pnlEntregador.Controls.Add(this.ebtnEmpresa);
            this.pnlEntregador.Controls.Add(this.lblePortasArmariosInteligente);
            this.pnlEntregador.Controls.Add(this.lblEObservacao);
            this.pnlEntregador.Controls.Add(this.lblELiberadoPor);
            this.pnlEntregador.Controls.Add(this.lblEOrigemEntrega);
            this.pnlEntregador.Controls.Add(this.eluDestino);
            this.pnlEntregador.Controls.Add(this.lblEDestinoEntrega);
            this.pnlEntregador.Controls.Add(this.luePortasArmarioInteligente);
            this.pnlEntregador.Controls.Add(this.etxtLiberadoPor);
            this.pnlEntregador.Controls.Add(this.etxtOrigemEntrega);
            this.pnlEntregador.Controls.Add(this.evluObservacoes);
            this.pnlEntregador.Location = new System.Drawing.Point(4, 47);
            this.pnlEntregador.Margin = new System.Windows.Forms.Padding(4);
            this.pnlEntregador.Name = "pnlEntregador";
            this.pnlEntregador.Size = new System.Drawing.Size(509, 342);
            this.pnlEntregador.TabIndex = 1;
            // 
            // cbxTamanhoDisponiveis
            // 
            this.cbxTamanhoDisponiveis.EditValue = "Pequeno";
            this.cbxTamanhoDisponiveis.Location = new System.Drawing.Point(296, 96);
            this.cbxTamanhoDisponiveis.Margin = new System.Windows.Forms.Padding(4);
            this.cbxTamanhoDisponiveis.Name = "cbxTamanhoDisponiveis";
            this.cbxTamanhoDisponiveis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTamanhoDisponiveis.Properties.Items.AddRange(new object[] {
            "Pequeno",
            "Medio",
            "Grande"});
            this.cbxTamanhoDisponiveis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTamanhoDisponiveis.Size = new System.Drawing.Size(203, 22);
            this.cbxTamanhoDisponiveis.TabIndex = 13;
            // 
            // ebtnAbrirArmarioNorriren
            // 
            this.ebtnAbrirArmarioNorriren.Location = new System.Drawing.Point(11, 290);
            this.ebtnAbrirArmarioNorriren.Margin = new System.Windows.Forms.Padding(4);
            this.ebtnAbrirArmarioNorriren.Name = "ebtnAbrirArmarioNorriren";
            this.ebtnAbrirArmarioNorriren.Size = new System.Drawing.Size(491, 28);
            this.ebtnAbrirArmarioNorriren.TabIndex = 12;
            this.ebtnAbrirArmarioNorriren.Text = "ABRIR ARMARIO";
            this.ebtnAbrirArmarioNorriren.Visible = false;
            this.ebtnAbrirArmarioNorriren.Click += new System.EventHandler(this.btnAbrirArmarioNorriren_Click);
            // 
            // btnObserEntregador
            // 
            this.btnObserEntregador.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.btnObserEntregador.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnObserEntregador.Location = new System.Drawing.Point(469, 207);
            this.btnObserEntregador.Margin = new System.Windows.Forms.Padding(4);
            this.btnObserEntregador.Name = "btnObserEntregador";
            this.btnObserEntregador.Size = new System.Drawing.Size(32, 25);
            this.btnObserEntregador.TabIndex = 11;
            this.btnObserEntregador.Click += new System.EventHandler(this.btneObservacaoEntragador_Click);
            // 
            // ebtnEmpresa
            // 
            this.ebtnEmpresa.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.ebtnEmpresa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ebtnEmpresa.Location = new System.Drawing.Point(256, 96);
            this.ebtnEmpresa.Margin = new System.Windows.Forms.Padding(4);
            this.ebtnEmpresa.Name = "ebtnEmpresa";
            this.ebtnEmpresa.Size = new System.Drawing.Size(32, 25);
            this.ebtnEmpresa.TabIndex = 4;
            this.ebtnEmpresa.Click += new System.EventHandler(this.btneEmpresa_Click);
            // 
            // lblePortasArmariosInteligente
            // 
            this.lblePortasArmariosInteligente.Location = new System.Drawing.Point(296, 73);
            this.lblePortasArmariosInteligente.Margin = new System.Windows.Forms.Padding(4);
            this.lblePortasArmariosInteligente.Name = "lblePortasArmariosInteligente";
            this.lblePortasArmariosInteligente.Size = new System.Drawing.Size(178, 16);
            this.lblePortasArmariosInteligente.TabIndex = 5;
            this.lblePortasArmariosInteligente.Text = "PORTA ARMARIO INTELIGENTE";
            // 
            // lblEObservacao
            // 
            this.lblEObservacao.Location = new System.Drawing.Point(11, 183);
            this.lblEObservacao.Margin = new System.Windows.Forms.Padding(4);
            this.lblEObservacao.Name = "lblEObservacao";
            this.lblEObservacao.Size = new System.Drawing.Size(87, 16);
            this.lblEObservacao.TabIndex = 9;
            this.lblEObservacao.Text = "OBSERVAÇÕES";
            // 
            // lblELiberadoPor
            // 
            this.lblELiberadoPor.Location = new System.Drawing.Point(11, 128);
            this.lblELiberadoPor.Margin = new System.Windows.Forms.Padding(4);
            this.lblELiberadoPor.Name = "lblELiberadoPor";
            this.lblELiberadoPor.Size = new System.Drawing.Size(87, 16);
            this.lblELiberadoPor.TabIndex = 7;
            this.lblELiberadoPor.Text = "RECEBIDO POR";
            // 
            // lblEOrigemEntrega
            // 
            this.lblEOrigemEntrega.Location = new System.Drawing.Point(11, 73);
            this.lblEOrigemEntrega.Margin = new System.Windows.Forms.Padding(4);
            this.lblEOrigemEntrega.Name = "lblEOrigemEntrega";
            this.lblEOrigemEntrega.Size = new System.Drawing.Size(124, 16);
            this.lblEOrigemEntrega.TabIndex = 2;
            this.lblEOrigemEntrega.Text = "ORIGEM DA ENTREGA";
            // 
            // eluDestino
            // 
            this.eluDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eluDestino.EnterMoveNextControl = true;
            this.eluDestino.Location = new System.Drawing.Point(11, 41);
            this.eluDestino.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.eluDestino.Name = "eluDestino";
            this.eluDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eluDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "Local", 27, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.eluDestino.Properties.DataSource = this.BSApartamentoDTOAtendimento;
            this.eluDestino.Properties.DisplayMember = "NumeroApartamento";
            this.eluDestino.Properties.NullText = "CONDOMINIO";
            this.eluDestino.Properties.ValueMember = "NumeroApartamento";
            this.eluDestino.Size = new System.Drawing.Size(488, 22);
            this.eluDestino.TabIndex = 1;
            this.eluDestino.EditValueChanged += new System.EventHandler(this.eluDestino_EditValueChanged);
            // 
            // lblEDestinoEntrega
            // 
            this.lblEDestinoEntrega.Location = new System.Drawing.Point(11, 17);
            this.lblEDestinoEntrega.Margin = new System.Windows.Forms.Padding(8, 15, 4, 4);
            this.lblEDestinoEntrega.Name = "lblEDestinoEntrega";
            this.lblEDestinoEntrega.Size = new System.Drawing.Size(130, 16);
            this.lblEDestinoEntrega.TabIndex = 0;
            this.lblEDestinoEntrega.Text = "DESTINO DA ENTREGA";
            // 
            // luePortasArmarioInteligente
            // 
            this.luePortasArmarioInteligente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.luePortasArmarioInteligente.Location = new System.Drawing.Point(296, 96);
            this.luePortasArmarioInteligente.Margin = new System.Windows.Forms.Padding(4);
            this.luePortasArmarioInteligente.Name = "luePortasArmarioInteligente";
            this.luePortasArmarioInteligente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePortasArmarioInteligente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Status", "Status", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luePortasArmarioInteligente.Properties.DataSource = this.BSPortasArmarioInteligenteDTO;
            this.luePortasArmarioInteligente.Properties.DisplayMember = "Descricao";
            this.luePortasArmarioInteligente.Properties.MaxLength = 250;
            this.luePortasArmarioInteligente.Properties.NullText = "SEM PORTAS DISPONIVEIS";
            this.luePortasArmarioInteligente.Properties.ValueMember = "Codigo";
            this.luePortasArmarioInteligente.Size = new System.Drawing.Size(203, 22);
            this.luePortasArmarioInteligente.TabIndex = 6;
            this.luePortasArmarioInteligente.ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            this.luePortasArmarioInteligente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.luePortasArmarioInteligente.ToolTipTitle = "Atenção";
            this.luePortasArmarioInteligente.EditValueChanged += new System.EventHandler(this.luePortasArmarioInteligente_EditValueChanged);
            // BSPortasArmarioInteligenteDTO
            // 
            this.BSPortasArmarioInteligenteDTO.DataSource = typeof(Rennerio.Classes.PRT_PortasArmarioInteligenteDTO);
            // 
            // etxtLiberadoPor
            // 
            this.etxtLiberadoPor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.etxtLiberadoPor.Location = new System.Drawing.Point(11, 151);
            this.etxtLiberadoPor.Margin = new System.Windows.Forms.Padding(4);
            this.etxtLiberadoPor.Name = "etxtLiberadoPor";
            this.etxtLiberadoPor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "Claer", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.etxtLiberadoPor.Properties.CharacterCasing = CharacterCasing.Upper;
            this.etxtLiberadoPor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoCadastro", "Tipo", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 333, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.etxtLiberadoPor.Properties.DataSource = this.eBSPessoasUnidadeDTO;
            this.etxtLiberadoPor.Properties.DisplayMember = "Nome";
            this.etxtLiberadoPor.Properties.MaxLength = 350;
            this.etxtLiberadoPor.Properties.NullText = "SELECIONE UMA PESSOA";
            this.etxtLiberadoPor.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.etxtLiberadoPor.Properties.ValueMember = "Nome";
            this.etxtLiberadoPor.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.etxtLiberadoPor_Properties_ButtonClick);
            this.etxtLiberadoPor.Size = new System.Drawing.Size(488, 22);
            this.etxtLiberadoPor.TabIndex = 8;
            // 
            // eBSPessoasUnidadeDTO
            // 
            this.eBSPessoasUnidadeDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // etxtOrigemEntrega
            // 
            this.etxtOrigemEntrega.Location = new System.Drawing.Point(11, 96);
            this.etxtOrigemEntrega.Margin = new System.Windows.Forms.Padding(4);
            this.etxtOrigemEntrega.Name = "etxtOrigemEntrega";
            this.etxtOrigemEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.etxtOrigemEntrega.Properties.CharacterCasing = CharacterCasing.Upper;
            this.etxtOrigemEntrega.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RazaoSocial", "Descrição", 92, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.etxtOrigemEntrega.Properties.DataSource = this.BSEmpresaDTO;
            this.etxtOrigemEntrega.Properties.DisplayMember = "RazaoSocial";
            this.etxtOrigemEntrega.Properties.MaxLength = 250;
            this.etxtOrigemEntrega.Properties.NullText = "SELECIONE UMA ORIGEM";
            this.etxtOrigemEntrega.Properties.ValueMember = "RazaoSocial";
            this.etxtOrigemEntrega.Size = new System.Drawing.Size(237, 22);
            this.etxtOrigemEntrega.TabIndex = 3;
            this.etxtOrigemEntrega.ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            this.etxtOrigemEntrega.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.etxtOrigemEntrega.ToolTipTitle = "Atenção";
            // 
            // BSEmpresaDTO
            // 
            this.BSEmpresaDTO.DataSource = typeof(Rennerio.Classes.PRT_EmpresaDTO);
            // 
            // evluObservacoes
            // 
            this.evluObservacoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.evluObservacoes.Location = new System.Drawing.Point(11, 207);
            this.evluObservacoes.Margin = new System.Windows.Forms.Padding(4);
            this.evluObservacoes.Name = "evluObservacoes";
            this.evluObservacoes.Properties.AutoHeight = false;
            this.evluObservacoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.evluObservacoes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao", 73, DevExpress.Utils.FormatType.Custom, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.evluObservacoes.Properties.DataSource = this.BSFrasesDTO;
            this.evluObservacoes.Properties.DisplayMember = "Descricao";
            this.evluObservacoes.Properties.MaxLength = 350;
            this.evluObservacoes.Properties.NullText = "SELECIONE UMA OBSERVAÇÃO";
        }
    }
}
