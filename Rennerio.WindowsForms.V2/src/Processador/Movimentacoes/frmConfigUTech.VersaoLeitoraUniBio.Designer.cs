namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigUTech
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigUTech));
            this.tlpGeral = new System.Windows.Forms.TableLayoutPanel();
            this.nudTimeOutCaptura = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.nudIntervaloIdentificacaoAcesso = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.nudIndiceDedo = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.tlpCamposInterface = new System.Windows.Forms.TableLayoutPanel();
            this.label36 = new System.Windows.Forms.Label();
            this.edtInterfaceExecutavel = new System.Windows.Forms.TextBox();
            this.pnPadraoInterface = new System.Windows.Forms.Panel();
            this.tlpPadraoInterface = new System.Windows.Forms.TableLayoutPanel();
            this.cbNivelSeguranca = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbPerfilAcesso = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnSalvarConfig = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeOutCaptura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloIdentificacaoAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndiceDedo)).BeginInit();
            this.tlpPadraoInterface.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpGeral
            // 
            this.tlpGeral.ColumnCount = 1;
            this.tlpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGeral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpGeral.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpGeral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeral.Name = "tlpGeral";
            this.tlpGeral.RowCount = 13;
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpGeral.Size = new System.Drawing.Size(924, 260);
            this.tlpGeral.TabIndex = 0;
            // 
            // nudTimeOutCaptura
            // 
            this.nudTimeOutCaptura.DecimalPlaces = 1;
            this.nudTimeOutCaptura.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudTimeOutCaptura.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTimeOutCaptura.Location = new System.Drawing.Point(189, 23);
            this.nudTimeOutCaptura.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudTimeOutCaptura.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nudTimeOutCaptura.Name = "nudTimeOutCaptura";
            this.nudTimeOutCaptura.Size = new System.Drawing.Size(89, 20);
            this.nudTimeOutCaptura.TabIndex = 155;
            this.nudTimeOutCaptura.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Left;
            this.label29.Location = new System.Drawing.Point(3, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(152, 26);
            this.label29.TabIndex = 153;
            this.label29.Text = "TimeOut da Captura";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIntervaloIdentificacaoAcesso
            // 
            this.nudIntervaloIdentificacaoAcesso.DecimalPlaces = 1;
            this.nudIntervaloIdentificacaoAcesso.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudIntervaloIdentificacaoAcesso.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudIntervaloIdentificacaoAcesso.Location = new System.Drawing.Point(354, 23);
            this.nudIntervaloIdentificacaoAcesso.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudIntervaloIdentificacaoAcesso.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudIntervaloIdentificacaoAcesso.Name = "nudIntervaloIdentificacaoAcesso";
            this.nudIntervaloIdentificacaoAcesso.Size = new System.Drawing.Size(97, 20);
            this.nudIntervaloIdentificacaoAcesso.TabIndex = 154;
            this.nudIntervaloIdentificacaoAcesso.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.Location = new System.Drawing.Point(284, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 26);
            this.label10.TabIndex = 153;
            this.label10.Text = "Intervalo";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIndiceDedo
            // 
            this.nudIndiceDedo.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudIndiceDedo.Location = new System.Drawing.Point(549, 23);
            this.nudIndiceDedo.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudIndiceDedo.Name = "nudIndiceDedo";
            this.nudIndiceDedo.Size = new System.Drawing.Size(81, 20);
            this.nudIndiceDedo.TabIndex = 150;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Left;
            this.label9.Location = new System.Drawing.Point(457, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 26);
            this.label9.TabIndex = 149;
            this.label9.Text = "Dedo Preferido";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpCamposInterface
            // 
            this.tlpCamposInterface.ColumnCount = 2;
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpCamposInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCamposInterface.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpCamposInterface.Location = new System.Drawing.Point(0, 200);
            this.tlpCamposInterface.Name = "tlpCamposInterface";
            this.tlpCamposInterface.RowCount = 15;
            this.tlpGeral.SetRowSpan(this.tlpCamposInterface, 6);
            this.InitializeComponentPart97();
            this.tlpCamposInterface.Size = new System.Drawing.Size(924, 260);
            this.tlpCamposInterface.TabIndex = 146;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(0, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(100, 23);
            this.label36.TabIndex = 0;
            // 
            // edtInterfaceExecutavel
            // 
            this.edtInterfaceExecutavel.Location = new System.Drawing.Point(0, 0);
            this.edtInterfaceExecutavel.Name = "edtInterfaceExecutavel";
            this.edtInterfaceExecutavel.Size = new System.Drawing.Size(100, 20);
            this.edtInterfaceExecutavel.TabIndex = 0;
            // 
            // pnPadraoInterface
            // 
            this.pnPadraoInterface.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPadraoInterface.Location = new System.Drawing.Point(0, 180);
            this.pnPadraoInterface.Name = "pnPadraoInterface";
            this.pnPadraoInterface.Size = new System.Drawing.Size(924, 20);
            this.pnPadraoInterface.TabIndex = 148;
            // 
            // tlpPadraoInterface
            // 
            this.tlpPadraoInterface.ColumnCount = 2;
            this.tlpPadraoInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPadraoInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPadraoInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPadraoInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPadraoInterface.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPadraoInterface.Controls.Add(this.cbNivelSeguranca, 1, 1);
            this.tlpPadraoInterface.Controls.Add(this.label22, 0, 1);
            this.tlpPadraoInterface.Controls.Add(this.cbPerfilAcesso, 3, 1);
            this.tlpPadraoInterface.Controls.Add(this.label23, 2, 1);
            this.tlpPadraoInterface.Controls.Add(this.label29, 0, 0);
            this.tlpPadraoInterface.Controls.Add(this.nudIndiceDedo, 5, 0);
            this.tlpPadraoInterface.Controls.Add(this.nudIntervaloIdentificacaoAcesso, 3, 0);
            this.tlpPadraoInterface.Controls.Add(this.label9, 4, 0);
            this.tlpPadraoInterface.Controls.Add(this.label10, 2, 0);
            this.tlpPadraoInterface.Controls.Add(this.nudTimeOutCaptura, 1, 0);
            this.tlpPadraoInterface.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpPadraoInterface.Location = new System.Drawing.Point(0, 160);
            this.tlpPadraoInterface.Name = "tlpPadraoInterface";
            this.tlpPadraoInterface.RowCount = 3;
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPadraoInterface.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPadraoInterface.Size = new System.Drawing.Size(924, 20);
            this.tlpPadraoInterface.TabIndex = 156;
            // 
            // cbNivelSeguranca
            // 
            this.cbNivelSeguranca.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbNivelSeguranca.FormattingEnabled = true;
            this.cbNivelSeguranca.Location = new System.Drawing.Point(189, 43);
            this.cbNivelSeguranca.Name = "cbNivelSeguranca";
            this.cbNivelSeguranca.Size = new System.Drawing.Size(89, 21);
            this.cbNivelSeguranca.TabIndex = 156;
            this.cbNivelSeguranca.SelectedIndexChanged += new System.EventHandler(this.cbNivelSeguranca_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Location = new System.Drawing.Point(3, 40);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(180, 26);
            this.label22.TabIndex = 154;
            this.label22.Text = "Nível de segurança da Identificação\r\n";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPerfilAcesso
            // 
            this.cbPerfilAcesso.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbPerfilAcesso.FormattingEnabled = true;
            this.cbPerfilAcesso.Location = new System.Drawing.Point(354, 3);
            this.cbPerfilAcesso.Name = "cbPerfilAcesso";
            this.cbPerfilAcesso.Size = new System.Drawing.Size(97, 21);
            this.cbPerfilAcesso.TabIndex = 149;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Location = new System.Drawing.Point(284, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 26);
            this.label23.TabIndex = 148;
            this.label23.Text = "Perfil dos acessos";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSalvarConfig
            // 
            this.btnSalvarConfig.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarConfig.Image = global::Rennerio.WindowsForms.V2.Processador.Movimentacoes.Properties.Resources.Save_16x16;
            this.btnSalvarConfig.Location = new System.Drawing.Point(171, 0);
            this.btnSalvarConfig.Name = "btnSalvarConfig";
            this.btnSalvarConfig.Size = new System.Drawing.Size(162, 23);
            this.btnSalvarConfig.TabIndex = 152;
            this.btnSalvarConfig.Text = "  Salvar Configurações (F5)";
            this.btnSalvarConfig.UseVisualStyleBackColor = true;
            this.btnSalvarConfig.Click += new System.EventHandler(this.btnSalvarConfig_Click);
            // 
            // frmConfigUTech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(924, 488);
            this.Controls.Add(this.tlpPadraoInterface);
            this.Controls.Add(this.pnPadraoInterface);
            this.Controls.Add(this.tlpCamposInterface);
            this.Controls.Add(this.tlpGeral);
            this.Controls.Add(this.btnSalvarConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(950, 550);
            this.MinimumSize = new System.Drawing.Size(950, 550);
            this.Name = "frmConfigUTech";
            this.Text = "Configurações UniBio U.ARE.U 4500 Leitora";
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeOutCaptura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntervaloIdentificacaoAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndiceDedo)).EndInit();
            this.tlpPadraoInterface.ResumeLayout(false);
            this.tlpPadraoInterface.PerformLayout();
            this.ResumeLayout(false);

        }

        private void InitializeComponentPart97()
        {
            for (int indiceLinha = 0; indiceLinha < 400; indiceLinha++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpGeral;
        private System.Windows.Forms.TableLayoutPanel tlpCamposInterface;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox edtInterfaceExecutavel;
        private System.Windows.Forms.NumericUpDown nudIndiceDedo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnPadraoInterface;
        private System.Windows.Forms.Button btnSalvarConfig;
        private System.Windows.Forms.NumericUpDown nudTimeOutCaptura;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown nudIntervaloIdentificacaoAcesso;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tlpPadraoInterface;
        private System.Windows.Forms.ComboBox cbPerfilAcesso;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbNivelSeguranca;
        private System.Windows.Forms.Label label22;
    }
}
