namespace Rennerio.WindowsForms.V2.Componentes
{
    partial class SelecionaDedo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rbdMindinho = new System.Windows.Forms.RadioButton();
            this.rbdAnelar = new System.Windows.Forms.RadioButton();
            this.rbdMedio = new System.Windows.Forms.RadioButton();
            this.rbdIndicador = new System.Windows.Forms.RadioButton();
            this.rbdPolegar = new System.Windows.Forms.RadioButton();
            this.rblPolegar = new System.Windows.Forms.RadioButton();
            this.rblIndicador = new System.Windows.Forms.RadioButton();
            this.rblMedio = new System.Windows.Forms.RadioButton();
            this.rblMindinho = new System.Windows.Forms.RadioButton();
            this.rblAnelar = new System.Windows.Forms.RadioButton();
            this.pbxMaos = new System.Windows.Forms.PictureBox();
            this.lblDireita = new DevExpress.XtraEditors.LabelControl();
            this.lblEsquerda = new DevExpress.XtraEditors.LabelControl();
            this.gcSelecioneDedo = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMaos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecioneDedo)).BeginInit();
            this.gcSelecioneDedo.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbdMindinho
            // 
            this.rbdMindinho.AutoSize = true;
            this.rbdMindinho.BackColor = System.Drawing.SystemColors.Window;
            this.rbdMindinho.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbdMindinho.Location = new System.Drawing.Point(273, 75);
            this.rbdMindinho.Name = "rbdMindinho";
            this.rbdMindinho.Size = new System.Drawing.Size(14, 13);
            this.rbdMindinho.TabIndex = 21;
            this.rbdMindinho.TabStop = true;
            this.rbdMindinho.Tag = "0";
            this.rbdMindinho.UseVisualStyleBackColor = false;
            this.rbdMindinho.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbdAnelar
            // 
            this.rbdAnelar.AutoSize = true;
            this.rbdAnelar.BackColor = System.Drawing.SystemColors.Window;
            this.rbdAnelar.Location = new System.Drawing.Point(255, 53);
            this.rbdAnelar.Name = "rbdAnelar";
            this.rbdAnelar.Size = new System.Drawing.Size(14, 13);
            this.rbdAnelar.TabIndex = 20;
            this.rbdAnelar.TabStop = true;
            this.rbdAnelar.Tag = "4";
            this.rbdAnelar.UseVisualStyleBackColor = false;
            this.rbdAnelar.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbdMedio
            // 
            this.rbdMedio.AutoSize = true;
            this.rbdMedio.BackColor = System.Drawing.SystemColors.Window;
            this.rbdMedio.Location = new System.Drawing.Point(235, 43);
            this.rbdMedio.Name = "rbdMedio";
            this.rbdMedio.Size = new System.Drawing.Size(14, 13);
            this.rbdMedio.TabIndex = 19;
            this.rbdMedio.TabStop = true;
            this.rbdMedio.Tag = "2";
            this.rbdMedio.UseVisualStyleBackColor = false;
            this.rbdMedio.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbdIndicador
            // 
            this.rbdIndicador.AutoSize = true;
            this.rbdIndicador.BackColor = System.Drawing.SystemColors.Window;
            this.rbdIndicador.Location = new System.Drawing.Point(211, 53);
            this.rbdIndicador.Name = "rbdIndicador";
            this.rbdIndicador.Size = new System.Drawing.Size(14, 13);
            this.rbdIndicador.TabIndex = 18;
            this.rbdIndicador.TabStop = true;
            this.rbdIndicador.Tag = "1";
            this.rbdIndicador.UseVisualStyleBackColor = false;
            this.rbdIndicador.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbdPolegar
            // 
            this.rbdPolegar.AutoSize = true;
            this.rbdPolegar.BackColor = System.Drawing.SystemColors.Window;
            this.rbdPolegar.Location = new System.Drawing.Point(166, 110);
            this.rbdPolegar.Name = "rbdPolegar";
            this.rbdPolegar.Size = new System.Drawing.Size(14, 13);
            this.rbdPolegar.TabIndex = 17;
            this.rbdPolegar.TabStop = true;
            this.rbdPolegar.Tag = "3";
            this.rbdPolegar.UseVisualStyleBackColor = false;
            this.rbdPolegar.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rblPolegar
            // 
            this.rblPolegar.AutoSize = true;
            this.rblPolegar.BackColor = System.Drawing.SystemColors.Window;
            this.rblPolegar.Location = new System.Drawing.Point(126, 110);
            this.rblPolegar.Name = "rblPolegar";
            this.rblPolegar.Size = new System.Drawing.Size(14, 13);
            this.rblPolegar.TabIndex = 16;
            this.rblPolegar.TabStop = true;
            this.rblPolegar.Tag = "3";
            this.rblPolegar.UseVisualStyleBackColor = false;
            this.rblPolegar.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rblIndicador
            // 
            this.rblIndicador.AutoSize = true;
            this.rblIndicador.BackColor = System.Drawing.SystemColors.Window;
            this.rblIndicador.Location = new System.Drawing.Point(81, 53);
            this.rblIndicador.Name = "rblIndicador";
            this.rblIndicador.Size = new System.Drawing.Size(14, 13);
            this.rblIndicador.TabIndex = 15;
            this.rblIndicador.TabStop = true;
            this.rblIndicador.Tag = "1";
            this.rblIndicador.UseVisualStyleBackColor = false;
            this.rblIndicador.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rblMedio
            // 
            this.rblMedio.AutoSize = true;
            this.rblMedio.BackColor = System.Drawing.SystemColors.Window;
            this.rblMedio.Location = new System.Drawing.Point(56, 43);
            this.rblMedio.Name = "rblMedio";
            this.rblMedio.Size = new System.Drawing.Size(14, 13);
            this.rblMedio.TabIndex = 14;
            this.rblMedio.TabStop = true;
            this.rblMedio.Tag = "2";
            this.rblMedio.UseVisualStyleBackColor = false;
            this.rblMedio.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rblMindinho
            // 
            this.rblMindinho.AutoSize = true;
            this.rblMindinho.BackColor = System.Drawing.SystemColors.Window;
            this.rblMindinho.Location = new System.Drawing.Point(16, 75);
            this.rblMindinho.Name = "rblMindinho";
            this.rblMindinho.Size = new System.Drawing.Size(14, 13);
            this.rblMindinho.TabIndex = 13;
            this.rblMindinho.TabStop = true;
            this.rblMindinho.Tag = "0";
            this.rblMindinho.UseVisualStyleBackColor = false;
            this.rblMindinho.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rblAnelar
            // 
            this.rblAnelar.AutoSize = true;
            this.rblAnelar.BackColor = System.Drawing.SystemColors.Window;
            this.rblAnelar.Location = new System.Drawing.Point(36, 53);
            this.rblAnelar.Name = "rblAnelar";
            this.rblAnelar.Size = new System.Drawing.Size(14, 13);
            this.rblAnelar.TabIndex = 12;
            this.rblAnelar.TabStop = true;
            this.rblAnelar.Tag = "4";
            this.rblAnelar.UseVisualStyleBackColor = false;
            this.rblAnelar.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // pbxMaos
            // 
            this.pbxMaos.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Coleta;
            this.pbxMaos.Location = new System.Drawing.Point(5, 23);
            this.pbxMaos.Name = "pbxMaos";
            this.pbxMaos.Size = new System.Drawing.Size(294, 174);
            this.pbxMaos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxMaos.TabIndex = 11;
            this.pbxMaos.TabStop = false;
            // 
            // lblDireita
            // 
            this.lblDireita.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.lblDireita.Location = new System.Drawing.Point(222, 139);
            this.lblDireita.Name = "lblDireita";
            this.lblDireita.Size = new System.Drawing.Size(31, 13);
            this.lblDireita.TabIndex = 22;
            this.lblDireita.Text = "Direita";
            // 
            // lblEsquerda
            // 
            this.lblEsquerda.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.lblEsquerda.Location = new System.Drawing.Point(45, 139);
            this.lblEsquerda.Name = "lblEsquerda";
            this.lblEsquerda.Size = new System.Drawing.Size(45, 13);
            this.lblEsquerda.TabIndex = 23;
            this.lblEsquerda.Text = "Esquerda";
            // 
            // gcSelecioneDedo
            // 
            this.gcSelecioneDedo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcSelecioneDedo.AppearanceCaption.Options.UseFont = true;
            this.gcSelecioneDedo.AppearanceCaption.Options.UseTextOptions = true;
            this.gcSelecioneDedo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSelecioneDedo.Controls.Add(this.lblEsquerda);
            this.gcSelecioneDedo.Controls.Add(this.rblAnelar);
            this.gcSelecioneDedo.Controls.Add(this.lblDireita);
            this.gcSelecioneDedo.Controls.Add(this.rblMindinho);
            this.gcSelecioneDedo.Controls.Add(this.rbdMindinho);
            this.gcSelecioneDedo.Controls.Add(this.rblMedio);
            this.gcSelecioneDedo.Controls.Add(this.rbdAnelar);
            this.gcSelecioneDedo.Controls.Add(this.rblIndicador);
            this.gcSelecioneDedo.Controls.Add(this.rbdMedio);
            this.gcSelecioneDedo.Controls.Add(this.rblPolegar);
            this.gcSelecioneDedo.Controls.Add(this.rbdIndicador);
            this.gcSelecioneDedo.Controls.Add(this.rbdPolegar);
            this.gcSelecioneDedo.Controls.Add(this.pbxMaos);
            this.gcSelecioneDedo.Location = new System.Drawing.Point(3, 3);
            this.gcSelecioneDedo.Name = "gcSelecioneDedo";
            this.gcSelecioneDedo.Size = new System.Drawing.Size(304, 203);
            this.gcSelecioneDedo.TabIndex = 24;
            this.gcSelecioneDedo.Text = "SELECIONE O DEDO";
            // 
            // SelecionaDedo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcSelecioneDedo);
            this.DoubleBuffered = true;
            this.Name = "SelecionaDedo";
            this.Size = new System.Drawing.Size(311, 209);
            this.Load += new System.EventHandler(this.SelecionaDedo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMaos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelecioneDedo)).EndInit();
            this.gcSelecioneDedo.ResumeLayout(false);
            this.gcSelecioneDedo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rbdMindinho;
        private System.Windows.Forms.RadioButton rbdAnelar;
        private System.Windows.Forms.RadioButton rbdMedio;
        private System.Windows.Forms.RadioButton rbdIndicador;
        private System.Windows.Forms.RadioButton rbdPolegar;
        private System.Windows.Forms.RadioButton rblPolegar;
        private System.Windows.Forms.RadioButton rblIndicador;
        private System.Windows.Forms.RadioButton rblMedio;
        private System.Windows.Forms.RadioButton rblMindinho;
        private System.Windows.Forms.RadioButton rblAnelar;
        private System.Windows.Forms.PictureBox pbxMaos;
        private DevExpress.XtraEditors.LabelControl lblDireita;
        private DevExpress.XtraEditors.LabelControl lblEsquerda;
        private DevExpress.XtraEditors.GroupControl gcSelecioneDedo;
    }
}
