using System.ComponentModel;
using Rennerio.WindowsForms.V2.Componentes;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    partial class frmFiltroDeLinha : AuditoriaForm
    {
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFiltroDeLinha));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnConectarFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.lblMacAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtMacAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblPorta = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.txtHostIP = new DevExpress.XtraEditors.TextEdit();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.lblHostIP = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.cbxMarca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcFiltroDeLinha = new DevExpress.XtraGrid.GridControl();
            this.BSFiltroDeLinhaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvFiltroDeLinha = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostOrIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMacAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtmask = new DevExpress.XtraEditors.TextEdit();
            this.txtdns1 = new DevExpress.XtraEditors.TextEdit();
            this.txtgtw = new DevExpress.XtraEditors.TextEdit();
            this.txtdns2 = new DevExpress.XtraEditors.TextEdit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltroDeLinha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFiltroDeLinhaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFiltroDeLinha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdns1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgtw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdns2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcFiltroDeLinha, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(743, 367);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.AllowFocus = false;
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(253, 332);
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
            this.btnLimpar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(130, 332);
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
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(7, 332);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(108, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "&SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.txtdns2);
            this.pnlPrincipal.Controls.Add(this.txtgtw);
            this.pnlPrincipal.Controls.Add(this.txtdns1);
            this.pnlPrincipal.Controls.Add(this.txtmask);
            this.pnlPrincipal.Controls.Add(this.label7);
            this.pnlPrincipal.Controls.Add(this.label6);
            this.pnlPrincipal.Controls.Add(this.label5);
            this.pnlPrincipal.Controls.Add(this.label4);
            this.pnlPrincipal.Controls.Add(this.btnConectarFiltro);
            this.pnlPrincipal.Controls.Add(this.lblMacAddress);
            this.pnlPrincipal.Controls.Add(this.txtMacAddress);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.txtSenha);
            this.pnlPrincipal.Controls.Add(this.lblUsuario);
            this.pnlPrincipal.Controls.Add(this.txtUsuario);
            this.pnlPrincipal.Controls.Add(this.lblPorta);
            this.pnlPrincipal.Controls.Add(this.txtPorta);
            this.pnlPrincipal.Controls.Add(this.txtHostIP);
            this.pnlPrincipal.Controls.Add(this.lblMarca);
            this.pnlPrincipal.Controls.Add(this.lblHostIP);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.cbxMarca);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(363, 321);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(196, 197);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "DNS Secundário:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(196, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "DNS Primário:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 197);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Gateway:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Máscara de Subrede:";
            // 
            // btnConectarFiltro
            // 
            this.btnConectarFiltro.Location = new System.Drawing.Point(9, 264);
            this.btnConectarFiltro.Name = "btnConectarFiltro";
            this.btnConectarFiltro.Size = new System.Drawing.Size(344, 23);
            this.btnConectarFiltro.TabIndex = 14;
            this.btnConectarFiltro.Text = "CONECTAR A FILTRO";
            this.btnConectarFiltro.TextChanged += new System.EventHandler(this.btnConectarFiltro_TextChanged);
            this.btnConectarFiltro.Click += new System.EventHandler(this.btnConectarFiltro_Click);
            // 
            // lblMacAddress
            // 
            this.lblMacAddress.Location = new System.Drawing.Point(171, 108);
            this.lblMacAddress.Name = "lblMacAddress";
            this.lblMacAddress.Size = new System.Drawing.Size(58, 13);
            this.lblMacAddress.TabIndex = 12;
            this.lblMacAddress.Text = "MacAddress";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Location = new System.Drawing.Point(171, 127);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Size = new System.Drawing.Size(181, 20);
            this.txtMacAddress.TabIndex = 13;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(90, 108);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(90, 127);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(75, 20);
            this.txtSenha.TabIndex = 11;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(9, 108);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 8;
            this.lblUsuario.Text = "Usuario";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(9, 127);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(75, 20);
            this.txtUsuario.TabIndex = 9;
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(159, 59);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(29, 13);
            this.lblPorta.TabIndex = 4;
            this.lblPorta.Text = "Porta ";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(159, 78);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(75, 20);
            this.txtPorta.TabIndex = 5;
            // 
            // txtHostIP
            // 
            this.txtHostIP.Location = new System.Drawing.Point(9, 78);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.Size = new System.Drawing.Size(144, 20);
            this.txtHostIP.TabIndex = 3;
            // 
            // lblMarca
            // 
            this.lblMarca.Location = new System.Drawing.Point(240, 59);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(29, 13);
            this.lblMarca.TabIndex = 6;
            this.lblMarca.Text = "Marca";
            // 
            // lblHostIP
            // 
            this.lblHostIP.Location = new System.Drawing.Point(9, 59);
            this.lblHostIP.Name = "lblHostIP";
            this.lblHostIP.Size = new System.Drawing.Size(35, 13);
            this.lblHostIP.TabIndex = 2;
            this.lblHostIP.Text = "Host IP";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(343, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 14);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // cbxMarca
            // 
            this.cbxMarca.EditValue = "VOLT";
            this.cbxMarca.Location = new System.Drawing.Point(240, 78);
            this.cbxMarca.Name = "cbxMarca";
            this.cbxMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMarca.Properties.Items.AddRange(new object[] {
            "VOLT"});
            this.cbxMarca.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxMarca.Size = new System.Drawing.Size(112, 20);
            this.cbxMarca.TabIndex = 7;
            // 
            // gcFiltroDeLinha
            // 
            this.gcFiltroDeLinha.DataSource = this.BSFiltroDeLinhaDTO;
            this.gcFiltroDeLinha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFiltroDeLinha.Location = new System.Drawing.Point(372, 3);
            this.gcFiltroDeLinha.MainView = this.gvFiltroDeLinha;
            this.gcFiltroDeLinha.Name = "gcFiltroDeLinha";
            this.tlpPrincipal.SetRowSpan(this.gcFiltroDeLinha, 2);
            this.gcFiltroDeLinha.Size = new System.Drawing.Size(368, 361);
            this.gcFiltroDeLinha.TabIndex = 4;
            this.gcFiltroDeLinha.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFiltroDeLinha});
            // 
            // BSFiltroDeLinhaDTO
            // 
            this.BSFiltroDeLinhaDTO.DataSource = typeof(Rennerio.Classes.PRO_FiltroDeLinhaDTO);
            // 
            // gvFiltroDeLinha
            // 
            this.gvFiltroDeLinha.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colHostOrIP,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colMacAddress,
            this.colDescricao,
            this.colMarca,
            this.colDataCadastro});
            this.gvFiltroDeLinha.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvFiltroDeLinha.GridControl = this.gcFiltroDeLinha;
            this.gvFiltroDeLinha.Name = "gvFiltroDeLinha";
            this.gvFiltroDeLinha.OptionsBehavior.Editable = false;
            this.gvFiltroDeLinha.OptionsBehavior.ReadOnly = true;
            this.gvFiltroDeLinha.OptionsDetail.EnableMasterViewMode = false;
            this.gvFiltroDeLinha.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFiltroDeLinha.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFiltroDeLinha.OptionsView.ColumnAutoWidth = false;
            this.gvFiltroDeLinha.OptionsView.ShowAutoFilterRow = true;
            this.gvFiltroDeLinha.OptionsView.ShowGroupPanel = false;
            this.gvFiltroDeLinha.OptionsView.ShowViewCaption = true;
            this.gvFiltroDeLinha.ViewCaption = "LISTA DE LINHAS";
            this.gvFiltroDeLinha.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvFiltroDeLinha_RowClick);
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
            // 
            // colHostOrIP
            // 
            this.colHostOrIP.Caption = "Host ou IP";
            this.colHostOrIP.FieldName = "HostOrIP";
            this.colHostOrIP.Name = "colHostOrIP";
            this.colHostOrIP.Visible = true;
            this.colHostOrIP.VisibleIndex = 0;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 1;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuário";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 2;
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 3;
            // 
            // colMacAddress
            // 
            this.colMacAddress.FieldName = "MacAddress";
            this.colMacAddress.Name = "colMacAddress";
            this.colMacAddress.Visible = true;
            this.colMacAddress.VisibleIndex = 4;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 5;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // txtmask
            // 
            this.txtmask.Location = new System.Drawing.Point(12, 171);
            this.txtmask.Name = "txtmask";
            this.txtmask.Size = new System.Drawing.Size(153, 20);
            this.txtmask.TabIndex = 24;
            // 
            // txtdns1
            // 
            this.txtdns1.Location = new System.Drawing.Point(196, 171);
            this.txtdns1.Name = "txtdns1";
            this.txtdns1.Size = new System.Drawing.Size(156, 20);
            this.txtdns1.TabIndex = 25;
            // 
            // txtgtw
            // 
            this.txtgtw.Location = new System.Drawing.Point(12, 217);
            this.txtgtw.Name = "txtgtw";
            this.txtgtw.Size = new System.Drawing.Size(156, 20);
            this.txtgtw.TabIndex = 26;
            // 
            // txtdns2
            // 
            this.txtdns2.Location = new System.Drawing.Point(196, 217);
            this.txtdns2.Name = "txtdns2";
            this.txtdns2.Size = new System.Drawing.Size(156, 20);
            this.txtdns2.TabIndex = 27;
            // 
            // frmFiltroDeLinha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 367);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFiltroDeLinha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO FILTRO DE LINHA";
            this.Load += new System.EventHandler(this.frmFiltroDeLinha_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMacAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltroDeLinha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSFiltroDeLinhaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFiltroDeLinha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdns1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgtw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdns2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.TextEdit txtHostIP;
        private DevExpress.XtraEditors.LabelControl lblMarca;
        private DevExpress.XtraEditors.LabelControl lblHostIP;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcFiltroDeLinha;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFiltroDeLinha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.LabelControl lblMacAddress;
        private DevExpress.XtraEditors.TextEdit txtMacAddress;
        private System.Windows.Forms.BindingSource BSFiltroDeLinhaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colHostOrIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colMacAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMarca;
        private DevExpress.XtraEditors.SimpleButton btnConectarFiltro;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtmask;
        private DevExpress.XtraEditors.TextEdit txtdns2;
        private DevExpress.XtraEditors.TextEdit txtgtw;
        private DevExpress.XtraEditors.TextEdit txtdns1;
    }
}
