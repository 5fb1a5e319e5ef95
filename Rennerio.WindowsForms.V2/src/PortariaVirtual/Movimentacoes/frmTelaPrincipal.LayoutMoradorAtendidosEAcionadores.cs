/*
 * Sets layout, data sources and event handlers for navigation pages, lookups, grids and action
 * buttons on the form.
 */
using Rennerio.View.Monitoramento.Movimentacoes;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// Only configures existing control fields, so they must already be constructed before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // evluObservacoes
            // 
            this.evluObservacoes.Properties.ValueMember = "Descricao";
            this.evluObservacoes.Size = new System.Drawing.Size(451, 25);
            this.evluObservacoes.TabIndex = 10;
            this.evluObservacoes.EditValueChanged += new System.EventHandler(this.evluObservacoesEntregador_EditValueChanged);
            // 
            // ebtnLimpar
            // 
            this.ebtnLimpar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ebtnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ebtnLimpar.Appearance.Options.UseFont = true;
            this.ebtnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.ebtnLimpar.Location = new System.Drawing.Point(179, 399);
            this.ebtnLimpar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.ebtnLimpar.Name = "ebtnLimpar";
            this.ebtnLimpar.Size = new System.Drawing.Size(158, 37);
            this.ebtnLimpar.TabIndex = 3;
            this.ebtnLimpar.Text = "LIMPAR";
            this.ebtnLimpar.Click += new System.EventHandler(this.ebtnLimpar_Click);
            // 
            // ebtnAdicionar
            // 
            this.ebtnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ebtnAdicionar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ebtnAdicionar.Appearance.Options.UseFont = true;
            this.ebtnAdicionar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.ebtnAdicionar.Location = new System.Drawing.Point(7, 399);
            this.ebtnAdicionar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.ebtnAdicionar.Name = "ebtnAdicionar";
            this.ebtnAdicionar.Size = new System.Drawing.Size(158, 37);
            this.ebtnAdicionar.TabIndex = 2;
            this.ebtnAdicionar.Text = "ADICIONAR";
            this.ebtnAdicionar.Click += new System.EventHandler(this.ebtnAdicionar_Click);
            // 
            // npEventoMoradorOutros
            // 
            this.npEventoMoradorOutros.Caption = "npEventoMoradorOutros";
            this.npEventoMoradorOutros.Controls.Add(this.tlpMoradorOutros);
            this.npEventoMoradorOutros.Margin = new System.Windows.Forms.Padding(4);
            this.npEventoMoradorOutros.Name = "npEventoMoradorOutros";
            this.npEventoMoradorOutros.Size = new System.Drawing.Size(525, 442);
            // 
            // tlpMoradorOutros
            // 
            this.tlpMoradorOutros.ColumnCount = 3;
            this.tlpMoradorOutros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMoradorOutros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMoradorOutros.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMoradorOutros.Controls.Add(this.mobtnExcluir, 2, 2);
            this.tlpMoradorOutros.Controls.Add(this.mobtnVoltar, 0, 0);
            this.tlpMoradorOutros.Controls.Add(this.mobtnLimpar, 1, 2);
            this.tlpMoradorOutros.Controls.Add(this.pnlMoradorOutros, 0, 1);
            this.tlpMoradorOutros.Controls.Add(this.mobtnAdicionar, 0, 2);
            this.tlpMoradorOutros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMoradorOutros.Location = new System.Drawing.Point(0, 0);
            this.tlpMoradorOutros.Margin = new System.Windows.Forms.Padding(4);
            this.tlpMoradorOutros.Name = "tlpMoradorOutros";
            this.tlpMoradorOutros.RowCount = 3;
            this.tlpMoradorOutros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpMoradorOutros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMoradorOutros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpMoradorOutros.Size = new System.Drawing.Size(525, 442);
            this.tlpMoradorOutros.TabIndex = 1;
            // 
            // mobtnExcluir
            // 
            this.mobtnExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mobtnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mobtnExcluir.Appearance.Options.UseFont = true;
            this.mobtnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.mobtnExcluir.Location = new System.Drawing.Point(357, 399);
            this.mobtnExcluir.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.mobtnExcluir.Name = "mobtnExcluir";
            this.mobtnExcluir.Size = new System.Drawing.Size(161, 37);
            this.mobtnExcluir.TabIndex = 6;
            this.mobtnExcluir.Text = "EXCLUIR";
            this.mobtnExcluir.Click += new System.EventHandler(this.mobtnExcluir_Click);
            // 
            // mobtnVoltar
            // 
            this.mobtnVoltar.AllowFocus = false;
            this.tlpMoradorOutros.SetColumnSpan(this.mobtnVoltar, 3);
            this.mobtnVoltar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mobtnVoltar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.reset_32x32;
            this.mobtnVoltar.Location = new System.Drawing.Point(4, 4);
            this.mobtnVoltar.Margin = new System.Windows.Forms.Padding(4);
            this.mobtnVoltar.Name = "mobtnVoltar";
            this.mobtnVoltar.Size = new System.Drawing.Size(517, 35);
            this.mobtnVoltar.TabIndex = 0;
            this.mobtnVoltar.Tag = "HOME";
            this.mobtnVoltar.Text = "VOLTAR AO INICIO";
            this.mobtnVoltar.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // mobtnLimpar
            // 
            this.mobtnLimpar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mobtnLimpar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mobtnLimpar.Appearance.Options.UseFont = true;
            this.mobtnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.mobtnLimpar.Location = new System.Drawing.Point(182, 399);
            this.mobtnLimpar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.mobtnLimpar.Name = "mobtnLimpar";
            this.mobtnLimpar.Size = new System.Drawing.Size(161, 37);
            this.mobtnLimpar.TabIndex = 3;
            this.mobtnLimpar.Text = "LIMPAR";
            this.mobtnLimpar.Click += new System.EventHandler(this.mobtnLimpar_Click);
            // 
            // pnlMoradorOutros
            // 
            this.tlpMoradorOutros.SetColumnSpan(this.pnlMoradorOutros, 3);
            this.pnlMoradorOutros.Controls.Add(this.moluDestino);
            this.pnlMoradorOutros.Controls.Add(this.molblDestino);
            this.pnlMoradorOutros.Controls.Add(this.gpcFotoMorador);
            this.pnlMoradorOutros.Controls.Add(this.mbtnReconhecimentoFacial);
            this.pnlMoradorOutros.Controls.Add(this.lblObservacoes);
            this.pnlMoradorOutros.Controls.Add(this.motxtObservacoes);
            this.pnlMoradorOutros.Controls.Add(this.lblONome);
            this.pnlMoradorOutros.Controls.Add(this.motxtNome);
            this.pnlMoradorOutros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMoradorOutros.Location = new System.Drawing.Point(4, 47);
            this.pnlMoradorOutros.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMoradorOutros.Name = "pnlMoradorOutros";
            this.pnlMoradorOutros.Size = new System.Drawing.Size(517, 342);
            this.pnlMoradorOutros.TabIndex = 0;
            // 
            // moluDestino
            // 
            this.moluDestino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.moluDestino.EnterMoveNextControl = true;
            this.moluDestino.Location = new System.Drawing.Point(11, 41);
            this.moluDestino.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.moluDestino.Name = "moluDestino";
            this.moluDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.moluDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumeroApartamento", "Local", 27, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.True)});
            this.moluDestino.Properties.DataSource = this.BSApartamentoDTOAtendimento;
            this.moluDestino.Properties.DisplayMember = "NumeroApartamento";
            this.moluDestino.Properties.NullText = "CONDOMINIO";
            this.moluDestino.Properties.ValueMember = "NumeroApartamento";
            this.moluDestino.Size = new System.Drawing.Size(488, 22);
            this.moluDestino.TabIndex = 7;
            this.moluDestino.EditValueChanged += new System.EventHandler(this.moluDestino_EditValueChanged);
            // 
            // molblDestino
            // 
            this.molblDestino.Location = new System.Drawing.Point(11, 17);
            this.molblDestino.Margin = new System.Windows.Forms.Padding(8, 15, 4, 4);
            this.molblDestino.Name = "molblDestino";
            this.molblDestino.Size = new System.Drawing.Size(52, 16);
            this.molblDestino.TabIndex = 6;
            this.molblDestino.Text = "DESTINO";
            // 
            // gpcFotoMorador
            // 
            this.gpcFotoMorador.Controls.Add(this.mpbxImagem);
            this.gpcFotoMorador.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcFotoMorador.Location = new System.Drawing.Point(352, 134);
            this.gpcFotoMorador.Margin = new System.Windows.Forms.Padding(4);
            this.gpcFotoMorador.Name = "gpcFotoMorador";
            this.gpcFotoMorador.Size = new System.Drawing.Size(147, 185);
            this.gpcFotoMorador.TabIndex = 5;
            this.gpcFotoMorador.Text = "FOTO";
            // 
            // mpbxImagem
            // 
            this.mpbxImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpbxImagem.Location = new System.Drawing.Point(2, 28);
            this.mpbxImagem.Margin = new System.Windows.Forms.Padding(4);
            this.mpbxImagem.Name = "mpbxImagem";
            this.mpbxImagem.Size = new System.Drawing.Size(143, 155);
            this.mpbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mpbxImagem.TabIndex = 19;
            this.mpbxImagem.TabStop = false;
            // 
            // mbtnReconhecimentoFacial
            // 
            this.mbtnReconhecimentoFacial.Enabled = false;
            this.mbtnReconhecimentoFacial.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.face_detection_32;
            this.mbtnReconhecimentoFacial.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.mbtnReconhecimentoFacial.Location = new System.Drawing.Point(305, 73);
            this.mbtnReconhecimentoFacial.Margin = new System.Windows.Forms.Padding(4, 4, 8, 4);
            this.mbtnReconhecimentoFacial.Name = "mbtnReconhecimentoFacial";
            this.mbtnReconhecimentoFacial.Size = new System.Drawing.Size(193, 54);
            this.mbtnReconhecimentoFacial.TabIndex = 2;
            this.mbtnReconhecimentoFacial.Text = "RECONHECIMENTO \r\nFACIAL";
            this.mbtnReconhecimentoFacial.Click += new System.EventHandler(this.mbtnReconhecimentoFacial_Click);
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.Location = new System.Drawing.Point(11, 134);
            this.lblObservacoes.Margin = new System.Windows.Forms.Padding(4);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(87, 16);
            this.lblObservacoes.TabIndex = 3;
            this.lblObservacoes.Text = "OBSERVAÇÕES";
            // 
            // motxtObservacoes
            // 
            this.motxtObservacoes.Location = new System.Drawing.Point(11, 158);
            this.motxtObservacoes.Margin = new System.Windows.Forms.Padding(4);
            this.motxtObservacoes.Name = "motxtObservacoes";
            this.motxtObservacoes.Properties.MaxLength = 350;
            this.motxtObservacoes.Size = new System.Drawing.Size(333, 22);
            this.motxtObservacoes.TabIndex = 4;
            // 
            // lblONome
            // 
            this.lblONome.Location = new System.Drawing.Point(11, 79);
            this.lblONome.Margin = new System.Windows.Forms.Padding(8, 15, 4, 4);
            this.lblONome.Name = "lblONome";
            this.lblONome.Size = new System.Drawing.Size(34, 16);
            this.lblONome.TabIndex = 0;
            this.lblONome.Text = "NOME";
            // 
            // motxtNome
            // 
            this.motxtNome.Location = new System.Drawing.Point(11, 102);
            this.motxtNome.Margin = new System.Windows.Forms.Padding(4);
            this.motxtNome.Name = "motxtNome";
            this.motxtNome.Properties.AllowFocused = false;
            this.motxtNome.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.motxtNome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, "", "Clear", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.motxtNome.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TipoCadastro", "Tipo Cadastro", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 400, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TemAcessoLiberado", "Acesso Liberado", 133, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.motxtNome.Properties.DataSource = this.moBSPessoasUnidadeDTO;
            this.motxtNome.Properties.DisplayMember = "Nome";
            this.motxtNome.Properties.MaxLength = 250;
            this.motxtNome.Properties.NullText = "SELECIONE UMA PESSOA";
            this.motxtNome.Properties.PopupWidth = 667;
            this.motxtNome.Properties.ValueMember = "Nome";
            this.motxtNome.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.motxtNome_Properties_ButtonClick);
            this.motxtNome.Size = new System.Drawing.Size(284, 22);
            this.motxtNome.TabIndex = 1;
            this.motxtNome.ToolTip = "Favor digitar apenas os numeros, sem pontos, virgulas e traços.";
            this.motxtNome.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.motxtNome.ToolTipTitle = "Atenção";
            this.motxtNome.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.motxtNome_ButtonClick);
            this.motxtNome.EditValueChanged += new System.EventHandler(this.motxtNome_EditValueChanged);
            // 
            // moBSPessoasUnidadeDTO
            // 
            this.moBSPessoasUnidadeDTO.DataSource = typeof(Rennerio.Classes.PRT_PessoaDTO);
            // 
            // mobtnAdicionar
            // 
            this.mobtnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mobtnAdicionar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mobtnAdicionar.Appearance.Options.UseFont = true;
            this.mobtnAdicionar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Add_16x16;
            this.mobtnAdicionar.Location = new System.Drawing.Point(7, 399);
            this.mobtnAdicionar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.mobtnAdicionar.Name = "mobtnAdicionar";
            this.mobtnAdicionar.Size = new System.Drawing.Size(161, 37);
            this.mobtnAdicionar.TabIndex = 2;
            this.mobtnAdicionar.Text = "ADICIONAR";
            this.mobtnAdicionar.Click += new System.EventHandler(this.mobtnAdicionar_Click);
            // 
            // npAtendidos
            // 
            this.npAtendidos.Caption = "npAtendidos";
            this.npAtendidos.Controls.Add(this.tlpAdicionados);
            this.npAtendidos.Margin = new System.Windows.Forms.Padding(4);
            this.npAtendidos.Name = "npAtendidos";
            this.npAtendidos.Size = new System.Drawing.Size(525, 442);
            // 
            // tlpAdicionados
            // 
            this.tlpAdicionados.ColumnCount = 2;
            this.tlpAdicionados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAdicionados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAdicionados.Controls.Add(this.abtnVoltar, 0, 0);
            this.tlpAdicionados.Controls.Add(this.gcVisitantes, 0, 1);
            this.tlpAdicionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAdicionados.Location = new System.Drawing.Point(0, 0);
            this.tlpAdicionados.Margin = new System.Windows.Forms.Padding(4);
            this.tlpAdicionados.Name = "tlpAdicionados";
            this.tlpAdicionados.RowCount = 2;
            this.tlpAdicionados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpAdicionados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAdicionados.Size = new System.Drawing.Size(525, 442);
            this.tlpAdicionados.TabIndex = 0;
            // 
            // abtnVoltar
            // 
            this.abtnVoltar.AllowFocus = false;
            this.tlpAdicionados.SetColumnSpan(this.abtnVoltar, 2);
            this.abtnVoltar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.abtnVoltar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.reset_32x32;
            this.abtnVoltar.Location = new System.Drawing.Point(4, 4);
            this.abtnVoltar.Margin = new System.Windows.Forms.Padding(4);
            this.abtnVoltar.Name = "abtnVoltar";
            this.abtnVoltar.Size = new System.Drawing.Size(517, 35);
            this.abtnVoltar.TabIndex = 5;
            this.abtnVoltar.Tag = "HOME";
            this.abtnVoltar.Text = "VOLTAR AO INICIO";
            this.abtnVoltar.Click += new System.EventHandler(this.btnEventoMenu_Click);
            // 
            // gcVisitantes
            // 
            this.gcVisitantes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpAdicionados.SetColumnSpan(this.gcVisitantes, 2);
            this.gcVisitantes.DataSource = this.BSVisitanteDTO;
            this.gcVisitantes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcVisitantes.Location = new System.Drawing.Point(4, 47);
            this.gcVisitantes.MainView = this.gvVisitantes;
            this.gcVisitantes.Margin = new System.Windows.Forms.Padding(4);
            this.gcVisitantes.Name = "gcVisitantes";
            this.gcVisitantes.Size = new System.Drawing.Size(517, 391);
            this.gcVisitantes.TabIndex = 4;
            this.gcVisitantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVisitantes});
            // 
            // BSVisitanteDTO
            // 
            this.BSVisitanteDTO.DataSource = typeof(Rennerio.Classes.PRT_VisitanteDTO);
            // 
            // gvVisitantes
            // 
            this.gvVisitantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.colNomeVisitante,
            this.colTipoDocumento,
            this.colDocumento,
            this.colUtilizaVeiculo,
            this.colMarcaVeiculo,
            this.colModeloVeiculo,
            this.colPlacaVeiculo,
            this.colCorVeiculo,
            this.colNomeEmpresa,
            this.colCNPJEmpresa,
            this.colCEP,
            this.colUF,
            this.colCidade,
            this.colBairro,
            this.gridColumn15,
            this.gridColumn16,
            this.colContatoEmpresa,
            this.gridColumn17,
            this.gridColumn18,
            this.colTipoVisitante,
            this.colTipoReferencia,
            this.colCodigoReferencia,
            this.colObservacao,
            this.colLocal,
            this.colPermitido,
            this.gridColumn19,
            this.colLiberadoPor});
            this.gvVisitantes.DetailHeight = 431;
            this.gvVisitantes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVisitantes.GridControl = this.gcVisitantes;
            this.gvVisitantes.Name = "gvVisitantes";
            this.gvVisitantes.OptionsBehavior.Editable = false;
            this.gvVisitantes.OptionsBehavior.ReadOnly = true;
            this.gvVisitantes.OptionsDetail.EnableMasterViewMode = false;
            this.gvVisitantes.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvVisitantes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVisitantes.OptionsView.ColumnAutoWidth = false;
            this.gvVisitantes.OptionsView.ShowAutoFilterRow = true;
            this.gvVisitantes.OptionsView.ShowGroupPanel = false;
            this.gvVisitantes.OptionsView.ShowViewCaption = true;
            this.gvVisitantes.RowSeparatorHeight = 1;
            this.gvVisitantes.ViewCaption = "ADICIONADOS";
            this.gvVisitantes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVisitantes_RowClick);
            // 
            // gridColumn14
            // 
            this.gridColumn14.FieldName = "Codigo";
            this.gridColumn14.MinWidth = 27;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Width = 100;
            // 
            // colNomeVisitante
            // 
            this.colNomeVisitante.Caption = "Nome";
            this.colNomeVisitante.FieldName = "NomeVisitante";
            this.colNomeVisitante.MinWidth = 27;
            this.colNomeVisitante.Name = "colNomeVisitante";
            this.colNomeVisitante.Visible = true;
            this.colNomeVisitante.VisibleIndex = 2;
            this.colNomeVisitante.Width = 100;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.Caption = "Tipo doc.";
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.MinWidth = 27;
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 5;
            this.colTipoDocumento.Width = 100;
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.MinWidth = 27;
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 4;
            this.colDocumento.Width = 100;
            // 
            // colUtilizaVeiculo
            // 
            this.colUtilizaVeiculo.FieldName = "UtilizaVeiculo";
            this.colUtilizaVeiculo.MinWidth = 27;
            this.colUtilizaVeiculo.Name = "colUtilizaVeiculo";
            this.colUtilizaVeiculo.Width = 100;
            // 
            // colMarcaVeiculo
            // 
            this.colMarcaVeiculo.FieldName = "MarcaVeiculo";
            this.colMarcaVeiculo.MinWidth = 27;
            this.colMarcaVeiculo.Name = "colMarcaVeiculo";
            this.colMarcaVeiculo.Width = 100;
            // 
            // colModeloVeiculo
            // 
            this.colModeloVeiculo.FieldName = "ModeloVeiculo";
            this.colModeloVeiculo.MinWidth = 27;
            this.colModeloVeiculo.Name = "colModeloVeiculo";
            this.colModeloVeiculo.Width = 100;
            // 
            // colPlacaVeiculo
            // 
            this.colPlacaVeiculo.FieldName = "PlacaVeiculo";
            this.colPlacaVeiculo.MinWidth = 27;
            this.colPlacaVeiculo.Name = "colPlacaVeiculo";
            this.colPlacaVeiculo.Width = 100;
            // 
            // colCorVeiculo
            // 
            this.colCorVeiculo.FieldName = "CorVeiculo";
            this.colCorVeiculo.MinWidth = 27;
            this.colCorVeiculo.Name = "colCorVeiculo";
            this.colCorVeiculo.Width = 100;
            // 
            // colNomeEmpresa
            // 
            this.colNomeEmpresa.Caption = "Empresa";
            this.colNomeEmpresa.FieldName = "NomeEmpresa";
            this.colNomeEmpresa.MinWidth = 27;
            this.colNomeEmpresa.Name = "colNomeEmpresa";
            this.colNomeEmpresa.Visible = true;
            this.colNomeEmpresa.VisibleIndex = 3;
            this.colNomeEmpresa.Width = 100;
            // 
            // colCNPJEmpresa
            // 
            this.colCNPJEmpresa.FieldName = "CNPJEmpresa";
            this.colCNPJEmpresa.MinWidth = 27;
            this.colCNPJEmpresa.Name = "colCNPJEmpresa";
            this.colCNPJEmpresa.Width = 100;
            // 
            // colCEP
            // 
            this.colCEP.FieldName = "CEP";
            this.colCEP.MinWidth = 27;
            this.colCEP.Name = "colCEP";
            this.colCEP.Width = 100;
            // 
            // colUF
            // 
            this.colUF.FieldName = "UF";
            this.colUF.MinWidth = 27;
            this.colUF.Name = "colUF";
            this.colUF.Width = 100;
            // 
            // colCidade
            // 
            this.colCidade.FieldName = "Cidade";
            this.colCidade.MinWidth = 27;
            this.colCidade.Name = "colCidade";
            this.colCidade.Width = 100;
            // 
            // colBairro
            // 
            this.colBairro.FieldName = "Bairro";
            this.colBairro.MinWidth = 27;
            this.colBairro.Name = "colBairro";
            this.colBairro.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "Endereco";
            this.gridColumn15.MinWidth = 27;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Width = 100;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "Email";
            this.gridColumn16.MinWidth = 27;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Width = 100;
            // 
            // colContatoEmpresa
            // 
            this.colContatoEmpresa.FieldName = "ContatoEmpresa";
            this.colContatoEmpresa.MinWidth = 27;
            this.colContatoEmpresa.Name = "colContatoEmpresa";
            this.colContatoEmpresa.Width = 100;
            // 
            // gridColumn17
            // 
            this.gridColumn17.FieldName = "TelefoneUm";
            this.gridColumn17.MinWidth = 27;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Width = 100;
            // 
            // gridColumn18
            // 
            this.gridColumn18.FieldName = "TelefoneDois";
            this.gridColumn18.MinWidth = 27;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Width = 100;
            // 
            // colTipoVisitante
            // 
            this.colTipoVisitante.Caption = "Tipo";
            this.colTipoVisitante.FieldName = "TipoVisitante";
            this.colTipoVisitante.MinWidth = 27;
            this.colTipoVisitante.Name = "colTipoVisitante";
            this.colTipoVisitante.Visible = true;
            this.colTipoVisitante.VisibleIndex = 0;
            this.colTipoVisitante.Width = 100;
            // 
            // colTipoReferencia
            // 
            this.colTipoReferencia.FieldName = "TipoReferencia";
            this.colTipoReferencia.MinWidth = 27;
            this.colTipoReferencia.Name = "colTipoReferencia";
            this.colTipoReferencia.Width = 100;
            // 
            // colCodigoReferencia
            // 
            this.colCodigoReferencia.FieldName = "CodigoReferencia";
            this.colCodigoReferencia.MinWidth = 27;
            this.colCodigoReferencia.Name = "colCodigoReferencia";
            this.colCodigoReferencia.Width = 100;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.MinWidth = 27;
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Width = 100;
            // 
            // colLocal
            // 
            this.colLocal.Caption = "Local";
            this.colLocal.FieldName = "Local";
            this.colLocal.MinWidth = 27;
            this.colLocal.Name = "colLocal";
            this.colLocal.Visible = true;
            this.colLocal.VisibleIndex = 1;
            this.colLocal.Width = 100;
            // 
            // colPermitido
            // 
            this.colPermitido.FieldName = "Permitido";
            this.colPermitido.MinWidth = 27;
            this.colPermitido.Name = "colPermitido";
            this.colPermitido.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.FieldName = "DataHora";
            this.gridColumn19.MinWidth = 27;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Width = 100;
            // 
            // colLiberadoPor
            // 
            this.colLiberadoPor.FieldName = "LiberadoPor";
            this.colLiberadoPor.MinWidth = 27;
            this.colLiberadoPor.Name = "colLiberadoPor";
            this.colLiberadoPor.Width = 100;
            // 
            // npIAEntregrador
            // 
            this.npIAEntregrador.Caption = "npIAEntregrador";
            this.npIAEntregrador.Controls.Add(this.tlpFrameIA);
            this.npIAEntregrador.Margin = new System.Windows.Forms.Padding(4);
            this.npIAEntregrador.Name = "npIAEntregrador";
            this.npIAEntregrador.Size = new System.Drawing.Size(525, 442);
            // 
            // tlpFrameIA
            // 
            this.tlpFrameIA.ColumnCount = 1;
            this.tlpFrameIA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFrameIA.Controls.Add(this.totenEntregador1, 0, 0);
            this.tlpFrameIA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFrameIA.Location = new System.Drawing.Point(0, 0);
            this.tlpFrameIA.Margin = new System.Windows.Forms.Padding(4);
            this.tlpFrameIA.Name = "tlpFrameIA";
            this.tlpFrameIA.RowCount = 1;
            this.tlpFrameIA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFrameIA.Size = new System.Drawing.Size(525, 442);
            this.tlpFrameIA.TabIndex = 0;
            // 
            // totenEntregador1
            // 
            this.totenEntregador1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totenEntregador1.Location = new System.Drawing.Point(5, 5);
            this.totenEntregador1.Margin = new System.Windows.Forms.Padding(5);
            this.totenEntregador1.Name = "totenEntregador1";
            this.totenEntregador1.Size = new System.Drawing.Size(515, 432);
            this.totenEntregador1.TabIndex = 0;
            // 
            // npIAPrestador
            // 
            this.npIAPrestador.Caption = "npIAPrestador";
            this.npIAPrestador.Controls.Add(this.totenPrestador1);
            this.npIAPrestador.Margin = new System.Windows.Forms.Padding(4);
            this.npIAPrestador.Name = "npIAPrestador";
            this.npIAPrestador.Size = new System.Drawing.Size(525, 442);
            // 
            // totenPrestador1
            // 
            this.totenPrestador1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totenPrestador1.Location = new System.Drawing.Point(0, 0);
            this.totenPrestador1.Margin = new System.Windows.Forms.Padding(5);
            this.totenPrestador1.Name = "totenPrestador1";
            this.totenPrestador1.Size = new System.Drawing.Size(525, 442);
            this.totenPrestador1.TabIndex = 0;
            // 
            // npIAVisitante
            // 
            this.npIAVisitante.Caption = "npIAVisitante";
            this.npIAVisitante.Controls.Add(this.totenVisitante1);
            this.npIAVisitante.Margin = new System.Windows.Forms.Padding(4);
            this.npIAVisitante.Name = "npIAVisitante";
            this.npIAVisitante.Size = new System.Drawing.Size(525, 442);
            // 
            // totenVisitante1
            // 
            this.totenVisitante1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totenVisitante1.Location = new System.Drawing.Point(0, 0);
            this.totenVisitante1.Margin = new System.Windows.Forms.Padding(5);
            this.totenVisitante1.Name = "totenVisitante1";
            this.totenVisitante1.Size = new System.Drawing.Size(525, 442);
            this.totenVisitante1.TabIndex = 0;
            // 
            // pnlRonda
            // 
            this.pnlRonda.Caption = "pnlRonda";
            this.pnlRonda.Controls.Add(this.tablePanel1);
            this.pnlRonda.Margin = new System.Windows.Forms.Padding(4);
            this.pnlRonda.Name = "pnlRonda";
            this.pnlRonda.Size = new System.Drawing.Size(525, 442);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 22.2F)});
            this.tablePanel1.Controls.Add(this.gcRonda);
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(412, 370);
            this.tablePanel1.TabIndex = 0;
            this.tablePanel1.SetColumn(this.gcRonda, 0);
            // 
            // gcRonda
            // 
            this.gcRonda.Controls.Add(this.txtAbertura);
            this.gcRonda.Controls.Add(this.txtCameraOscilacao);
            this.gcRonda.Controls.Add(this.txtCamerasOff);
            this.gcRonda.Controls.Add(this.txtAnormalidades);
            this.gcRonda.Controls.Add(this.txtAtividadeSuspeita);
            this.gcRonda.Controls.Add(this.labelControl5);
            this.gcRonda.Controls.Add(this.lblCamerasOcilacao);
            this.gcRonda.Controls.Add(this.lblCameraOffline);
            this.gcRonda.Controls.Add(this.lblAnormalidades);
            this.gcRonda.Controls.Add(this.lblAtvidadeSuspeita);
            this.gcRonda.Location = new System.Drawing.Point(4, 4);
            this.gcRonda.Margin = new System.Windows.Forms.Padding(4);
            this.gcRonda.Name = "gcRonda";
            this.tablePanel1.SetRow(this.gcRonda, 0);
            this.gcRonda.ShowCaption = false;
            this.gcRonda.Size = new System.Drawing.Size(404, 362);
            this.gcRonda.TabIndex = 0;
            this.gcRonda.Text = "groupControl1";
            // 
            // txtAbertura
            // 
            this.txtAbertura.Location = new System.Drawing.Point(23, 394);
            this.txtAbertura.Margin = new System.Windows.Forms.Padding(4);
            this.txtAbertura.Name = "txtAbertura";
            this.txtAbertura.Size = new System.Drawing.Size(437, 22);
            this.txtAbertura.TabIndex = 9;
            // 
            // txtCameraOscilacao
            // 
            this.txtCameraOscilacao.Location = new System.Drawing.Point(23, 308);
            this.txtCameraOscilacao.Margin = new System.Windows.Forms.Padding(4);
            this.txtCameraOscilacao.Name = "txtCameraOscilacao";
            this.txtCameraOscilacao.Size = new System.Drawing.Size(437, 22);
            this.txtCameraOscilacao.TabIndex = 8;
            // 
            // txtCamerasOff
            // 
            this.txtCamerasOff.Location = new System.Drawing.Point(23, 220);
            this.txtCamerasOff.Margin = new System.Windows.Forms.Padding(4);
            this.txtCamerasOff.Name = "txtCamerasOff";
            this.txtCamerasOff.Size = new System.Drawing.Size(437, 22);
            this.txtCamerasOff.TabIndex = 7;
            // 
            // txtAnormalidades
            // 
            this.txtAnormalidades.Location = new System.Drawing.Point(23, 128);
            this.txtAnormalidades.Margin = new System.Windows.Forms.Padding(4);
            this.txtAnormalidades.Name = "txtAnormalidades";
            this.txtAnormalidades.Size = new System.Drawing.Size(437, 22);
            this.txtAnormalidades.TabIndex = 6;
            // 
            // txtAtividadeSuspeita
            // 
            this.txtAtividadeSuspeita.Location = new System.Drawing.Point(23, 42);
            this.txtAtividadeSuspeita.Margin = new System.Windows.Forms.Padding(4);
            this.txtAtividadeSuspeita.Name = "txtAtividadeSuspeita";
            this.txtAtividadeSuspeita.Size = new System.Drawing.Size(437, 22);
            this.txtAtividadeSuspeita.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(27, 356);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(116, 16);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Abertura de O.S Nº:";
            // 
            // lblCamerasOcilacao
            // 
            this.lblCamerasOcilacao.Location = new System.Drawing.Point(25, 267);
            this.lblCamerasOcilacao.Margin = new System.Windows.Forms.Padding(4);
            this.lblCamerasOcilacao.Name = "lblCamerasOcilacao";
            this.lblCamerasOcilacao.Size = new System.Drawing.Size(140, 16);
            this.lblCamerasOcilacao.TabIndex = 3;
            this.lblCamerasOcilacao.Text = "Câmeras com oscilação:";
            // 
            // lblCameraOffline
            // 
            this.lblCameraOffline.Location = new System.Drawing.Point(25, 181);
            this.lblCameraOffline.Margin = new System.Windows.Forms.Padding(4);
            this.lblCameraOffline.Name = "lblCameraOffline";
            this.lblCameraOffline.Size = new System.Drawing.Size(95, 16);
            this.lblCameraOffline.TabIndex = 2;
            this.lblCameraOffline.Text = "Câmeras offline:";
            // 
            // lblAnormalidades
            // 
            this.lblAnormalidades.Location = new System.Drawing.Point(25, 91);
            this.lblAnormalidades.Margin = new System.Windows.Forms.Padding(4);
            this.lblAnormalidades.Name = "lblAnormalidades";
            this.lblAnormalidades.Size = new System.Drawing.Size(239, 16);
            this.lblAnormalidades.TabIndex = 1;
            this.lblAnormalidades.Text = " Anormalidades nos(as) Portas e Portões:";
            // 
            // lblAtvidadeSuspeita
            // 
            this.lblAtvidadeSuspeita.Location = new System.Drawing.Point(25, 10);
            this.lblAtvidadeSuspeita.Margin = new System.Windows.Forms.Padding(4);
            this.lblAtvidadeSuspeita.Name = "lblAtvidadeSuspeita";
            this.lblAtvidadeSuspeita.Size = new System.Drawing.Size(108, 16);
            this.lblAtvidadeSuspeita.TabIndex = 0;
            this.lblAtvidadeSuspeita.Text = "Atividade suspeita:";
            // 
            // npEntrega
            // 
            this.npEntrega.Caption = "npEntrega";
            this.npEntrega.Controls.Add(this.cEntregador1);
            this.npEntrega.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.npEntrega.Name = "npEntrega";
            this.npEntrega.Size = new System.Drawing.Size(525, 442);
            // 
            // cEntregador1
            // 
            this.cEntregador1.BindingSourceLocal = this.BSApartamentoDTOAtendimento;
            this.cEntregador1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cEntregador1.Location = new System.Drawing.Point(0, 0);
            this.cEntregador1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cEntregador1.Name = "cEntregador1";
            this.cEntregador1.Size = new System.Drawing.Size(525, 442);
            this.cEntregador1.TabIndex = 0;
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.tlpDetalhesLOG.SetColumnSpan(this.btnFechar, 3);
            this.btnFechar.Enabled = false;
            this.btnFechar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnFechar.Location = new System.Drawing.Point(7, 492);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(511, 38);
            this.btnFechar.TabIndex = 7;
            this.btnFechar.Tag = "0";
            this.btnFechar.Text = "FINALIZAR EVENTO";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // xtcDestalhesETC
            // 
            this.xtcDestalhesETC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcDestalhesETC.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcDestalhesETC.AppearancePage.Header.Options.UseFont = true;
            this.xtcDestalhesETC.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcDestalhesETC.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcDestalhesETC.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcDestalhesETC.Location = new System.Drawing.Point(534, 241);
            this.xtcDestalhesETC.Margin = new System.Windows.Forms.Padding(1);
            this.xtcDestalhesETC.Name = "xtcDestalhesETC";
            this.xtcDestalhesETC.SelectedTabPage = this.xtpAcionadores;
            this.xtcDestalhesETC.Size = new System.Drawing.Size(429, 542);
            this.xtcDestalhesETC.TabIndex = 3;
            this.xtcDestalhesETC.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpAcionadores,
            this.xtpAssistente,
            this.xtpInfo,
            this.xtpTrilha});
            // 
            // xtpAcionadores
            // 
            this.xtpAcionadores.Controls.Add(this.tlpAcionadoresTelefones);
            this.xtpAcionadores.Margin = new System.Windows.Forms.Padding(4);
            this.xtpAcionadores.Name = "xtpAcionadores";
            this.xtpAcionadores.Size = new System.Drawing.Size(427, 511);
            this.xtpAcionadores.Text = "INTERAÇÕES";
            // 
            // tlpAcionadoresTelefones
            // 
            this.tlpAcionadoresTelefones.ColumnCount = 2;
            this.tlpAcionadoresTelefones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAcionadoresTelefones.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAcionadoresTelefones.Controls.Add(this.gcTelefones, 1, 0);
            this.tlpAcionadoresTelefones.Controls.Add(this.gcAcionadores, 0, 0);
            this.tlpAcionadoresTelefones.Controls.Add(this.btnTelPrincipal1, 1, 1);
            this.tlpAcionadoresTelefones.Controls.Add(this.btnTelPrincipal2, 1, 2);
            this.tlpAcionadoresTelefones.Controls.Add(this.btnTelPrincipal3, 1, 3);
            this.tlpAcionadoresTelefones.Controls.Add(this.btnTelPrincipal4, 1, 4);
            this.tlpAcionadoresTelefones.Controls.Add(this.btnRemoveFiltrosAtendimento, 0, 4);
            this.tlpAcionadoresTelefones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAcionadoresTelefones.Location = new System.Drawing.Point(0, 0);
            this.tlpAcionadoresTelefones.Margin = new System.Windows.Forms.Padding(4);
            this.tlpAcionadoresTelefones.Name = "tlpAcionadoresTelefones";
            this.tlpAcionadoresTelefones.RowCount = 5;
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tlpAcionadoresTelefones.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpAcionadoresTelefones.Size = new System.Drawing.Size(427, 511);
            this.tlpAcionadoresTelefones.TabIndex = 3;
            // 
            // gcTelefones
            // 
            this.gcTelefones.DataSource = this.BSTelefonesDTO;
            this.gcTelefones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTelefones.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcTelefones.Location = new System.Drawing.Point(217, 4);
            this.gcTelefones.MainView = this.gvTelefones;
            this.gcTelefones.Margin = new System.Windows.Forms.Padding(4);
            this.gcTelefones.Name = "gcTelefones";
            this.gcTelefones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonTelefone});
            this.gcTelefones.Size = new System.Drawing.Size(206, 331);
            this.gcTelefones.TabIndex = 2;
            this.gcTelefones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTelefones});
            // 
            // BSTelefonesDTO
            // 
            this.BSTelefonesDTO.DataSource = typeof(Rennerio.Classes.PRT_TelefonesDTO);
            // 
            // gvTelefones
            // 
            this.gvTelefones.Appearance.ViewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvTelefones.Appearance.ViewCaption.Options.UseFont = true;
            this.gvTelefones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoTelefone,
            this.colTelefone,
            this.colDescricao2,
            this.colCodigoCliente7,
            this.colNumeroApartamento7,
            this.colOrdem1,
            this.colRamalLocal,
            this.colTelefoneConcat});
            this.gvTelefones.DetailHeight = 431;
            this.gvTelefones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTelefones.GridControl = this.gcTelefones;
            this.gvTelefones.Name = "gvTelefones";
            this.gvTelefones.OptionsBehavior.Editable = false;
            this.gvTelefones.OptionsBehavior.ReadOnly = true;
            this.gvTelefones.OptionsDetail.EnableMasterViewMode = false;
            this.gvTelefones.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gvTelefones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTelefones.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTelefones.OptionsView.ShowAutoFilterRow = true;
            this.gvTelefones.OptionsView.ShowColumnHeaders = false;
            this.gvTelefones.OptionsView.ShowGroupPanel = false;
            this.gvTelefones.OptionsView.ShowViewCaption = true;
            this.gvTelefones.RowSeparatorHeight = 1;
            this.gvTelefones.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrdem1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvTelefones.ViewCaption = "TELEFONES";
            this.gvTelefones.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTelefones_RowClick);
            // 
            // colCodigoTelefone
            // 
            this.colCodigoTelefone.Caption = "Telefones";
            this.colCodigoTelefone.FieldName = "Codigo";
            this.colCodigoTelefone.MinWidth = 27;
            this.colCodigoTelefone.Name = "colCodigoTelefone";
            this.colCodigoTelefone.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colCodigoTelefone.Width = 100;
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.MinWidth = 27;
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Width = 100;
            // 
            // colDescricao2
            // 
            this.colDescricao2.FieldName = "Descricao";
            this.colDescricao2.MinWidth = 27;
            this.colDescricao2.Name = "colDescricao2";
            this.colDescricao2.Width = 100;
            // 
            // colCodigoCliente7
            // 
            this.colCodigoCliente7.FieldName = "CodigoCliente";
            this.colCodigoCliente7.MinWidth = 27;
            this.colCodigoCliente7.Name = "colCodigoCliente7";
            this.colCodigoCliente7.Width = 100;
            // 
            // colNumeroApartamento7
            // 
            this.colNumeroApartamento7.FieldName = "NumeroApartamento";
            this.colNumeroApartamento7.MinWidth = 27;
            this.colNumeroApartamento7.Name = "colNumeroApartamento7";
            this.colNumeroApartamento7.Width = 100;
            // 
            // colOrdem1
            // 
            this.colOrdem1.FieldName = "Ordem";
            this.colOrdem1.MinWidth = 27;
            this.colOrdem1.Name = "colOrdem1";
            this.colOrdem1.Width = 100;
            // 
            // colRamalLocal
            // 
            this.colRamalLocal.FieldName = "RamalLocal";
            this.colRamalLocal.MinWidth = 27;
            this.colRamalLocal.Name = "colRamalLocal";
            this.colRamalLocal.Width = 100;
            // 
            // colTelefoneConcat
            // 
            this.colTelefoneConcat.AppearanceCell.Options.UseTextOptions = true;
        }
    }
}
