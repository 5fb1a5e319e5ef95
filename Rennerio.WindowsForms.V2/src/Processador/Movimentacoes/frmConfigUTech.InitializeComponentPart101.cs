/*
 * Finishes the form's designer setup: lays out the first interface's options and the command
 * buttons, then ends initialization and resumes layout.
 */
using Rennerio.Negocios;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {        
        /// <summary>
        /// The EndInit and ResumeLayout calls come after every property assignment, so the deferred
        /// layout is applied once.
        /// </summary>
        private void InitializeComponentPart101()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigUTech));
            // 
            // ckInterface1SensorArrobamento
            // 
            this.ckInterface1SensorArrobamento.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface1SensorArrobamento.Name = "ckInterface1SensorArrobamento";
            this.ckInterface1SensorArrobamento.Properties.Caption = "Sensor Alarme arrombamento";
            this.ckInterface1SensorArrobamento.Size = new System.Drawing.Size(172, 19);
            this.ckInterface1SensorArrobamento.TabIndex = 11;
            // 
            // ckInterface1SensorPortaAberta
            // 
            this.ckInterface1SensorPortaAberta.Location = new System.Drawing.Point(389, 91);
            this.ckInterface1SensorPortaAberta.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface1SensorPortaAberta.Name = "ckInterface1SensorPortaAberta";
            this.ckInterface1SensorPortaAberta.Properties.Caption = "Sensor Alarme porta aberta";
            this.ckInterface1SensorPortaAberta.Size = new System.Drawing.Size(163, 19);
            this.ckInterface1SensorPortaAberta.TabIndex = 10;
            // 
            // ckInterface1SensorPanico
            // 
            this.ckInterface1SensorPanico.Location = new System.Drawing.Point(19, 145);
            this.ckInterface1SensorPanico.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface1SensorPanico.Name = "ckInterface1SensorPanico";
            this.ckInterface1SensorPanico.Properties.Caption = "Sensor Pânico";
            this.ckInterface1SensorPanico.Size = new System.Drawing.Size(100, 19);
            this.ckInterface1SensorPanico.TabIndex = 9;
            // 
            // ckInterface1Sensor
            // 
            this.ckInterface1Sensor.Location = new System.Drawing.Point(245, 91);
            this.ckInterface1Sensor.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface1Sensor.Name = "ckInterface1Sensor";
            this.ckInterface1Sensor.Properties.Caption = "Sensor";
            this.ckInterface1Sensor.Size = new System.Drawing.Size(84, 19);
            this.ckInterface1Sensor.TabIndex = 8;
            // 
            // ckInterface1Interlocking
            // 
            this.ckInterface1Interlocking.Location = new System.Drawing.Point(19, 91);
            this.ckInterface1Interlocking.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface1Interlocking.Name = "ckInterface1Interlocking";
            this.ckInterface1Interlocking.Properties.Caption = "Interlocking";
            this.ckInterface1Interlocking.Size = new System.Drawing.Size(117, 19);
            this.ckInterface1Interlocking.TabIndex = 7;
            // 
            // lblInterface1TempoAcionamentoPCD
            // 
            this.lblInterface1TempoAcionamentoPCD.Location = new System.Drawing.Point(580, 24);
            this.lblInterface1TempoAcionamentoPCD.Name = "lblInterface1TempoAcionamentoPCD";
            this.lblInterface1TempoAcionamentoPCD.Size = new System.Drawing.Size(191, 13);
            this.lblInterface1TempoAcionamentoPCD.TabIndex = 6;
            this.lblInterface1TempoAcionamentoPCD.Text = "Tempo de acionamento PCD (segundos)";
            // 
            // txtInterface1TempoAcionamentoPCD
            // 
            this.txtInterface1TempoAcionamentoPCD.Location = new System.Drawing.Point(580, 43);
            this.txtInterface1TempoAcionamentoPCD.Name = "txtInterface1TempoAcionamentoPCD";
            this.txtInterface1TempoAcionamentoPCD.Size = new System.Drawing.Size(100, 20);
            this.txtInterface1TempoAcionamentoPCD.TabIndex = 5;
            // 
            // lblInterface1TempoAcionamento
            // 
            this.lblInterface1TempoAcionamento.Location = new System.Drawing.Point(337, 24);
            this.lblInterface1TempoAcionamento.Name = "lblInterface1TempoAcionamento";
            this.lblInterface1TempoAcionamento.Size = new System.Drawing.Size(168, 13);
            this.lblInterface1TempoAcionamento.TabIndex = 4;
            this.lblInterface1TempoAcionamento.Text = "Tempo de acionamento (segundos)";
            // 
            // txtInterface1TempoAcionamento
            // 
            this.txtInterface1TempoAcionamento.Location = new System.Drawing.Point(337, 43);
            this.txtInterface1TempoAcionamento.Name = "txtInterface1TempoAcionamento";
            this.txtInterface1TempoAcionamento.Size = new System.Drawing.Size(100, 20);
            this.txtInterface1TempoAcionamento.TabIndex = 3;
            // 
            // lblInterface1TipoDeControle
            // 
            this.lblInterface1TipoDeControle.Location = new System.Drawing.Point(165, 24);
            this.lblInterface1TipoDeControle.Name = "lblInterface1TipoDeControle";
            this.lblInterface1TipoDeControle.Size = new System.Drawing.Size(77, 13);
            this.lblInterface1TipoDeControle.TabIndex = 2;
            this.lblInterface1TipoDeControle.Text = "Tipo de controle";
            // 
            // cbxInterface1TipoControle
            // 
            this.cbxInterface1TipoControle.EditValue = "Contínuo";
            this.cbxInterface1TipoControle.Location = new System.Drawing.Point(165, 43);
            this.cbxInterface1TipoControle.Name = "cbxInterface1TipoControle";
            this.cbxInterface1TipoControle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxInterface1TipoControle.Properties.Items.AddRange(new object[] {
            "Contínuo",
            "Pulsado",
            "Manual"});
            this.cbxInterface1TipoControle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxInterface1TipoControle.Size = new System.Drawing.Size(117, 20);
            this.cbxInterface1TipoControle.TabIndex = 1;
            // 
            // ckInterface1AcionaRele
            // 
            this.ckInterface1AcionaRele.Location = new System.Drawing.Point(19, 43);
            this.ckInterface1AcionaRele.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.ckInterface1AcionaRele.Name = "ckInterface1AcionaRele";
            this.ckInterface1AcionaRele.Properties.Caption = "Aciona relê";
            this.ckInterface1AcionaRele.Size = new System.Drawing.Size(84, 19);
            this.ckInterface1AcionaRele.TabIndex = 0;
            // 
            // xtpComandos
            // 
            this.xtpComandos.Controls.Add(this.btnAtualizarFirmware);
            this.xtpComandos.Controls.Add(this.btnReiniciarEquipamento);
            this.xtpComandos.Name = "xtpComandos";
            this.xtpComandos.Size = new System.Drawing.Size(835, 508);
            this.xtpComandos.Text = "COMANDOS";
            // 
            // btnAtualizarFirmware
            // 
            this.btnAtualizarFirmware.Location = new System.Drawing.Point(3, 48);
            this.btnAtualizarFirmware.Name = "btnAtualizarFirmware";
            this.btnAtualizarFirmware.Size = new System.Drawing.Size(829, 39);
            this.btnAtualizarFirmware.TabIndex = 1;
            this.btnAtualizarFirmware.Text = "Atualizar Firmware";
            this.btnAtualizarFirmware.Click += new System.EventHandler(this.btnAtualizarFirmware_Click);
            // 
            // btnReiniciarEquipamento
            // 
            this.btnReiniciarEquipamento.Location = new System.Drawing.Point(3, 3);
            this.btnReiniciarEquipamento.Name = "btnReiniciarEquipamento";
            this.btnReiniciarEquipamento.Size = new System.Drawing.Size(829, 39);
            this.btnReiniciarEquipamento.TabIndex = 0;
            this.btnReiniciarEquipamento.Text = "Reiniciar equipamento";
            this.btnReiniciarEquipamento.Click += new System.EventHandler(this.btnReiniciarEquipamento_Click);
            // 
            // frmConfigUTech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(865, 560);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigUTech";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURAÇÃO DISP. UTECH";
            this.Load += new System.EventHandler(this.frmConfigUTech_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpUsuarioEquipamento.ResumeLayout(false);
            this.tlpUsuarioEquipamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuariosEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuariosEquipamento)).EndInit();
            this.xtpUsuarioBanco.ResumeLayout(false);
            this.tlpUsuarioBanco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarioBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUTechUserDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarioBanco)).EndInit();
            this.xtpSetup.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCamposSetup)).EndInit();
            this.pnlCamposSetup.ResumeLayout(false);
            this.tlpCampoSetup.ResumeLayout(false);
            this.tlpCampoSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAutoFalante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAutoFalante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMicrofone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMicrofone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTecladoHabilitado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDHCPHabilitado.Properties)).EndInit();
            this.xtpInterface.ResumeLayout(false);
            this.tlpInterface.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCamposInterface)).EndInit();
            this.pnlCamposInterface.ResumeLayout(false);
            this.tlpCamposInterface.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpcInterface2)).EndInit();
            this.gpcInterface2.ResumeLayout(false);
            this.gpcInterface2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxInterface2Botoeira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface2AcionamentoBotoeira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface2PanicoBotoeira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface2Botoeira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface2SensorArrobamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface2SensorPortaAberta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface2SensorPanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface2Sensor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface2Interlocking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterface2TempoAcionamentoPCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterface2TempoAcionamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxInterface2TipoControle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface2AcionaRele.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcpInterface1)).EndInit();
            this.gcpInterface1.ResumeLayout(false);
            this.gcpInterface1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxInterface1Botoeira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface1AcionamentoBotoeira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface1PanicoBotoeira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface1Botoeira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface1SensorArrobamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface1SensorPortaAberta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface1SensorPanico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface1Sensor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface1Interlocking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterface1TempoAcionamentoPCD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterface1TempoAcionamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxInterface1TipoControle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInterface1AcionaRele.Properties)).EndInit();
            this.xtpComandos.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
