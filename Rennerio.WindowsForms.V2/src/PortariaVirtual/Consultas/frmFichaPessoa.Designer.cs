using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    partial class frmFichaPessoa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichaPessoa));
            this.pnlUnidadePessoasFicha = new DevExpress.XtraEditors.PanelControl();
            this.tlpUnidadeFicha = new System.Windows.Forms.TableLayoutPanel();
            this.lblFichaCPF = new DevExpress.XtraEditors.LabelControl();
            this.lblUnidadeFichaObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.lblFichaResposta1 = new DevExpress.XtraEditors.LabelControl();
            this.lblFichaPergunta1 = new DevExpress.XtraEditors.LabelControl();
            this.btnFichaEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnFichaCelular2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFichaCelular1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblFichaNome = new DevExpress.XtraEditors.LabelControl();
            this.lblUnidadeFichaNome = new DevExpress.XtraEditors.LabelControl();
            this.gpcUnidadeFichaFoto = new DevExpress.XtraEditors.GroupControl();
            this.pbxUnidadeFicha = new System.Windows.Forms.PictureBox();
            this.btnFichaTelefone1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtFichaObservacoes = new System.Windows.Forms.TextBox();
            this.ckFichaSex = new DevExpress.XtraEditors.CheckEdit();
            this.ckFichaSab = new DevExpress.XtraEditors.CheckEdit();
            this.ckFichaDom = new DevExpress.XtraEditors.CheckEdit();
            this.ckFichaFer = new DevExpress.XtraEditors.CheckEdit();
            this.lblUnidadeFichaCPF = new DevExpress.XtraEditors.LabelControl();
            this.lblUnidadeFichaRG = new DevExpress.XtraEditors.LabelControl();
            this.lblUnidadeFichaDiasDaSemana = new DevExpress.XtraEditors.LabelControl();
            this.ckFichaSeg = new DevExpress.XtraEditors.CheckEdit();
            this.ckFichaTer = new DevExpress.XtraEditors.CheckEdit();
            this.ckFichaQua = new DevExpress.XtraEditors.CheckEdit();
            this.ckFichaQui = new DevExpress.XtraEditors.CheckEdit();
            this.lblFichaTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblUnidadeFichaTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblFichaStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblUnidadeFichaStatus = new DevExpress.XtraEditors.LabelControl();
            this.ckFichaPermiteTerceiros = new DevExpress.XtraEditors.CheckEdit();
            this.ckFichaAcessoLiberado = new DevExpress.XtraEditors.CheckEdit();
            this.lblFichaRG = new DevExpress.XtraEditors.LabelControl();
            this.lblFichaEndereco = new DevExpress.XtraEditors.LabelControl();
            this.lblFichaPergunta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblFichaResposta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblFichaCadastro = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUnidadePessoasFicha)).BeginInit();
            this.pnlUnidadePessoasFicha.SuspendLayout();
            this.tlpUnidadeFicha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcUnidadeFichaFoto)).BeginInit();
            this.gpcUnidadeFichaFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxUnidadeFicha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaSab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaDom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaFer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaSeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaTer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaQua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaQui.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaPermiteTerceiros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaAcessoLiberado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUnidadePessoasFicha
            // 
            this.pnlUnidadePessoasFicha.Controls.Add(this.tlpUnidadeFicha);
            this.pnlUnidadePessoasFicha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUnidadePessoasFicha.Location = new System.Drawing.Point(0, 0);
            this.pnlUnidadePessoasFicha.Margin = new System.Windows.Forms.Padding(0);
            this.pnlUnidadePessoasFicha.Name = "pnlUnidadePessoasFicha";
            this.pnlUnidadePessoasFicha.Size = new System.Drawing.Size(834, 264);
            this.pnlUnidadePessoasFicha.TabIndex = 2;
            // 
            // tlpUnidadeFicha
            // 
            this.tlpUnidadeFicha.ColumnCount = 13;
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.941521F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.725146F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlpUnidadeFicha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaCPF, 1, 4);
            this.tlpUnidadeFicha.Controls.Add(this.lblUnidadeFichaObservacoes, 0, 5);
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaResposta1, 0, 3);
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaPergunta1, 0, 2);
            this.tlpUnidadeFicha.Controls.Add(this.btnFichaEmail, 9, 1);
            this.tlpUnidadeFicha.Controls.Add(this.btnFichaCelular2, 6, 1);
            this.tlpUnidadeFicha.Controls.Add(this.btnFichaCelular1, 3, 1);
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaNome, 1, 0);
            this.tlpUnidadeFicha.Controls.Add(this.lblUnidadeFichaNome, 0, 0);
            this.tlpUnidadeFicha.Controls.Add(this.gpcUnidadeFichaFoto, 12, 1);
            this.tlpUnidadeFicha.Controls.Add(this.btnFichaTelefone1, 0, 1);
            this.tlpUnidadeFicha.Controls.Add(this.txtFichaObservacoes, 0, 6);
            this.tlpUnidadeFicha.Controls.Add(this.ckFichaSex, 7, 7);
            this.tlpUnidadeFicha.Controls.Add(this.ckFichaSab, 8, 7);
            this.tlpUnidadeFicha.Controls.Add(this.ckFichaDom, 9, 7);
            this.tlpUnidadeFicha.Controls.Add(this.ckFichaFer, 10, 7);
            this.tlpUnidadeFicha.Controls.Add(this.lblUnidadeFichaCPF, 0, 4);
            this.tlpUnidadeFicha.Controls.Add(this.lblUnidadeFichaRG, 3, 4);
            this.tlpUnidadeFicha.Controls.Add(this.lblUnidadeFichaDiasDaSemana, 7, 5);
            this.tlpUnidadeFicha.Controls.Add(this.ckFichaSeg, 7, 6);
            this.tlpUnidadeFicha.Controls.Add(this.ckFichaTer, 8, 6);
            this.tlpUnidadeFicha.Controls.Add(this.ckFichaQua, 9, 6);
            this.tlpUnidadeFicha.Controls.Add(this.ckFichaQui, 10, 6);
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaTipo, 10, 0);
            this.tlpUnidadeFicha.Controls.Add(this.lblUnidadeFichaTipo, 9, 0);
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaStatus, 7, 0);
            this.tlpUnidadeFicha.Controls.Add(this.lblUnidadeFichaStatus, 6, 0);
            this.tlpUnidadeFicha.Controls.Add(this.ckFichaPermiteTerceiros, 9, 4);
            this.tlpUnidadeFicha.Controls.Add(this.ckFichaAcessoLiberado, 7, 4);
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaRG, 4, 4);
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaEndereco, 7, 8);
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaPergunta2, 6, 2);
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaResposta2, 6, 3);
            this.tlpUnidadeFicha.Controls.Add(this.lblFichaCadastro, 12, 0);
            this.tlpUnidadeFicha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpUnidadeFicha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpUnidadeFicha.Location = new System.Drawing.Point(2, 2);
            this.tlpUnidadeFicha.Margin = new System.Windows.Forms.Padding(0);
            this.tlpUnidadeFicha.Name = "tlpUnidadeFicha";
            this.tlpUnidadeFicha.RowCount = 9;
            this.tlpUnidadeFicha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpUnidadeFicha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpUnidadeFicha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpUnidadeFicha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpUnidadeFicha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpUnidadeFicha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpUnidadeFicha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpUnidadeFicha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpUnidadeFicha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlpUnidadeFicha.Size = new System.Drawing.Size(830, 260);
            this.tlpUnidadeFicha.TabIndex = 3;
            // 
            // lblFichaCPF
            // 
            this.lblFichaCPF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaCPF.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaCPF.Appearance.Options.UseFont = true;
            this.lblFichaCPF.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblFichaCPF, 2);
            this.lblFichaCPF.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblFichaCPF.Location = new System.Drawing.Point(60, 114);
            this.lblFichaCPF.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblFichaCPF.Name = "lblFichaCPF";
            this.lblFichaCPF.Size = new System.Drawing.Size(111, 28);
            this.lblFichaCPF.TabIndex = 53;
            // 
            // lblUnidadeFichaObservacoes
            // 
            this.lblUnidadeFichaObservacoes.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUnidadeFichaObservacoes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblUnidadeFichaObservacoes, 2);
            this.lblUnidadeFichaObservacoes.Location = new System.Drawing.Point(58, 149);
            this.lblUnidadeFichaObservacoes.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnidadeFichaObservacoes.Name = "lblUnidadeFichaObservacoes";
            this.lblUnidadeFichaObservacoes.Size = new System.Drawing.Size(67, 13);
            this.lblUnidadeFichaObservacoes.TabIndex = 38;
            this.lblUnidadeFichaObservacoes.Text = "Observacões:";
            // 
            // lblFichaResposta1
            // 
            this.lblFichaResposta1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaResposta1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaResposta1.Appearance.Options.UseFont = true;
            this.lblFichaResposta1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblFichaResposta1, 6);
            this.lblFichaResposta1.Location = new System.Drawing.Point(20, 86);
            this.lblFichaResposta1.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblFichaResposta1.Name = "lblFichaResposta1";
            this.lblFichaResposta1.Size = new System.Drawing.Size(322, 28);
            this.lblFichaResposta1.TabIndex = 35;
            // 
            // lblFichaPergunta1
            // 
            this.lblFichaPergunta1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaPergunta1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaPergunta1.Appearance.Options.UseFont = true;
            this.lblFichaPergunta1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblFichaPergunta1, 6);
            this.lblFichaPergunta1.Location = new System.Drawing.Point(20, 58);
            this.lblFichaPergunta1.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblFichaPergunta1.Name = "lblFichaPergunta1";
            this.lblFichaPergunta1.Size = new System.Drawing.Size(322, 28);
            this.lblFichaPergunta1.TabIndex = 32;
            // 
            // btnFichaEmail
            // 
            this.btnFichaEmail.AllowFocus = false;
            this.btnFichaEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpUnidadeFicha.SetColumnSpan(this.btnFichaEmail, 3);
            this.btnFichaEmail.Enabled = false;
            this.btnFichaEmail.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.file_document_edit_outline;
            this.btnFichaEmail.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFichaEmail.Location = new System.Drawing.Point(519, 32);
            this.btnFichaEmail.Margin = new System.Windows.Forms.Padding(0);
            this.btnFichaEmail.Name = "btnFichaEmail";
            this.btnFichaEmail.Size = new System.Drawing.Size(158, 23);
            this.btnFichaEmail.TabIndex = 31;
            this.btnFichaEmail.TextChanged += new System.EventHandler(this.btnFichaEmail_TextChanged);
            this.btnFichaEmail.Click += new System.EventHandler(this.btnFichaEmail_Click);
            // 
            // btnFichaCelular2
            // 
            this.btnFichaCelular2.AllowFocus = false;
            this.btnFichaCelular2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpUnidadeFicha.SetColumnSpan(this.btnFichaCelular2, 3);
            this.btnFichaCelular2.Enabled = false;
            this.btnFichaCelular2.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.mobilephone2_16x16;
            this.btnFichaCelular2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFichaCelular2.Location = new System.Drawing.Point(369, 32);
            this.btnFichaCelular2.Margin = new System.Windows.Forms.Padding(0);
            this.btnFichaCelular2.Name = "btnFichaCelular2";
            this.btnFichaCelular2.Size = new System.Drawing.Size(117, 23);
            this.btnFichaCelular2.TabIndex = 30;
            this.btnFichaCelular2.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btnFichaCelular2.Click += new System.EventHandler(this.btnFichaTelefone_Click);
            // 
            // btnFichaCelular1
            // 
            this.btnFichaCelular1.AllowFocus = false;
            this.btnFichaCelular1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpUnidadeFicha.SetColumnSpan(this.btnFichaCelular1, 3);
            this.btnFichaCelular1.Enabled = false;
            this.btnFichaCelular1.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.mobilephone2_16x16;
            this.btnFichaCelular1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFichaCelular1.Location = new System.Drawing.Point(193, 32);
            this.btnFichaCelular1.Margin = new System.Windows.Forms.Padding(0);
            this.btnFichaCelular1.Name = "btnFichaCelular1";
            this.btnFichaCelular1.Size = new System.Drawing.Size(126, 23);
            this.btnFichaCelular1.TabIndex = 29;
            this.btnFichaCelular1.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btnFichaCelular1.Click += new System.EventHandler(this.btnFichaTelefone_Click);
            // 
            // lblFichaNome
            // 
            this.lblFichaNome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaNome.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaNome.Appearance.Options.UseFont = true;
            this.lblFichaNome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblFichaNome, 5);
            this.lblFichaNome.Location = new System.Drawing.Point(60, 0);
            this.lblFichaNome.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblFichaNome.Name = "lblFichaNome";
            this.lblFichaNome.Size = new System.Drawing.Size(282, 30);
            this.lblFichaNome.TabIndex = 23;
            // 
            // lblUnidadeFichaNome
            // 
            this.lblUnidadeFichaNome.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUnidadeFichaNome.Location = new System.Drawing.Point(26, 8);
            this.lblUnidadeFichaNome.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnidadeFichaNome.Name = "lblUnidadeFichaNome";
            this.lblUnidadeFichaNome.Size = new System.Drawing.Size(31, 13);
            this.lblUnidadeFichaNome.TabIndex = 22;
            this.lblUnidadeFichaNome.Text = "Nome:";
            // 
            // gpcUnidadeFichaFoto
            // 
            this.gpcUnidadeFichaFoto.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcUnidadeFichaFoto.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcUnidadeFichaFoto.Controls.Add(this.pbxUnidadeFicha);
            this.gpcUnidadeFichaFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcUnidadeFichaFoto.Location = new System.Drawing.Point(687, 33);
            this.gpcUnidadeFichaFoto.Name = "gpcUnidadeFichaFoto";
            this.tlpUnidadeFicha.SetRowSpan(this.gpcUnidadeFichaFoto, 7);
            this.gpcUnidadeFichaFoto.Size = new System.Drawing.Size(140, 190);
            this.gpcUnidadeFichaFoto.TabIndex = 0;
            this.gpcUnidadeFichaFoto.Text = "FOTO";
            // 
            // pbxUnidadeFicha
            // 
            this.pbxUnidadeFicha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxUnidadeFicha.Location = new System.Drawing.Point(2, 23);
            this.pbxUnidadeFicha.Name = "pbxUnidadeFicha";
            this.pbxUnidadeFicha.Size = new System.Drawing.Size(136, 165);
            this.pbxUnidadeFicha.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxUnidadeFicha.TabIndex = 0;
            this.pbxUnidadeFicha.TabStop = false;
            // 
            // btnFichaTelefone1
            // 
            this.btnFichaTelefone1.AllowFocus = false;
            this.btnFichaTelefone1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpUnidadeFicha.SetColumnSpan(this.btnFichaTelefone1, 3);
            this.btnFichaTelefone1.Enabled = false;
            this.btnFichaTelefone1.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.phone3_16x16;
            this.btnFichaTelefone1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFichaTelefone1.Location = new System.Drawing.Point(27, 32);
            this.btnFichaTelefone1.Margin = new System.Windows.Forms.Padding(0);
            this.btnFichaTelefone1.Name = "btnFichaTelefone1";
            this.btnFichaTelefone1.Size = new System.Drawing.Size(117, 23);
            this.btnFichaTelefone1.TabIndex = 28;
            this.btnFichaTelefone1.TextChanged += new System.EventHandler(this.btnFichaTelefone_TextChanged);
            this.btnFichaTelefone1.Click += new System.EventHandler(this.btnFichaTelefone_Click);
            // 
            // txtFichaObservacoes
            // 
            this.txtFichaObservacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpUnidadeFicha.SetColumnSpan(this.txtFichaObservacoes, 7);
            this.txtFichaObservacoes.Location = new System.Drawing.Point(3, 173);
            this.txtFichaObservacoes.Multiline = true;
            this.txtFichaObservacoes.Name = "txtFichaObservacoes";
            this.txtFichaObservacoes.ReadOnly = true;
            this.tlpUnidadeFicha.SetRowSpan(this.txtFichaObservacoes, 3);
            this.txtFichaObservacoes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtFichaObservacoes.Size = new System.Drawing.Size(393, 84);
            this.txtFichaObservacoes.TabIndex = 39;
            // 
            // ckFichaSex
            // 
            this.ckFichaSex.Location = new System.Drawing.Point(399, 198);
            this.ckFichaSex.Margin = new System.Windows.Forms.Padding(0);
            this.ckFichaSex.Name = "ckFichaSex";
            this.ckFichaSex.Properties.AutoWidth = true;
            this.ckFichaSex.Properties.Caption = "SEX";
            this.ckFichaSex.Size = new System.Drawing.Size(41, 20);
            this.ckFichaSex.TabIndex = 47;
            // 
            // ckFichaSab
            // 
            this.ckFichaSab.Location = new System.Drawing.Point(456, 198);
            this.ckFichaSab.Margin = new System.Windows.Forms.Padding(0);
            this.ckFichaSab.Name = "ckFichaSab";
            this.ckFichaSab.Properties.AutoWidth = true;
            this.ckFichaSab.Properties.Caption = "SAB";
            this.ckFichaSab.Size = new System.Drawing.Size(42, 20);
            this.ckFichaSab.TabIndex = 45;
            // 
            // ckFichaDom
            // 
            this.ckFichaDom.Location = new System.Drawing.Point(513, 198);
            this.ckFichaDom.Margin = new System.Windows.Forms.Padding(0);
            this.ckFichaDom.Name = "ckFichaDom";
            this.ckFichaDom.Properties.AutoWidth = true;
            this.ckFichaDom.Properties.Caption = "DOM";
            this.ckFichaDom.Size = new System.Drawing.Size(46, 20);
            this.ckFichaDom.TabIndex = 48;
            // 
            // ckFichaFer
            // 
            this.ckFichaFer.Location = new System.Drawing.Point(570, 198);
            this.ckFichaFer.Margin = new System.Windows.Forms.Padding(0);
            this.ckFichaFer.Name = "ckFichaFer";
            this.ckFichaFer.Properties.AutoWidth = true;
            this.ckFichaFer.Properties.Caption = "FER";
            this.ckFichaFer.Size = new System.Drawing.Size(42, 20);
            this.ckFichaFer.TabIndex = 46;
            // 
            // lblUnidadeFichaCPF
            // 
            this.lblUnidadeFichaCPF.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUnidadeFichaCPF.Location = new System.Drawing.Point(34, 121);
            this.lblUnidadeFichaCPF.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnidadeFichaCPF.Name = "lblUnidadeFichaCPF";
            this.lblUnidadeFichaCPF.Size = new System.Drawing.Size(23, 13);
            this.lblUnidadeFichaCPF.TabIndex = 52;
            this.lblUnidadeFichaCPF.Text = "CPF:";
            // 
            // lblUnidadeFichaRG
            // 
            this.lblUnidadeFichaRG.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUnidadeFichaRG.Location = new System.Drawing.Point(210, 121);
            this.lblUnidadeFichaRG.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnidadeFichaRG.Name = "lblUnidadeFichaRG";
            this.lblUnidadeFichaRG.Size = new System.Drawing.Size(18, 13);
            this.lblUnidadeFichaRG.TabIndex = 51;
            this.lblUnidadeFichaRG.Text = "RG:";
            // 
            // lblUnidadeFichaDiasDaSemana
            // 
            this.lblUnidadeFichaDiasDaSemana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnidadeFichaDiasDaSemana.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblUnidadeFichaDiasDaSemana, 4);
            this.lblUnidadeFichaDiasDaSemana.Location = new System.Drawing.Point(399, 150);
            this.lblUnidadeFichaDiasDaSemana.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnidadeFichaDiasDaSemana.Name = "lblUnidadeFichaDiasDaSemana";
            this.lblUnidadeFichaDiasDaSemana.Size = new System.Drawing.Size(228, 11);
            this.lblUnidadeFichaDiasDaSemana.TabIndex = 50;
            this.lblUnidadeFichaDiasDaSemana.Text = "Dias da semana:";
            // 
            // ckFichaSeg
            // 
            this.ckFichaSeg.Location = new System.Drawing.Point(399, 170);
            this.ckFichaSeg.Margin = new System.Windows.Forms.Padding(0);
            this.ckFichaSeg.Name = "ckFichaSeg";
            this.ckFichaSeg.Properties.AutoWidth = true;
            this.ckFichaSeg.Properties.Caption = "SEG";
            this.ckFichaSeg.Size = new System.Drawing.Size(42, 20);
            this.ckFichaSeg.TabIndex = 43;
            // 
            // ckFichaTer
            // 
            this.ckFichaTer.Location = new System.Drawing.Point(456, 170);
            this.ckFichaTer.Margin = new System.Windows.Forms.Padding(0);
            this.ckFichaTer.Name = "ckFichaTer";
            this.ckFichaTer.Properties.AutoWidth = true;
            this.ckFichaTer.Properties.Caption = "TER";
            this.ckFichaTer.Size = new System.Drawing.Size(42, 20);
            this.ckFichaTer.TabIndex = 44;
            // 
            // ckFichaQua
            // 
            this.ckFichaQua.Location = new System.Drawing.Point(513, 170);
            this.ckFichaQua.Margin = new System.Windows.Forms.Padding(0);
            this.ckFichaQua.Name = "ckFichaQua";
            this.ckFichaQua.Properties.AutoWidth = true;
            this.ckFichaQua.Properties.Caption = "QUA";
            this.ckFichaQua.Size = new System.Drawing.Size(45, 20);
            this.ckFichaQua.TabIndex = 49;
            // 
            // ckFichaQui
            // 
            this.ckFichaQui.Location = new System.Drawing.Point(570, 170);
            this.ckFichaQui.Margin = new System.Windows.Forms.Padding(0);
            this.ckFichaQui.Name = "ckFichaQui";
            this.ckFichaQui.Properties.AutoWidth = true;
            this.ckFichaQui.Properties.Caption = "QUI";
            this.ckFichaQui.Size = new System.Drawing.Size(42, 20);
            this.ckFichaQui.TabIndex = 42;
            // 
            // lblFichaTipo
            // 
            this.lblFichaTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaTipo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaTipo.Appearance.Options.UseFont = true;
            this.lblFichaTipo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblFichaTipo, 2);
            this.lblFichaTipo.Location = new System.Drawing.Point(573, 0);
            this.lblFichaTipo.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblFichaTipo.Name = "lblFichaTipo";
            this.lblFichaTipo.Size = new System.Drawing.Size(111, 30);
            this.lblFichaTipo.TabIndex = 57;
            // 
            // lblUnidadeFichaTipo
            // 
            this.lblUnidadeFichaTipo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUnidadeFichaTipo.Location = new System.Drawing.Point(546, 8);
            this.lblUnidadeFichaTipo.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnidadeFichaTipo.Name = "lblUnidadeFichaTipo";
            this.lblUnidadeFichaTipo.Size = new System.Drawing.Size(24, 13);
            this.lblUnidadeFichaTipo.TabIndex = 56;
            this.lblUnidadeFichaTipo.Text = "Tipo:";
            // 
            // lblFichaStatus
            // 
            this.lblFichaStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaStatus.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaStatus.Appearance.Options.UseFont = true;
            this.lblFichaStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblFichaStatus, 2);
            this.lblFichaStatus.Location = new System.Drawing.Point(402, 0);
            this.lblFichaStatus.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblFichaStatus.Name = "lblFichaStatus";
            this.lblFichaStatus.Size = new System.Drawing.Size(111, 30);
            this.lblFichaStatus.TabIndex = 27;
            // 
            // lblUnidadeFichaStatus
            // 
            this.lblUnidadeFichaStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUnidadeFichaStatus.Location = new System.Drawing.Point(364, 8);
            this.lblUnidadeFichaStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnidadeFichaStatus.Name = "lblUnidadeFichaStatus";
            this.lblUnidadeFichaStatus.Size = new System.Drawing.Size(35, 13);
            this.lblUnidadeFichaStatus.TabIndex = 24;
            this.lblUnidadeFichaStatus.Text = "Status:";
            // 
            // ckFichaPermiteTerceiros
            // 
            this.tlpUnidadeFicha.SetColumnSpan(this.ckFichaPermiteTerceiros, 3);
            this.ckFichaPermiteTerceiros.Location = new System.Drawing.Point(513, 114);
            this.ckFichaPermiteTerceiros.Margin = new System.Windows.Forms.Padding(0);
            this.ckFichaPermiteTerceiros.Name = "ckFichaPermiteTerceiros";
            this.ckFichaPermiteTerceiros.Properties.AutoWidth = true;
            this.ckFichaPermiteTerceiros.Properties.Caption = "Permite entrada de 3º";
            this.ckFichaPermiteTerceiros.Size = new System.Drawing.Size(129, 20);
            this.ckFichaPermiteTerceiros.TabIndex = 41;
            // 
            // ckFichaAcessoLiberado
            // 
            this.tlpUnidadeFicha.SetColumnSpan(this.ckFichaAcessoLiberado, 2);
            this.ckFichaAcessoLiberado.Location = new System.Drawing.Point(399, 114);
            this.ckFichaAcessoLiberado.Margin = new System.Windows.Forms.Padding(0);
            this.ckFichaAcessoLiberado.Name = "ckFichaAcessoLiberado";
            this.ckFichaAcessoLiberado.Properties.AutoWidth = true;
            this.ckFichaAcessoLiberado.Properties.Caption = "Acesso Liberado";
            this.ckFichaAcessoLiberado.Size = new System.Drawing.Size(101, 20);
            this.ckFichaAcessoLiberado.TabIndex = 40;
            // 
            // lblFichaRG
            // 
            this.lblFichaRG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaRG.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaRG.Appearance.Options.UseFont = true;
            this.lblFichaRG.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblFichaRG, 2);
            this.lblFichaRG.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblFichaRG.Location = new System.Drawing.Point(231, 114);
            this.lblFichaRG.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblFichaRG.Name = "lblFichaRG";
            this.lblFichaRG.Size = new System.Drawing.Size(111, 28);
            this.lblFichaRG.TabIndex = 54;
            // 
            // lblFichaEndereco
            // 
            this.lblFichaEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaEndereco.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaEndereco.Appearance.Options.UseFont = true;
            this.lblFichaEndereco.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblFichaEndereco, 6);
            this.lblFichaEndereco.Location = new System.Drawing.Point(399, 226);
            this.lblFichaEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.lblFichaEndereco.Name = "lblFichaEndereco";
            this.lblFichaEndereco.Size = new System.Drawing.Size(431, 34);
            this.lblFichaEndereco.TabIndex = 58;
            // 
            // lblFichaPergunta2
            // 
            this.lblFichaPergunta2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaPergunta2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaPergunta2.Appearance.Options.UseFont = true;
            this.lblFichaPergunta2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblFichaPergunta2, 6);
            this.lblFichaPergunta2.Location = new System.Drawing.Point(362, 58);
            this.lblFichaPergunta2.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblFichaPergunta2.Name = "lblFichaPergunta2";
            this.lblFichaPergunta2.Size = new System.Drawing.Size(322, 28);
            this.lblFichaPergunta2.TabIndex = 33;
            // 
            // lblFichaResposta2
            // 
            this.lblFichaResposta2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaResposta2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaResposta2.Appearance.Options.UseFont = true;
            this.lblFichaResposta2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tlpUnidadeFicha.SetColumnSpan(this.lblFichaResposta2, 6);
            this.lblFichaResposta2.Location = new System.Drawing.Point(362, 86);
            this.lblFichaResposta2.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblFichaResposta2.Name = "lblFichaResposta2";
            this.lblFichaResposta2.Size = new System.Drawing.Size(322, 28);
            this.lblFichaResposta2.TabIndex = 36;
            // 
            // lblFichaCadastro
            // 
            this.lblFichaCadastro.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFichaCadastro.Appearance.Options.UseFont = true;
            this.lblFichaCadastro.Appearance.Options.UseTextOptions = true;
            this.lblFichaCadastro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblFichaCadastro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFichaCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFichaCadastro.Location = new System.Drawing.Point(687, 3);
            this.lblFichaCadastro.Name = "lblFichaCadastro";
            this.lblFichaCadastro.Size = new System.Drawing.Size(140, 24);
            this.lblFichaCadastro.TabIndex = 59;
            // 
            // frmFichaPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 264);
            this.Controls.Add(this.pnlUnidadePessoasFicha);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFichaPessoa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHA DE CADASTRO";
            this.Load += new System.EventHandler(this.frmFichaPessoa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUnidadePessoasFicha)).EndInit();
            this.pnlUnidadePessoasFicha.ResumeLayout(false);
            this.tlpUnidadeFicha.ResumeLayout(false);
            this.tlpUnidadeFicha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcUnidadeFichaFoto)).EndInit();
            this.gpcUnidadeFichaFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxUnidadeFicha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaSab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaDom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaFer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaSeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaTer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaQua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaQui.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaPermiteTerceiros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFichaAcessoLiberado.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlUnidadePessoasFicha;
        private TableLayoutPanel tlpUnidadeFicha;
        private LabelControl lblFichaCPF;
        private LabelControl lblUnidadeFichaObservacoes;
        private LabelControl lblFichaResposta1;
        private LabelControl lblFichaPergunta1;
        private SimpleButton btnFichaEmail;
        private SimpleButton btnFichaCelular2;
        private LabelControl lblFichaNome;
        private LabelControl lblUnidadeFichaNome;
        private GroupControl gpcUnidadeFichaFoto;
        private PictureBox pbxUnidadeFicha;
        private SimpleButton btnFichaTelefone1;
        private TextBox txtFichaObservacoes;
        private CheckEdit ckFichaSex;
        private CheckEdit ckFichaSab;
        private CheckEdit ckFichaDom;
        private CheckEdit ckFichaFer;
        private LabelControl lblUnidadeFichaCPF;
        private LabelControl lblUnidadeFichaRG;
        private LabelControl lblUnidadeFichaDiasDaSemana;
        private CheckEdit ckFichaSeg;
        private CheckEdit ckFichaTer;
        private CheckEdit ckFichaQua;
        private CheckEdit ckFichaQui;
        private LabelControl lblFichaTipo;
        private LabelControl lblUnidadeFichaTipo;
        private LabelControl lblFichaStatus;
        private LabelControl lblUnidadeFichaStatus;
        private CheckEdit ckFichaPermiteTerceiros;
        private CheckEdit ckFichaAcessoLiberado;
        private LabelControl lblFichaRG;
        private LabelControl lblFichaEndereco;
        private LabelControl lblFichaPergunta2;
        private LabelControl lblFichaResposta2;
        private LabelControl lblFichaCadastro;
        private SimpleButton btnFichaCelular1;
    }
}
