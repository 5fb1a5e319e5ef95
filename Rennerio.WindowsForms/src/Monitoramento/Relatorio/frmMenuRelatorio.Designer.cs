namespace Rennerio.WindowsForms.Monitoramento.Relatorio
{
    partial class frmMenuRelatorio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuRelatorio));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLogEquipamentos = new DevExpress.XtraEditors.SimpleButton();
            this.btnMesas = new DevExpress.XtraEditors.SimpleButton();
            this.btnEventos = new DevExpress.XtraEditors.SimpleButton();
            this.btnLog = new DevExpress.XtraEditors.SimpleButton();
            this.btnGenerico = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecados = new DevExpress.XtraEditors.SimpleButton();
            this.btnAcessosPlaca = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnLogEquipamentos, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnMesas, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnEventos, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLog, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnGenerico, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnRecados, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnAcessosPlaca, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28531F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28816F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(610, 337);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnLogEquipamentos
            // 
            this.btnLogEquipamentos.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnLogEquipamentos.Appearance.Options.UseFont = true;
            this.btnLogEquipamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLogEquipamentos.Location = new System.Drawing.Point(10, 298);
            this.btnLogEquipamentos.Margin = new System.Windows.Forms.Padding(10);
            this.btnLogEquipamentos.Name = "btnLogEquipamentos";
            this.btnLogEquipamentos.Size = new System.Drawing.Size(590, 29);
            this.btnLogEquipamentos.TabIndex = 6;
            this.btnLogEquipamentos.Text = "LOG DE EQUIPAMENTOS";
            this.btnLogEquipamentos.Click += new System.EventHandler(this.btnLogEquipamentos_Click);
            // 
            // btnMesas
            // 
            this.btnMesas.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnMesas.Appearance.Options.UseFont = true;
            this.btnMesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMesas.Location = new System.Drawing.Point(10, 250);
            this.btnMesas.Margin = new System.Windows.Forms.Padding(10);
            this.btnMesas.Name = "btnMesas";
            this.btnMesas.Size = new System.Drawing.Size(590, 28);
            this.btnMesas.TabIndex = 5;
            this.btnMesas.Text = "MESAS";
            this.btnMesas.Click += new System.EventHandler(this.btnMesas_Click);
            // 
            // btnEventos
            // 
            this.btnEventos.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnEventos.Appearance.Options.UseFont = true;
            this.btnEventos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEventos.Location = new System.Drawing.Point(10, 10);
            this.btnEventos.Margin = new System.Windows.Forms.Padding(10);
            this.btnEventos.Name = "btnEventos";
            this.btnEventos.Size = new System.Drawing.Size(590, 28);
            this.btnEventos.TabIndex = 0;
            this.btnEventos.Text = "EVENTOS";
            this.btnEventos.Click += new System.EventHandler(this.btnEventos_Click);
            // 
            // btnLog
            // 
            this.btnLog.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnLog.Appearance.Options.UseFont = true;
            this.btnLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLog.Location = new System.Drawing.Point(10, 154);
            this.btnLog.Margin = new System.Windows.Forms.Padding(10);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(590, 28);
            this.btnLog.TabIndex = 2;
            this.btnLog.Text = "LOG\'S";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // btnGenerico
            // 
            this.btnGenerico.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnGenerico.Appearance.Options.UseFont = true;
            this.btnGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGenerico.Location = new System.Drawing.Point(10, 202);
            this.btnGenerico.Margin = new System.Windows.Forms.Padding(10);
            this.btnGenerico.Name = "btnGenerico";
            this.btnGenerico.Size = new System.Drawing.Size(590, 28);
            this.btnGenerico.TabIndex = 4;
            this.btnGenerico.Text = "GENÉRICO";
            this.btnGenerico.Click += new System.EventHandler(this.btnGenerico_Click);
            // 
            // btnRecados
            // 
            this.btnRecados.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnRecados.Appearance.Options.UseFont = true;
            this.btnRecados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRecados.Location = new System.Drawing.Point(10, 106);
            this.btnRecados.Margin = new System.Windows.Forms.Padding(10);
            this.btnRecados.Name = "btnRecados";
            this.btnRecados.Size = new System.Drawing.Size(590, 28);
            this.btnRecados.TabIndex = 3;
            this.btnRecados.Text = "RECADOS";
            this.btnRecados.Click += new System.EventHandler(this.btnRecados_Click);
            // 
            // btnAcessosPlaca
            // 
            this.btnAcessosPlaca.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnAcessosPlaca.Appearance.Options.UseFont = true;
            this.btnAcessosPlaca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAcessosPlaca.Location = new System.Drawing.Point(10, 58);
            this.btnAcessosPlaca.Margin = new System.Windows.Forms.Padding(10);
            this.btnAcessosPlaca.Name = "btnAcessosPlaca";
            this.btnAcessosPlaca.Size = new System.Drawing.Size(590, 28);
            this.btnAcessosPlaca.TabIndex = 1;
            this.btnAcessosPlaca.Text = "ACESSOS";
            this.btnAcessosPlaca.Click += new System.EventHandler(this.btnAcessosPlaca_Click);
            // 
            // frmMenuRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(634, 361);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MENU RALATÓRIO";
            this.Load += new System.EventHandler(this.frmMenuRelatorio_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnEventos;
        private DevExpress.XtraEditors.SimpleButton btnAcessosPlaca;
        private DevExpress.XtraEditors.SimpleButton btnLog;
        private DevExpress.XtraEditors.SimpleButton btnRecados;
        private DevExpress.XtraEditors.SimpleButton btnGenerico;
        private DevExpress.XtraEditors.SimpleButton btnMesas;
        private DevExpress.XtraEditors.SimpleButton btnLogEquipamentos;
    }
}
