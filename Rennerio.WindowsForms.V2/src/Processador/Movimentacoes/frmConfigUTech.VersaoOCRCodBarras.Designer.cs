namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigUTech
    {
        /// <summary>
        /// Variável da função de desenho.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos em uso.
        /// </summary>
        /// <param name="disposing">true caso os recursos gerenciados devam ser descartados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código de Desenho de Formulários do Windows

        /// <summary>
        /// Método necessário para desenho - não modifique o conteúdo desse método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigUTech));
            this.tlpCamposInterface = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbPosicaoReferenciaQrCode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbxCustomDll = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudPosicaoFinalRegistro = new DevExpress.XtraEditors.SpinEdit();
            this.txtNomeParseComparacao = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nudPosicaoInicioRegistro = new DevExpress.XtraEditors.SpinEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.nudPosicaoFinalTemperatura = new DevExpress.XtraEditors.SpinEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.nudPosicaoInicialTemperatura = new DevExpress.XtraEditors.SpinEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.cbbFabricanteCodBarras = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ofdIdFace = new System.Windows.Forms.OpenFileDialog();
            this.cmbPosicaoReferencia = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.nudPosicaoFinalVaga = new DevExpress.XtraEditors.SpinEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.nudPosicaoInicialVaga = new DevExpress.XtraEditors.SpinEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.nudPosicaoFinalNumeroTicket = new DevExpress.XtraEditors.SpinEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.nudPosicaoInicialNumeroTicket = new DevExpress.XtraEditors.SpinEdit();
            this.lbl3 = new System.Windows.Forms.Label();
            this.ucBarraSuperiorFormulario = new Rennerio.WindowsForms.V2.UserControl.ucBarraSuperiorFormulario();
            this.cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxSomenteCamposObrigatorios = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tlpCamposInterface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoFinalRegistro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoInicioRegistro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoFinalTemperatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoInicialTemperatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoFinalVaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoInicialVaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoFinalNumeroTicket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoInicialNumeroTicket.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpCamposInterface
            // 
            this.tlpCamposInterface.ColumnCount = 5;
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 393F));
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlpCamposInterface.Controls.Add(this.label26, 1, 22);
            this.tlpCamposInterface.Controls.Add(this.cbbFabricanteCodBarras, 2, 22);
            this.tlpCamposInterface.Controls.Add(this.label25, 1, 19);
            this.tlpCamposInterface.Controls.Add(this.nudPosicaoInicialNumeroTicket, 2, 19);
            this.tlpCamposInterface.Controls.Add(this.label24, 1, 16);
            this.tlpCamposInterface.Controls.Add(this.nudPosicaoFinalNumeroTicket, 2, 16);
            this.tlpCamposInterface.Controls.Add(this.label23, 1, 13);
            this.tlpCamposInterface.Controls.Add(this.nudPosicaoInicialVaga, 2, 13);
            this.tlpCamposInterface.Controls.Add(this.label22, 1, 10);
            this.tlpCamposInterface.Controls.Add(this.nudPosicaoFinalVaga, 2, 10);
            this.tlpCamposInterface.Controls.Add(this.label21, 1, 7);
            this.tlpCamposInterface.Controls.Add(this.nudPosicaoInicialTemperatura, 2, 7);
            this.tlpCamposInterface.Controls.Add(this.label14, 1, 4);
            this.tlpCamposInterface.Controls.Add(this.nudPosicaoFinalTemperatura, 2, 4);
            this.tlpCamposInterface.Controls.Add(this.label3, 1, 1);
            this.tlpCamposInterface.Controls.Add(this.nudPosicaoInicioRegistro, 2, 1);
            this.tlpCamposInterface.Controls.Add(this.txtNomeParseComparacao, 2, 25);
            this.tlpCamposInterface.Controls.Add(this.label1, 3, 3);
            this.tlpCamposInterface.Controls.Add(this.cmbPosicaoReferencia, 2, 28);
            this.tlpCamposInterface.Controls.Add(this.label5, 1, 25);
            this.tlpCamposInterface.Controls.Add(this.nudPosicaoFinalRegistro, 2, 2);
            this.tlpCamposInterface.Controls.Add(this.cbxCustomDll, 2, 34);
            this.tlpCamposInterface.Controls.Add(this.label8, 1, 34);
            this.tlpCamposInterface.Controls.Add(this.cbbPosicaoReferenciaQrCode, 2, 31);
            this.tlpCamposInterface.Controls.Add(this.label9, 1, 31);
            this.tlpCamposInterface.Controls.Add(this.ucBarraSuperiorFormulario, 0, 0);
            this.tlpCamposInterface.Controls.Add(this.label6, 1, 36);
            this.tlpCamposInterface.Controls.Add(this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico, 2, 36);
            this.tlpCamposInterface.Controls.Add(this.label2, 3, 36);
            this.tlpCamposInterface.Controls.Add(this.cbxSomenteCamposObrigatorios, 2, 37);
            this.tlpCamposInterface.Controls.Add(this.label4, 3, 37);
            this.tlpCamposInterface.Controls.Add(this.cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico, 2, 38);
            this.tlpCamposInterface.Controls.Add(this.label7, 3, 38);
            this.tlpCamposInterface.Controls.Add(this.lbl3, 1, 39);
            this.tlpCamposInterface.Controls.Add(this.label10, 0, 0);
            this.tlpCamposInterface.Controls.Add(this.label11, 0, 1);
            this.tlpCamposInterface.Controls.Add(this.label12, 0, 4);
            this.tlpCamposInterface.Controls.Add(this.label13, 0, 7);
            this.tlpCamposInterface.Controls.Add(this.label15, 0, 10);
            this.tlpCamposInterface.Controls.Add(this.label16, 0, 13);
            this.tlpCamposInterface.Controls.Add(this.label17, 0, 16);
            this.tlpCamposInterface.Controls.Add(this.label18, 0, 19);
            this.tlpCamposInterface.Controls.Add(this.label19, 0, 25);
            this.tlpCamposInterface.Controls.Add(this.label20, 0, 31);
            this.tlpCamposInterface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCamposInterface.Location = new System.Drawing.Point(0, 0);
            this.tlpCamposInterface.Name = "tlpCamposInterface";
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCamposInterface.Size = new System.Drawing.Size(1035, 862);
            this.tlpCamposInterface.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 645);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(175, 13);
            this.label9.TabIndex = 39;
            this.label9.Text = "Posição Referência QrCode veículo";
            // 
            // cbbPosicaoReferenciaQrCode
            // 
            this.cbbPosicaoReferenciaQrCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cbbPosicaoReferenciaQrCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbPosicaoReferenciaQrCode.FormattingEnabled = true;
            this.cbbPosicaoReferenciaQrCode.Items.AddRange(new object[] {
            "UTECH",
            "CELERITY"});
            this.cbbPosicaoReferenciaQrCode.Location = new System.Drawing.Point(405, 631);
            this.cbbPosicaoReferenciaQrCode.Name = "cbbPosicaoReferenciaQrCode";
            this.cbbPosicaoReferenciaQrCode.Size = new System.Drawing.Size(111, 21);
            this.cbbPosicaoReferenciaQrCode.TabIndex = 40;
            this.toolTip1.SetToolTip(this.cbbPosicaoReferenciaQrCode, resources.GetString("cbbPosicaoReferenciaQrCode.ToolTip"));
            // 
            // cbxCustomDll
            // 
            this.cbxCustomDll.AutoSize = true;
            this.cbxCustomDll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxCustomDll.Location = new System.Drawing.Point(405, 705);
            this.cbxCustomDll.Name = "cbxCustomDll";
            this.cbxCustomDll.Size = new System.Drawing.Size(111, 14);
            this.cbxCustomDll.TabIndex = 29;
            this.cbxCustomDll.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 505);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(194, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Atributo Json para Comparação do Frame";
            // 
            // nudPosicaoFinalRegistro
            // 
            this.nudPosicaoFinalRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nudPosicaoFinalRegistro.Location = new System.Drawing.Point(405, 45);
            this.nudPosicaoFinalRegistro.Name = "nudPosicaoFinalRegistro";
            this.nudPosicaoFinalRegistro.Size = new System.Drawing.Size(111, 20);
            this.nudPosicaoFinalRegistro.TabIndex = 27;
            this.toolTip1.SetToolTip(this.nudPosicaoFinalRegistro, "Posição Final que o número do registro no OCR.");
            // 
            // txtNomeParseComparacao
            // 
            this.txtNomeParseComparacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNomeParseComparacao.Location = new System.Drawing.Point(405, 505);
            this.txtNomeParseComparacao.MaxLength = 100;
            this.txtNomeParseComparacao.Name = "txtNomeParseComparacao";
            this.txtNomeParseComparacao.Size = new System.Drawing.Size(111, 20);
            this.txtNomeParseComparacao.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtNomeParseComparacao, "Campo Configurável para Indica o Atributo do JSON para Parse da Imagem no OCR. Ca" +
        "so Vazio, o valor ficará:\r\n\r\nNumero_Veiculo\r\n\r\n");
            this.txtNomeParseComparacao.WordWrap = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(161, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Posição Inicial do Registro no OCR";
            // 
            // nudPosicaoInicioRegistro
            // 
            this.nudPosicaoInicioRegistro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nudPosicaoInicioRegistro.Location = new System.Drawing.Point(405, 25);
            this.nudPosicaoInicioRegistro.Name = "nudPosicaoInicioRegistro";
            this.nudPosicaoInicioRegistro.Size = new System.Drawing.Size(111, 20);
            this.nudPosicaoInicioRegistro.TabIndex = 26;
            this.toolTip1.SetToolTip(this.nudPosicaoInicioRegistro, "Posição Inicial que o número do registro no OCR.");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(522, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(498, 20);
            this.label1.TabIndex = 7;
            this.label1.Text = "0 -> Início";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudPosicaoFinalTemperatura
            // 
            this.nudPosicaoFinalTemperatura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nudPosicaoFinalTemperatura.Location = new System.Drawing.Point(405, 105);
            this.nudPosicaoFinalTemperatura.Name = "nudPosicaoFinalTemperatura";
            this.nudPosicaoFinalTemperatura.Size = new System.Drawing.Size(111, 20);
            this.nudPosicaoFinalTemperatura.TabIndex = 15;
            this.toolTip1.SetToolTip(this.nudPosicaoFinalTemperatura, "Índice Final que o Código da Temperatura no Código de Barras.");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Top;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(7, 165);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(256, 20);
            this.label21.TabIndex = 16;
            this.label21.Text = "Posição Inicial da Temperatura no Código de Barras";
            // 
            // nudPosicaoInicialTemperatura
            // 
            this.nudPosicaoInicialTemperatura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nudPosicaoInicialTemperatura.Location = new System.Drawing.Point(405, 165);
            this.nudPosicaoInicialTemperatura.Name = "nudPosicaoInicialTemperatura";
            this.nudPosicaoInicialTemperatura.Size = new System.Drawing.Size(111, 20);
            this.nudPosicaoInicialTemperatura.TabIndex = 24;
            this.toolTip1.SetToolTip(this.nudPosicaoInicialTemperatura, "Índice Inicial que o Código da Temperatura no Código de Barras.");
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(7, 205);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(249, 20);
            this.label22.TabIndex = 18;
            this.label22.Text = "Posição Final da Vaga na Sequência de Número";
            // 
            // cbbFabricanteCodBarras
            // 
            this.cbbFabricanteCodBarras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cbbFabricanteCodBarras.FormattingEnabled = true;
            this.cbbFabricanteCodBarras.Items.AddRange(new object[] {
            "UTECH",
            "JDV",
            "HONGSTAR"});
            this.cbbFabricanteCodBarras.Location = new System.Drawing.Point(405, 765);
            this.cbbFabricanteCodBarras.Name = "cbbFabricanteCodBarras";
            this.cbbFabricanteCodBarras.Size = new System.Drawing.Size(111, 21);
            this.cbbFabricanteCodBarras.TabIndex = 38;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Top;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(7, 765);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(161, 20);
            this.label26.TabIndex = 37;
            this.label26.Text = "Fabricante Código de Barras";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.btnSalvar.Location = new System.Drawing.Point(0, 0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(132, 53);
            this.btnSalvar.TabIndex = 34;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            // 
            // ofdIdFace
            // 
            this.ofdIdFace.Filter = "DLL | *.dll";
            this.ofdIdFace.InitialDirectory = "C:\\";
            // 
            // cmbPosicaoReferencia
            // 
            this.cmbPosicaoReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbPosicaoReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPosicaoReferencia.FormattingEnabled = true;
            this.cmbPosicaoReferencia.Items.AddRange(new object[] {
            "UTECH",
            "CELERITY"});
            this.cmbPosicaoReferencia.Location = new System.Drawing.Point(405, 685);
            this.cmbPosicaoReferencia.Name = "cmbPosicaoReferencia";
            this.cmbPosicaoReferencia.Size = new System.Drawing.Size(111, 21);
            this.cmbPosicaoReferencia.TabIndex = 31;
            this.toolTip1.SetToolTip(this.cmbPosicaoReferencia, resources.GetString("cmbPosicaoReferencia.ToolTip"));
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Location = new System.Drawing.Point(7, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(235, 20);
            this.label14.TabIndex = 12;
            this.label14.Text = "Posição da Finalidade da Temperatura no OCR";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudPosicaoFinalVaga
            // 
            this.nudPosicaoFinalVaga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nudPosicaoFinalVaga.Location = new System.Drawing.Point(405, 205);
            this.nudPosicaoFinalVaga.Name = "nudPosicaoFinalVaga";
            this.nudPosicaoFinalVaga.Size = new System.Drawing.Size(111, 20);
            this.nudPosicaoFinalVaga.TabIndex = 33;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Top;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(7, 245);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(248, 20);
            this.label23.TabIndex = 20;
            this.label23.Text = "Posição Inicial da Vaga na Sequência de Número";
            // 
            // nudPosicaoInicialVaga
            // 
            this.nudPosicaoInicialVaga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nudPosicaoInicialVaga.Location = new System.Drawing.Point(405, 245);
            this.nudPosicaoInicialVaga.Name = "nudPosicaoInicialVaga";
            this.nudPosicaoInicialVaga.Size = new System.Drawing.Size(111, 20);
            this.nudPosicaoInicialVaga.TabIndex = 32;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Top;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(7, 325);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(209, 20);
            this.label24.TabIndex = 22;
            this.label24.Text = "Posição Final do Número do Ticket";
            // 
            // nudPosicaoFinalNumeroTicket
            // 
            this.nudPosicaoFinalNumeroTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nudPosicaoFinalNumeroTicket.Location = new System.Drawing.Point(405, 325);
            this.nudPosicaoFinalNumeroTicket.Name = "nudPosicaoFinalNumeroTicket";
            this.nudPosicaoFinalNumeroTicket.Size = new System.Drawing.Size(111, 20);
            this.nudPosicaoFinalNumeroTicket.TabIndex = 35;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Top;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(7, 365);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(218, 20);
            this.label25.TabIndex = 23;
            this.label25.Text = "Posição Inicial do Número do Ticket";
            // 
            // nudPosicaoInicialNumeroTicket
            // 
            this.nudPosicaoInicialNumeroTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.nudPosicaoInicialNumeroTicket.Location = new System.Drawing.Point(405, 365);
            this.nudPosicaoInicialNumeroTicket.Name = "nudPosicaoInicialNumeroTicket";
            this.nudPosicaoInicialNumeroTicket.Size = new System.Drawing.Size(111, 20);
            this.nudPosicaoInicialNumeroTicket.TabIndex = 36;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl3.Location = new System.Drawing.Point(7, 825);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(496, 20);
            this.lbl3.TabIndex = 10;
            this.lbl3.Text = "* Em caso de inserção manual do veículo ou registros sem OCR, será considerada es" +
    "ta posição.";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucBarraSuperiorFormulario
            // 
            this.ucBarraSuperiorFormulario.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.ucBarraSuperiorFormulario.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ucBarraSuperiorFormulario.Botoes = Rennerio.WindowsForms.V2.UserControl.ucBarraSuperiorFormulario.Opcoes.SALVAR;
            this.tlpCamposInterface.SetColumnSpan(this.ucBarraSuperiorFormulario, 5);
            this.ucBarraSuperiorFormulario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBarraSuperiorFormulario.Location = new System.Drawing.Point(3, 3);
            this.ucBarraSuperiorFormulario.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.ucBarraSuperiorFormulario.Name = "ucBarraSuperiorFormulario";
            this.ucBarraSuperiorFormulario.Size = new System.Drawing.Size(1029, 27);
            this.ucBarraSuperiorFormulario.TabIndex = 36;
            // 
            // cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico
            // 
            this.cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico.AutoSize = true;
            this.cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico.Location = new System.Drawing.Point(405, 805);
            this.cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico.Name = "cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico";
            this.cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico.Size = new System.Drawing.Size(111, 14);
            this.cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico.TabIndex = 37;
            this.cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(522, 705);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(498, 20);
            this.label2.TabIndex = 30;
            this.label2.Text = "Caso Habilitado, obtém a DLL de instância Icone de Scan e Processamento da Face";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxSomenteCamposObrigatorios
            // 
            this.cbxSomenteCamposObrigatorios.AutoSize = true;
            this.cbxSomenteCamposObrigatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxSomenteCamposObrigatorios.Location = new System.Drawing.Point(405, 725);
            this.cbxSomenteCamposObrigatorios.Name = "cbxSomenteCamposObrigatorios";
            this.cbxSomenteCamposObrigatorios.Size = new System.Drawing.Size(111, 14);
            this.cbxSomenteCamposObrigatorios.TabIndex = 31;
            this.cbxSomenteCamposObrigatorios.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 685);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(204, 13);
            this.label6.TabIndex = 41;
            this.label6.Text = "Posição Referência OCR para Cálculo do OCR";
            // 
            // cbxExibirCamposObrigatoriosPreenchimentoAutomatico
            // 
            this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico.AutoSize = true;
            this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico.Location = new System.Drawing.Point(405, 745);
            this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico.Name = "cbxExibirCamposObrigatoriosPreenchimentoAutomatico";
            this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico.Size = new System.Drawing.Size(111, 14);
            this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico.TabIndex = 32;
            this.cbxExibirCamposObrigatoriosPreenchimentoAutomatico.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(522, 725);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(498, 20);
            this.label4.TabIndex = 37;
            this.label4.Text = "Determina se na modal de preenchimento da digitaliação, serão exibidos somente os" +
    " campos obrigatórios na configuração da modal.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(522, 745);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(498, 20);
            this.label7.TabIndex = 38;
            this.label7.Text = "Determina se na modal de preenchimento da digitalização, será realizado o preench" +
    "imento automático dos campos, com os atributos exibíveis.";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(7, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(181, 20);
            this.label10.TabIndex = 6;
            this.label10.Text = "Posição do Registro no OCR";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(7, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(161, 20);
            this.label11.TabIndex = 8;
            this.label11.Text = "Posição Inicial do Registro no OCR";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Location = new System.Drawing.Point(7, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(231, 20);
            this.label12.TabIndex = 14;
            this.label12.Text = "Posição da Finalidade da Temperatura no OCR";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(7, 145);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(257, 20);
            this.label13.TabIndex = 16;
            this.label13.Text = "Posição Final da Temperatura no Código de Barras";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(7, 185);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(262, 20);
            this.label15.TabIndex = 18;
            this.label15.Text = "Posição Inicial da Vaga na Sequência de Número";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Top;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(7, 225);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(236, 20);
            this.label16.TabIndex = 20;
            this.label16.Text = "Posição Final do Número do Ticket no OCR";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Top;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(7, 305);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(236, 20);
            this.label17.TabIndex = 17;
            this.label17.Text = "Posição Final do Número do Ticket no OCR";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(7, 345);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(225, 20);
            this.label18.TabIndex = 18;
            this.label18.Text = "Posição Final do Número do Ticket no OCR";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 505);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(394, 13);
            this.label19.TabIndex = 19;
            this.label19.Text = "Atributo Json da Resposta da Análise do OCR para Comparação com Posição Reference" +
    " OCR";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(7, 645);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(232, 13);
            this.label20.TabIndex = 20;
            this.label20.Text = "Posição Referência QrCode para Cálculo do OCR";
            // 
            // frmConfigUTech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 862);
            this.Controls.Add(this.tlpCamposInterface);
            this.MaximumSize = new System.Drawing.Size(1051, 900);
            this.MinimumSize = new System.Drawing.Size(1051, 900);
            this.Name = "frmConfigUTech";
            this.Text = "Configurações UTECH";
            this.tlpCamposInterface.ResumeLayout(false);
            this.tlpCamposInterface.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoFinalRegistro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoInicioRegistro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoFinalTemperatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoInicialTemperatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoFinalVaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoInicialVaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoFinalNumeroTicket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPosicaoInicialNumeroTicket.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpCamposInterface;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog ofdIdFace;
        private System.Windows.Forms.CheckBox cbxCustomDll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNomeParseComparacao;
        private System.Windows.Forms.ComboBox cmbPosicaoReferencia;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbxSomenteCamposObrigatorios;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbxcbxExibirCamposObrigatoriosPreenchimentoAutomatico;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbxExibirCamposObrigatoriosPreenchimentoAutomatico;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbbFabricanteCodBarras;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbbPosicaoReferenciaQrCode;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SpinEdit nudPosicaoInicioRegistro;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SpinEdit nudPosicaoFinalRegistro;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SpinEdit nudPosicaoFinalTemperatura;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.SpinEdit nudPosicaoInicialTemperatura;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.SpinEdit nudPosicaoFinalVaga;
        private DevExpress.XtraEditors.SpinEdit nudPosicaoInicialVaga;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.SpinEdit nudPosicaoFinalNumeroTicket;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.SpinEdit nudPosicaoInicialNumeroTicket;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private UserControl.ucBarraSuperiorFormulario ucBarraSuperiorFormulario;
    }
}
