using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Componentes
{
    partial class frmReconhecimentoFacialRealTime
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReconhecimentoFacialRealTime));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpImagem = new DevExpress.XtraEditors.GroupControl();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.btnConfirma = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.gpFicha = new DevExpress.XtraEditors.GroupControl();
            this.pbxImagemPessoa = new System.Windows.Forms.PictureBox();
            this.rtxtObservacao = new System.Windows.Forms.RichTextBox();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta3 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta3 = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRG = new DevExpress.XtraEditors.TextEdit();
            this.lblRG = new DevExpress.XtraEditors.LabelControl();
            this.txtCPF = new DevExpress.XtraEditors.TextEdit();
            this.lblCPF = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.txtUnidade = new DevExpress.XtraEditors.TextEdit();
            this.lblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).BeginInit();
            this.gpImagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpFicha)).BeginInit();
            this.gpFicha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagemPessoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.gpImagem, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnConfirma, 1, 1);
            this.tlpPrincipal.Controls.Add(this.lblStatus, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gpFicha, 1, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(914, 411);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpImagem
            // 
            this.gpImagem.AppearanceCaption.Options.UseTextOptions = true;
            this.gpImagem.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpImagem.Controls.Add(this.pbxImagem);
            this.gpImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpImagem.Location = new System.Drawing.Point(3, 3);
            this.gpImagem.Name = "gpImagem";
            this.gpImagem.Size = new System.Drawing.Size(451, 365);
            this.gpImagem.TabIndex = 0;
            this.gpImagem.Text = "IMAGEM DA CAMERA";
            // 
            // pbxImagem
            // 
            this.pbxImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxImagem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.loading;
            this.pbxImagem.Location = new System.Drawing.Point(2, 23);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(447, 340);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 0;
            this.pbxImagem.TabStop = false;
            this.pbxImagem.Paint += new System.Windows.Forms.PaintEventHandler(this.pbxImagem_Paint);
            // 
            // btnConfirma
            // 
            this.btnConfirma.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnConfirma.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnConfirma.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnConfirma.Appearance.Options.UseBackColor = true;
            this.btnConfirma.Appearance.Options.UseFont = true;
            this.btnConfirma.Enabled = false;
            this.btnConfirma.Location = new System.Drawing.Point(460, 374);
            this.btnConfirma.Name = "btnConfirma";
            this.btnConfirma.Size = new System.Drawing.Size(451, 34);
            this.btnConfirma.TabIndex = 1;
            this.btnConfirma.Text = "CONFIRMA CADASTRO";
            this.btnConfirma.Click += new System.EventHandler(this.btnConfirma_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblStatus.Appearance.Options.UseTextOptions = true;
            this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStatus.Location = new System.Drawing.Point(3, 374);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(451, 34);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "CONECTANDO NA CAMERA ...";
            // 
            // gpFicha
            // 
            this.gpFicha.Controls.Add(this.pbxImagemPessoa);
            this.gpFicha.Controls.Add(this.rtxtObservacao);
            this.gpFicha.Controls.Add(this.lblObservacao);
            this.gpFicha.Controls.Add(this.lblResposta3);
            this.gpFicha.Controls.Add(this.lblPergunta3);
            this.gpFicha.Controls.Add(this.lblResposta2);
            this.gpFicha.Controls.Add(this.lblPergunta2);
            this.gpFicha.Controls.Add(this.lblResposta1);
            this.gpFicha.Controls.Add(this.lblPergunta1);
            this.gpFicha.Controls.Add(this.txtRG);
            this.gpFicha.Controls.Add(this.lblRG);
            this.gpFicha.Controls.Add(this.txtCPF);
            this.gpFicha.Controls.Add(this.lblCPF);
            this.gpFicha.Controls.Add(this.txtEmail);
            this.gpFicha.Controls.Add(this.lblEmail);
            this.gpFicha.Controls.Add(this.txtNome);
            this.gpFicha.Controls.Add(this.txtUnidade);
            this.gpFicha.Controls.Add(this.lblUnidade);
            this.gpFicha.Controls.Add(this.lblNome);
            this.gpFicha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpFicha.Enabled = false;
            this.gpFicha.Location = new System.Drawing.Point(460, 3);
            this.gpFicha.Name = "gpFicha";
            this.gpFicha.Size = new System.Drawing.Size(451, 365);
            this.gpFicha.TabIndex = 4;
            // 
            // pbxImagemPessoa
            // 
            this.pbxImagemPessoa.BackColor = System.Drawing.Color.Black;
            this.pbxImagemPessoa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbxImagemPessoa.Location = new System.Drawing.Point(302, 28);
            this.pbxImagemPessoa.Name = "pbxImagemPessoa";
            this.pbxImagemPessoa.Size = new System.Drawing.Size(140, 160);
            this.pbxImagemPessoa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagemPessoa.TabIndex = 18;
            this.pbxImagemPessoa.TabStop = false;
            // 
            // rtxtObservacao
            // 
            this.rtxtObservacao.Location = new System.Drawing.Point(8, 269);
            this.rtxtObservacao.Name = "rtxtObservacao";
            this.rtxtObservacao.Size = new System.Drawing.Size(434, 91);
            this.rtxtObservacao.TabIndex = 17;
            this.rtxtObservacao.Text = "";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(8, 250);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(58, 13);
            this.lblObservacao.TabIndex = 16;
            this.lblObservacao.Text = "Observação";
            // 
            // lblResposta3
            // 
            this.lblResposta3.Location = new System.Drawing.Point(8, 231);
            this.lblResposta3.Name = "lblResposta3";
            this.lblResposta3.Size = new System.Drawing.Size(0, 13);
            this.lblResposta3.TabIndex = 15;
            // 
            // lblPergunta3
            // 
            this.lblPergunta3.Location = new System.Drawing.Point(8, 212);
            this.lblPergunta3.Name = "lblPergunta3";
            this.lblPergunta3.Size = new System.Drawing.Size(0, 13);
            this.lblPergunta3.TabIndex = 14;
            // 
            // lblResposta2
            // 
            this.lblResposta2.Location = new System.Drawing.Point(8, 193);
            this.lblResposta2.Name = "lblResposta2";
            this.lblResposta2.Size = new System.Drawing.Size(0, 13);
            this.lblResposta2.TabIndex = 13;
            // 
            // lblPergunta2
            // 
            this.lblPergunta2.Location = new System.Drawing.Point(8, 174);
            this.lblPergunta2.Name = "lblPergunta2";
            this.lblPergunta2.Size = new System.Drawing.Size(0, 13);
            this.lblPergunta2.TabIndex = 12;
            // 
            // lblResposta1
            // 
            this.lblResposta1.Location = new System.Drawing.Point(8, 155);
            this.lblResposta1.Name = "lblResposta1";
            this.lblResposta1.Size = new System.Drawing.Size(0, 13);
            this.lblResposta1.TabIndex = 11;
            // 
            // lblPergunta1
            // 
            this.lblPergunta1.Location = new System.Drawing.Point(8, 136);
            this.lblPergunta1.Name = "lblPergunta1";
            this.lblPergunta1.Size = new System.Drawing.Size(0, 13);
            this.lblPergunta1.TabIndex = 10;
            // 
            // txtRG
            // 
            this.txtRG.Location = new System.Drawing.Point(197, 110);
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(99, 20);
            this.txtRG.TabIndex = 9;
            // 
            // lblRG
            // 
            this.lblRG.Location = new System.Drawing.Point(173, 113);
            this.lblRG.Name = "lblRG";
            this.lblRG.Size = new System.Drawing.Size(18, 13);
            this.lblRG.TabIndex = 8;
            this.lblRG.Text = "RG:";
            // 
            // txtCPF
            // 
            this.txtCPF.Location = new System.Drawing.Point(57, 110);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(100, 20);
            this.txtCPF.TabIndex = 7;
            // 
            // lblCPF
            // 
            this.lblCPF.Location = new System.Drawing.Point(28, 113);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Size = new System.Drawing.Size(23, 13);
            this.lblCPF.TabIndex = 6;
            this.lblCPF.Text = "CPF:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(57, 84);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(239, 20);
            this.txtEmail.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(23, 87);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(28, 13);
            this.lblEmail.TabIndex = 4;
            this.lblEmail.Text = "Email:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(57, 58);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(239, 20);
            this.txtNome.TabIndex = 3;
            // 
            // txtUnidade
            // 
            this.txtUnidade.Location = new System.Drawing.Point(57, 32);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Size = new System.Drawing.Size(100, 20);
            this.txtUnidade.TabIndex = 2;
            // 
            // lblUnidade
            // 
            this.lblUnidade.Location = new System.Drawing.Point(8, 35);
            this.lblUnidade.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(43, 13);
            this.lblUnidade.TabIndex = 1;
            this.lblUnidade.Text = "Unidade:";
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(20, 61);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(31, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome:";
            // 
            // frmReconhecimentoFacialRealTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 411);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReconhecimentoFacialRealTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RECONHECIMENTO FACIAL EM TEMPO REAL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReconhecimentoFacialRealTime_FormClosing);
            this.Load += new System.EventHandler(this.frmReconhecimentoFacialRealTime_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).EndInit();
            this.gpImagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpFicha)).EndInit();
            this.gpFicha.ResumeLayout(false);
            this.gpFicha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagemPessoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tlpPrincipal;
        private GroupControl gpImagem;
        private PictureBox pbxImagem;
        private SimpleButton btnConfirma;
        private LabelControl lblStatus;
        private GroupControl gpFicha;
        private TextEdit txtEmail;
        private LabelControl lblEmail;
        private TextEdit txtNome;
        private TextEdit txtUnidade;
        private LabelControl lblUnidade;
        private LabelControl lblNome;
        private LabelControl lblResposta1;
        private LabelControl lblPergunta1;
        private TextEdit txtRG;
        private LabelControl lblRG;
        private TextEdit txtCPF;
        private LabelControl lblCPF;
        private LabelControl lblResposta3;
        private LabelControl lblPergunta3;
        private LabelControl lblResposta2;
        private LabelControl lblPergunta2;
        private PictureBox pbxImagemPessoa;
        private RichTextBox rtxtObservacao;
        private LabelControl lblObservacao;
    }
}
