namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    partial class frmCFichaFuncionario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCFichaFuncionario));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblStatusAcesso = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.lblPeriodo = new DevExpress.XtraEditors.LabelControl();
            this.ckFuncionarioFeriado = new DevExpress.XtraEditors.CheckEdit();
            this.ckFuncionarioDomingo = new DevExpress.XtraEditors.CheckEdit();
            this.ckFuncionarioSabado = new DevExpress.XtraEditors.CheckEdit();
            this.ckFuncionarioSexta = new DevExpress.XtraEditors.CheckEdit();
            this.ckFuncionarioQuinta = new DevExpress.XtraEditors.CheckEdit();
            this.ckFuncionarioQuarta = new DevExpress.XtraEditors.CheckEdit();
            this.ckFuncionarioTerca = new DevExpress.XtraEditors.CheckEdit();
            this.ckFuncionarioSegunda = new DevExpress.XtraEditors.CheckEdit();
            this.aflblDiasDaSemana = new DevExpress.XtraEditors.LabelControl();
            this.ckTemAcesso = new DevExpress.XtraEditors.CheckEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.arckPermiteEntrada3 = new DevExpress.XtraEditors.CheckEdit();
            this.artxtRG = new DevExpress.XtraEditors.TextEdit();
            this.arlblRG = new DevExpress.XtraEditors.LabelControl();
            this.artxtCPF = new DevExpress.XtraEditors.TextEdit();
            this.arlblCPF = new DevExpress.XtraEditors.LabelControl();
            this.arbtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.arlblCelularUm = new DevExpress.XtraEditors.LabelControl();
            this.artxtCelularUm = new DevExpress.XtraEditors.TextEdit();
            this.artxtTelefoneUm = new DevExpress.XtraEditors.TextEdit();
            this.arlblTelefoneUm = new DevExpress.XtraEditors.LabelControl();
            this.artxtNome = new DevExpress.XtraEditors.TextEdit();
            this.arlblNome = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta3 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta3 = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioFeriado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioDomingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioSexta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioQuinta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioQuarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioTerca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioSegunda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemAcesso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arckPermiteEntrada3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtCPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtCelularUm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtTelefoneUm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtNome.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.pnlPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPrincipal.Controls.Add(this.lblResposta3);
            this.pnlPrincipal.Controls.Add(this.lblPergunta3);
            this.pnlPrincipal.Controls.Add(this.lblResposta2);
            this.pnlPrincipal.Controls.Add(this.lblPergunta2);
            this.pnlPrincipal.Controls.Add(this.lblResposta1);
            this.pnlPrincipal.Controls.Add(this.lblPergunta1);
            this.pnlPrincipal.Controls.Add(this.lblStatusAcesso);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.pbxImagem);
            this.pnlPrincipal.Controls.Add(this.lblPeriodo);
            this.pnlPrincipal.Controls.Add(this.ckFuncionarioFeriado);
            this.pnlPrincipal.Controls.Add(this.ckFuncionarioDomingo);
            this.pnlPrincipal.Controls.Add(this.ckFuncionarioSabado);
            this.pnlPrincipal.Controls.Add(this.ckFuncionarioSexta);
            this.pnlPrincipal.Controls.Add(this.ckFuncionarioQuinta);
            this.pnlPrincipal.Controls.Add(this.ckFuncionarioQuarta);
            this.pnlPrincipal.Controls.Add(this.ckFuncionarioTerca);
            this.pnlPrincipal.Controls.Add(this.ckFuncionarioSegunda);
            this.pnlPrincipal.Controls.Add(this.aflblDiasDaSemana);
            this.pnlPrincipal.Controls.Add(this.ckTemAcesso);
            this.pnlPrincipal.Controls.Add(this.lblEndereco);
            this.pnlPrincipal.Controls.Add(this.arckPermiteEntrada3);
            this.pnlPrincipal.Controls.Add(this.artxtRG);
            this.pnlPrincipal.Controls.Add(this.arlblRG);
            this.pnlPrincipal.Controls.Add(this.artxtCPF);
            this.pnlPrincipal.Controls.Add(this.arlblCPF);
            this.pnlPrincipal.Controls.Add(this.arbtnOk);
            this.pnlPrincipal.Controls.Add(this.arlblCelularUm);
            this.pnlPrincipal.Controls.Add(this.artxtCelularUm);
            this.pnlPrincipal.Controls.Add(this.artxtTelefoneUm);
            this.pnlPrincipal.Controls.Add(this.arlblTelefoneUm);
            this.pnlPrincipal.Controls.Add(this.artxtNome);
            this.pnlPrincipal.Controls.Add(this.arlblNome);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 12);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(675, 399);
            this.pnlPrincipal.TabIndex = 1;
            this.pnlPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrincipal_Paint);
            // 
            // lblStatusAcesso
            // 
            this.lblStatusAcesso.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblStatusAcesso.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblStatusAcesso.Location = new System.Drawing.Point(451, 33);
            this.lblStatusAcesso.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblStatusAcesso.Name = "lblStatusAcesso";
            this.lblStatusAcesso.Size = new System.Drawing.Size(120, 18);
            this.lblStatusAcesso.TabIndex = 117;
            this.lblStatusAcesso.Text = "                              ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelControl1.Location = new System.Drawing.Point(451, 15);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 116;
            this.labelControl1.Text = "Acesso status:";
            // 
            // pbxImagem
            // 
            this.pbxImagem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Person;
            this.pbxImagem.Location = new System.Drawing.Point(451, 57);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(209, 297);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxImagem.TabIndex = 115;
            this.pbxImagem.TabStop = false;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPeriodo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblPeriodo.Location = new System.Drawing.Point(31, 146);
            this.lblPeriodo.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(46, 13);
            this.lblPeriodo.TabIndex = 114;
            this.lblPeriodo.Text = "Periodo:";
            // 
            // ckFuncionarioFeriado
            // 
            this.ckFuncionarioFeriado.Location = new System.Drawing.Point(378, 118);
            this.ckFuncionarioFeriado.Name = "ckFuncionarioFeriado";
            this.ckFuncionarioFeriado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckFuncionarioFeriado.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.ckFuncionarioFeriado.Properties.Appearance.Options.UseFont = true;
            this.ckFuncionarioFeriado.Properties.Appearance.Options.UseForeColor = true;
            this.ckFuncionarioFeriado.Properties.Caption = "FER";
            this.ckFuncionarioFeriado.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckFuncionarioFeriado.Size = new System.Drawing.Size(46, 19);
            this.ckFuncionarioFeriado.TabIndex = 112;
            // 
            // ckFuncionarioDomingo
            // 
            this.ckFuncionarioDomingo.Location = new System.Drawing.Point(328, 118);
            this.ckFuncionarioDomingo.Name = "ckFuncionarioDomingo";
            this.ckFuncionarioDomingo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckFuncionarioDomingo.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.ckFuncionarioDomingo.Properties.Appearance.Options.UseFont = true;
            this.ckFuncionarioDomingo.Properties.Appearance.Options.UseForeColor = true;
            this.ckFuncionarioDomingo.Properties.Caption = "DOM";
            this.ckFuncionarioDomingo.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckFuncionarioDomingo.Size = new System.Drawing.Size(46, 19);
            this.ckFuncionarioDomingo.TabIndex = 111;
            // 
            // ckFuncionarioSabado
            // 
            this.ckFuncionarioSabado.Location = new System.Drawing.Point(276, 118);
            this.ckFuncionarioSabado.Name = "ckFuncionarioSabado";
            this.ckFuncionarioSabado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckFuncionarioSabado.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.ckFuncionarioSabado.Properties.Appearance.Options.UseFont = true;
            this.ckFuncionarioSabado.Properties.Appearance.Options.UseForeColor = true;
            this.ckFuncionarioSabado.Properties.Caption = "SAB";
            this.ckFuncionarioSabado.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckFuncionarioSabado.Size = new System.Drawing.Size(46, 19);
            this.ckFuncionarioSabado.TabIndex = 110;
            // 
            // ckFuncionarioSexta
            // 
            this.ckFuncionarioSexta.Location = new System.Drawing.Point(225, 118);
            this.ckFuncionarioSexta.Name = "ckFuncionarioSexta";
            this.ckFuncionarioSexta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckFuncionarioSexta.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.ckFuncionarioSexta.Properties.Appearance.Options.UseFont = true;
            this.ckFuncionarioSexta.Properties.Appearance.Options.UseForeColor = true;
            this.ckFuncionarioSexta.Properties.Caption = "SEX";
            this.ckFuncionarioSexta.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckFuncionarioSexta.Size = new System.Drawing.Size(46, 19);
            this.ckFuncionarioSexta.TabIndex = 109;
            // 
            // ckFuncionarioQuinta
            // 
            this.ckFuncionarioQuinta.Location = new System.Drawing.Point(173, 118);
            this.ckFuncionarioQuinta.Name = "ckFuncionarioQuinta";
            this.ckFuncionarioQuinta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckFuncionarioQuinta.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.ckFuncionarioQuinta.Properties.Appearance.Options.UseFont = true;
            this.ckFuncionarioQuinta.Properties.Appearance.Options.UseForeColor = true;
            this.ckFuncionarioQuinta.Properties.Caption = "QUI";
            this.ckFuncionarioQuinta.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckFuncionarioQuinta.Size = new System.Drawing.Size(46, 19);
            this.ckFuncionarioQuinta.TabIndex = 108;
            // 
            // ckFuncionarioQuarta
            // 
            this.ckFuncionarioQuarta.Location = new System.Drawing.Point(121, 118);
            this.ckFuncionarioQuarta.Name = "ckFuncionarioQuarta";
            this.ckFuncionarioQuarta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckFuncionarioQuarta.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.ckFuncionarioQuarta.Properties.Appearance.Options.UseFont = true;
            this.ckFuncionarioQuarta.Properties.Appearance.Options.UseForeColor = true;
            this.ckFuncionarioQuarta.Properties.Caption = "QUA";
            this.ckFuncionarioQuarta.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckFuncionarioQuarta.Size = new System.Drawing.Size(46, 19);
            this.ckFuncionarioQuarta.TabIndex = 107;
            // 
            // ckFuncionarioTerca
            // 
            this.ckFuncionarioTerca.Location = new System.Drawing.Point(75, 118);
            this.ckFuncionarioTerca.Name = "ckFuncionarioTerca";
            this.ckFuncionarioTerca.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckFuncionarioTerca.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.ckFuncionarioTerca.Properties.Appearance.Options.UseFont = true;
            this.ckFuncionarioTerca.Properties.Appearance.Options.UseForeColor = true;
            this.ckFuncionarioTerca.Properties.Caption = "TER";
            this.ckFuncionarioTerca.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckFuncionarioTerca.Size = new System.Drawing.Size(46, 19);
            this.ckFuncionarioTerca.TabIndex = 106;
            // 
            // ckFuncionarioSegunda
            // 
            this.ckFuncionarioSegunda.Location = new System.Drawing.Point(26, 118);
            this.ckFuncionarioSegunda.Name = "ckFuncionarioSegunda";
            this.ckFuncionarioSegunda.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckFuncionarioSegunda.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.ckFuncionarioSegunda.Properties.Appearance.Options.UseFont = true;
            this.ckFuncionarioSegunda.Properties.Appearance.Options.UseForeColor = true;
            this.ckFuncionarioSegunda.Properties.Caption = "SEG";
            this.ckFuncionarioSegunda.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckFuncionarioSegunda.Size = new System.Drawing.Size(46, 19);
            this.ckFuncionarioSegunda.TabIndex = 105;
            // 
            // aflblDiasDaSemana
            // 
            this.aflblDiasDaSemana.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.aflblDiasDaSemana.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.aflblDiasDaSemana.Location = new System.Drawing.Point(29, 99);
            this.aflblDiasDaSemana.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.aflblDiasDaSemana.Name = "aflblDiasDaSemana";
            this.aflblDiasDaSemana.Size = new System.Drawing.Size(92, 13);
            this.aflblDiasDaSemana.TabIndex = 104;
            this.aflblDiasDaSemana.Text = "Dias da semana:";
            // 
            // ckTemAcesso
            // 
            this.ckTemAcesso.Location = new System.Drawing.Point(233, 165);
            this.ckTemAcesso.Name = "ckTemAcesso";
            this.ckTemAcesso.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckTemAcesso.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.ckTemAcesso.Properties.Appearance.Options.UseFont = true;
            this.ckTemAcesso.Properties.Appearance.Options.UseForeColor = true;
            this.ckTemAcesso.Properties.Caption = "Tem acesso liberado?";
            this.ckTemAcesso.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ckTemAcesso.Properties.ReadOnly = true;
            this.ckTemAcesso.Size = new System.Drawing.Size(162, 19);
            this.ckTemAcesso.TabIndex = 103;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEndereco.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblEndereco.Location = new System.Drawing.Point(43, 199);
            this.lblEndereco.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(55, 13);
            this.lblEndereco.TabIndex = 101;
            this.lblEndereco.Text = "Endereço:";
            // 
            // arckPermiteEntrada3
            // 
            this.arckPermiteEntrada3.Location = new System.Drawing.Point(41, 165);
            this.arckPermiteEntrada3.Name = "arckPermiteEntrada3";
            this.arckPermiteEntrada3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arckPermiteEntrada3.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.arckPermiteEntrada3.Properties.Appearance.Options.UseFont = true;
            this.arckPermiteEntrada3.Properties.Appearance.Options.UseForeColor = true;
            this.arckPermiteEntrada3.Properties.Caption = "Permite a entrada de 3º";
            this.arckPermiteEntrada3.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.arckPermiteEntrada3.Properties.ReadOnly = true;
            this.arckPermiteEntrada3.Size = new System.Drawing.Size(162, 19);
            this.arckPermiteEntrada3.TabIndex = 100;
            // 
            // artxtRG
            // 
            this.artxtRG.Location = new System.Drawing.Point(336, 38);
            this.artxtRG.Name = "artxtRG";
            this.artxtRG.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.artxtRG.Properties.MaxLength = 20;
            this.artxtRG.Properties.ReadOnly = true;
            this.artxtRG.Size = new System.Drawing.Size(90, 20);
            this.artxtRG.TabIndex = 99;
            // 
            // arlblRG
            // 
            this.arlblRG.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arlblRG.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.arlblRG.Location = new System.Drawing.Point(311, 41);
            this.arlblRG.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.arlblRG.Name = "arlblRG";
            this.arlblRG.Size = new System.Drawing.Size(19, 13);
            this.arlblRG.TabIndex = 98;
            this.arlblRG.Text = "RG:";
            // 
            // artxtCPF
            // 
            this.artxtCPF.Location = new System.Drawing.Point(72, 38);
            this.artxtCPF.Name = "artxtCPF";
            this.artxtCPF.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.artxtCPF.Properties.MaxLength = 20;
            this.artxtCPF.Properties.ReadOnly = true;
            this.artxtCPF.Size = new System.Drawing.Size(90, 20);
            this.artxtCPF.TabIndex = 97;
            // 
            // arlblCPF
            // 
            this.arlblCPF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arlblCPF.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.arlblCPF.Location = new System.Drawing.Point(43, 41);
            this.arlblCPF.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.arlblCPF.Name = "arlblCPF";
            this.arlblCPF.Size = new System.Drawing.Size(23, 13);
            this.arlblCPF.TabIndex = 96;
            this.arlblCPF.Text = "CPF:";
            // 
            // arbtnOk
            // 
            this.arbtnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arbtnOk.Appearance.Options.UseFont = true;
            this.arbtnOk.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.arbtnOk.Location = new System.Drawing.Point(277, 371);
            this.arbtnOk.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.arbtnOk.Name = "arbtnOk";
            this.arbtnOk.Size = new System.Drawing.Size(120, 25);
            this.arbtnOk.TabIndex = 94;
            this.arbtnOk.Text = "OK";
            this.arbtnOk.Click += new System.EventHandler(this.arbtnOk_Click);
            // 
            // arlblCelularUm
            // 
            this.arlblCelularUm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arlblCelularUm.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.arlblCelularUm.Location = new System.Drawing.Point(249, 67);
            this.arlblCelularUm.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.arlblCelularUm.Name = "arlblCelularUm";
            this.arlblCelularUm.Size = new System.Drawing.Size(33, 13);
            this.arlblCelularUm.TabIndex = 88;
            this.arlblCelularUm.Text = "Cel. 1:";
            // 
            // artxtCelularUm
            // 
            this.artxtCelularUm.Location = new System.Drawing.Point(288, 64);
            this.artxtCelularUm.Name = "artxtCelularUm";
            this.artxtCelularUm.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.artxtCelularUm.Properties.MaxLength = 20;
            this.artxtCelularUm.Properties.ReadOnly = true;
            this.artxtCelularUm.Size = new System.Drawing.Size(138, 20);
            this.artxtCelularUm.TabIndex = 89;
            // 
            // artxtTelefoneUm
            // 
            this.artxtTelefoneUm.Location = new System.Drawing.Point(72, 64);
            this.artxtTelefoneUm.Name = "artxtTelefoneUm";
            this.artxtTelefoneUm.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.artxtTelefoneUm.Properties.MaxLength = 20;
            this.artxtTelefoneUm.Properties.ReadOnly = true;
            this.artxtTelefoneUm.Size = new System.Drawing.Size(138, 20);
            this.artxtTelefoneUm.TabIndex = 85;
            // 
            // arlblTelefoneUm
            // 
            this.arlblTelefoneUm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arlblTelefoneUm.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.arlblTelefoneUm.Location = new System.Drawing.Point(33, 67);
            this.arlblTelefoneUm.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.arlblTelefoneUm.Name = "arlblTelefoneUm";
            this.arlblTelefoneUm.Size = new System.Drawing.Size(33, 13);
            this.arlblTelefoneUm.TabIndex = 84;
            this.arlblTelefoneUm.Text = "Tel. 1:";
            // 
            // artxtNome
            // 
            this.artxtNome.Location = new System.Drawing.Point(72, 12);
            this.artxtNome.Name = "artxtNome";
            this.artxtNome.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.artxtNome.Properties.MaxLength = 70;
            this.artxtNome.Properties.ReadOnly = true;
            this.artxtNome.Size = new System.Drawing.Size(354, 20);
            this.artxtNome.TabIndex = 79;
            // 
            // arlblNome
            // 
            this.arlblNome.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arlblNome.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.arlblNome.Location = new System.Drawing.Point(31, 15);
            this.arlblNome.Margin = new System.Windows.Forms.Padding(34, 15, 3, 3);
            this.arlblNome.Name = "arlblNome";
            this.arlblNome.Size = new System.Drawing.Size(35, 13);
            this.arlblNome.TabIndex = 78;
            this.arlblNome.Text = "Nome:";
            // 
            // lblResposta3
            // 
            this.lblResposta3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblResposta3.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblResposta3.Location = new System.Drawing.Point(43, 324);
            this.lblResposta3.Margin = new System.Windows.Forms.Padding(4);
            this.lblResposta3.Name = "lblResposta3";
            this.lblResposta3.Size = new System.Drawing.Size(66, 13);
            this.lblResposta3.TabIndex = 123;
            this.lblResposta3.Text = "Resposta 2:";
            // 
            // lblPergunta3
            // 
            this.lblPergunta3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPergunta3.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblPergunta3.Location = new System.Drawing.Point(43, 303);
            this.lblPergunta3.Margin = new System.Windows.Forms.Padding(4);
            this.lblPergunta3.Name = "lblPergunta3";
            this.lblPergunta3.Size = new System.Drawing.Size(259, 13);
            this.lblPergunta3.TabIndex = 122;
            this.lblPergunta3.Text = "Pergunta 2: Qual é a cor que você mais gosta?";
            // 
            // lblResposta2
            // 
            this.lblResposta2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblResposta2.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblResposta2.Location = new System.Drawing.Point(41, 282);
            this.lblResposta2.Margin = new System.Windows.Forms.Padding(4);
            this.lblResposta2.Name = "lblResposta2";
            this.lblResposta2.Size = new System.Drawing.Size(66, 13);
            this.lblResposta2.TabIndex = 121;
            this.lblResposta2.Text = "Resposta 2:";
            // 
            // lblPergunta2
            // 
            this.lblPergunta2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPergunta2.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblPergunta2.Location = new System.Drawing.Point(41, 261);
            this.lblPergunta2.Margin = new System.Windows.Forms.Padding(4);
            this.lblPergunta2.Name = "lblPergunta2";
            this.lblPergunta2.Size = new System.Drawing.Size(259, 13);
            this.lblPergunta2.TabIndex = 120;
            this.lblPergunta2.Text = "Pergunta 2: Qual é a cor que você mais gosta?";
            // 
            // lblResposta1
            // 
            this.lblResposta1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblResposta1.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblResposta1.Location = new System.Drawing.Point(41, 240);
            this.lblResposta1.Margin = new System.Windows.Forms.Padding(4);
            this.lblResposta1.Name = "lblResposta1";
            this.lblResposta1.Size = new System.Drawing.Size(66, 13);
            this.lblResposta1.TabIndex = 119;
            this.lblResposta1.Text = "Resposta 1:";
            // 
            // lblPergunta1
            // 
            this.lblPergunta1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPergunta1.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblPergunta1.Location = new System.Drawing.Point(43, 219);
            this.lblPergunta1.Margin = new System.Windows.Forms.Padding(4);
            this.lblPergunta1.Name = "lblPergunta1";
            this.lblPergunta1.Size = new System.Drawing.Size(343, 13);
            this.lblPergunta1.TabIndex = 118;
            this.lblPergunta1.Text = "Pergunta 1:  Qual o animal da natureza que você mais gosta?";
            // 
            // frmCFichaFuncionario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(699, 423);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCFichaFuncionario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHA DE FUNCIONARIO";
            this.Load += new System.EventHandler(this.frmCFichaFuncionario_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioFeriado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioSexta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioQuinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioQuarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioTerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFuncionarioSegunda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemAcesso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arckPermiteEntrada3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtCPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtCelularUm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtTelefoneUm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtNome.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.CheckEdit arckPermiteEntrada3;
        private DevExpress.XtraEditors.TextEdit artxtRG;
        private DevExpress.XtraEditors.LabelControl arlblRG;
        private DevExpress.XtraEditors.TextEdit artxtCPF;
        private DevExpress.XtraEditors.LabelControl arlblCPF;
        private DevExpress.XtraEditors.SimpleButton arbtnOk;
        private DevExpress.XtraEditors.LabelControl arlblCelularUm;
        private DevExpress.XtraEditors.TextEdit artxtCelularUm;
        private DevExpress.XtraEditors.TextEdit artxtTelefoneUm;
        private DevExpress.XtraEditors.LabelControl arlblTelefoneUm;
        private DevExpress.XtraEditors.TextEdit artxtNome;
        private DevExpress.XtraEditors.LabelControl arlblNome;
        private DevExpress.XtraEditors.CheckEdit ckTemAcesso;
        private DevExpress.XtraEditors.CheckEdit ckFuncionarioFeriado;
        private DevExpress.XtraEditors.CheckEdit ckFuncionarioDomingo;
        private DevExpress.XtraEditors.CheckEdit ckFuncionarioSabado;
        private DevExpress.XtraEditors.CheckEdit ckFuncionarioSexta;
        private DevExpress.XtraEditors.CheckEdit ckFuncionarioQuinta;
        private DevExpress.XtraEditors.CheckEdit ckFuncionarioQuarta;
        private DevExpress.XtraEditors.CheckEdit ckFuncionarioTerca;
        private DevExpress.XtraEditors.CheckEdit ckFuncionarioSegunda;
        private DevExpress.XtraEditors.LabelControl aflblDiasDaSemana;
        private DevExpress.XtraEditors.LabelControl lblPeriodo;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.LabelControl lblStatusAcesso;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblResposta3;
        private DevExpress.XtraEditors.LabelControl lblPergunta3;
        private DevExpress.XtraEditors.LabelControl lblResposta2;
        private DevExpress.XtraEditors.LabelControl lblPergunta2;
        private DevExpress.XtraEditors.LabelControl lblResposta1;
        private DevExpress.XtraEditors.LabelControl lblPergunta1;
    }
}
