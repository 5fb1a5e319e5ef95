using DevExpress.LookAndFeel;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmMosaicoUnidade
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipalMosaico;
        private DevExpress.XtraEditors.SimpleButton btnGerarMosaico;
        private System.Windows.Forms.FlowLayoutPanel flpMosaico;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMosaicoUnidade));
            this.tlpPrincipalMosaico = new System.Windows.Forms.TableLayoutPanel();
            this.btnGerarMosaico = new DevExpress.XtraEditors.SimpleButton();
            this.flpMosaico = new System.Windows.Forms.FlowLayoutPanel();
            this.tlpPrincipalMosaico.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipalMosaico
            // 
            this.tlpPrincipalMosaico.ColumnCount = 1;
            this.tlpPrincipalMosaico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipalMosaico.Controls.Add(this.btnGerarMosaico, 0, 0);
            this.tlpPrincipalMosaico.Controls.Add(this.flpMosaico, 0, 1);
            this.tlpPrincipalMosaico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipalMosaico.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipalMosaico.Name = "tlpPrincipalMosaico";
            this.tlpPrincipalMosaico.RowCount = 2;
            this.tlpPrincipalMosaico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipalMosaico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipalMosaico.Size = new System.Drawing.Size(800, 450);
            this.tlpPrincipalMosaico.TabIndex = 1;
            // 
            // btnGerarMosaico
            // 
            this.btnGerarMosaico.AllowFocus = false;
            this.btnGerarMosaico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGerarMosaico.ImageOptions.Image = Properties.Resources.cards_32x32;
            this.btnGerarMosaico.Location = new System.Drawing.Point(3, 3);
            this.btnGerarMosaico.Name = "btnGerarMosaico";
            this.btnGerarMosaico.Size = new System.Drawing.Size(794, 39);
            this.btnGerarMosaico.TabIndex = 0;
            this.btnGerarMosaico.Text = "GERAR MOSAICO";
            this.btnGerarMosaico.Click += new System.EventHandler(this.btnGerarMosaico_Click);
            // 
            // flpMosaico
            // 
            this.flpMosaico.AutoScroll = true;
            this.flpMosaico.AutoSize = true;
            this.flpMosaico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMosaico.Location = new System.Drawing.Point(3, 48);
            this.flpMosaico.Name = "flpMosaico";
            this.flpMosaico.Size = new System.Drawing.Size(794, 399);
            this.flpMosaico.TabIndex = 2;
            // 
            // frmMosaicoUnidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tlpPrincipalMosaico);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMosaicoUnidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MOSAICO UNIDADE";
            this.Load += new System.EventHandler(this.frmMosaicoUnidade_Load);
            this.tlpPrincipalMosaico.ResumeLayout(false);
            this.tlpPrincipalMosaico.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
