namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    partial class frmRotaHorarioPersonalizado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRotaHorarioPersonalizado));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlRota = new DevExpress.XtraEditors.PanelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gpHorarioFinal = new DevExpress.XtraEditors.GroupControl();
            this.dtFimFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtFimInicio = new DevExpress.XtraEditors.TimeEdit();
            this.lblAteFim = new DevExpress.XtraEditors.LabelControl();
            this.lblDasFim = new DevExpress.XtraEditors.LabelControl();
            this.gpHorarioSemana = new DevExpress.XtraEditors.GroupControl();
            this.dtSemanaFinal = new DevExpress.XtraEditors.TimeEdit();
            this.dtSemanaInicio = new DevExpress.XtraEditors.TimeEdit();
            this.lblSemanaAte = new DevExpress.XtraEditors.LabelControl();
            this.lblSemanaDas = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRota)).BeginInit();
            this.pnlRota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioFinal)).BeginInit();
            this.gpHorarioFinal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioSemana)).BeginInit();
            this.gpHorarioSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaInicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.50165F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 2);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pnlRota, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82.35294F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.64706F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(456, 202);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.clear_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(315, 166);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(11, 166);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlRota
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlRota, 3);
            this.pnlRota.Controls.Add(this.txtDescricao);
            this.pnlRota.Controls.Add(this.lblDescricao);
            this.pnlRota.Controls.Add(this.gpHorarioFinal);
            this.pnlRota.Controls.Add(this.gpHorarioSemana);
            this.pnlRota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRota.Location = new System.Drawing.Point(3, 3);
            this.pnlRota.Name = "pnlRota";
            this.tlpPrincipal.SetRowSpan(this.pnlRota, 2);
            this.pnlRota.Size = new System.Drawing.Size(450, 155);
            this.pnlRota.TabIndex = 0;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(7, 37);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Size = new System.Drawing.Size(433, 20);
            this.txtDescricao.TabIndex = 3;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(7, 18);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição";
            // 
            // gpHorarioFinal
            // 
            this.gpHorarioFinal.Controls.Add(this.dtFimFinal);
            this.gpHorarioFinal.Controls.Add(this.dtFimInicio);
            this.gpHorarioFinal.Controls.Add(this.lblAteFim);
            this.gpHorarioFinal.Controls.Add(this.lblDasFim);
            this.gpHorarioFinal.Location = new System.Drawing.Point(224, 72);
            this.gpHorarioFinal.Name = "gpHorarioFinal";
            this.gpHorarioFinal.Size = new System.Drawing.Size(216, 64);
            this.gpHorarioFinal.TabIndex = 13;
            this.gpHorarioFinal.Text = "Horario de sab, dom. e feriados";
            // 
            // dtFimFinal
            // 
            this.dtFimFinal.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtFimFinal.Location = new System.Drawing.Point(111, 39);
            this.dtFimFinal.Name = "dtFimFinal";
            this.dtFimFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFimFinal.TabIndex = 3;
            // 
            // dtFimInicio
            // 
            this.dtFimInicio.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtFimInicio.Location = new System.Drawing.Point(5, 39);
            this.dtFimInicio.Name = "dtFimInicio";
            this.dtFimInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFimInicio.Size = new System.Drawing.Size(100, 20);
            this.dtFimInicio.TabIndex = 1;
            // 
            // lblAteFim
            // 
            this.lblAteFim.Location = new System.Drawing.Point(111, 23);
            this.lblAteFim.Name = "lblAteFim";
            this.lblAteFim.Size = new System.Drawing.Size(16, 13);
            this.lblAteFim.TabIndex = 2;
            this.lblAteFim.Text = "até";
            // 
            // lblDasFim
            // 
            this.lblDasFim.Location = new System.Drawing.Point(5, 23);
            this.lblDasFim.Name = "lblDasFim";
            this.lblDasFim.Size = new System.Drawing.Size(18, 13);
            this.lblDasFim.TabIndex = 0;
            this.lblDasFim.Text = "Das";
            // 
            // gpHorarioSemana
            // 
            this.gpHorarioSemana.Controls.Add(this.dtSemanaFinal);
            this.gpHorarioSemana.Controls.Add(this.dtSemanaInicio);
            this.gpHorarioSemana.Controls.Add(this.lblSemanaAte);
            this.gpHorarioSemana.Controls.Add(this.lblSemanaDas);
            this.gpHorarioSemana.Location = new System.Drawing.Point(7, 72);
            this.gpHorarioSemana.Name = "gpHorarioSemana";
            this.gpHorarioSemana.Size = new System.Drawing.Size(215, 64);
            this.gpHorarioSemana.TabIndex = 12;
            this.gpHorarioSemana.Text = "Horario de segunda a sexta";
            // 
            // dtSemanaFinal
            // 
            this.dtSemanaFinal.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtSemanaFinal.Location = new System.Drawing.Point(111, 39);
            this.dtSemanaFinal.Name = "dtSemanaFinal";
            this.dtSemanaFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSemanaFinal.Size = new System.Drawing.Size(100, 20);
            this.dtSemanaFinal.TabIndex = 3;
            // 
            // dtSemanaInicio
            // 
            this.dtSemanaInicio.EditValue = new System.DateTime(2020, 1, 6, 0, 0, 0, 0);
            this.dtSemanaInicio.Location = new System.Drawing.Point(5, 39);
            this.dtSemanaInicio.Name = "dtSemanaInicio";
            this.dtSemanaInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSemanaInicio.Size = new System.Drawing.Size(100, 20);
            this.dtSemanaInicio.TabIndex = 1;
            // 
            // lblSemanaAte
            // 
            this.lblSemanaAte.Location = new System.Drawing.Point(111, 23);
            this.lblSemanaAte.Name = "lblSemanaAte";
            this.lblSemanaAte.Size = new System.Drawing.Size(16, 13);
            this.lblSemanaAte.TabIndex = 2;
            this.lblSemanaAte.Text = "até";
            // 
            // lblSemanaDas
            // 
            this.lblSemanaDas.Location = new System.Drawing.Point(5, 23);
            this.lblSemanaDas.Name = "lblSemanaDas";
            this.lblSemanaDas.Size = new System.Drawing.Size(18, 13);
            this.lblSemanaDas.TabIndex = 0;
            this.lblSemanaDas.Text = "Das";
            // 
            // frmRotaHorarioPersonalizado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 202);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRotaHorarioPersonalizado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HORARIO PERSONALIZADO";
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRota)).EndInit();
            this.pnlRota.ResumeLayout(false);
            this.pnlRota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioFinal)).EndInit();
            this.gpHorarioFinal.ResumeLayout(false);
            this.gpHorarioFinal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFimInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHorarioSemana)).EndInit();
            this.gpHorarioSemana.ResumeLayout(false);
            this.gpHorarioSemana.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSemanaInicio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlRota;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.GroupControl gpHorarioFinal;
        private DevExpress.XtraEditors.TimeEdit dtFimFinal;
        private DevExpress.XtraEditors.TimeEdit dtFimInicio;
        private DevExpress.XtraEditors.LabelControl lblAteFim;
        private DevExpress.XtraEditors.LabelControl lblDasFim;
        private DevExpress.XtraEditors.GroupControl gpHorarioSemana;
        private DevExpress.XtraEditors.TimeEdit dtSemanaFinal;
        private DevExpress.XtraEditors.TimeEdit dtSemanaInicio;
        private DevExpress.XtraEditors.LabelControl lblSemanaAte;
        private DevExpress.XtraEditors.LabelControl lblSemanaDas;

    }
}
