namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmFuncionario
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFuncionario));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.txtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.gpcDiasDaSemana = new DevExpress.XtraEditors.GroupControl();
            this.ckSegunda = new DevExpress.XtraEditors.CheckEdit();
            this.ckTerca = new DevExpress.XtraEditors.CheckEdit();
            this.ckQuarta = new DevExpress.XtraEditors.CheckEdit();
            this.ckFeriado = new DevExpress.XtraEditors.CheckEdit();
            this.ckQuinta = new DevExpress.XtraEditors.CheckEdit();
            this.ckDomingo = new DevExpress.XtraEditors.CheckEdit();
            this.ckSexta = new DevExpress.XtraEditors.CheckEdit();
            this.ckSabado = new DevExpress.XtraEditors.CheckEdit();
            this.lblPeriodoDeTrabalho = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodoDeTrabalho = new DevExpress.XtraEditors.TextEdit();
            this.ckTemAcessoLiberado = new DevExpress.XtraEditors.CheckEdit();
            this.ckPermiteAEntradeDeTerceiros = new DevExpress.XtraEditors.CheckEdit();
            this.luRota = new DevExpress.XtraEditors.LookUpEdit();
            this.BSRotaUniversalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblRota = new DevExpress.XtraEditors.LabelControl();
            this.dtNascimento = new DevExpress.XtraEditors.DateEdit();
            this.lblDtNasc = new DevExpress.XtraEditors.LabelControl();
            this.txtRG = new DevExpress.XtraEditors.TextEdit();
            this.lblRG = new DevExpress.XtraEditors.LabelControl();
            this.txtCPF = new DevExpress.XtraEditors.TextEdit();
            this.lblCPF = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta3 = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta3 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta1 = new DevExpress.XtraEditors.LabelControl();
            this.txtResposta3 = new DevExpress.XtraEditors.TextEdit();
            this.txtResposta2 = new DevExpress.XtraEditors.TextEdit();
            this.txtResposta1 = new DevExpress.XtraEditors.TextEdit();
            this.txtPergunta1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPergunta2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPergunta3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTelefone1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefone1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCelular1 = new DevExpress.XtraEditors.TextEdit();
            this.lblCelular1 = new DevExpress.XtraEditors.LabelControl();
            this.cbxStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.gpcFoto = new DevExpress.XtraEditors.GroupControl();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.btnCarregarImagem = new DevExpress.XtraEditors.SimpleButton();
            this.cbxFuncao = new DevExpress.XtraEditors.TextEdit();
            this.gpcListaFuncionarios = new DevExpress.XtraEditors.GroupControl();
            this.gcFuncionarios = new DevExpress.XtraGrid.GridControl();
            this.BSFuncionarioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvFuncionarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteEntradaTerceiro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefoneUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelularUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiasDaSemanaQueTrabalha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoDeTrabalho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemAcessoLiberado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPergunta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResposta3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBairro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcessoStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ckFavorito = new DevExpress.XtraEditors.CheckEdit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDiasDaSemana)).BeginInit();
            this.gpcDiasDaSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckSegunda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTerca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFeriado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuinta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDomingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSexta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodoDeTrabalho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemAcessoLiberado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermiteAEntradeDeTerceiros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNascimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNascimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).BeginInit();
            this.gpcFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcListaFuncionarios)).BeginInit();
            this.gpcListaFuncionarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFuncionarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFuncionarioDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFuncionarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gpcListaFuncionarios, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(924, 571);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnExcluir.Appearance.Options.UseBackColor = true;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(326, 536);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(108, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.AllowFocus = false;
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLimpar.Appearance.Options.UseBackColor = true;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(174, 536);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(108, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.AllowFocus = false;
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSalvar.Appearance.Options.UseBackColor = true;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(22, 536);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(108, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.ckFavorito);
            this.pnlPrincipal.Controls.Add(this.lblEndereco);
            this.pnlPrincipal.Controls.Add(this.txtEndereco);
            this.pnlPrincipal.Controls.Add(this.gpcDiasDaSemana);
            this.pnlPrincipal.Controls.Add(this.lblPeriodoDeTrabalho);
            this.pnlPrincipal.Controls.Add(this.txtPeriodoDeTrabalho);
            this.pnlPrincipal.Controls.Add(this.ckTemAcessoLiberado);
            this.pnlPrincipal.Controls.Add(this.ckPermiteAEntradeDeTerceiros);
            this.pnlPrincipal.Controls.Add(this.luRota);
            this.pnlPrincipal.Controls.Add(this.lblRota);
            this.pnlPrincipal.Controls.Add(this.dtNascimento);
            this.pnlPrincipal.Controls.Add(this.lblDtNasc);
            this.pnlPrincipal.Controls.Add(this.txtRG);
            this.pnlPrincipal.Controls.Add(this.lblRG);
            this.pnlPrincipal.Controls.Add(this.txtCPF);
            this.pnlPrincipal.Controls.Add(this.lblCPF);
            this.pnlPrincipal.Controls.Add(this.lblResposta3);
            this.pnlPrincipal.Controls.Add(this.lblResposta2);
            this.pnlPrincipal.Controls.Add(this.lblResposta1);
            this.pnlPrincipal.Controls.Add(this.lblPergunta3);
            this.pnlPrincipal.Controls.Add(this.lblPergunta2);
            this.pnlPrincipal.Controls.Add(this.lblPergunta1);
            this.pnlPrincipal.Controls.Add(this.txtResposta3);
            this.pnlPrincipal.Controls.Add(this.txtResposta2);
            this.pnlPrincipal.Controls.Add(this.txtResposta1);
            this.pnlPrincipal.Controls.Add(this.txtPergunta1);
            this.pnlPrincipal.Controls.Add(this.txtPergunta2);
            this.pnlPrincipal.Controls.Add(this.txtPergunta3);
            this.pnlPrincipal.Controls.Add(this.txtTelefone1);
            this.pnlPrincipal.Controls.Add(this.lblTelefone1);
            this.pnlPrincipal.Controls.Add(this.txtCelular1);
            this.pnlPrincipal.Controls.Add(this.lblCelular1);
            this.pnlPrincipal.Controls.Add(this.cbxStatus);
            this.pnlPrincipal.Controls.Add(this.lblStatus);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.txtNome);
            this.pnlPrincipal.Controls.Add(this.lblNome);
            this.pnlPrincipal.Controls.Add(this.gpcFoto);
            this.pnlPrincipal.Controls.Add(this.cbxFuncao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(450, 525);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(9, 201);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(45, 13);
            this.lblEndereco.TabIndex = 19;
            this.lblEndereco.Text = "Endereço";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(9, 220);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(436, 20);
            this.txtEndereco.TabIndex = 20;
            // 
            // gpcDiasDaSemana
            // 
            this.gpcDiasDaSemana.Controls.Add(this.ckSegunda);
            this.gpcDiasDaSemana.Controls.Add(this.ckTerca);
            this.gpcDiasDaSemana.Controls.Add(this.ckQuarta);
            this.gpcDiasDaSemana.Controls.Add(this.ckFeriado);
            this.gpcDiasDaSemana.Controls.Add(this.ckQuinta);
            this.gpcDiasDaSemana.Controls.Add(this.ckDomingo);
            this.gpcDiasDaSemana.Controls.Add(this.ckSexta);
            this.gpcDiasDaSemana.Controls.Add(this.ckSabado);
            this.gpcDiasDaSemana.Location = new System.Drawing.Point(9, 381);
            this.gpcDiasDaSemana.Name = "gpcDiasDaSemana";
            this.gpcDiasDaSemana.Size = new System.Drawing.Size(438, 66);
            this.gpcDiasDaSemana.TabIndex = 33;
            this.gpcDiasDaSemana.Text = "Dias da semana";
            // 
            // ckSegunda
            // 
            this.ckSegunda.Location = new System.Drawing.Point(22, 33);
            this.ckSegunda.Name = "ckSegunda";
            this.ckSegunda.Properties.Caption = "SEG";
            this.ckSegunda.Size = new System.Drawing.Size(44, 20);
            this.ckSegunda.TabIndex = 0;
            // 
            // ckTerca
            // 
            this.ckTerca.Location = new System.Drawing.Point(72, 33);
            this.ckTerca.Name = "ckTerca";
            this.ckTerca.Properties.Caption = "TER";
            this.ckTerca.Size = new System.Drawing.Size(44, 20);
            this.ckTerca.TabIndex = 1;
            // 
            // ckQuarta
            // 
            this.ckQuarta.Location = new System.Drawing.Point(122, 33);
            this.ckQuarta.Name = "ckQuarta";
            this.ckQuarta.Properties.Caption = "QUA";
            this.ckQuarta.Size = new System.Drawing.Size(44, 20);
            this.ckQuarta.TabIndex = 2;
            // 
            // ckFeriado
            // 
            this.ckFeriado.Location = new System.Drawing.Point(372, 33);
            this.ckFeriado.Name = "ckFeriado";
            this.ckFeriado.Properties.Caption = "FER";
            this.ckFeriado.Size = new System.Drawing.Size(44, 20);
            this.ckFeriado.TabIndex = 7;
            // 
            // ckQuinta
            // 
            this.ckQuinta.Location = new System.Drawing.Point(172, 33);
            this.ckQuinta.Name = "ckQuinta";
            this.ckQuinta.Properties.Caption = "QUI";
            this.ckQuinta.Size = new System.Drawing.Size(44, 20);
            this.ckQuinta.TabIndex = 3;
            // 
            // ckDomingo
            // 
            this.ckDomingo.Location = new System.Drawing.Point(322, 33);
            this.ckDomingo.Name = "ckDomingo";
            this.ckDomingo.Properties.Caption = "DOM";
            this.ckDomingo.Size = new System.Drawing.Size(44, 20);
            this.ckDomingo.TabIndex = 6;
            // 
            // ckSexta
            // 
            this.ckSexta.Location = new System.Drawing.Point(222, 33);
            this.ckSexta.Name = "ckSexta";
            this.ckSexta.Properties.Caption = "SEX";
            this.ckSexta.Size = new System.Drawing.Size(44, 20);
            this.ckSexta.TabIndex = 4;
            // 
            // ckSabado
            // 
            this.ckSabado.Location = new System.Drawing.Point(272, 33);
            this.ckSabado.Name = "ckSabado";
            this.ckSabado.Properties.Caption = "SAB";
            this.ckSabado.Size = new System.Drawing.Size(44, 20);
            this.ckSabado.TabIndex = 5;
            // 
            // lblPeriodoDeTrabalho
            // 
            this.lblPeriodoDeTrabalho.Location = new System.Drawing.Point(9, 453);
            this.lblPeriodoDeTrabalho.Name = "lblPeriodoDeTrabalho";
            this.lblPeriodoDeTrabalho.Size = new System.Drawing.Size(94, 13);
            this.lblPeriodoDeTrabalho.TabIndex = 34;
            this.lblPeriodoDeTrabalho.Text = "Periodo de trabalho";
            // 
            // txtPeriodoDeTrabalho
            // 
            this.txtPeriodoDeTrabalho.Location = new System.Drawing.Point(9, 472);
            this.txtPeriodoDeTrabalho.Name = "txtPeriodoDeTrabalho";
            this.txtPeriodoDeTrabalho.Size = new System.Drawing.Size(437, 20);
            this.txtPeriodoDeTrabalho.TabIndex = 35;
            // 
            // ckTemAcessoLiberado
            // 
            this.ckTemAcessoLiberado.Location = new System.Drawing.Point(172, 498);
            this.ckTemAcessoLiberado.Name = "ckTemAcessoLiberado";
            this.ckTemAcessoLiberado.Properties.Caption = "Tem acesso liberado";
            this.ckTemAcessoLiberado.Size = new System.Drawing.Size(136, 20);
            this.ckTemAcessoLiberado.TabIndex = 37;
            // 
            // ckPermiteAEntradeDeTerceiros
            // 
            this.ckPermiteAEntradeDeTerceiros.Location = new System.Drawing.Point(9, 498);
            this.ckPermiteAEntradeDeTerceiros.Name = "ckPermiteAEntradeDeTerceiros";
            this.ckPermiteAEntradeDeTerceiros.Properties.Caption = "Permite a entrade de 3º";
            this.ckPermiteAEntradeDeTerceiros.Size = new System.Drawing.Size(136, 20);
            this.ckPermiteAEntradeDeTerceiros.TabIndex = 36;
            // 
            // luRota
            // 
            this.luRota.Location = new System.Drawing.Point(134, 172);
            this.luRota.Name = "luRota";
            this.luRota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luRota.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luRota.Properties.DataSource = this.BSRotaUniversalDTO;
            this.luRota.Properties.DisplayMember = "Descricao";
            this.luRota.Properties.NullText = "Selecione uma rota";
            this.luRota.Properties.ValueMember = "Codigo";
            this.luRota.Size = new System.Drawing.Size(312, 20);
            this.luRota.TabIndex = 18;
            // 
            // BSRotaUniversalDTO
            // 
            this.BSRotaUniversalDTO.DataSource = typeof(Rennerio.Classes.PRO_RotaUniversalDTO);
            // 
            // lblRota
            // 
            this.lblRota.Location = new System.Drawing.Point(134, 153);
            this.lblRota.Name = "lblRota";
            this.lblRota.Size = new System.Drawing.Size(23, 13);
            this.lblRota.TabIndex = 17;
            this.lblRota.Text = "Rota";
            // 
            // dtNascimento
            // 
            this.dtNascimento.EditValue = null;
            this.dtNascimento.Location = new System.Drawing.Point(134, 127);
            this.dtNascimento.Name = "dtNascimento";
            this.dtNascimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNascimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNascimento.Size = new System.Drawing.Size(100, 20);
            this.dtNascimento.TabIndex = 12;
            // 
            // lblDtNasc
            // 
            this.lblDtNasc.Location = new System.Drawing.Point(134, 108);
            this.lblDtNasc.Name = "lblDtNasc";
            this.lblDtNasc.Size = new System.Drawing.Size(41, 13);
            this.lblDtNasc.TabIndex = 11;
            this.lblDtNasc.Text = "Dt. Nasc";
            // 
            // txtRG
            // 
            this.txtRG.Location = new System.Drawing.Point(346, 127);
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(100, 20);
            this.txtRG.TabIndex = 16;
            // 
            // lblRG
            // 
            this.lblRG.Location = new System.Drawing.Point(346, 108);
            this.lblRG.Name = "lblRG";
            this.lblRG.Size = new System.Drawing.Size(14, 13);
            this.lblRG.TabIndex = 15;
            this.lblRG.Text = "RG";
            // 
            // txtCPF
            // 
            this.txtCPF.EditValue = "";
            this.txtCPF.Location = new System.Drawing.Point(240, 127);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(100, 20);
            this.txtCPF.TabIndex = 14;
            // 
            // lblCPF
            // 
            this.lblCPF.Location = new System.Drawing.Point(240, 108);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Size = new System.Drawing.Size(19, 13);
            this.lblCPF.TabIndex = 13;
            this.lblCPF.Text = "CPF";
            // 
            // lblResposta3
            // 
            this.lblResposta3.Location = new System.Drawing.Point(240, 336);
            this.lblResposta3.Name = "lblResposta3";
            this.lblResposta3.Size = new System.Drawing.Size(54, 13);
            this.lblResposta3.TabIndex = 31;
            this.lblResposta3.Text = "Resposta 3";
            // 
            // lblResposta2
            // 
            this.lblResposta2.Location = new System.Drawing.Point(240, 291);
            this.lblResposta2.Name = "lblResposta2";
            this.lblResposta2.Size = new System.Drawing.Size(54, 13);
            this.lblResposta2.TabIndex = 27;
            this.lblResposta2.Text = "Resposta 2";
            // 
            // lblResposta1
            // 
            this.lblResposta1.Location = new System.Drawing.Point(240, 246);
            this.lblResposta1.Name = "lblResposta1";
            this.lblResposta1.Size = new System.Drawing.Size(54, 13);
            this.lblResposta1.TabIndex = 23;
            this.lblResposta1.Text = "Resposta 1";
            // 
            // lblPergunta3
            // 
            this.lblPergunta3.Location = new System.Drawing.Point(9, 336);
            this.lblPergunta3.Name = "lblPergunta3";
            this.lblPergunta3.Size = new System.Drawing.Size(53, 13);
            this.lblPergunta3.TabIndex = 29;
            this.lblPergunta3.Text = "Pergunta 3";
            // 
            // lblPergunta2
            // 
            this.lblPergunta2.Location = new System.Drawing.Point(9, 291);
            this.lblPergunta2.Name = "lblPergunta2";
            this.lblPergunta2.Size = new System.Drawing.Size(53, 13);
            this.lblPergunta2.TabIndex = 25;
            this.lblPergunta2.Text = "Pergunta 2";
            // 
            // lblPergunta1
            // 
            this.lblPergunta1.Location = new System.Drawing.Point(9, 246);
            this.lblPergunta1.Name = "lblPergunta1";
            this.lblPergunta1.Size = new System.Drawing.Size(53, 13);
            this.lblPergunta1.TabIndex = 21;
            this.lblPergunta1.Text = "Pergunta 1";
            // 
            // txtResposta3
            // 
            this.txtResposta3.Location = new System.Drawing.Point(240, 355);
            this.txtResposta3.Name = "txtResposta3";
            this.txtResposta3.Properties.MaxLength = 500;
            this.txtResposta3.Size = new System.Drawing.Size(206, 20);
            toolTipTitleItem1.Text = "Pergunta";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Qual a cor que você mais gosta?";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.txtResposta3.SuperTip = superToolTip1;
            this.txtResposta3.TabIndex = 32;
            // 
            // txtResposta2
            // 
            this.txtResposta2.Location = new System.Drawing.Point(240, 310);
            this.txtResposta2.Name = "txtResposta2";
            this.txtResposta2.Properties.MaxLength = 500;
            this.txtResposta2.Size = new System.Drawing.Size(206, 20);
            toolTipTitleItem2.Text = "Pergunta";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Qual a cor que você mais gosta?";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.txtResposta2.SuperTip = superToolTip2;
            this.txtResposta2.TabIndex = 28;
            // 
            // txtResposta1
            // 
            this.txtResposta1.Location = new System.Drawing.Point(240, 265);
            this.txtResposta1.Name = "txtResposta1";
            this.txtResposta1.Properties.MaxLength = 500;
            this.txtResposta1.Size = new System.Drawing.Size(206, 20);
            toolTipTitleItem3.Text = "Pergunta";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Qual o animal que você mais gosta?";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.txtResposta1.SuperTip = superToolTip3;
            this.txtResposta1.TabIndex = 24;
            // 
            // txtPergunta1
            // 
            this.txtPergunta1.Location = new System.Drawing.Point(9, 265);
            this.txtPergunta1.Name = "txtPergunta1";
            this.txtPergunta1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPergunta1.Properties.MaxLength = 500;
            this.txtPergunta1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtPergunta1.Size = new System.Drawing.Size(225, 20);
            toolTipTitleItem4.Text = "Pergunta";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Qual o animal que você mais gosta?";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.txtPergunta1.SuperTip = superToolTip4;
            this.txtPergunta1.TabIndex = 22;
            // 
            // txtPergunta2
            // 
            this.txtPergunta2.Location = new System.Drawing.Point(9, 310);
            this.txtPergunta2.Name = "txtPergunta2";
            this.txtPergunta2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPergunta2.Properties.MaxLength = 500;
            this.txtPergunta2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtPergunta2.Size = new System.Drawing.Size(225, 20);
            toolTipTitleItem5.Text = "Pergunta";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Qual o animal que você mais gosta?";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.txtPergunta2.SuperTip = superToolTip5;
            this.txtPergunta2.TabIndex = 26;
            // 
            // txtPergunta3
            // 
            this.txtPergunta3.Location = new System.Drawing.Point(9, 355);
            this.txtPergunta3.Name = "txtPergunta3";
            this.txtPergunta3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPergunta3.Properties.MaxLength = 500;
            this.txtPergunta3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtPergunta3.Size = new System.Drawing.Size(225, 20);
            toolTipTitleItem6.Text = "Pergunta";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Qual o animal que você mais gosta?";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.txtPergunta3.SuperTip = superToolTip6;
            this.txtPergunta3.TabIndex = 30;
            // 
            // txtTelefone1
            // 
            this.txtTelefone1.Location = new System.Drawing.Point(134, 82);
            this.txtTelefone1.Name = "txtTelefone1";
            this.txtTelefone1.Size = new System.Drawing.Size(100, 20);
            this.txtTelefone1.TabIndex = 6;
            // 
            // lblTelefone1
            // 
            this.lblTelefone1.Location = new System.Drawing.Point(134, 63);
            this.lblTelefone1.Name = "lblTelefone1";
            this.lblTelefone1.Size = new System.Drawing.Size(42, 13);
            this.lblTelefone1.TabIndex = 5;
            this.lblTelefone1.Text = "Telefone";
            // 
            // txtCelular1
            // 
            this.txtCelular1.Location = new System.Drawing.Point(240, 82);
            this.txtCelular1.Name = "txtCelular1";
            this.txtCelular1.Size = new System.Drawing.Size(100, 20);
            this.txtCelular1.TabIndex = 8;
            // 
            // lblCelular1
            // 
            this.lblCelular1.Location = new System.Drawing.Point(244, 63);
            this.lblCelular1.Name = "lblCelular1";
            this.lblCelular1.Size = new System.Drawing.Size(33, 13);
            this.lblCelular1.TabIndex = 7;
            this.lblCelular1.Text = "Celular";
            // 
            // cbxStatus
            // 
            this.cbxStatus.EditValue = "Permitido";
            this.cbxStatus.Location = new System.Drawing.Point(346, 82);
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStatus.Properties.Items.AddRange(new object[] {
            "Permitido",
            "Anunciado",
            "Bloqueado"});
            this.cbxStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxStatus.Size = new System.Drawing.Size(100, 20);
            this.cbxStatus.TabIndex = 10;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(346, 63);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(31, 13);
            this.lblStatus.TabIndex = 9;
            this.lblStatus.Text = "Status";
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(346, 18);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(35, 13);
            this.lblTipo.TabIndex = 3;
            this.lblTipo.Text = "Função";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(134, 37);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(206, 20);
            this.txtNome.TabIndex = 2;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(134, 18);
            this.lblNome.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(27, 13);
            this.lblNome.TabIndex = 1;
            this.lblNome.Text = "Nome";
            // 
            // gpcFoto
            // 
            this.gpcFoto.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFoto.AppearanceCaption.Options.UseFont = true;
            this.gpcFoto.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcFoto.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcFoto.Controls.Add(this.pbxImagem);
            this.gpcFoto.Controls.Add(this.btnCarregarImagem);
            this.gpcFoto.Location = new System.Drawing.Point(9, 9);
            this.gpcFoto.Name = "gpcFoto";
            this.gpcFoto.Size = new System.Drawing.Size(119, 186);
            this.gpcFoto.TabIndex = 0;
            this.gpcFoto.Text = "FOTO";
            // 
            // pbxImagem
            // 
            this.pbxImagem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Person;
            this.pbxImagem.Location = new System.Drawing.Point(5, 23);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(109, 129);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 4;
            this.pbxImagem.TabStop = false;
            // 
            // btnCarregarImagem
            // 
            this.btnCarregarImagem.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.image_16x16;
            this.btnCarregarImagem.Location = new System.Drawing.Point(5, 158);
            this.btnCarregarImagem.Name = "btnCarregarImagem";
            this.btnCarregarImagem.Size = new System.Drawing.Size(109, 23);
            this.btnCarregarImagem.TabIndex = 0;
            this.btnCarregarImagem.Text = "CARREGAR";
            this.btnCarregarImagem.Click += new System.EventHandler(this.btnCarregarImagem_Click);
            // 
            // cbxFuncao
            // 
            this.cbxFuncao.EditValue = "";
            this.cbxFuncao.Location = new System.Drawing.Point(346, 37);
            this.cbxFuncao.Name = "cbxFuncao";
            this.cbxFuncao.Properties.MaxLength = 50;
            this.cbxFuncao.Size = new System.Drawing.Size(100, 20);
            this.cbxFuncao.TabIndex = 4;
            // 
            // gpcListaFuncionarios
            // 
            this.gpcListaFuncionarios.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcListaFuncionarios.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcListaFuncionarios.Controls.Add(this.gcFuncionarios);
            buttonImageOptions1.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.print_16x16;
            this.gpcListaFuncionarios.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("IMPRIMIR", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.gpcListaFuncionarios.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gpcListaFuncionarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcListaFuncionarios.Location = new System.Drawing.Point(459, 3);
            this.gpcListaFuncionarios.Name = "gpcListaFuncionarios";
            this.tlpPrincipal.SetRowSpan(this.gpcListaFuncionarios, 2);
            this.gpcListaFuncionarios.Size = new System.Drawing.Size(462, 565);
            this.gpcListaFuncionarios.TabIndex = 4;
            this.gpcListaFuncionarios.Text = "LISTA DE FUNCIONARIOS";
            this.gpcListaFuncionarios.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gpcListaFuncionarios_CustomButtonClick);
            // 
            // gcFuncionarios
            // 
            this.gcFuncionarios.DataSource = this.BSFuncionarioDTO;
            this.gcFuncionarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFuncionarios.Location = new System.Drawing.Point(2, 23);
            this.gcFuncionarios.MainView = this.gvFuncionarios;
            this.gcFuncionarios.Name = "gcFuncionarios";
            this.gcFuncionarios.Size = new System.Drawing.Size(458, 540);
            this.gcFuncionarios.TabIndex = 0;
            this.gcFuncionarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFuncionarios});
            // 
            // BSFuncionarioDTO
            // 
            this.BSFuncionarioDTO.DataSource = typeof(Rennerio.Classes.PRT_FuncionarioDTO);
            // 
            // gvFuncionarios
            // 
            this.gvFuncionarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNome,
            this.colCPF,
            this.colRG,
            this.colPermiteEntradaTerceiro,
            this.colTelefoneUm,
            this.colCelularUm,
            this.colDiasDaSemanaQueTrabalha,
            this.colPeriodoDeTrabalho,
            this.colTemAcessoLiberado,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colPergunta1,
            this.colResposta1,
            this.colPergunta2,
            this.colResposta2,
            this.colPergunta3,
            this.colResposta3,
            this.colDataNascimento,
            this.colEndereco,
            this.colCep,
            this.colBairro,
            this.colFuncao,
            this.colCodigoImagem,
            this.colAcessoStatus,
            this.colCodigoUnidade,
            this.colImagem,
            this.colDataCadastro});
            this.gvFuncionarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvFuncionarios.GridControl = this.gcFuncionarios;
            this.gvFuncionarios.Name = "gvFuncionarios";
            this.gvFuncionarios.OptionsBehavior.Editable = false;
            this.gvFuncionarios.OptionsBehavior.ReadOnly = true;
            this.gvFuncionarios.OptionsDetail.EnableMasterViewMode = false;
            this.gvFuncionarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFuncionarios.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFuncionarios.OptionsView.ColumnAutoWidth = false;
            this.gvFuncionarios.OptionsView.ShowAutoFilterRow = true;
            this.gvFuncionarios.OptionsView.ShowGroupPanel = false;
            this.gvFuncionarios.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvFuncionarios_RowClick);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            this.colCPF.Visible = true;
            this.colCPF.VisibleIndex = 1;
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 2;
            // 
            // colPermiteEntradaTerceiro
            // 
            this.colPermiteEntradaTerceiro.FieldName = "PermiteEntradaTerceiro";
            this.colPermiteEntradaTerceiro.Name = "colPermiteEntradaTerceiro";
            this.colPermiteEntradaTerceiro.Visible = true;
            this.colPermiteEntradaTerceiro.VisibleIndex = 3;
            // 
            // colTelefoneUm
            // 
            this.colTelefoneUm.FieldName = "TelefoneUm";
            this.colTelefoneUm.Name = "colTelefoneUm";
            this.colTelefoneUm.Visible = true;
            this.colTelefoneUm.VisibleIndex = 4;
            // 
            // colCelularUm
            // 
            this.colCelularUm.FieldName = "CelularUm";
            this.colCelularUm.Name = "colCelularUm";
            this.colCelularUm.Visible = true;
            this.colCelularUm.VisibleIndex = 5;
            // 
            // colDiasDaSemanaQueTrabalha
            // 
            this.colDiasDaSemanaQueTrabalha.FieldName = "DiasDaSemanaQueTrabalha";
            this.colDiasDaSemanaQueTrabalha.Name = "colDiasDaSemanaQueTrabalha";
            this.colDiasDaSemanaQueTrabalha.Visible = true;
            this.colDiasDaSemanaQueTrabalha.VisibleIndex = 6;
            // 
            // colPeriodoDeTrabalho
            // 
            this.colPeriodoDeTrabalho.FieldName = "PeriodoDeTrabalho";
            this.colPeriodoDeTrabalho.Name = "colPeriodoDeTrabalho";
            this.colPeriodoDeTrabalho.Visible = true;
            this.colPeriodoDeTrabalho.VisibleIndex = 7;
            // 
            // colTemAcessoLiberado
            // 
            this.colTemAcessoLiberado.FieldName = "TemAcessoLiberado";
            this.colTemAcessoLiberado.Name = "colTemAcessoLiberado";
            this.colTemAcessoLiberado.Visible = true;
            this.colTemAcessoLiberado.VisibleIndex = 8;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            // 
            // colPergunta1
            // 
            this.colPergunta1.FieldName = "Pergunta1";
            this.colPergunta1.Name = "colPergunta1";
            this.colPergunta1.Visible = true;
            this.colPergunta1.VisibleIndex = 9;
            // 
            // colResposta1
            // 
            this.colResposta1.FieldName = "Resposta1";
            this.colResposta1.Name = "colResposta1";
            this.colResposta1.Visible = true;
            this.colResposta1.VisibleIndex = 10;
            // 
            // colPergunta2
            // 
            this.colPergunta2.FieldName = "Pergunta2";
            this.colPergunta2.Name = "colPergunta2";
            this.colPergunta2.Visible = true;
            this.colPergunta2.VisibleIndex = 11;
            // 
            // colResposta2
            // 
            this.colResposta2.FieldName = "Resposta2";
            this.colResposta2.Name = "colResposta2";
            this.colResposta2.Visible = true;
            this.colResposta2.VisibleIndex = 12;
            // 
            // colPergunta3
            // 
            this.colPergunta3.FieldName = "Pergunta3";
            this.colPergunta3.Name = "colPergunta3";
            this.colPergunta3.Visible = true;
            this.colPergunta3.VisibleIndex = 13;
            // 
            // colResposta3
            // 
            this.colResposta3.FieldName = "Resposta3";
            this.colResposta3.Name = "colResposta3";
            this.colResposta3.Visible = true;
            this.colResposta3.VisibleIndex = 14;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.Visible = true;
            this.colDataNascimento.VisibleIndex = 15;
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 16;
            // 
            // colCep
            // 
            this.colCep.FieldName = "Cep";
            this.colCep.Name = "colCep";
            this.colCep.Visible = true;
            this.colCep.VisibleIndex = 17;
            // 
            // colBairro
            // 
            this.colBairro.FieldName = "Bairro";
            this.colBairro.Name = "colBairro";
            this.colBairro.Visible = true;
            this.colBairro.VisibleIndex = 18;
            // 
            // colFuncao
            // 
            this.colFuncao.FieldName = "Funcao";
            this.colFuncao.Name = "colFuncao";
            this.colFuncao.Visible = true;
            this.colFuncao.VisibleIndex = 19;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colAcessoStatus
            // 
            this.colAcessoStatus.FieldName = "AcessoStatus";
            this.colAcessoStatus.Name = "colAcessoStatus";
            this.colAcessoStatus.Visible = true;
            this.colAcessoStatus.VisibleIndex = 20;
            // 
            // colCodigoUnidade
            // 
            this.colCodigoUnidade.FieldName = "CodigoUnidade";
            this.colCodigoUnidade.Name = "colCodigoUnidade";
            this.colCodigoUnidade.Visible = true;
            this.colCodigoUnidade.VisibleIndex = 21;
            // 
            // colImagem
            // 
            this.colImagem.FieldName = "Imagem";
            this.colImagem.Name = "colImagem";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 22;
            // 
            // ckFavorito
            // 
            this.ckFavorito.Location = new System.Drawing.Point(309, 498);
            this.ckFavorito.Name = "ckFavorito";
            this.ckFavorito.Properties.Caption = "Favorito";
            this.ckFavorito.Size = new System.Drawing.Size(136, 20);
            this.ckFavorito.TabIndex = 38;
            // 
            // frmFuncionario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 571);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFuncionario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FUNCIONARIOS";
            this.Load += new System.EventHandler(this.frmFuncionario_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcDiasDaSemana)).EndInit();
            this.gpcDiasDaSemana.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckSegunda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFeriado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckQuinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSexta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodoDeTrabalho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemAcessoLiberado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPermiteAEntradeDeTerceiros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luRota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaUniversalDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNascimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNascimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResposta1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPergunta3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcFoto)).EndInit();
            this.gpcFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFuncao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcListaFuncionarios)).EndInit();
            this.gpcListaFuncionarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFuncionarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFuncionarioDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFuncionarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFavorito.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.CheckEdit ckPermiteAEntradeDeTerceiros;
        private DevExpress.XtraEditors.LookUpEdit luRota;
        private DevExpress.XtraEditors.LabelControl lblRota;
        private DevExpress.XtraEditors.DateEdit dtNascimento;
        private DevExpress.XtraEditors.LabelControl lblDtNasc;
        private DevExpress.XtraEditors.TextEdit txtRG;
        private DevExpress.XtraEditors.LabelControl lblRG;
        private DevExpress.XtraEditors.TextEdit txtCPF;
        private DevExpress.XtraEditors.LabelControl lblCPF;
        private DevExpress.XtraEditors.LabelControl lblResposta3;
        private DevExpress.XtraEditors.LabelControl lblResposta2;
        private DevExpress.XtraEditors.LabelControl lblResposta1;
        private DevExpress.XtraEditors.LabelControl lblPergunta3;
        private DevExpress.XtraEditors.LabelControl lblPergunta2;
        private DevExpress.XtraEditors.LabelControl lblPergunta1;
        private DevExpress.XtraEditors.TextEdit txtResposta3;
        private DevExpress.XtraEditors.TextEdit txtResposta2;
        private DevExpress.XtraEditors.TextEdit txtResposta1;
        private DevExpress.XtraEditors.ComboBoxEdit txtPergunta1;
        private DevExpress.XtraEditors.ComboBoxEdit txtPergunta2;
        private DevExpress.XtraEditors.ComboBoxEdit txtPergunta3;
        private DevExpress.XtraEditors.TextEdit txtTelefone1;
        private DevExpress.XtraEditors.LabelControl lblTelefone1;
        private DevExpress.XtraEditors.TextEdit txtCelular1;
        private DevExpress.XtraEditors.LabelControl lblCelular1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxStatus;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.GroupControl gpcFoto;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.SimpleButton btnCarregarImagem;
        private DevExpress.XtraEditors.GroupControl gpcListaFuncionarios;
        private DevExpress.XtraGrid.GridControl gcFuncionarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFuncionarios;
        private DevExpress.XtraEditors.CheckEdit ckTemAcessoLiberado;
        private DevExpress.XtraEditors.GroupControl gpcDiasDaSemana;
        private DevExpress.XtraEditors.CheckEdit ckSegunda;
        private DevExpress.XtraEditors.CheckEdit ckTerca;
        private DevExpress.XtraEditors.CheckEdit ckQuarta;
        private DevExpress.XtraEditors.CheckEdit ckFeriado;
        private DevExpress.XtraEditors.CheckEdit ckQuinta;
        private DevExpress.XtraEditors.CheckEdit ckDomingo;
        private DevExpress.XtraEditors.CheckEdit ckSexta;
        private DevExpress.XtraEditors.CheckEdit ckSabado;
        private DevExpress.XtraEditors.LabelControl lblPeriodoDeTrabalho;
        private DevExpress.XtraEditors.TextEdit txtPeriodoDeTrabalho;
        private System.Windows.Forms.BindingSource BSFuncionarioDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF;
        private DevExpress.XtraGrid.Columns.GridColumn colRG;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteEntradaTerceiro;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneUm;
        private DevExpress.XtraGrid.Columns.GridColumn colCelularUm;
        private DevExpress.XtraGrid.Columns.GridColumn colDiasDaSemanaQueTrabalha;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoDeTrabalho;
        private DevExpress.XtraGrid.Columns.GridColumn colTemAcessoLiberado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta1;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta1;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta2;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta2;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta3;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta3;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimento;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colCep;
        private DevExpress.XtraGrid.Columns.GridColumn colBairro;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colAcessoStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraEditors.TextEdit cbxFuncao;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.TextEdit txtEndereco;
        private System.Windows.Forms.BindingSource BSRotaUniversalDTO;
        private DevExpress.XtraEditors.CheckEdit ckFavorito;
    }
}
