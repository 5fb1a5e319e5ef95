namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuRelatorio));
            this.mnPrincipal = new System.Windows.Forms.MenuStrip();
            this.tsmAtendimento = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEventos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAcessos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLigacoes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLigacoesCompartilhadas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisitasEPrestadores = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGenerico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFacesCadastradas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRecados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUnidades = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSistema = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHistoricoBloqueioClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHistoricoBloqueioControles = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHistoricoBloqueioPessoas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLogsUsoSistema = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLogDeSyncEquipamentos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMesasPAS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAuditoria = new System.Windows.Forms.ToolStripMenuItem();
            this.xtMDIManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.tsmLogDVR = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtMDIManager)).BeginInit();
            this.SuspendLayout();
            // 
            // mnPrincipal
            // 
            this.mnPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAtendimento,
            this.tsmCliente,
            this.tsmSistema});
            this.mnPrincipal.Location = new System.Drawing.Point(0, 0);
            this.mnPrincipal.Name = "mnPrincipal";
            this.mnPrincipal.Size = new System.Drawing.Size(784, 24);
            this.mnPrincipal.TabIndex = 2;
            this.mnPrincipal.Text = "menuStrip1";
            // 
            // tsmAtendimento
            // 
            this.tsmAtendimento.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEventos,
            this.tsmAcessos,
            this.tsmLigacoes,
            this.tsmLigacoesCompartilhadas,
            this.tsmVisitasEPrestadores});
            this.tsmAtendimento.Name = "tsmAtendimento";
            this.tsmAtendimento.Size = new System.Drawing.Size(115, 20);
            this.tsmAtendimento.Text = "DE ATENDIMENTO";
            // 
            // tsmEventos
            // 
            this.tsmEventos.Name = "tsmEventos";
            this.tsmEventos.Size = new System.Drawing.Size(250, 22);
            this.tsmEventos.Text = "EVENTOS";
            this.tsmEventos.Click += new System.EventHandler(this.tsmEventos_Click);
            // 
            // tsmAcessos
            // 
            this.tsmAcessos.Name = "tsmAcessos";
            this.tsmAcessos.Size = new System.Drawing.Size(250, 22);
            this.tsmAcessos.Text = "ACESSOS";
            this.tsmAcessos.Click += new System.EventHandler(this.tsmAcessos_Click);
            // 
            // tsmLigacoes
            // 
            this.tsmLigacoes.Name = "tsmLigacoes";
            this.tsmLigacoes.Size = new System.Drawing.Size(250, 22);
            this.tsmLigacoes.Text = "LIGAÇÕES";
            this.tsmLigacoes.Click += new System.EventHandler(this.tsmLigacoes_Click);
            // 
            // tsmLigacoesCompartilhadas
            // 
            this.tsmLigacoesCompartilhadas.Name = "tsmLigacoesCompartilhadas";
            this.tsmLigacoesCompartilhadas.Size = new System.Drawing.Size(250, 22);
            this.tsmLigacoesCompartilhadas.Text = "LIGAÇÕES DE COMPARTILHADAS";
            this.tsmLigacoesCompartilhadas.Click += new System.EventHandler(this.tsmLigacoesCompartilhadas_Click);
            // 
            // tsmVisitasEPrestadores
            // 
            this.tsmVisitasEPrestadores.Name = "tsmVisitasEPrestadores";
            this.tsmVisitasEPrestadores.Size = new System.Drawing.Size(250, 22);
            this.tsmVisitasEPrestadores.Text = "VISITAS E PRESTADORES";
            this.tsmVisitasEPrestadores.Click += new System.EventHandler(this.tsmVisitasEPrestadores_Click);
            // 
            // tsmCliente
            // 
            this.tsmCliente.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGenerico,
            this.tsmFacesCadastradas,
            this.tsmRecados,
            this.tsmUnidades});
            this.tsmCliente.Name = "tsmCliente";
            this.tsmCliente.Size = new System.Drawing.Size(89, 20);
            this.tsmCliente.Text = "POR CLIENTE";
            // 
            // tsmGenerico
            // 
            this.tsmGenerico.Name = "tsmGenerico";
            this.tsmGenerico.Size = new System.Drawing.Size(191, 22);
            this.tsmGenerico.Text = "GENÉRICO";
            this.tsmGenerico.Click += new System.EventHandler(this.tsmGenerico_Click);
            // 
            // tsmFacesCadastradas
            // 
            this.tsmFacesCadastradas.Name = "tsmFacesCadastradas";
            this.tsmFacesCadastradas.Size = new System.Drawing.Size(191, 22);
            this.tsmFacesCadastradas.Text = "FACES CADASTRADAS";
            this.tsmFacesCadastradas.Click += new System.EventHandler(this.tsmFacesCadastradas_Click);
            // 
            // tsmRecados
            // 
            this.tsmRecados.Name = "tsmRecados";
            this.tsmRecados.Size = new System.Drawing.Size(191, 22);
            this.tsmRecados.Text = "RECADOS";
            this.tsmRecados.Click += new System.EventHandler(this.tsmRecados_Click);
            // 
            // tsmUnidades
            // 
            this.tsmUnidades.Name = "tsmUnidades";
            this.tsmUnidades.Size = new System.Drawing.Size(191, 22);
            this.tsmUnidades.Text = "UNIDADES";
            this.tsmUnidades.Click += new System.EventHandler(this.tsmUnidades_Click);
            // 
            // tsmSistema
            // 
            this.tsmSistema.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHistoricoBloqueioClientes,
            this.tsmHistoricoBloqueioControles,
            this.tsmHistoricoBloqueioPessoas,
            this.tsmLogsUsoSistema,
            this.tsmLogDeSyncEquipamentos,
            this.tsmMesasPAS,
            this.tsmAuditoria,
            this.tsmLogDVR});
            this.tsmSistema.Name = "tsmSistema";
            this.tsmSistema.Size = new System.Drawing.Size(85, 20);
            this.tsmSistema.Text = "DO SISTEMA";
            // 
            // tsmHistoricoBloqueioClientes
            // 
            this.tsmHistoricoBloqueioClientes.Name = "tsmHistoricoBloqueioClientes";
            this.tsmHistoricoBloqueioClientes.Size = new System.Drawing.Size(296, 22);
            this.tsmHistoricoBloqueioClientes.Text = "HISTORICO DE BLOQUEIO DE CLIENTES";
            this.tsmHistoricoBloqueioClientes.Click += new System.EventHandler(this.tsmHistoricoBloqueioClientes_Click);
            // 
            // tsmHistoricoBloqueioControles
            // 
            this.tsmHistoricoBloqueioControles.Name = "tsmHistoricoBloqueioControles";
            this.tsmHistoricoBloqueioControles.Size = new System.Drawing.Size(296, 22);
            this.tsmHistoricoBloqueioControles.Text = "HISTORICO DE BLOQUEIO DE CONTROLES";
            this.tsmHistoricoBloqueioControles.Click += new System.EventHandler(this.tsmHistoricoBloqueioControles_Click);
            // 
            // tsmHistoricoBloqueioPessoas
            // 
            this.tsmHistoricoBloqueioPessoas.Name = "tsmHistoricoBloqueioPessoas";
            this.tsmHistoricoBloqueioPessoas.Size = new System.Drawing.Size(296, 22);
            this.tsmHistoricoBloqueioPessoas.Text = "HISTORICO DE BLOQUEIO DE PESSOAS";
            this.tsmHistoricoBloqueioPessoas.Visible = false;
            this.tsmHistoricoBloqueioPessoas.Click += new System.EventHandler(this.tsmHistoricoBloqueioPessoas_Click);
            // 
            // tsmLogsUsoSistema
            // 
            this.tsmLogsUsoSistema.Name = "tsmLogsUsoSistema";
            this.tsmLogsUsoSistema.Size = new System.Drawing.Size(296, 22);
            this.tsmLogsUsoSistema.Text = "LOG\'S DE USO DO SISTEMA";
            this.tsmLogsUsoSistema.Click += new System.EventHandler(this.tsmLogsUsoSistema_Click);
            // 
            // tsmLogDeSyncEquipamentos
            // 
            this.tsmLogDeSyncEquipamentos.Name = "tsmLogDeSyncEquipamentos";
            this.tsmLogDeSyncEquipamentos.Size = new System.Drawing.Size(296, 22);
            this.tsmLogDeSyncEquipamentos.Text = "LOG\'S DE SYNC. DE EQUIPAMENTOS";
            this.tsmLogDeSyncEquipamentos.Click += new System.EventHandler(this.tsmLogDeSyncEquipamentos_Click);
            // 
            // tsmMesasPAS
            // 
            this.tsmMesasPAS.Name = "tsmMesasPAS";
            this.tsmMesasPAS.Size = new System.Drawing.Size(296, 22);
            this.tsmMesasPAS.Text = "MESAS (PA\'S)";
            this.tsmMesasPAS.Click += new System.EventHandler(this.tsmMesasPAS_Click);
            // 
            // tsmAuditoria
            // 
            this.tsmAuditoria.Name = "tsmAuditoria";
            this.tsmAuditoria.Size = new System.Drawing.Size(296, 22);
            this.tsmAuditoria.Text = "AUDITORIA";
            this.tsmAuditoria.Click += new System.EventHandler(this.tsmAuditoria_Click);
            // 
            // xtMDIManager
            // 
            this.xtMDIManager.MdiParent = this;
            this.xtMDIManager.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Far;
            // 
            // tsmLogDVR
            // 
            this.tsmLogDVR.Name = "tsmLogDVR";
            this.tsmLogDVR.Size = new System.Drawing.Size(296, 22);
            this.tsmLogDVR.Text = "LOG\'S DE DVR";
            this.tsmLogDVR.Click += new System.EventHandler(this.tsmLogDVR_Click);
            // 
            // frmMenuRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.mnPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnPrincipal;
            this.MinimizeBox = false;
            this.Name = "frmMenuRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIOS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMenuRelatorio_FormClosing);
            this.Load += new System.EventHandler(this.frmMenuRelatorio_Load);
            this.mnPrincipal.ResumeLayout(false);
            this.mnPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtMDIManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnPrincipal;
        private System.Windows.Forms.ToolStripMenuItem tsmCliente;
        private System.Windows.Forms.ToolStripMenuItem tsmSistema;
        private System.Windows.Forms.ToolStripMenuItem tsmAtendimento;
        private System.Windows.Forms.ToolStripMenuItem tsmEventos;
        private System.Windows.Forms.ToolStripMenuItem tsmAcessos;
        private System.Windows.Forms.ToolStripMenuItem tsmLigacoes;
        private System.Windows.Forms.ToolStripMenuItem tsmLigacoesCompartilhadas;
        private System.Windows.Forms.ToolStripMenuItem tsmVisitasEPrestadores;
        private System.Windows.Forms.ToolStripMenuItem tsmGenerico;
        private System.Windows.Forms.ToolStripMenuItem tsmFacesCadastradas;
        private System.Windows.Forms.ToolStripMenuItem tsmRecados;
        private System.Windows.Forms.ToolStripMenuItem tsmUnidades;
        private System.Windows.Forms.ToolStripMenuItem tsmHistoricoBloqueioClientes;
        private System.Windows.Forms.ToolStripMenuItem tsmHistoricoBloqueioControles;
        private System.Windows.Forms.ToolStripMenuItem tsmHistoricoBloqueioPessoas;
        private System.Windows.Forms.ToolStripMenuItem tsmLogsUsoSistema;
        private System.Windows.Forms.ToolStripMenuItem tsmLogDeSyncEquipamentos;
        private System.Windows.Forms.ToolStripMenuItem tsmMesasPAS;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtMDIManager;
        private System.Windows.Forms.ToolStripMenuItem tsmAuditoria;
        private System.Windows.Forms.ToolStripMenuItem tsmLogDVR;
    }
}
