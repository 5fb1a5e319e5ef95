namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigurarPlacaLinear
    {
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigurarPlacaLinear));
            this.gpcFuncaoLeitora.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPortaCancela.SetColumnSpan(this.gpcFuncaoLeitora, 4);
            this.gpcFuncaoLeitora.Controls.Add(this.pcbxFuncaoLeitoraL4);
            this.gpcFuncaoLeitora.Controls.Add(this.pcbxFuncaoLeitoraL3);
            this.gpcFuncaoLeitora.Controls.Add(this.pcbxFuncaoLeitoraL2);
            this.gpcFuncaoLeitora.Controls.Add(this.pcbxFuncaoLeitoraL1);
            this.gpcFuncaoLeitora.Controls.Add(this.plblFuncaoLeitoraL1);
            this.gpcFuncaoLeitora.Controls.Add(this.plblFuncaoLeitoraL3);
            this.gpcFuncaoLeitora.Controls.Add(this.plblFuncaoLeitoraL2);
            this.gpcFuncaoLeitora.Controls.Add(this.plblFuncaoLeitoraL4);
            this.gpcFuncaoLeitora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFuncaoLeitora.Location = new System.Drawing.Point(465, 56);
            this.gpcFuncaoLeitora.Name = "gpcFuncaoLeitora";
            this.gpcFuncaoLeitora.Size = new System.Drawing.Size(226, 173);
            this.gpcFuncaoLeitora.TabIndex = 6;
            this.gpcFuncaoLeitora.Text = "FUNÇÃO DA LEITORA";
            //
            // pcbxFuncaoLeitoraL4
            // 
            this.pcbxFuncaoLeitoraL4.EditValue = "ENTRADA";
            this.pcbxFuncaoLeitoraL4.Location = new System.Drawing.Point(39, 135);
            this.pcbxFuncaoLeitoraL4.Name = "pcbxFuncaoLeitoraL4";
            this.pcbxFuncaoLeitoraL4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxFuncaoLeitoraL4.Properties.Items.AddRange(new object[] {
            "ENTRADA",
            "SAÍDA",
            "ENTRADA E SAÍDA POR BOTÃO",
            "ENTRADA COM INIBIÇÃO",
            "SAÍDA COM INIBIÇÃO",
            "SAÍDA COFRE COLETOR",
            "EXPEDIDOR"});
            this.pcbxFuncaoLeitoraL4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxFuncaoLeitoraL4.Size = new System.Drawing.Size(178, 20);
            this.pcbxFuncaoLeitoraL4.TabIndex = 18;
            // 
            // pcbxFuncaoLeitoraL3
            // 
            this.pcbxFuncaoLeitoraL3.EditValue = "ENTRADA";
            this.pcbxFuncaoLeitoraL3.Location = new System.Drawing.Point(39, 101);
            this.pcbxFuncaoLeitoraL3.Name = "pcbxFuncaoLeitoraL3";
            this.pcbxFuncaoLeitoraL3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxFuncaoLeitoraL3.Properties.Items.AddRange(new object[] {
            "ENTRADA",
            "SAÍDA",
            "ENTRADA E SAÍDA POR BOTÃO",
            "ENTRADA COM INIBIÇÃO",
            "SAÍDA COM INIBIÇÃO",
            "SAÍDA COFRE COLETOR",
            "EXPEDIDOR"});
            this.pcbxFuncaoLeitoraL3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxFuncaoLeitoraL3.Size = new System.Drawing.Size(178, 20);
            this.pcbxFuncaoLeitoraL3.TabIndex = 17;
            // 
            // pcbxFuncaoLeitoraL2
            // 
            this.pcbxFuncaoLeitoraL2.EditValue = "ENTRADA";
            this.pcbxFuncaoLeitoraL2.Location = new System.Drawing.Point(39, 67);
            this.pcbxFuncaoLeitoraL2.Name = "pcbxFuncaoLeitoraL2";
            this.pcbxFuncaoLeitoraL2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxFuncaoLeitoraL2.Properties.Items.AddRange(new object[] {
            "ENTRADA",
            "SAÍDA",
            "ENTRADA E SAÍDA POR BOTÃO",
            "ENTRADA COM INIBIÇÃO",
            "SAÍDA COM INIBIÇÃO",
            "SAÍDA COFRE COLETOR",
            "EXPEDIDOR"});
            this.pcbxFuncaoLeitoraL2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxFuncaoLeitoraL2.Size = new System.Drawing.Size(178, 20);
            this.pcbxFuncaoLeitoraL2.TabIndex = 16;
            // 
            // pcbxFuncaoLeitoraL1
            // 
            this.pcbxFuncaoLeitoraL1.EditValue = "ENTRADA";
            this.pcbxFuncaoLeitoraL1.Location = new System.Drawing.Point(39, 33);
            this.pcbxFuncaoLeitoraL1.Name = "pcbxFuncaoLeitoraL1";
            this.pcbxFuncaoLeitoraL1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxFuncaoLeitoraL1.Properties.Items.AddRange(new object[] {
            "ENTRADA",
            "SAÍDA",
            "ENTRADA E SAÍDA POR BOTÃO",
            "ENTRADA COM INIBIÇÃO",
            "SAÍDA COM INIBIÇÃO",
            "SAÍDA COFRE COLETOR",
            "EXPEDIDOR"});
            this.pcbxFuncaoLeitoraL1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxFuncaoLeitoraL1.Size = new System.Drawing.Size(178, 20);
            this.pcbxFuncaoLeitoraL1.TabIndex = 15;
            // 
            // plblFuncaoLeitoraL1
            // 
            this.plblFuncaoLeitoraL1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblFuncaoLeitoraL1.Appearance.Options.UseFont = true;
            this.plblFuncaoLeitoraL1.Location = new System.Drawing.Point(11, 36);
            this.plblFuncaoLeitoraL1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblFuncaoLeitoraL1.Name = "plblFuncaoLeitoraL1";
            this.plblFuncaoLeitoraL1.Size = new System.Drawing.Size(22, 13);
            this.plblFuncaoLeitoraL1.TabIndex = 14;
            this.plblFuncaoLeitoraL1.Text = "L. 1:";
            // 
            // plblFuncaoLeitoraL3
            // 
            this.plblFuncaoLeitoraL3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblFuncaoLeitoraL3.Appearance.Options.UseFont = true;
            this.plblFuncaoLeitoraL3.Location = new System.Drawing.Point(11, 104);
            this.plblFuncaoLeitoraL3.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblFuncaoLeitoraL3.Name = "plblFuncaoLeitoraL3";
            this.plblFuncaoLeitoraL3.Size = new System.Drawing.Size(22, 13);
            this.plblFuncaoLeitoraL3.TabIndex = 13;
            this.plblFuncaoLeitoraL3.Text = "L. 3:";
            // 
            // plblFuncaoLeitoraL2
            // 
            this.plblFuncaoLeitoraL2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblFuncaoLeitoraL2.Appearance.Options.UseFont = true;
            this.plblFuncaoLeitoraL2.Location = new System.Drawing.Point(11, 70);
            this.plblFuncaoLeitoraL2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblFuncaoLeitoraL2.Name = "plblFuncaoLeitoraL2";
            this.plblFuncaoLeitoraL2.Size = new System.Drawing.Size(22, 13);
            this.plblFuncaoLeitoraL2.TabIndex = 12;
            this.plblFuncaoLeitoraL2.Text = "L. 2:";
            // 
            // plblFuncaoLeitoraL4
            // 
            this.plblFuncaoLeitoraL4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblFuncaoLeitoraL4.Appearance.Options.UseFont = true;
            this.plblFuncaoLeitoraL4.Location = new System.Drawing.Point(11, 138);
            this.plblFuncaoLeitoraL4.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblFuncaoLeitoraL4.Name = "plblFuncaoLeitoraL4";
            this.plblFuncaoLeitoraL4.Size = new System.Drawing.Size(22, 13);
            this.plblFuncaoLeitoraL4.TabIndex = 11;
            this.plblFuncaoLeitoraL4.Text = "L. 4:";
            // 
            // gpcEnventoDoSensor
            // 
            this.gpcEnventoDoSensor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcEnventoDoSensor.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.gpcEnventoDoSensor.Appearance.Options.UseFont = true;
            this.gpcEnventoDoSensor.Appearance.Options.UseForeColor = true;
            this.gpcEnventoDoSensor.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcEnventoDoSensor.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPortaCancela.SetColumnSpan(this.gpcEnventoDoSensor, 4);
            this.gpcEnventoDoSensor.Controls.Add(this.pcbxSensor4);
            this.gpcEnventoDoSensor.Controls.Add(this.pcbxSensor3);
            this.gpcEnventoDoSensor.Controls.Add(this.pcbxSensor2);
            this.gpcEnventoDoSensor.Controls.Add(this.pcbxSensor1);
            this.gpcEnventoDoSensor.Controls.Add(this.plblSensor1);
            this.gpcEnventoDoSensor.Controls.Add(this.plblSensor3);
            this.gpcEnventoDoSensor.Controls.Add(this.plblSensor2);
            this.gpcEnventoDoSensor.Controls.Add(this.plblSensor4);
            this.gpcEnventoDoSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcEnventoDoSensor.Location = new System.Drawing.Point(697, 56);
            this.gpcEnventoDoSensor.Name = "gpcEnventoDoSensor";
            this.gpcEnventoDoSensor.Size = new System.Drawing.Size(232, 173);
            this.gpcEnventoDoSensor.TabIndex = 7;
            this.gpcEnventoDoSensor.Text = "EVENTO DO SENSOR";
            // 
            // pcbxSensor4
            // 
            this.pcbxSensor4.EditValue = "BORDA DE SUBIDA";
            this.pcbxSensor4.Location = new System.Drawing.Point(63, 135);
            this.pcbxSensor4.Name = "pcbxSensor4";
            this.pcbxSensor4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxSensor4.Properties.Items.AddRange(new object[] {
            "BORDA DE SUBIDA",
            "BORDA DE DESCIDA",
            "PASSAGEM COM SENSOR 2"});
            this.pcbxSensor4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxSensor4.Size = new System.Drawing.Size(165, 20);
            this.pcbxSensor4.TabIndex = 22;
            // 
            // pcbxSensor3
            // 
            this.pcbxSensor3.EditValue = "BORDA DE SUBIDA";
            this.pcbxSensor3.Location = new System.Drawing.Point(63, 101);
            this.pcbxSensor3.Name = "pcbxSensor3";
            this.pcbxSensor3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxSensor3.Properties.Items.AddRange(new object[] {
            "BORDA DE SUBIDA",
            "BORDA DE DESCIDA",
            "PASSAGEM COM SENSOR 2"});
            this.pcbxSensor3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxSensor3.Size = new System.Drawing.Size(165, 20);
            this.pcbxSensor3.TabIndex = 21;
            // 
            // pcbxSensor2
            // 
            this.pcbxSensor2.EditValue = "BORDA DE SUBIDA";
            this.pcbxSensor2.Location = new System.Drawing.Point(63, 67);
            this.pcbxSensor2.Name = "pcbxSensor2";
            this.pcbxSensor2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxSensor2.Properties.Items.AddRange(new object[] {
            "BORDA DE SUBIDA",
            "BORDA DE DESCIDA",
            "PASSAGEM COM SENSOR 2"});
            this.pcbxSensor2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxSensor2.Size = new System.Drawing.Size(165, 20);
            this.pcbxSensor2.TabIndex = 20;
            // 
            // pcbxSensor1
            // 
            this.pcbxSensor1.EditValue = "BORDA DE SUBIDA";
            this.pcbxSensor1.Location = new System.Drawing.Point(63, 33);
            this.pcbxSensor1.Name = "pcbxSensor1";
            this.pcbxSensor1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxSensor1.Properties.Items.AddRange(new object[] {
            "BORDA DE SUBIDA",
            "BORDA DE DESCIDA",
            "PASSAGEM COM SENSOR 2"});
            this.pcbxSensor1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxSensor1.Size = new System.Drawing.Size(165, 20);
            this.pcbxSensor1.TabIndex = 19;
            // 
            // plblSensor1
            // 
            this.plblSensor1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblSensor1.Appearance.Options.UseFont = true;
            this.plblSensor1.Location = new System.Drawing.Point(5, 36);
            this.plblSensor1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblSensor1.Name = "plblSensor1";
            this.plblSensor1.Size = new System.Drawing.Size(52, 13);
            this.plblSensor1.TabIndex = 14;
            this.plblSensor1.Text = "Sensor 1:";
            // 
            // plblSensor3
            // 
            this.plblSensor3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblSensor3.Appearance.Options.UseFont = true;
            this.plblSensor3.Location = new System.Drawing.Point(5, 104);
            this.plblSensor3.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblSensor3.Name = "plblSensor3";
            this.plblSensor3.Size = new System.Drawing.Size(52, 13);
            this.plblSensor3.TabIndex = 13;
            this.plblSensor3.Text = "Sensor 3:";
            // 
            // plblSensor2
            // 
            this.plblSensor2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblSensor2.Appearance.Options.UseFont = true;
            this.plblSensor2.Location = new System.Drawing.Point(5, 70);
            this.plblSensor2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblSensor2.Name = "plblSensor2";
            this.plblSensor2.Size = new System.Drawing.Size(52, 13);
            this.plblSensor2.TabIndex = 12;
            this.plblSensor2.Text = "Sensor 2:";
            // 
            // plblSensor4
            // 
            this.plblSensor4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblSensor4.Appearance.Options.UseFont = true;
            this.plblSensor4.Location = new System.Drawing.Point(5, 138);
            this.plblSensor4.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblSensor4.Name = "plblSensor4";
            this.plblSensor4.Size = new System.Drawing.Size(52, 13);
            this.plblSensor4.TabIndex = 11;
            this.plblSensor4.Text = "Sensor 4:";
            // 
            // gpcLeitora1
            // 
            this.gpcLeitora1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcLeitora1.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.gpcLeitora1.Appearance.Options.UseFont = true;
            this.gpcLeitora1.Appearance.Options.UseForeColor = true;
            this.gpcLeitora1.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcLeitora1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPortaCancela.SetColumnSpan(this.gpcLeitora1, 4);
            this.gpcLeitora1.Controls.Add(this.ptxtTempoSaida1);
            this.gpcLeitora1.Controls.Add(this.ptxtAtrasoEntradaL1);
            this.gpcLeitora1.Controls.Add(this.plblAtrasoEntradaL1);
            this.gpcLeitora1.Controls.Add(this.plblTempoSaidaL1);
            this.gpcLeitora1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcLeitora1.Location = new System.Drawing.Point(3, 235);
            this.gpcLeitora1.Name = "gpcLeitora1";
            this.gpcLeitora1.Size = new System.Drawing.Size(225, 83);
            this.gpcLeitora1.TabIndex = 8;
            this.gpcLeitora1.Text = "LEITORA 1";
            // 
            // ptxtTempoSaida1
            // 
            this.ptxtTempoSaida1.EditValue = "2";
            this.ptxtTempoSaida1.Location = new System.Drawing.Point(169, 57);
            this.ptxtTempoSaida1.Name = "ptxtTempoSaida1";
            this.ptxtTempoSaida1.Properties.Appearance.Options.UseTextOptions = true;
            this.ptxtTempoSaida1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ptxtTempoSaida1.Size = new System.Drawing.Size(39, 20);
            this.ptxtTempoSaida1.TabIndex = 20;
            // 
            // ptxtAtrasoEntradaL1
            // 
            this.ptxtAtrasoEntradaL1.EditValue = "2";
            this.ptxtAtrasoEntradaL1.Location = new System.Drawing.Point(169, 31);
            this.ptxtAtrasoEntradaL1.Name = "ptxtAtrasoEntradaL1";
            this.ptxtAtrasoEntradaL1.Properties.Appearance.Options.UseTextOptions = true;
            this.ptxtAtrasoEntradaL1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ptxtAtrasoEntradaL1.Size = new System.Drawing.Size(39, 20);
            this.ptxtAtrasoEntradaL1.TabIndex = 19;
            // 
            // plblAtrasoEntradaL1
            // 
            this.plblAtrasoEntradaL1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblAtrasoEntradaL1.Appearance.Options.UseFont = true;
            this.plblAtrasoEntradaL1.Location = new System.Drawing.Point(32, 34);
            this.plblAtrasoEntradaL1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblAtrasoEntradaL1.Name = "plblAtrasoEntradaL1";
            this.plblAtrasoEntradaL1.Size = new System.Drawing.Size(131, 13);
            this.plblAtrasoEntradaL1.TabIndex = 14;
            this.plblAtrasoEntradaL1.Text = "Atraso Entrada Leitora:";
            // 
            // plblTempoSaidaL1
            // 
            this.plblTempoSaidaL1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblTempoSaidaL1.Appearance.Options.UseFont = true;
            this.plblTempoSaidaL1.Location = new System.Drawing.Point(48, 60);
            this.plblTempoSaidaL1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblTempoSaidaL1.Name = "plblTempoSaidaL1";
            this.plblTempoSaidaL1.Size = new System.Drawing.Size(115, 13);
            this.plblTempoSaidaL1.TabIndex = 13;
            this.plblTempoSaidaL1.Text = "Tempo Saída Digital:";
            // 
            // gpcLeitora3
            // 
            this.gpcLeitora3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcLeitora3.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.gpcLeitora3.Appearance.Options.UseFont = true;
            this.gpcLeitora3.Appearance.Options.UseForeColor = true;
            this.gpcLeitora3.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcLeitora3.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPortaCancela.SetColumnSpan(this.gpcLeitora3, 4);
            this.gpcLeitora3.Controls.Add(this.ptxtTempoSaida3);
            this.gpcLeitora3.Controls.Add(this.ptxtAtrasoEntradaL3);
            this.gpcLeitora3.Controls.Add(this.plblAtrasoEntradaL3);
            this.gpcLeitora3.Controls.Add(this.plblTempoSaidaL3);
            this.gpcLeitora3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcLeitora3.Location = new System.Drawing.Point(465, 235);
            this.gpcLeitora3.Name = "gpcLeitora3";
            this.gpcLeitora3.Size = new System.Drawing.Size(226, 83);
            this.gpcLeitora3.TabIndex = 10;
            this.gpcLeitora3.Text = "LEITORA 3";
            // 
            // ptxtTempoSaida3
            // 
            this.ptxtTempoSaida3.EditValue = "2";
            this.ptxtTempoSaida3.Location = new System.Drawing.Point(169, 57);
            this.ptxtTempoSaida3.Name = "ptxtTempoSaida3";
            this.ptxtTempoSaida3.Properties.Appearance.Options.UseTextOptions = true;
            this.ptxtTempoSaida3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ptxtTempoSaida3.Size = new System.Drawing.Size(39, 20);
            this.ptxtTempoSaida3.TabIndex = 20;
            // 
            // ptxtAtrasoEntradaL3
            // 
            this.ptxtAtrasoEntradaL3.EditValue = "2";
            this.ptxtAtrasoEntradaL3.Location = new System.Drawing.Point(169, 31);
            this.ptxtAtrasoEntradaL3.Name = "ptxtAtrasoEntradaL3";
            this.ptxtAtrasoEntradaL3.Properties.Appearance.Options.UseTextOptions = true;
            this.ptxtAtrasoEntradaL3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ptxtAtrasoEntradaL3.Size = new System.Drawing.Size(39, 20);
            this.ptxtAtrasoEntradaL3.TabIndex = 19;
            // 
            // plblAtrasoEntradaL3
            // 
            this.plblAtrasoEntradaL3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblAtrasoEntradaL3.Appearance.Options.UseFont = true;
            this.plblAtrasoEntradaL3.Location = new System.Drawing.Point(32, 34);
            this.plblAtrasoEntradaL3.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblAtrasoEntradaL3.Name = "plblAtrasoEntradaL3";
            this.plblAtrasoEntradaL3.Size = new System.Drawing.Size(131, 13);
            this.plblAtrasoEntradaL3.TabIndex = 14;
            this.plblAtrasoEntradaL3.Text = "Atraso Entrada Leitora:";
            // 
            // plblTempoSaidaL3
            // 
            this.plblTempoSaidaL3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblTempoSaidaL3.Appearance.Options.UseFont = true;
            this.plblTempoSaidaL3.Location = new System.Drawing.Point(48, 61);
            this.plblTempoSaidaL3.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblTempoSaidaL3.Name = "plblTempoSaidaL3";
            this.plblTempoSaidaL3.Size = new System.Drawing.Size(115, 13);
            this.plblTempoSaidaL3.TabIndex = 13;
            this.plblTempoSaidaL3.Text = "Tempo Saída Digital:";
            // 
            // gpcLeitora4
            // 
            this.gpcLeitora4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcLeitora4.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.gpcLeitora4.Appearance.Options.UseFont = true;
            this.gpcLeitora4.Appearance.Options.UseForeColor = true;
            this.gpcLeitora4.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcLeitora4.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPortaCancela.SetColumnSpan(this.gpcLeitora4, 4);
            this.gpcLeitora4.Controls.Add(this.ptxtTempoSaida4);
            this.gpcLeitora4.Controls.Add(this.ptxtAtrasoEntradaL4);
            this.gpcLeitora4.Controls.Add(this.plblAtrasoEntradaL4);
            this.gpcLeitora4.Controls.Add(this.plblTempoSaidaL4);
            this.gpcLeitora4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcLeitora4.Location = new System.Drawing.Point(697, 235);
            this.gpcLeitora4.Name = "gpcLeitora4";
            this.gpcLeitora4.Size = new System.Drawing.Size(232, 83);
            this.gpcLeitora4.TabIndex = 11;
            this.gpcLeitora4.Text = "LEITORA 4";
            // 
            // ptxtTempoSaida4
            // 
            this.ptxtTempoSaida4.EditValue = "2";
            this.ptxtTempoSaida4.Location = new System.Drawing.Point(169, 57);
            this.ptxtTempoSaida4.Name = "ptxtTempoSaida4";
            this.ptxtTempoSaida4.Properties.Appearance.Options.UseTextOptions = true;
            this.ptxtTempoSaida4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ptxtTempoSaida4.Size = new System.Drawing.Size(39, 20);
            this.ptxtTempoSaida4.TabIndex = 20;
            // 
            // ptxtAtrasoEntradaL4
            // 
            this.ptxtAtrasoEntradaL4.EditValue = "2";
            this.ptxtAtrasoEntradaL4.Location = new System.Drawing.Point(169, 31);
            this.ptxtAtrasoEntradaL4.Name = "ptxtAtrasoEntradaL4";
            this.ptxtAtrasoEntradaL4.Properties.Appearance.Options.UseTextOptions = true;
            this.ptxtAtrasoEntradaL4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ptxtAtrasoEntradaL4.Size = new System.Drawing.Size(39, 20);
            this.ptxtAtrasoEntradaL4.TabIndex = 19;
            // 
            // plblAtrasoEntradaL4
            // 
            this.plblAtrasoEntradaL4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblAtrasoEntradaL4.Appearance.Options.UseFont = true;
            this.plblAtrasoEntradaL4.Location = new System.Drawing.Point(32, 34);
            this.plblAtrasoEntradaL4.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblAtrasoEntradaL4.Name = "plblAtrasoEntradaL4";
            this.plblAtrasoEntradaL4.Size = new System.Drawing.Size(131, 13);
            this.plblAtrasoEntradaL4.TabIndex = 14;
            this.plblAtrasoEntradaL4.Text = "Atraso Entrada Leitora:";
            // 
            // plblTempoSaidaL4
            // 
            this.plblTempoSaidaL4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblTempoSaidaL4.Appearance.Options.UseFont = true;
            this.plblTempoSaidaL4.Location = new System.Drawing.Point(48, 60);
            this.plblTempoSaidaL4.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblTempoSaidaL4.Name = "plblTempoSaidaL4";
            this.plblTempoSaidaL4.Size = new System.Drawing.Size(115, 13);
            this.plblTempoSaidaL4.TabIndex = 13;
            this.plblTempoSaidaL4.Text = "Tempo Saída Digital:";
            // 
            // pnlCabecalho
            // 
            this.pnlCabecalho.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.pnlCabecalho.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPortaCancela.SetColumnSpan(this.pnlCabecalho, 16);
            this.pnlCabecalho.Controls.Add(this.pcbxSinalizacaoDasSaidasDigitais);
            this.pnlCabecalho.Controls.Add(this.pcbxTempoPanico);
            this.pnlCabecalho.Controls.Add(this.pckRFHabilitado);
            this.pnlCabecalho.Controls.Add(this.plblTempoPanico);
            this.pnlCabecalho.Controls.Add(this.plblSinalizacaoDasSaidasDigitais);
            this.pnlCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCabecalho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlCabecalho.ForeColor = System.Drawing.Color.DarkOrange;
            this.pnlCabecalho.Location = new System.Drawing.Point(1, 1);
            this.pnlCabecalho.Margin = new System.Windows.Forms.Padding(1);
            this.pnlCabecalho.Name = "pnlCabecalho";
            this.pnlCabecalho.Size = new System.Drawing.Size(930, 51);
            this.pnlCabecalho.TabIndex = 12;
            //
            // pcbxSinalizacaoDasSaidasDigitais
            // 
            this.pcbxSinalizacaoDasSaidasDigitais.EditValue = "SINALIZA ABRIU";
            this.pcbxSinalizacaoDasSaidasDigitais.Location = new System.Drawing.Point(219, 24);
            this.pcbxSinalizacaoDasSaidasDigitais.Name = "pcbxSinalizacaoDasSaidasDigitais";
            this.pcbxSinalizacaoDasSaidasDigitais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxSinalizacaoDasSaidasDigitais.Properties.Items.AddRange(new object[] {
            "SINALIZA ABRIU", 
            "SINALIZA FECHOU", 
            "SINALIZA FAROL", 
            "SINALIZA ALARME"});
            this.pcbxSinalizacaoDasSaidasDigitais.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxSinalizacaoDasSaidasDigitais.Size = new System.Drawing.Size(274, 20);
            this.pcbxSinalizacaoDasSaidasDigitais.TabIndex = 286;
            // 
            // pcbxTempoPanico
            // 
            this.pcbxTempoPanico.EditValue = "IMEDIATO B3 OU B4";
            this.pcbxTempoPanico.Location = new System.Drawing.Point(656, 24);
            this.pcbxTempoPanico.Name = "pcbxTempoPanico";
            this.pcbxTempoPanico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxTempoPanico.Properties.Items.AddRange(new object[] {
            "IMEDIATO B3 OU B4",
            "1 SEGUNDOS", 
            "2 SEGUNDOS", 
            "3 SEGUNDOS", 
            "4 SEGUNDOS", 
            "5 SEGUNDOS", 
            "DESLIGADO"});
            this.pcbxTempoPanico.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxTempoPanico.Size = new System.Drawing.Size(208, 20);
            this.pcbxTempoPanico.TabIndex = 285;
            //
            // pckRFHabilitado
            // 
            this.pckRFHabilitado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pckRFHabilitado.Location = new System.Drawing.Point(832, 16);
            this.pckRFHabilitado.Name = "pckRFHabilitado";
            this.pckRFHabilitado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pckRFHabilitado.Properties.Appearance.Options.UseFont = true;
            this.pckRFHabilitado.Properties.Caption = "RF habilitado";
            this.pckRFHabilitado.Size = new System.Drawing.Size(100, 20);
            this.pckRFHabilitado.TabIndex = 235;
            // 
            // plblTempoPanico
            // 
            this.plblTempoPanico.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblTempoPanico.Appearance.Options.UseFont = true;
            this.plblTempoPanico.Location = new System.Drawing.Point(524, 27);
            this.plblTempoPanico.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblTempoPanico.Name = "plblTempoPanico";
            this.plblTempoPanico.Size = new System.Drawing.Size(126, 13);
            this.plblTempoPanico.TabIndex = 234;
            this.plblTempoPanico.Text = "Tempo de pânico (RF):";
            // 
            // plblSinalizacaoDasSaidasDigitais
            // 
            this.plblSinalizacaoDasSaidasDigitais.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.plblSinalizacaoDasSaidasDigitais.Appearance.Options.UseFont = true;
            this.plblSinalizacaoDasSaidasDigitais.Location = new System.Drawing.Point(41, 27);
            this.plblSinalizacaoDasSaidasDigitais.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.plblSinalizacaoDasSaidasDigitais.Name = "plblSinalizacaoDasSaidasDigitais";
            this.plblSinalizacaoDasSaidasDigitais.Size = new System.Drawing.Size(172, 13);
            this.plblSinalizacaoDasSaidasDigitais.TabIndex = 4;
            this.plblSinalizacaoDasSaidasDigitais.Text = "Sinalização das saídas digitais:";
            // 
            // btnSalvarSetupPlaca
            // 
            this.btnSalvarSetupPlaca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvarSetupPlaca.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvarSetupPlaca.Appearance.Options.UseFont = true;
            this.btnSalvarSetupPlaca.Location = new System.Drawing.Point(761, 461);
            this.btnSalvarSetupPlaca.Name = "btnSalvarSetupPlaca";
            this.btnSalvarSetupPlaca.Size = new System.Drawing.Size(152, 30);
            this.btnSalvarSetupPlaca.TabIndex = 3;
            this.btnSalvarSetupPlaca.Text = "SALVAR";
            this.btnSalvarSetupPlaca.Click += new System.EventHandler(this.btnSalvarSetupPlaca_Click);
            // 
            // frmConfigurarPlacaLinear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 551);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigurarPlacaLinear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURAÇÃO LINEAR - PLACA CONTROLADORA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfiguraPlaca_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfigurarPlacaLinear_FormClosed);
            this.Load += new System.EventHandler(this.frmConfigurarPlacaLinear_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpDispositivos.ResumeLayout(false);
            this.tlpDispositivos.ResumeLayout(false);
            this.tlpDispositivos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoOperacaoDispositivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdgcDispositivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDispositivoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdgvDispositivos)).EndInit();
            this.xtpDispositivosCadastrados.ResumeLayout(false);
            this.tlpCadastrados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcgcCadastrados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDipositivosCadastrados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcgvCadastrados)).EndInit();
            this.xtpBiometrias.ResumeLayout(false);
            this.pbtlpBiometria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoOperacaoBiometria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbgcBiometrias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbgvBiometrias)).EndInit();
            this.xtpRotas.ResumeLayout(false);
            this.tlpRotas.ResumeLayout(false);
            this.prpnlCadastroRota.ResumeLayout(false);
            this.prpnlCadastroRota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcPadrao)).EndInit();
            this.prgpcPadrao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckPadraoLeitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckPadraoLeitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckPadraoLeitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckPadraoLeitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prcbxRota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prxtcEnderecos)).EndInit();
            this.prxtcEnderecos.ResumeLayout(false);
            this.prxtpEndereco1a16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco16)).EndInit();
            this.prgpcEndereco16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco16Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco16Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco16Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco16Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco8)).EndInit();
            this.prgpcEndereco8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco08Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco08Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco08Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco08Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco15)).EndInit();
            this.prgpcEndereco15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco15Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco15Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco15Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco15Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco7)).EndInit();
            this.prgpcEndereco7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco07Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco07Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco07Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco07Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco14)).EndInit();
            this.prgpcEndereco14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco14Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco14Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco14Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco14Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco6)).EndInit();
            this.prgpcEndereco6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco06Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco06Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco06Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco06Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco13)).EndInit();
            this.prgpcEndereco13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco13Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco13Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco13Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco13Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco5)).EndInit();
            this.prgpcEndereco5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco05Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco05Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco05Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco05Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco12)).EndInit();
            this.prgpcEndereco12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco12Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco12Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco12Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco12Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco4)).EndInit();
            this.prgpcEndereco4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco04Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco04Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco04Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco04Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco11)).EndInit();
            this.prgpcEndereco11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco11Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco11Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco11Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco11Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco3)).EndInit();
            this.prgpcEndereco3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco03Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco03Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco03Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco03Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco10)).EndInit();
            this.prgpcEndereco10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco10Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco10Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco10Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco10Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco2)).EndInit();
            this.prgpcEndereco2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco02Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco02Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco02Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco02Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco9)).EndInit();
            this.prgpcEndereco9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco09Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco09Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco09Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco09Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco1)).EndInit();
            this.prgpcEndereco1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco01Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco01Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco01Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco01Leitora1.Properties)).EndInit();
            this.prxtpEndereco17a32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco32)).EndInit();
            this.prgpcEndereco32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco32Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco32Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco32Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco32Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco24)).EndInit();
            this.prgpcEndereco24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco24Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco24Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco24Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco24Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco31)).EndInit();
            this.prgpcEndereco31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco31Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco31Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco31Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco31Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco23)).EndInit();
            this.prgpcEndereco23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco23Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco23Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco23Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco23Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco30)).EndInit();
            this.prgpcEndereco30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco30Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco30Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco30Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco30Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco22)).EndInit();
            this.prgpcEndereco22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco22Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco22Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco22Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco22Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco29)).EndInit();
            this.prgpcEndereco29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco29Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco29Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco29Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco29Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco21)).EndInit();
            this.prgpcEndereco21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco21Leitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco21Leitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco21Leitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prckEndereco21Leitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgpcEndereco28)).EndInit();
        }
    }
}
