namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes
{
    partial class frmNGravacao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNGravacao));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.tFinal = new DevExpress.XtraEditors.TimeEdit();
            this.lblFinal = new DevExpress.XtraEditors.LabelControl();
            this.dtFinal = new DevExpress.XtraEditors.DateEdit();
            this.tInicial = new DevExpress.XtraEditors.TimeEdit();
            this.lblInicial = new DevExpress.XtraEditors.LabelControl();
            this.dtInicial = new DevExpress.XtraEditors.DateEdit();
            this.cbxCamera = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCamera = new DevExpress.XtraEditors.LabelControl();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.tbcGravacao = new DevExpress.XtraEditors.TrackBarControl();
            this.pbtnPlayPause = new DevExpress.XtraEditors.SimpleButton();
            this.pbtnSlow = new DevExpress.XtraEditors.SimpleButton();
            this.pbtnFast = new DevExpress.XtraEditors.SimpleButton();
            this.pbtnStop = new DevExpress.XtraEditors.SimpleButton();
            this.pbtnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.pgbDownload = new DevExpress.XtraEditors.ProgressBarControl();
            this.mpbConvert = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblVelocidade = new DevExpress.XtraEditors.LabelControl();
            this.sfdGravacao = new System.Windows.Forms.SaveFileDialog();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCamera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGravacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGravacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgbDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbConvert.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 5;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.pbxImagem, 0, 1);
            this.tlpPrincipal.Controls.Add(this.tbcGravacao, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pbtnPlayPause, 2, 3);
            this.tlpPrincipal.Controls.Add(this.pbtnSlow, 1, 3);
            this.tlpPrincipal.Controls.Add(this.pbtnFast, 3, 3);
            this.tlpPrincipal.Controls.Add(this.pbtnStop, 0, 3);
            this.tlpPrincipal.Controls.Add(this.pbtnDownload, 4, 3);
            this.tlpPrincipal.Controls.Add(this.pgbDownload, 0, 4);
            this.tlpPrincipal.Controls.Add(this.mpbConvert, 0, 5);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 6;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 5);
            this.pnlPrincipal.Controls.Add(this.btnConsultar);
            this.pnlPrincipal.Controls.Add(this.tFinal);
            this.pnlPrincipal.Controls.Add(this.lblFinal);
            this.pnlPrincipal.Controls.Add(this.dtFinal);
            this.pnlPrincipal.Controls.Add(this.tInicial);
            this.pnlPrincipal.Controls.Add(this.lblInicial);
            this.pnlPrincipal.Controls.Add(this.dtInicial);
            this.pnlPrincipal.Controls.Add(this.cbxCamera);
            this.pnlPrincipal.Controls.Add(this.lblCamera);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(778, 64);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // btnConsultar
            // 
            this.btnConsultar.AllowFocus = false;
            this.btnConsultar.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Find_16x16;
            this.btnConsultar.Location = new System.Drawing.Point(643, 31);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(130, 23);
            this.btnConsultar.TabIndex = 8;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // tFinal
            // 
            this.tFinal.EditValue = new System.DateTime(2020, 10, 13, 0, 0, 0, 0);
            this.tFinal.EnterMoveNextControl = true;
            this.tFinal.Location = new System.Drawing.Point(436, 33);
            this.tFinal.Name = "tFinal";
            this.tFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tFinal.Size = new System.Drawing.Size(100, 20);
            this.tFinal.TabIndex = 7;
            // 
            // lblFinal
            // 
            this.lblFinal.Location = new System.Drawing.Point(330, 14);
            this.lblFinal.Name = "lblFinal";
            this.lblFinal.Size = new System.Drawing.Size(22, 13);
            this.lblFinal.TabIndex = 5;
            this.lblFinal.Text = "Final";
            // 
            // dtFinal
            // 
            this.dtFinal.EditValue = null;
            this.dtFinal.EnterMoveNextControl = true;
            this.dtFinal.Location = new System.Drawing.Point(330, 33);
            this.dtFinal.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFinal.TabIndex = 6;
            // 
            // tInicial
            // 
            this.tInicial.EditValue = new System.DateTime(2020, 10, 13, 0, 0, 0, 0);
            this.tInicial.EnterMoveNextControl = true;
            this.tInicial.Location = new System.Drawing.Point(215, 33);
            this.tInicial.Name = "tInicial";
            this.tInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tInicial.Size = new System.Drawing.Size(100, 20);
            this.tInicial.TabIndex = 4;
            // 
            // lblInicial
            // 
            this.lblInicial.Location = new System.Drawing.Point(109, 14);
            this.lblInicial.Name = "lblInicial";
            this.lblInicial.Size = new System.Drawing.Size(27, 13);
            this.lblInicial.TabIndex = 2;
            this.lblInicial.Text = "Inicial";
            // 
            // dtInicial
            // 
            this.dtInicial.EditValue = null;
            this.dtInicial.EnterMoveNextControl = true;
            this.dtInicial.Location = new System.Drawing.Point(109, 33);
            this.dtInicial.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtInicial.Size = new System.Drawing.Size(100, 20);
            this.dtInicial.TabIndex = 3;
            // 
            // cbxCamera
            // 
            this.cbxCamera.EnterMoveNextControl = true;
            this.cbxCamera.Location = new System.Drawing.Point(14, 33);
            this.cbxCamera.Name = "cbxCamera";
            this.cbxCamera.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCamera.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxCamera.Size = new System.Drawing.Size(80, 20);
            this.cbxCamera.TabIndex = 1;
            // 
            // lblCamera
            // 
            this.lblCamera.Location = new System.Drawing.Point(14, 14);
            this.lblCamera.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.Size = new System.Drawing.Size(37, 13);
            this.lblCamera.TabIndex = 0;
            this.lblCamera.Text = "Câmera";
            // 
            // pbxImagem
            // 
            this.pbxImagem.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.pbxImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.SetColumnSpan(this.pbxImagem, 5);
            this.pbxImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxImagem.Location = new System.Drawing.Point(3, 73);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(778, 365);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 1;
            this.pbxImagem.TabStop = false;
            // 
            // tbcGravacao
            // 
            this.tlpPrincipal.SetColumnSpan(this.tbcGravacao, 5);
            this.tbcGravacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcGravacao.EditValue = null;
            this.tbcGravacao.Location = new System.Drawing.Point(3, 444);
            this.tbcGravacao.Name = "tbcGravacao";
            this.tbcGravacao.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcGravacao.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcGravacao.Properties.Maximum = 100;
            this.tbcGravacao.Properties.ShowLabels = true;
            this.tbcGravacao.Size = new System.Drawing.Size(778, 24);
            this.tbcGravacao.TabIndex = 2;
            this.tbcGravacao.EditValueChanged += new System.EventHandler(this.tbcGravacao_EditValueChanged);
            this.tbcGravacao.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbcGravacao_MouseUp);
            // 
            // pbtnPlayPause
            // 
            this.pbtnPlayPause.AllowFocus = false;
            this.pbtnPlayPause.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbtnPlayPause.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.pause_16x16;
            this.pbtnPlayPause.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.pbtnPlayPause.Location = new System.Drawing.Point(352, 474);
            this.pbtnPlayPause.Name = "pbtnPlayPause";
            this.pbtnPlayPause.Size = new System.Drawing.Size(75, 23);
            this.pbtnPlayPause.TabIndex = 3;
            this.pbtnPlayPause.Tag = "PLAY";
            this.pbtnPlayPause.Click += new System.EventHandler(this.pbtnPlayPause_Click);
            // 
            // pbtnSlow
            // 
            this.pbtnSlow.AllowFocus = false;
            this.pbtnSlow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbtnSlow.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.doubleprev_16x16;
            this.pbtnSlow.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.pbtnSlow.Location = new System.Drawing.Point(196, 474);
            this.pbtnSlow.Name = "pbtnSlow";
            this.pbtnSlow.Size = new System.Drawing.Size(75, 23);
            this.pbtnSlow.TabIndex = 4;
            this.pbtnSlow.Click += new System.EventHandler(this.pbtnSlow_Click);
            // 
            // pbtnFast
            // 
            this.pbtnFast.AllowFocus = false;
            this.pbtnFast.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbtnFast.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.doublenext_16x16;
            this.pbtnFast.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.pbtnFast.Location = new System.Drawing.Point(508, 474);
            this.pbtnFast.Name = "pbtnFast";
            this.pbtnFast.Size = new System.Drawing.Size(75, 23);
            this.pbtnFast.TabIndex = 5;
            this.pbtnFast.Click += new System.EventHandler(this.pbtnFast_Click);
            // 
            // pbtnStop
            // 
            this.pbtnStop.AllowFocus = false;
            this.pbtnStop.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbtnStop.Enabled = false;
            this.pbtnStop.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.stop_16x16;
            this.pbtnStop.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.pbtnStop.Location = new System.Drawing.Point(40, 474);
            this.pbtnStop.Name = "pbtnStop";
            this.pbtnStop.Size = new System.Drawing.Size(75, 23);
            this.pbtnStop.TabIndex = 6;
            this.pbtnStop.Click += new System.EventHandler(this.pbtnStop_Click);
            // 
            // pbtnDownload
            // 
            this.pbtnDownload.AllowFocus = false;
            this.pbtnDownload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbtnDownload.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Down_16x16;
            this.pbtnDownload.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.pbtnDownload.Location = new System.Drawing.Point(666, 474);
            this.pbtnDownload.Name = "pbtnDownload";
            this.pbtnDownload.Size = new System.Drawing.Size(75, 23);
            this.pbtnDownload.TabIndex = 7;
            this.pbtnDownload.Click += new System.EventHandler(this.pbtnDownload_Click);
            // 
            // pgbDownload
            // 
            this.tlpPrincipal.SetColumnSpan(this.pgbDownload, 5);
            this.pgbDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbDownload.Location = new System.Drawing.Point(3, 504);
            this.pgbDownload.Name = "pgbDownload";
            this.pgbDownload.Properties.ShowTitle = true;
            this.pgbDownload.ShowProgressInTaskBar = true;
            this.pgbDownload.Size = new System.Drawing.Size(778, 24);
            this.pgbDownload.TabIndex = 8;
            this.pgbDownload.ToolTip = "Download";
            this.pgbDownload.EditValueChanged += new System.EventHandler(this.pgbDownload_EditValueChanged);
            // 
            // mpbConvert
            // 
            this.tlpPrincipal.SetColumnSpan(this.mpbConvert, 5);
            this.mpbConvert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpbConvert.EditValue = "CONVERTENDO";
            this.mpbConvert.Location = new System.Drawing.Point(3, 534);
            this.mpbConvert.Name = "mpbConvert";
            this.mpbConvert.Properties.ShowTitle = true;
            this.mpbConvert.Size = new System.Drawing.Size(778, 24);
            this.mpbConvert.TabIndex = 9;
            this.mpbConvert.Visible = false;
            // 
            // lblVelocidade
            // 
            this.lblVelocidade.Appearance.BackColor = System.Drawing.Color.Black;
            this.lblVelocidade.Appearance.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.lblVelocidade.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblVelocidade.Location = new System.Drawing.Point(661, 419);
            this.lblVelocidade.Name = "lblVelocidade";
            this.lblVelocidade.Size = new System.Drawing.Size(115, 14);
            this.lblVelocidade.TabIndex = 1;
            this.lblVelocidade.Tag = "0";
            this.lblVelocidade.Text = "Velocidade: Normal";
            // 
            // sfdGravacao
            // 
            this.sfdGravacao.DefaultExt = "dav";
            this.sfdGravacao.RestoreDirectory = true;
            // 
            // frmNGravacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.lblVelocidade);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNGravacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BUSCAR GRAVAÇÃO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNGravacao_FormClosing);
            this.Load += new System.EventHandler(this.frmNGravacao_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCamera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGravacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcGravacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgbDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbConvert.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.TimeEdit tFinal;
        private DevExpress.XtraEditors.LabelControl lblFinal;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraEditors.TimeEdit tInicial;
        private DevExpress.XtraEditors.LabelControl lblInicial;
        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCamera;
        private DevExpress.XtraEditors.LabelControl lblCamera;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.TrackBarControl tbcGravacao;
        private DevExpress.XtraEditors.SimpleButton pbtnPlayPause;
        private DevExpress.XtraEditors.SimpleButton pbtnSlow;
        private DevExpress.XtraEditors.SimpleButton pbtnFast;
        private DevExpress.XtraEditors.SimpleButton pbtnStop;
        private DevExpress.XtraEditors.SimpleButton pbtnDownload;
        private DevExpress.XtraEditors.LabelControl lblVelocidade;
        private DevExpress.XtraEditors.ProgressBarControl pgbDownload;
        private System.Windows.Forms.SaveFileDialog sfdGravacao;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpbConvert;
    }
}
