namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigurarPlacaLinear
    {

        private void InitializeComponentPart11()
        {
            this.tlpSetupGeralParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpSetupGeralParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetupGeralParametros.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetupGeralParametros.Size = new System.Drawing.Size(201, 237);
            this.tlpSetupGeralParametros.TabIndex = 1;
            // 
            // sckHabilitaWatchDog
            // 
            this.sckHabilitaWatchDog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sckHabilitaWatchDog.Location = new System.Drawing.Point(3, 212);
            this.sckHabilitaWatchDog.Name = "sckHabilitaWatchDog";
            this.sckHabilitaWatchDog.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckHabilitaWatchDog.Properties.Appearance.Options.UseFont = true;
            this.sckHabilitaWatchDog.Properties.Caption = "Habilita WatchDog";
            this.sckHabilitaWatchDog.Size = new System.Drawing.Size(195, 20);
            this.sckHabilitaWatchDog.TabIndex = 9;
            // 
            // sckEventoIndexado
            // 
            this.sckEventoIndexado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sckEventoIndexado.Location = new System.Drawing.Point(3, 187);
            this.sckEventoIndexado.Name = "sckEventoIndexado";
            this.sckEventoIndexado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckEventoIndexado.Properties.Appearance.Options.UseFont = true;
            this.sckEventoIndexado.Properties.Caption = "Evento indexado";
            this.sckEventoIndexado.Size = new System.Drawing.Size(195, 20);
            this.sckEventoIndexado.TabIndex = 8;
            // 
            // sckHabilitaAcomodacao
            // 
            this.sckHabilitaAcomodacao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sckHabilitaAcomodacao.Location = new System.Drawing.Point(3, 164);
            this.sckHabilitaAcomodacao.Name = "sckHabilitaAcomodacao";
            this.sckHabilitaAcomodacao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckHabilitaAcomodacao.Properties.Appearance.Options.UseFont = true;
            this.sckHabilitaAcomodacao.Properties.Caption = "Habilita acomodação";
            this.sckHabilitaAcomodacao.Size = new System.Drawing.Size(195, 20);
            this.sckHabilitaAcomodacao.TabIndex = 7;
            // 
            // sckHabilitaWiegand66
            // 
            this.sckHabilitaWiegand66.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sckHabilitaWiegand66.Location = new System.Drawing.Point(3, 141);
            this.sckHabilitaWiegand66.Name = "sckHabilitaWiegand66";
            this.sckHabilitaWiegand66.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckHabilitaWiegand66.Properties.Appearance.Options.UseFont = true;
            this.sckHabilitaWiegand66.Properties.Caption = "Habilita Wiegand 66";
            this.sckHabilitaWiegand66.Size = new System.Drawing.Size(195, 20);
            this.sckHabilitaWiegand66.TabIndex = 6;
            // 
            // sckAvisoDeBateriaBaixa
            // 
            this.sckAvisoDeBateriaBaixa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sckAvisoDeBateriaBaixa.Location = new System.Drawing.Point(3, 3);
            this.sckAvisoDeBateriaBaixa.Name = "sckAvisoDeBateriaBaixa";
            this.sckAvisoDeBateriaBaixa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckAvisoDeBateriaBaixa.Properties.Appearance.Options.UseFont = true;
            this.sckAvisoDeBateriaBaixa.Properties.Caption = "Aviso de bateria baixa";
            this.sckAvisoDeBateriaBaixa.Size = new System.Drawing.Size(195, 20);
            this.sckAvisoDeBateriaBaixa.TabIndex = 0;
            // 
            // sckAntiPassbackDesligado
            // 
            this.sckAntiPassbackDesligado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sckAntiPassbackDesligado.Location = new System.Drawing.Point(3, 26);
            this.sckAntiPassbackDesligado.Name = "sckAntiPassbackDesligado";
            this.sckAntiPassbackDesligado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckAntiPassbackDesligado.Properties.Appearance.Options.UseFont = true;
            this.sckAntiPassbackDesligado.Properties.Caption = "Anti-Passback desligado";
            this.sckAntiPassbackDesligado.Size = new System.Drawing.Size(195, 20);
            this.sckAntiPassbackDesligado.TabIndex = 1;
            // 
            // sckLimitaLeituraWiegandEm26Bits
            // 
            this.sckLimitaLeituraWiegandEm26Bits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sckLimitaLeituraWiegandEm26Bits.Location = new System.Drawing.Point(3, 49);
            this.sckLimitaLeituraWiegandEm26Bits.Name = "sckLimitaLeituraWiegandEm26Bits";
            this.sckLimitaLeituraWiegandEm26Bits.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckLimitaLeituraWiegandEm26Bits.Properties.Appearance.Options.UseFont = true;
            this.sckLimitaLeituraWiegandEm26Bits.Properties.Caption = "Limita leitura Wiegand em 26 bits";
            this.sckLimitaLeituraWiegandEm26Bits.Size = new System.Drawing.Size(195, 20);
            this.sckLimitaLeituraWiegandEm26Bits.TabIndex = 2;
            // 
            // sckDesvincularVisitanteAoSair
            // 
            this.sckDesvincularVisitanteAoSair.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sckDesvincularVisitanteAoSair.Location = new System.Drawing.Point(3, 72);
            this.sckDesvincularVisitanteAoSair.Name = "sckDesvincularVisitanteAoSair";
            this.sckDesvincularVisitanteAoSair.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckDesvincularVisitanteAoSair.Properties.Appearance.Options.UseFont = true;
            this.sckDesvincularVisitanteAoSair.Properties.Caption = "Desvincular visitante ao sair";
            this.sckDesvincularVisitanteAoSair.Size = new System.Drawing.Size(195, 20);
            this.sckDesvincularVisitanteAoSair.TabIndex = 3;
            // 
            // sckSenhaFinal99GeraPanico
            // 
            this.sckSenhaFinal99GeraPanico.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sckSenhaFinal99GeraPanico.Location = new System.Drawing.Point(3, 95);
            this.sckSenhaFinal99GeraPanico.Name = "sckSenhaFinal99GeraPanico";
            this.sckSenhaFinal99GeraPanico.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckSenhaFinal99GeraPanico.Properties.Appearance.Options.UseFont = true;
            this.sckSenhaFinal99GeraPanico.Properties.Caption = "Senha final 99 gera pânico";
            this.sckSenhaFinal99GeraPanico.Size = new System.Drawing.Size(195, 20);
            this.sckSenhaFinal99GeraPanico.TabIndex = 4;
            // 
            // sckDesligarBuzzer
            // 
            this.sckDesligarBuzzer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sckDesligarBuzzer.Location = new System.Drawing.Point(3, 118);
            this.sckDesligarBuzzer.Name = "sckDesligarBuzzer";
            this.sckDesligarBuzzer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckDesligarBuzzer.Properties.Appearance.Options.UseFont = true;
            this.sckDesligarBuzzer.Properties.Caption = "Desligar Buzzer";
            this.sckDesligarBuzzer.Size = new System.Drawing.Size(195, 20);
            this.sckDesligarBuzzer.TabIndex = 5;
            // 
            // sgpcTipoDispositivo
            // 
            this.sgpcTipoDispositivo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgpcTipoDispositivo.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.sgpcTipoDispositivo.Appearance.Options.UseFont = true;
            this.sgpcTipoDispositivo.Appearance.Options.UseForeColor = true;
            this.sgpcTipoDispositivo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgpcTipoDispositivo.AppearanceCaption.Options.UseFont = true;
            this.sgpcTipoDispositivo.AppearanceCaption.Options.UseTextOptions = true;
            this.sgpcTipoDispositivo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpGeral.SetColumnSpan(this.sgpcTipoDispositivo, 3);
            this.sgpcTipoDispositivo.Controls.Add(this.scbxTipoDispositivoLeitora4);
            this.sgpcTipoDispositivo.Controls.Add(this.scbxTipoDispositivoLeitora3);
            this.sgpcTipoDispositivo.Controls.Add(this.scbxTipoDispositivoLeitora2);
            this.sgpcTipoDispositivo.Controls.Add(this.scbxTipoDispositivoLeitora1);
            this.sgpcTipoDispositivo.Controls.Add(this.slblTipoLeitrora1);
            this.sgpcTipoDispositivo.Controls.Add(this.slblTipoLeitrora3);
            this.sgpcTipoDispositivo.Controls.Add(this.slblTipoLeitrora2);
            this.sgpcTipoDispositivo.Controls.Add(this.slblTipoLeitrora4);
            this.sgpcTipoDispositivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgpcTipoDispositivo.Location = new System.Drawing.Point(416, 3);
            this.sgpcTipoDispositivo.Name = "sgpcTipoDispositivo";
            this.sgpcTipoDispositivo.Size = new System.Drawing.Size(302, 173);
            this.sgpcTipoDispositivo.TabIndex = 1;
            this.sgpcTipoDispositivo.Text = "TIPO DE DISPOSITIVO";
            // 
            // scbxTipoDispositivoLeitora4
            // 
            this.scbxTipoDispositivoLeitora4.EditValue = "DISP. CONTROLE REMOTO";
            this.scbxTipoDispositivoLeitora4.Location = new System.Drawing.Point(77, 123);
            this.scbxTipoDispositivoLeitora4.Name = "scbxTipoDispositivoLeitora4";
            this.scbxTipoDispositivoLeitora4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.scbxTipoDispositivoLeitora4.Properties.Items.AddRange(new object[] {
            "DISP. CONTROLE REMOTO",
            "DISP. TAG ATIVO",
            "DISP. CARTÃO",
            "DISP. BIOMETRIA",
            "DISP. TAG PASSIVO",
            "DISP. SENHA"});
            this.scbxTipoDispositivoLeitora4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.scbxTipoDispositivoLeitora4.Size = new System.Drawing.Size(217, 20);
            this.scbxTipoDispositivoLeitora4.TabIndex = 7;
            // 
            // scbxTipoDispositivoLeitora3
            // 
            this.scbxTipoDispositivoLeitora3.EditValue = "DISP. CONTROLE REMOTO";
            this.scbxTipoDispositivoLeitora3.Location = new System.Drawing.Point(77, 97);
            this.scbxTipoDispositivoLeitora3.Name = "scbxTipoDispositivoLeitora3";
            this.scbxTipoDispositivoLeitora3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.scbxTipoDispositivoLeitora3.Properties.Items.AddRange(new object[] {
            "DISP. CONTROLE REMOTO",
            "DISP. TAG ATIVO",
            "DISP. CARTÃO",
            "DISP. BIOMETRIA",
            "DISP. TAG PASSIVO",
            "DISP. SENHA"});
            this.scbxTipoDispositivoLeitora3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.scbxTipoDispositivoLeitora3.Size = new System.Drawing.Size(217, 20);
            this.scbxTipoDispositivoLeitora3.TabIndex = 5;
            // 
            // scbxTipoDispositivoLeitora2
            // 
            this.scbxTipoDispositivoLeitora2.EditValue = "DISP. CONTROLE REMOTO";
            this.scbxTipoDispositivoLeitora2.Location = new System.Drawing.Point(77, 71);
            this.scbxTipoDispositivoLeitora2.Name = "scbxTipoDispositivoLeitora2";
            this.scbxTipoDispositivoLeitora2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.scbxTipoDispositivoLeitora2.Properties.Items.AddRange(new object[] {
            "DISP. CONTROLE REMOTO",
            "DISP. TAG ATIVO",
            "DISP. CARTÃO",
            "DISP. BIOMETRIA",
            "DISP. TAG PASSIVO",
            "DISP. SENHA"});
            this.scbxTipoDispositivoLeitora2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.scbxTipoDispositivoLeitora2.Size = new System.Drawing.Size(217, 20);
            this.scbxTipoDispositivoLeitora2.TabIndex = 3;
            // 
            // scbxTipoDispositivoLeitora1
            // 
            this.scbxTipoDispositivoLeitora1.EditValue = "DISP. CONTROLE REMOTO";
            this.scbxTipoDispositivoLeitora1.Location = new System.Drawing.Point(77, 45);
            this.scbxTipoDispositivoLeitora1.Name = "scbxTipoDispositivoLeitora1";
            this.scbxTipoDispositivoLeitora1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.scbxTipoDispositivoLeitora1.Properties.Items.AddRange(new object[] {
            "DISP. CONTROLE REMOTO",
            "DISP. TAG ATIVO",
            "DISP. CARTÃO",
            "DISP. BIOMETRIA",
            "DISP. TAG PASSIVO",
            "DISP. SENHA"});
            this.scbxTipoDispositivoLeitora1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.scbxTipoDispositivoLeitora1.Size = new System.Drawing.Size(217, 20);
            this.scbxTipoDispositivoLeitora1.TabIndex = 1;
            // 
            // slblTipoLeitrora1
            // 
            this.slblTipoLeitrora1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblTipoLeitrora1.Appearance.Options.UseFont = true;
            this.slblTipoLeitrora1.Location = new System.Drawing.Point(18, 48);
            this.slblTipoLeitrora1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblTipoLeitrora1.Name = "slblTipoLeitrora1";
            this.slblTipoLeitrora1.Size = new System.Drawing.Size(53, 13);
            this.slblTipoLeitrora1.TabIndex = 0;
            this.slblTipoLeitrora1.Text = "Leitora 1:";
            // 
            // slblTipoLeitrora3
            // 
            this.slblTipoLeitrora3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblTipoLeitrora3.Appearance.Options.UseFont = true;
            this.slblTipoLeitrora3.Location = new System.Drawing.Point(18, 100);
            this.slblTipoLeitrora3.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblTipoLeitrora3.Name = "slblTipoLeitrora3";
            this.slblTipoLeitrora3.Size = new System.Drawing.Size(53, 13);
            this.slblTipoLeitrora3.TabIndex = 4;
            this.slblTipoLeitrora3.Text = "Leitora 3:";
            // 
            // slblTipoLeitrora2
            // 
            this.slblTipoLeitrora2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblTipoLeitrora2.Appearance.Options.UseFont = true;
            this.slblTipoLeitrora2.Location = new System.Drawing.Point(18, 74);
            this.slblTipoLeitrora2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblTipoLeitrora2.Name = "slblTipoLeitrora2";
            this.slblTipoLeitrora2.Size = new System.Drawing.Size(53, 13);
            this.slblTipoLeitrora2.TabIndex = 2;
            this.slblTipoLeitrora2.Text = "Leitora 2:";
            // 
            // slblTipoLeitrora4
            // 
            this.slblTipoLeitrora4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblTipoLeitrora4.Appearance.Options.UseFont = true;
            this.slblTipoLeitrora4.Location = new System.Drawing.Point(18, 126);
            this.slblTipoLeitrora4.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblTipoLeitrora4.Name = "slblTipoLeitrora4";
            this.slblTipoLeitrora4.Size = new System.Drawing.Size(53, 13);
            this.slblTipoLeitrora4.TabIndex = 6;
            this.slblTipoLeitrora4.Text = "Leitora 4:";
            // 
            // sgpcAcessoVIAHtml
            // 
            this.sgpcAcessoVIAHtml.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgpcAcessoVIAHtml.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.sgpcAcessoVIAHtml.Appearance.Options.UseFont = true;
            this.sgpcAcessoVIAHtml.Appearance.Options.UseForeColor = true;
            this.sgpcAcessoVIAHtml.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgpcAcessoVIAHtml.AppearanceCaption.Options.UseFont = true;
            this.sgpcAcessoVIAHtml.AppearanceCaption.Options.UseTextOptions = true;
            this.sgpcAcessoVIAHtml.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpGeral.SetColumnSpan(this.sgpcAcessoVIAHtml, 2);
            this.sgpcAcessoVIAHtml.Controls.Add(this.stxtPortaHTML);
            this.sgpcAcessoVIAHtml.Controls.Add(this.stxtSenha);
            this.sgpcAcessoVIAHtml.Controls.Add(this.stxtUsuario);
            this.sgpcAcessoVIAHtml.Controls.Add(this.slblUsuario);
            this.sgpcAcessoVIAHtml.Controls.Add(this.slblPortaHTML);
            this.sgpcAcessoVIAHtml.Controls.Add(this.slblSenha);
            this.sgpcAcessoVIAHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgpcAcessoVIAHtml.Location = new System.Drawing.Point(724, 271);
            this.sgpcAcessoVIAHtml.Name = "sgpcAcessoVIAHtml";
            this.sgpcAcessoVIAHtml.Size = new System.Drawing.Size(205, 97);
            this.sgpcAcessoVIAHtml.TabIndex = 6;
            this.sgpcAcessoVIAHtml.Text = "ACESSO VIA HTML";
            // 
            // stxtPortaHTML
            // 
            this.stxtPortaHTML.Location = new System.Drawing.Point(93, 71);
            this.stxtPortaHTML.Name = "stxtPortaHTML";
            this.stxtPortaHTML.Size = new System.Drawing.Size(86, 20);
            this.stxtPortaHTML.TabIndex = 5;
            // 
            // stxtSenha
            // 
            this.stxtSenha.Location = new System.Drawing.Point(71, 49);
            this.stxtSenha.Name = "stxtSenha";
            this.stxtSenha.Size = new System.Drawing.Size(108, 20);
            this.stxtSenha.TabIndex = 3;
            // 
            // stxtUsuario
            // 
            this.stxtUsuario.Location = new System.Drawing.Point(71, 23);
            this.stxtUsuario.Name = "stxtUsuario";
            this.stxtUsuario.Size = new System.Drawing.Size(108, 20);
            this.stxtUsuario.TabIndex = 1;
            // 
            // slblUsuario
            // 
            this.slblUsuario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblUsuario.Appearance.Options.UseFont = true;
            this.slblUsuario.Location = new System.Drawing.Point(19, 26);
            this.slblUsuario.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblUsuario.Name = "slblUsuario";
            this.slblUsuario.Size = new System.Drawing.Size(46, 13);
            this.slblUsuario.TabIndex = 0;
            this.slblUsuario.Text = "Usuário:";
            // 
            // slblPortaHTML
            // 
            this.slblPortaHTML.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblPortaHTML.Appearance.Options.UseFont = true;
            this.slblPortaHTML.Location = new System.Drawing.Point(19, 74);
            this.slblPortaHTML.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblPortaHTML.Name = "slblPortaHTML";
            this.slblPortaHTML.Size = new System.Drawing.Size(68, 13);
            this.slblPortaHTML.TabIndex = 4;
            this.slblPortaHTML.Text = "Porta HTML:";
            // 
            // slblSenha
            // 
            this.slblSenha.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblSenha.Appearance.Options.UseFont = true;
            this.slblSenha.Location = new System.Drawing.Point(27, 53);
            this.slblSenha.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblSenha.Name = "slblSenha";
            this.slblSenha.Size = new System.Drawing.Size(38, 13);
            this.slblSenha.TabIndex = 2;
            this.slblSenha.Text = "Senha:";
            // 
            // sgpcPortasAcesso
            // 
            this.sgpcPortasAcesso.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgpcPortasAcesso.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.sgpcPortasAcesso.Appearance.Options.UseFont = true;
            this.sgpcPortasAcesso.Appearance.Options.UseForeColor = true;
            this.sgpcPortasAcesso.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgpcPortasAcesso.AppearanceCaption.Options.UseFont = true;
            this.sgpcPortasAcesso.AppearanceCaption.Options.UseTextOptions = true;
            this.sgpcPortasAcesso.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpGeral.SetColumnSpan(this.sgpcPortasAcesso, 5);
            this.sgpcPortasAcesso.Controls.Add(this.stxtTCP10RS4854);
            this.sgpcPortasAcesso.Controls.Add(this.stxtTCP10RS4853);
            this.sgpcPortasAcesso.Controls.Add(this.stxtTCP10RS4852);
            this.sgpcPortasAcesso.Controls.Add(this.stxtTCP10RS4851);
            this.sgpcPortasAcesso.Controls.Add(this.labelControl7);
            this.sgpcPortasAcesso.Controls.Add(this.labelControl8);
            this.sgpcPortasAcesso.Controls.Add(this.labelControl9);
            this.sgpcPortasAcesso.Controls.Add(this.labelControl10);
            this.sgpcPortasAcesso.Controls.Add(this.stxtTCP6RS2322);
            this.sgpcPortasAcesso.Controls.Add(this.stxtTCP5RS2321);
            this.sgpcPortasAcesso.Controls.Add(this.stxtTCP9Quatro);
            this.sgpcPortasAcesso.Controls.Add(this.stxtTCP8Tres);
            this.sgpcPortasAcesso.Controls.Add(this.labelControl3);
            this.sgpcPortasAcesso.Controls.Add(this.labelControl4);
            this.sgpcPortasAcesso.Controls.Add(this.labelControl5);
            this.sgpcPortasAcesso.Controls.Add(this.labelControl6);
            this.sgpcPortasAcesso.Controls.Add(this.stxtTCPDois);
            this.sgpcPortasAcesso.Controls.Add(this.stxtTCPUm);
            this.sgpcPortasAcesso.Controls.Add(this.stxtUDPDois);
            this.sgpcPortasAcesso.Controls.Add(this.stxtUDPUm);
            this.sgpcPortasAcesso.Controls.Add(this.slblPortaUDP1);
            this.sgpcPortasAcesso.Controls.Add(this.slblPortaTCP1);
            this.sgpcPortasAcesso.Controls.Add(this.slblPortaUDP2);
            this.sgpcPortasAcesso.Controls.Add(this.slblPortaTCP2);
            this.sgpcPortasAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgpcPortasAcesso.Location = new System.Drawing.Point(209, 271);
            this.sgpcPortasAcesso.Name = "sgpcPortasAcesso";
            this.tlpGeral.SetRowSpan(this.sgpcPortasAcesso, 2);
            this.sgpcPortasAcesso.Size = new System.Drawing.Size(509, 175);
            this.sgpcPortasAcesso.TabIndex = 5;
            this.sgpcPortasAcesso.Text = "PORTAS DE ACESSO";
            // 
            // stxtTCP10RS4854
            // 
            this.stxtTCP10RS4854.Location = new System.Drawing.Point(449, 130);
            this.stxtTCP10RS4854.Name = "stxtTCP10RS4854";
            this.stxtTCP10RS4854.Size = new System.Drawing.Size(50, 20);
            this.stxtTCP10RS4854.TabIndex = 23;
            // 
            // stxtTCP10RS4853
            // 
            this.stxtTCP10RS4853.Location = new System.Drawing.Point(449, 104);
            this.stxtTCP10RS4853.Name = "stxtTCP10RS4853";
            this.stxtTCP10RS4853.Size = new System.Drawing.Size(50, 20);
            this.stxtTCP10RS4853.TabIndex = 21;
            // 
            // stxtTCP10RS4852
            // 
            this.stxtTCP10RS4852.Location = new System.Drawing.Point(449, 55);
            this.stxtTCP10RS4852.Name = "stxtTCP10RS4852";
            this.stxtTCP10RS4852.Size = new System.Drawing.Size(50, 20);
            this.stxtTCP10RS4852.TabIndex = 19;
            // 
            // stxtTCP10RS4851
            // 
            this.stxtTCP10RS4851.Location = new System.Drawing.Point(449, 29);
            this.stxtTCP10RS4851.Name = "stxtTCP10RS4851";
            this.stxtTCP10RS4851.Size = new System.Drawing.Size(50, 20);
            this.stxtTCP10RS4851.TabIndex = 17;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(336, 32);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(107, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Porta TCP RS485 1:";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(338, 107);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(107, 13);
            this.labelControl8.TabIndex = 20;
            this.labelControl8.Text = "Porta TCP RS485 3:";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(336, 58);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(107, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "Porta TCP RS485 2:";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(338, 133);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(107, 13);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "Porta TCP RS485 4:";
            // 
            // stxtTCP6RS2322
            // 
            this.stxtTCP6RS2322.Location = new System.Drawing.Point(263, 130);
            this.stxtTCP6RS2322.Name = "stxtTCP6RS2322";
            this.stxtTCP6RS2322.Size = new System.Drawing.Size(50, 20);
            this.stxtTCP6RS2322.TabIndex = 15;
            // 
            // stxtTCP5RS2321
            // 
            this.stxtTCP5RS2321.Location = new System.Drawing.Point(263, 104);
            this.stxtTCP5RS2321.Name = "stxtTCP5RS2321";
            this.stxtTCP5RS2321.Size = new System.Drawing.Size(50, 20);
            this.stxtTCP5RS2321.TabIndex = 13;
            // 
            // stxtTCP9Quatro
            // 
            this.stxtTCP9Quatro.Location = new System.Drawing.Point(263, 55);
            this.stxtTCP9Quatro.Name = "stxtTCP9Quatro";
            this.stxtTCP9Quatro.Size = new System.Drawing.Size(50, 20);
            this.stxtTCP9Quatro.TabIndex = 11;
            // 
            // stxtTCP8Tres
            // 
            this.stxtTCP8Tres.Location = new System.Drawing.Point(263, 29);
            this.stxtTCP8Tres.Name = "stxtTCP8Tres";
            this.stxtTCP8Tres.Size = new System.Drawing.Size(50, 20);
            this.stxtTCP8Tres.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(187, 32);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Porta TCP 3:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(147, 107);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Porta TCP  RS232 1:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(187, 58);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Porta TCP 4:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(147, 133);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(107, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Porta TCP RS232 2:";
            // 
            // stxtTCPDois
            // 
            this.stxtTCPDois.Location = new System.Drawing.Point(81, 130);
            this.stxtTCPDois.Name = "stxtTCPDois";
            this.stxtTCPDois.Size = new System.Drawing.Size(50, 20);
            this.stxtTCPDois.TabIndex = 7;
            // 
            // stxtTCPUm
            // 
            this.stxtTCPUm.Location = new System.Drawing.Point(81, 104);
            this.stxtTCPUm.Name = "stxtTCPUm";
            this.stxtTCPUm.Size = new System.Drawing.Size(50, 20);
            this.stxtTCPUm.TabIndex = 5;
            // 
            // stxtUDPDois
            // 
            this.stxtUDPDois.Location = new System.Drawing.Point(81, 55);
            this.stxtUDPDois.Name = "stxtUDPDois";
            this.stxtUDPDois.Size = new System.Drawing.Size(50, 20);
            this.stxtUDPDois.TabIndex = 3;
            // 
            // stxtUDPUm
            // 
            this.stxtUDPUm.Location = new System.Drawing.Point(81, 29);
            this.stxtUDPUm.Name = "stxtUDPUm";
            this.stxtUDPUm.Size = new System.Drawing.Size(50, 20);
            this.stxtUDPUm.TabIndex = 1;
            // 
            // slblPortaUDP1
            // 
            this.slblPortaUDP1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblPortaUDP1.Appearance.Options.UseFont = true;
            this.slblPortaUDP1.Location = new System.Drawing.Point(5, 32);
            this.slblPortaUDP1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblPortaUDP1.Name = "slblPortaUDP1";
            this.slblPortaUDP1.Size = new System.Drawing.Size(70, 13);
            this.slblPortaUDP1.TabIndex = 0;
            this.slblPortaUDP1.Text = "Porta UDP 1:";
            // 
            // slblPortaTCP1
            // 
            this.slblPortaTCP1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblPortaTCP1.Appearance.Options.UseFont = true;
            this.slblPortaTCP1.Location = new System.Drawing.Point(7, 107);
            this.slblPortaTCP1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblPortaTCP1.Name = "slblPortaTCP1";
            this.slblPortaTCP1.Size = new System.Drawing.Size(68, 13);
            this.slblPortaTCP1.TabIndex = 4;
            this.slblPortaTCP1.Text = "Porta TCP 1:";
            // 
            // slblPortaUDP2
            // 
            this.slblPortaUDP2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblPortaUDP2.Appearance.Options.UseFont = true;
            this.slblPortaUDP2.Location = new System.Drawing.Point(5, 58);
            this.slblPortaUDP2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblPortaUDP2.Name = "slblPortaUDP2";
            this.slblPortaUDP2.Size = new System.Drawing.Size(70, 13);
            this.slblPortaUDP2.TabIndex = 2;
            this.slblPortaUDP2.Text = "Porta UDP 2:";
            // 
            // slblPortaTCP2
            // 
            this.slblPortaTCP2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblPortaTCP2.Appearance.Options.UseFont = true;
            this.slblPortaTCP2.Location = new System.Drawing.Point(7, 133);
            this.slblPortaTCP2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblPortaTCP2.Name = "slblPortaTCP2";
            this.slblPortaTCP2.Size = new System.Drawing.Size(68, 13);
            this.slblPortaTCP2.TabIndex = 6;
            this.slblPortaTCP2.Text = "Porta TCP 2:";
            // 
            // sgpcGeral
            // 
            this.sgpcGeral.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgpcGeral.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.sgpcGeral.Appearance.Options.UseFont = true;
            this.sgpcGeral.Appearance.Options.UseForeColor = true;
            this.sgpcGeral.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgpcGeral.AppearanceCaption.Options.UseFont = true;
            this.sgpcGeral.AppearanceCaption.Options.UseTextOptions = true;
            this.sgpcGeral.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpGeral.SetColumnSpan(this.sgpcGeral, 4);
            this.sgpcGeral.Controls.Add(this.stxtTempoAntiPassBack);
            this.sgpcGeral.Controls.Add(this.stxtToleranciaHorario);
            this.sgpcGeral.Controls.Add(this.slblToleranciaHorario);
            this.sgpcGeral.Controls.Add(this.slblTempoAntiPassBack);
            this.sgpcGeral.Controls.Add(this.scbxEnderecoPlaca);
            this.sgpcGeral.Controls.Add(this.scbxModoOperacao);
            this.sgpcGeral.Controls.Add(this.slblModoOperacao);
            this.sgpcGeral.Controls.Add(this.slblEnderecoPlaca);
            this.sgpcGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgpcGeral.Location = new System.Drawing.Point(3, 3);
            this.sgpcGeral.Name = "sgpcGeral";
            this.tlpGeral.SetRowSpan(this.sgpcGeral, 2);
            this.sgpcGeral.Size = new System.Drawing.Size(407, 262);
            this.sgpcGeral.TabIndex = 0;
            this.sgpcGeral.Text = "GERAL";
            // 
            // stxtTempoAntiPassBack
            // 
            this.stxtTempoAntiPassBack.EditValue = "0";
            this.stxtTempoAntiPassBack.Location = new System.Drawing.Point(284, 162);
            this.stxtTempoAntiPassBack.Name = "stxtTempoAntiPassBack";
            this.stxtTempoAntiPassBack.Properties.Appearance.Options.UseTextOptions = true;
            this.stxtTempoAntiPassBack.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stxtTempoAntiPassBack.Size = new System.Drawing.Size(39, 20);
            this.stxtTempoAntiPassBack.TabIndex = 7;
            // 
            // stxtToleranciaHorario
            // 
            this.stxtToleranciaHorario.EditValue = "10";
            this.stxtToleranciaHorario.Location = new System.Drawing.Point(284, 136);
            this.stxtToleranciaHorario.Name = "stxtToleranciaHorario";
            this.stxtToleranciaHorario.Properties.Appearance.Options.UseTextOptions = true;
            this.stxtToleranciaHorario.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stxtToleranciaHorario.Size = new System.Drawing.Size(39, 20);
            this.stxtToleranciaHorario.TabIndex = 5;
            // 
            // slblToleranciaHorario
            // 
            this.slblToleranciaHorario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblToleranciaHorario.Appearance.Options.UseFont = true;
            this.slblToleranciaHorario.Location = new System.Drawing.Point(41, 139);
            this.slblToleranciaHorario.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblToleranciaHorario.Name = "slblToleranciaHorario";
            this.slblToleranciaHorario.Size = new System.Drawing.Size(233, 13);
            this.slblToleranciaHorario.TabIndex = 4;
            this.slblToleranciaHorario.Text = "Tolerância de horário (Turnos [Minutos]):";
            // 
            // slblTempoAntiPassBack
            // 
            this.slblTempoAntiPassBack.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblTempoAntiPassBack.Appearance.Options.UseFont = true;
            this.slblTempoAntiPassBack.Location = new System.Drawing.Point(132, 165);
            this.slblTempoAntiPassBack.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblTempoAntiPassBack.Name = "slblTempoAntiPassBack";
            this.slblTempoAntiPassBack.Size = new System.Drawing.Size(142, 13);
            this.slblTempoAntiPassBack.TabIndex = 6;
            this.slblTempoAntiPassBack.Text = "Tempo de anti-passback:";
            // 
            // scbxEnderecoPlaca
            // 
            this.scbxEnderecoPlaca.Location = new System.Drawing.Point(170, 80);
            this.scbxEnderecoPlaca.Name = "scbxEnderecoPlaca";
            this.scbxEnderecoPlaca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.scbxEnderecoPlaca.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.scbxEnderecoPlaca.Size = new System.Drawing.Size(100, 20);
            this.scbxEnderecoPlaca.TabIndex = 3;
            // 
            // scbxModoOperacao
            // 
            this.scbxModoOperacao.EditValue = "MODO CATRACA";
            this.scbxModoOperacao.Location = new System.Drawing.Point(170, 54);
            this.scbxModoOperacao.Name = "scbxModoOperacao";
            this.scbxModoOperacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.scbxModoOperacao.Properties.Items.AddRange(new object[] {
            "MODO CATRACA",
            "MODO PORTA",
            "MODO CANCELA",
            "MODO CLIENT"});
            this.scbxModoOperacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.scbxModoOperacao.Size = new System.Drawing.Size(175, 20);
            this.scbxModoOperacao.TabIndex = 1;
            // 
            // slblModoOperacao
            // 
            this.slblModoOperacao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblModoOperacao.Appearance.Options.UseFont = true;
            this.slblModoOperacao.Location = new System.Drawing.Point(57, 57);
            this.slblModoOperacao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblModoOperacao.Name = "slblModoOperacao";
            this.slblModoOperacao.Size = new System.Drawing.Size(107, 13);
            this.slblModoOperacao.TabIndex = 0;
            this.slblModoOperacao.Text = "Modo de operação:";
            // 
            // slblEnderecoPlaca
            // 
            this.slblEnderecoPlaca.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblEnderecoPlaca.Appearance.Options.UseFont = true;
            this.slblEnderecoPlaca.Location = new System.Drawing.Point(59, 83);
            this.slblEnderecoPlaca.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblEnderecoPlaca.Name = "slblEnderecoPlaca";
            this.slblEnderecoPlaca.Size = new System.Drawing.Size(105, 13);
            this.slblEnderecoPlaca.TabIndex = 2;
            this.slblEnderecoPlaca.Text = "Endereço da placa:";
            // 
            // sgpcDadosRede
            // 
            this.sgpcDadosRede.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgpcDadosRede.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.sgpcDadosRede.Appearance.Options.UseFont = true;
            this.sgpcDadosRede.Appearance.Options.UseForeColor = true;
            this.sgpcDadosRede.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgpcDadosRede.AppearanceCaption.Options.UseFont = true;
            this.sgpcDadosRede.AppearanceCaption.Options.UseTextOptions = true;
            this.sgpcDadosRede.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpGeral.SetColumnSpan(this.sgpcDadosRede, 2);
            this.sgpcDadosRede.Controls.Add(this.sckHabilitarDHCP);
            this.sgpcDadosRede.Controls.Add(this.stxtDescricao);
            this.sgpcDadosRede.Controls.Add(this.stxtMask);
            this.sgpcDadosRede.Controls.Add(this.stxtGateway);
            this.sgpcDadosRede.Controls.Add(this.stxtIPHost);
            this.sgpcDadosRede.Controls.Add(this.slblIPHost);
            this.sgpcDadosRede.Controls.Add(this.slblMack);
            this.sgpcDadosRede.Controls.Add(this.slblGateway);
            this.sgpcDadosRede.Controls.Add(this.slblDescricao);
            this.sgpcDadosRede.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgpcDadosRede.Location = new System.Drawing.Point(3, 271);
            this.sgpcDadosRede.Name = "sgpcDadosRede";
            this.tlpGeral.SetRowSpan(this.sgpcDadosRede, 2);
            this.sgpcDadosRede.Size = new System.Drawing.Size(200, 175);
            this.sgpcDadosRede.TabIndex = 4;
            this.sgpcDadosRede.Text = "DADOS DE REDE";
            // 
            // sckHabilitarDHCP
            // 
            this.sckHabilitarDHCP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sckHabilitarDHCP.Location = new System.Drawing.Point(64, 139);
            this.sckHabilitarDHCP.Name = "sckHabilitarDHCP";
            this.sckHabilitarDHCP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sckHabilitarDHCP.Properties.Appearance.Options.UseFont = true;
            this.sckHabilitarDHCP.Properties.Caption = "Habilitar DHCP";
            this.sckHabilitarDHCP.Size = new System.Drawing.Size(111, 20);
            this.sckHabilitarDHCP.TabIndex = 8;
            // 
            // stxtDescricao
            // 
            this.stxtDescricao.Location = new System.Drawing.Point(69, 101);
            this.stxtDescricao.Name = "stxtDescricao";
            this.stxtDescricao.Size = new System.Drawing.Size(122, 20);
            this.stxtDescricao.TabIndex = 7;
            // 
            // stxtMask
            // 
            this.stxtMask.Location = new System.Drawing.Point(69, 75);
            this.stxtMask.Name = "stxtMask";
            this.stxtMask.Size = new System.Drawing.Size(108, 20);
            this.stxtMask.TabIndex = 5;
            // 
            // stxtGateway
            // 
            this.stxtGateway.Location = new System.Drawing.Point(69, 49);
            this.stxtGateway.Name = "stxtGateway";
            this.stxtGateway.Size = new System.Drawing.Size(108, 20);
            this.stxtGateway.TabIndex = 3;
            // 
            // stxtIPHost
            // 
            this.stxtIPHost.Location = new System.Drawing.Point(69, 23);
        } // Fim Método
    } // Fim Classe
} // Fim Namespace
