namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    partial class frmPrincipal
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.cmsEquipFacialIntelbras.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipFacialIntelbras});
            this.cmsEquipFacialIntelbras.Name = "cmsEquipFacialIntelbras";
            this.cmsEquipFacialIntelbras.Size = new System.Drawing.Size(166, 26);
            // 
            // tsmEquipFacialIntelbras
            // 
            this.tsmEquipFacialIntelbras.Image = global::Rennerio.WindowsForms.Properties.Resources.Technology_16x16;
            this.tsmEquipFacialIntelbras.Name = "tsmEquipFacialIntelbras";
            this.tsmEquipFacialIntelbras.Size = new System.Drawing.Size(165, 22);
            this.tsmEquipFacialIntelbras.Text = "CONFIGURAÇÂO";
            this.tsmEquipFacialIntelbras.Click += new System.EventHandler(this.tsmEquipFacialIntelbrasConfig_Click);
            // 
            // tsmEquipFacialControlIDConfig
            // 
            this.tsmEquipFacialControlIDConfig.Image = global::Rennerio.WindowsForms.Properties.Resources.Technology_16x16;
            this.tsmEquipFacialControlIDConfig.Name = "tsmEquipFacialControlIDConfig";
            this.tsmEquipFacialControlIDConfig.Size = new System.Drawing.Size(169, 22);
            this.tsmEquipFacialControlIDConfig.Text = "CONFIGURAÇÕES";
            this.tsmEquipFacialControlIDConfig.Click += new System.EventHandler(this.tsmEquipFacialControlIDConfig_Click);
            // 
            // cmsEquipFacialControlID
            // 
            this.cmsEquipFacialControlID.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEquipFacialControlIDConfig});
            this.cmsEquipFacialControlID.Name = "cmsEquipFacialControlID";
            this.cmsEquipFacialControlID.Size = new System.Drawing.Size(170, 26);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 641);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROCESSADOR";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrincipal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoModuloGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoControlIDDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoSocket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROPlacaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROModuloGuaritaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOAnviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROPorteiroUTechDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTDVRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROSocketDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoTelefone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRTClienteDTO)).EndInit();
            this.cmsMenuClientes.ResumeLayout(false);
            this.cmsTermVirdi.ResumeLayout(false);
            this.xtpClientes.ResumeLayout(false);
            this.tlpClientes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtpLogs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcExcecoes)).EndInit();
            this.xtcExcecoes.ResumeLayout(false);
            this.xtpExcecoesPlacas.ResumeLayout(false);
            this.xtpExcecoesTermBiometricos.ResumeLayout(false);
            this.xtpExcecoesOutras.ResumeLayout(false);
            this.xtpTelefonia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtpSockets.ResumeLayout(false);
            this.tlpSockets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSockets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSockets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.xtpEquipamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipamentos)).EndInit();
            this.xtcEquipamentos.ResumeLayout(false);
            this.xtpEquipFaciais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipFacial)).EndInit();
            this.xtcEquipFacial.ResumeLayout(false);
            this.xtpEquipFacialControlID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipFacialControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPRO_ControlID_FacialDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipFacialControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).EndInit();
            this.xtpEquipFacialIntelbras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipFacialIntelbras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROFacialIntelbrasDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipFacialIntelbras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).EndInit();
            this.xtpEquipPlacas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipPlacas)).EndInit();
            this.xtcEquipPlacas.ResumeLayout(false);
            this.xtpEquipPlacasControlodaora.ResumeLayout(false);
            this.tlpEquipPlacasControladora.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPlacasControladoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPlacasControladoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipPlacas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.xtpEquipPlacasGuarita.ResumeLayout(false);
            this.tlpEquipPlacasGuarita.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPlacasGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPlacasGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.xtpEquipPlacasRemote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPlacasRemoteMIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROIntRemoteMipDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPlacasRemoteMIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipRemote)).EndInit();
            this.xtpEquipTermBiometricos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEquipTermBiometricos)).EndInit();
            this.xtcEquipTermBiometricos.ResumeLayout(false);
            this.xtpEquipTermControlID.ResumeLayout(false);
            this.tlpEquipTermControlID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipTermControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipTermControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipTermControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.xtpEquipTermAnviz.ResumeLayout(false);
            this.tlpEquipTermAnviz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipTermAnviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipTermAnviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipTermAnviz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.xtpEquipTermVirdi.ResumeLayout(false);
            this.tlpEquipTermVirdi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipTermVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipTermVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipTermVirdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.xtpEquipTermIntelbras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPROTermBiometricoDTOZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            this.xtpEquipPorteiros.ResumeLayout(false);
            this.tlpEquipPorteiros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipPorteirosUtech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipPorteirosUtech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipPorteiroUtech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.xtpEquipDVRs.ResumeLayout(false);
            this.tlpEquipDVRs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoClienteEquipDVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.xtpEventos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventos)).EndInit();
            this.xtcEventos.ResumeLayout(false);
            this.xtpEventosPlacas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventosPlacas)).EndInit();
            this.xtcEventosPlacas.ResumeLayout(false);
            this.xtpEventosPlacasControladora.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosPlacasControladora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosPlacasControladora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            this.xtpEventosPlacasGuarita.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosPlacasGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosPlacasGuarita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            this.xtpEventosTerminaisBio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcEventosTermBiometrico)).EndInit();
            this.xtcEventosTermBiometrico.ResumeLayout(false);
            this.xtcEventosTermBiometricoControlID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosTermBiometricoControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosTermBiometricoControlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            this.xtpEventosPorteiros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosPorteiroUTech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosPorteiroUTech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            this.xtpEventosSockets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventosSockets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventosSockets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpSerial.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSSerialDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            this.cmsEquipPlacasLinearEthernet.ResumeLayout(false);
            this.cmsEquipTermControlID.ResumeLayout(false);
            this.cmsEquipFacialIntelbras.ResumeLayout(false);
            this.cmsEquipFacialControlID.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
