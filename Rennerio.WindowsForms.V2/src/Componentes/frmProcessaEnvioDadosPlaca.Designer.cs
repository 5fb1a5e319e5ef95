namespace Rennerio.WindowsForms.V2.Componentes
{
    partial class frmProcessaEnvioDadosPlaca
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcessaEnvioDadosPlaca));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pgSegundoParametro = new DevExpress.XtraEditors.ProgressBarControl();
            this.pgPrimeiroParametro = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblPrimeiroParametro = new System.Windows.Forms.Label();
            this.lblSegundoParametro = new System.Windows.Forms.Label();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgSegundoParametro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgPrimeiroParametro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Controls.Add(this.lblSegundoParametro, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pgSegundoParametro, 0, 3);
            this.tlpPrincipal.Controls.Add(this.pgPrimeiroParametro, 0, 1);
            this.tlpPrincipal.Controls.Add(this.lblPrimeiroParametro, 0, 0);
            this.tlpPrincipal.Location = new System.Drawing.Point(12, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.Size = new System.Drawing.Size(490, 127);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // pgSegundoParametro
            // 
            this.pgSegundoParametro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSegundoParametro.Location = new System.Drawing.Point(3, 96);
            this.pgSegundoParametro.Name = "pgSegundoParametro";
            this.pgSegundoParametro.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.pgSegundoParametro.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pgSegundoParametro.Size = new System.Drawing.Size(484, 28);
            this.pgSegundoParametro.TabIndex = 0;
            // 
            // pgPrimeiroParametro
            // 
            this.pgPrimeiroParametro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPrimeiroParametro.Location = new System.Drawing.Point(3, 34);
            this.pgPrimeiroParametro.Name = "pgPrimeiroParametro";
            this.pgPrimeiroParametro.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.pgPrimeiroParametro.Properties.LookAndFeel.UseDefaultLookAndFeel = true;
            this.pgPrimeiroParametro.Size = new System.Drawing.Size(484, 25);
            this.pgPrimeiroParametro.TabIndex = 1;
            // 
            // lblPrimeiroParametro
            // 
            this.lblPrimeiroParametro.BackColor = System.Drawing.Color.Transparent;
            this.lblPrimeiroParametro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrimeiroParametro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimeiroParametro.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblPrimeiroParametro.Location = new System.Drawing.Point(3, 0);
            this.lblPrimeiroParametro.Name = "lblPrimeiroParametro";
            this.lblPrimeiroParametro.Size = new System.Drawing.Size(484, 31);
            this.lblPrimeiroParametro.TabIndex = 2;
            this.lblPrimeiroParametro.Text = " ";
            this.lblPrimeiroParametro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSegundoParametro
            // 
            this.lblSegundoParametro.BackColor = System.Drawing.Color.Transparent;
            this.lblSegundoParametro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSegundoParametro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSegundoParametro.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblSegundoParametro.Location = new System.Drawing.Point(3, 62);
            this.lblSegundoParametro.Name = "lblSegundoParametro";
            this.lblSegundoParametro.Size = new System.Drawing.Size(484, 31);
            this.lblSegundoParametro.TabIndex = 3;
            this.lblSegundoParametro.Text = " ";
            this.lblSegundoParametro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmProcessaEnvioDadosPlaca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(514, 151);
            this.ControlBox = false;
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcessaEnvioDadosPlaca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmProcessaEnvioDadosPlaca_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgSegundoParametro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgPrimeiroParametro.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.ProgressBarControl pgSegundoParametro;
        private DevExpress.XtraEditors.ProgressBarControl pgPrimeiroParametro;
        private System.Windows.Forms.Label lblSegundoParametro;
        private System.Windows.Forms.Label lblPrimeiroParametro;
    }
}
