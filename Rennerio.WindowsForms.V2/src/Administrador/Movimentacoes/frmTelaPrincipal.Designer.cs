namespace Rennerio.WindowsForms.V2.Administrador.Movimentacoes
{
    partial class frmTelaPrincipal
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTelaPrincipal));
            this.mnPrincipal = new System.Windows.Forms.MenuStrip();
            this.tsmCadastros = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCategoriaEvento = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmContact = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFrases = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGrupoMonitoramento = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPerfil = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMesa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUsuario = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPerguntas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMuralADM = new System.Windows.Forms.ToolStripMenuItem();
            this.cOMANDOSSHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrestadoresDeServico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRonda = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMovimentacoes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAssociaTelaPerfil = new System.Windows.Forms.ToolStripMenuItem();
            this.nOTIFICAÇÃOWHATSAPPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmImportador = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnPrincipal
            // 
            this.mnPrincipal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.mnPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCadastros,
            this.tsmMovimentacoes,
            this.tsmImportador});
            this.mnPrincipal.Location = new System.Drawing.Point(0, 0);
            this.mnPrincipal.MdiWindowListItem = this.tsmMovimentacoes;
            this.mnPrincipal.Name = "mnPrincipal";
            this.mnPrincipal.Size = new System.Drawing.Size(984, 24);
            this.mnPrincipal.TabIndex = 1;
            // 
            // tsmCadastros
            // 
            this.tsmCadastros.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCategoriaEvento,
            this.tsmContact,
            this.tsmFrases,
            this.tsmGrupoMonitoramento,
            this.tsmPerfil,
            this.tsmMesa,
            this.tsmUsuario,
            this.tsmPerguntas,
            this.tsmMuralADM,
            this.cOMANDOSSHToolStripMenuItem,
            this.tsmPrestadoresDeServico,
            this.tsmRonda});
            this.tsmCadastros.Name = "tsmCadastros";
            this.tsmCadastros.Size = new System.Drawing.Size(89, 20);
            this.tsmCadastros.Text = "&CADASTROS";
            // 
            // tsmCategoriaEvento
            // 
            this.tsmCategoriaEvento.Name = "tsmCategoriaEvento";
            this.tsmCategoriaEvento.Size = new System.Drawing.Size(226, 22);
            this.tsmCategoriaEvento.Text = "CATEGORIA DO EVENTO";
            this.tsmCategoriaEvento.Click += new System.EventHandler(this.tsmCategoriaEvento_Click);
            // 
            // tsmContact
            // 
            this.tsmContact.Name = "tsmContact";
            this.tsmContact.Size = new System.Drawing.Size(226, 22);
            this.tsmContact.Text = "CONTACT ID";
            this.tsmContact.Click += new System.EventHandler(this.tsmContact_Click);
            // 
            // tsmFrases
            // 
            this.tsmFrases.Name = "tsmFrases";
            this.tsmFrases.Size = new System.Drawing.Size(226, 22);
            this.tsmFrases.Text = "FRASES";
            this.tsmFrases.Click += new System.EventHandler(this.tsmFrases_Click);
            // 
            // tsmGrupoMonitoramento
            // 
            this.tsmGrupoMonitoramento.Name = "tsmGrupoMonitoramento";
            this.tsmGrupoMonitoramento.Size = new System.Drawing.Size(226, 22);
            this.tsmGrupoMonitoramento.Text = "GRUPO MONITORAMENTO";
            this.tsmGrupoMonitoramento.Click += new System.EventHandler(this.tsmGrupoMonitoramento_Click);
            // 
            // tsmPerfil
            // 
            this.tsmPerfil.Name = "tsmPerfil";
            this.tsmPerfil.Size = new System.Drawing.Size(226, 22);
            this.tsmPerfil.Text = "PERFIL";
            this.tsmPerfil.Click += new System.EventHandler(this.tsmPerfil_Click);
            // 
            // tsmMesa
            // 
            this.tsmMesa.Name = "tsmMesa";
            this.tsmMesa.Size = new System.Drawing.Size(226, 22);
            this.tsmMesa.Text = "MESA";
            this.tsmMesa.Click += new System.EventHandler(this.tsmMesa_Click);
            // 
            // tsmUsuario
            // 
            this.tsmUsuario.Name = "tsmUsuario";
            this.tsmUsuario.Size = new System.Drawing.Size(226, 22);
            this.tsmUsuario.Text = "&USUÁRIO";
            this.tsmUsuario.Click += new System.EventHandler(this.tsmUsuario_Click);
            // 
            // tsmPerguntas
            // 
            this.tsmPerguntas.Name = "tsmPerguntas";
            this.tsmPerguntas.Size = new System.Drawing.Size(226, 22);
            this.tsmPerguntas.Text = "PERGUNTAS";
            this.tsmPerguntas.Click += new System.EventHandler(this.tsmPerguntas_Click);
            // 
            // tsmMuralADM
            // 
            this.tsmMuralADM.Name = "tsmMuralADM";
            this.tsmMuralADM.Size = new System.Drawing.Size(226, 22);
            this.tsmMuralADM.Text = "MURAL ADM";
            this.tsmMuralADM.Click += new System.EventHandler(this.tsmMuralADM_Click);
            // 
            // cOMANDOSSHToolStripMenuItem
            // 
            this.cOMANDOSSHToolStripMenuItem.Name = "cOMANDOSSHToolStripMenuItem";
            this.cOMANDOSSHToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.cOMANDOSSHToolStripMenuItem.Text = "COMANDO SSH";
            this.cOMANDOSSHToolStripMenuItem.Click += new System.EventHandler(this.cOMANDOSSHToolStripMenuItem_Click);
            // 
            // tsmPrestadoresDeServico
            // 
            this.tsmPrestadoresDeServico.Name = "tsmPrestadoresDeServico";
            this.tsmPrestadoresDeServico.Size = new System.Drawing.Size(226, 22);
            this.tsmPrestadoresDeServico.Text = "PRESTADORES DE SERVIÇO";
            this.tsmPrestadoresDeServico.Click += new System.EventHandler(this.tsmPrestadoresDeServico_Click);
            // 
            // tsmRonda
            // 
            this.tsmRonda.Name = "tsmRonda";
            this.tsmRonda.Size = new System.Drawing.Size(226, 22);
            this.tsmRonda.Text = "RONDA";
            this.tsmRonda.Click += new System.EventHandler(this.tsmRonda_Click);
            // 
            // tsmMovimentacoes
            // 
            this.tsmMovimentacoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAssociaTelaPerfil,
            this.nOTIFICAÇÃOWHATSAPPToolStripMenuItem});
            this.tsmMovimentacoes.Name = "tsmMovimentacoes";
            this.tsmMovimentacoes.Size = new System.Drawing.Size(120, 20);
            this.tsmMovimentacoes.Text = "&MOVIMENTAÇÕES";
            // 
            // tsmAssociaTelaPerfil
            // 
            this.tsmAssociaTelaPerfil.Name = "tsmAssociaTelaPerfil";
            this.tsmAssociaTelaPerfil.Size = new System.Drawing.Size(219, 22);
            this.tsmAssociaTelaPerfil.Text = "ASSOCIA TELA AO PERFIL";
            this.tsmAssociaTelaPerfil.Click += new System.EventHandler(this.tsmAssociaTelaPerfil_Click);
            // 
            // nOTIFICAÇÃOWHATSAPPToolStripMenuItem
            // 
            this.nOTIFICAÇÃOWHATSAPPToolStripMenuItem.Name = "nOTIFICAÇÃOWHATSAPPToolStripMenuItem";
            this.nOTIFICAÇÃOWHATSAPPToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.nOTIFICAÇÃOWHATSAPPToolStripMenuItem.Text = "NOTIFICAÇÃO WHATSAPP";
            this.nOTIFICAÇÃOWHATSAPPToolStripMenuItem.Click += new System.EventHandler(this.nOTIFICAÇÃOWHATSAPPToolStripMenuItem_Click);
            // 
            // tsmImportador
            // 
            this.tsmImportador.Name = "tsmImportador";
            this.tsmImportador.Size = new System.Drawing.Size(98, 20);
            this.tsmImportador.Text = "IMPORTADOR";
            this.tsmImportador.Click += new System.EventHandler(this.tsmImportador_Click);
            // 
            // frmTelaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.mnPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnPrincipal;
            this.Name = "frmTelaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ADMINISTRADOR";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTelaPrincipal_Load);
            this.mnPrincipal.ResumeLayout(false);
            this.mnPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip mnPrincipal;
        private System.Windows.Forms.ToolStripMenuItem tsmCadastros;
        private System.Windows.Forms.ToolStripMenuItem tsmContact;
        private System.Windows.Forms.ToolStripMenuItem tsmUsuario;
        private System.Windows.Forms.ToolStripMenuItem tsmPerfil;
        private System.Windows.Forms.ToolStripMenuItem tsmGrupoMonitoramento;
        private System.Windows.Forms.ToolStripMenuItem tsmFrases;
        private System.Windows.Forms.ToolStripMenuItem tsmCategoriaEvento;
        private System.Windows.Forms.ToolStripMenuItem tsmMovimentacoes;
        private System.Windows.Forms.ToolStripMenuItem tsmAssociaTelaPerfil;
        private System.Windows.Forms.ToolStripMenuItem tsmMesa;
        private System.Windows.Forms.ToolStripMenuItem tsmPerguntas;
        private System.Windows.Forms.ToolStripMenuItem tsmMuralADM;
        private System.Windows.Forms.ToolStripMenuItem tsmImportador;
        private System.Windows.Forms.ToolStripMenuItem nOTIFICAÇÃOWHATSAPPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOMANDOSSHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmPrestadoresDeServico;
        private System.Windows.Forms.ToolStripMenuItem tsmRonda;
    }
}
