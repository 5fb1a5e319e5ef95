namespace Rennerio.WindowsForms.V2.Componentes
{
    partial class frmEmPausa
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
            this.btnVoltarAoAtendimento = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnVoltarAoAtendimento
            // 
            this.btnVoltarAoAtendimento.AllowFocus = false;
            this.btnVoltarAoAtendimento.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnVoltarAoAtendimento.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.resetchanges_16x16;
            this.btnVoltarAoAtendimento.Location = new System.Drawing.Point(150, 130);
            this.btnVoltarAoAtendimento.Name = "btnVoltarAoAtendimento";
            this.btnVoltarAoAtendimento.Size = new System.Drawing.Size(200, 40);
            this.btnVoltarAoAtendimento.TabIndex = 0;
            this.btnVoltarAoAtendimento.Text = "VOLTAR AO ATENDIMENTO";
            this.btnVoltarAoAtendimento.Click += new System.EventHandler(this.btnVoltarAoAtendimento_Click);
            // 
            // frmEmPausa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.ControlBox = false;
            this.Controls.Add(this.btnVoltarAoAtendimento);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmPausa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEmPausa_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnVoltarAoAtendimento;
    }
}
