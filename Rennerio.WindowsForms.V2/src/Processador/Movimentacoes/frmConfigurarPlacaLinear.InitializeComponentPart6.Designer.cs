namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : System.Windows.Forms.Form, Rennerio.View.Processador.Movimentacoes.IConfigurarPlacaLinearView
    {
        private void InitializeComponentPart6()
        {
            this.prckEndereco25Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco25Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco25Leitora2.Name = "prckEndereco25Leitora2";
            this.prckEndereco25Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco25Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco25Leitora2.TabIndex = 1;
            this.prckEndereco25Leitora2.Tag = "0";
            // 
            // prckEndereco25Leitora1
            // 
            this.prckEndereco25Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco25Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco25Leitora1.Name = "prckEndereco25Leitora1";
            this.prckEndereco25Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco25Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco25Leitora1.TabIndex = 0;
            this.prckEndereco25Leitora1.Tag = "0";
            // 
            // prgpcEndereco17
            // 
            this.prgpcEndereco17.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco17.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco17.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco17.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco17.Controls.Add(this.prckEndereco17Leitora4);
            this.prgpcEndereco17.Controls.Add(this.prckEndereco17Leitora3);
            this.prgpcEndereco17.Controls.Add(this.prckEndereco17Leitora2);
            this.prgpcEndereco17.Controls.Add(this.prckEndereco17Leitora1);
            this.prgpcEndereco17.Location = new System.Drawing.Point(12, 12);
            this.prgpcEndereco17.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.prgpcEndereco17.Name = "prgpcEndereco17";
            this.prgpcEndereco17.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco17.TabIndex = 0;
            this.prgpcEndereco17.Tag = "8";
            this.prgpcEndereco17.Text = "ENDEREÇO 17";
            // 
            // prckEndereco17Leitora4
            // 
            this.prckEndereco17Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco17Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco17Leitora4.Name = "prckEndereco17Leitora4";
            this.prckEndereco17Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco17Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco17Leitora4.TabIndex = 3;
            this.prckEndereco17Leitora4.Tag = "0";
            // 
            // prckEndereco17Leitora3
            // 
            this.prckEndereco17Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco17Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco17Leitora3.Name = "prckEndereco17Leitora3";
            this.prckEndereco17Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco17Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco17Leitora3.TabIndex = 2;
            this.prckEndereco17Leitora3.Tag = "0";
            // 
            // prckEndereco17Leitora2
            // 
            this.prckEndereco17Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco17Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco17Leitora2.Name = "prckEndereco17Leitora2";
            this.prckEndereco17Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco17Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco17Leitora2.TabIndex = 1;
            this.prckEndereco17Leitora2.Tag = "0";
            // 
            // prckEndereco17Leitora1
            // 
            this.prckEndereco17Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco17Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco17Leitora1.Name = "prckEndereco17Leitora1";
            this.prckEndereco17Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco17Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco17Leitora1.TabIndex = 0;
            this.prckEndereco17Leitora1.Tag = "0";
            // 
            // prxtpEndereco33a48
            // 
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco48);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco40);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco47);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco39);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco46);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco38);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco45);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco37);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco44);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco36);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco43);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco35);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco42);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco34);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco41);
            this.prxtpEndereco33a48.Controls.Add(this.prgpcEndereco33);
            this.prxtpEndereco33a48.Name = "prxtpEndereco33a48";
            this.prxtpEndereco33a48.Size = new System.Drawing.Size(950, 257);
            this.prxtpEndereco33a48.Text = "ENDEREÇOS 33 - 48";
            // 
            // prgpcEndereco48
            // 
            this.prgpcEndereco48.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco48.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco48.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco48.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco48.Controls.Add(this.prckEndereco48Leitora4);
            this.prgpcEndereco48.Controls.Add(this.prckEndereco48Leitora3);
            this.prgpcEndereco48.Controls.Add(this.prckEndereco48Leitora2);
            this.prgpcEndereco48.Controls.Add(this.prckEndereco48Leitora1);
            this.prgpcEndereco48.Location = new System.Drawing.Point(823, 127);
            this.prgpcEndereco48.Name = "prgpcEndereco48";
            this.prgpcEndereco48.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco48.TabIndex = 15;
            this.prgpcEndereco48.Tag = "23";
            this.prgpcEndereco48.Text = "ENDEREÇO 48";
            // 
            // prckEndereco48Leitora4
            // 
            this.prckEndereco48Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco48Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco48Leitora4.Name = "prckEndereco48Leitora4";
            this.prckEndereco48Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco48Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco48Leitora4.TabIndex = 3;
            this.prckEndereco48Leitora4.Tag = "4";
            // 
            // prckEndereco48Leitora3
            // 
            this.prckEndereco48Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco48Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco48Leitora3.Name = "prckEndereco48Leitora3";
            this.prckEndereco48Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco48Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco48Leitora3.TabIndex = 2;
            this.prckEndereco48Leitora3.Tag = "4";
            // 
            // prckEndereco48Leitora2
            // 
            this.prckEndereco48Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco48Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco48Leitora2.Name = "prckEndereco48Leitora2";
            this.prckEndereco48Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco48Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco48Leitora2.TabIndex = 1;
            this.prckEndereco48Leitora2.Tag = "4";
            // 
            // prckEndereco48Leitora1
            // 
            this.prckEndereco48Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco48Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco48Leitora1.Name = "prckEndereco48Leitora1";
            this.prckEndereco48Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco48Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco48Leitora1.TabIndex = 0;
            this.prckEndereco48Leitora1.Tag = "4";
            // 
            // prgpcEndereco40
            // 
            this.prgpcEndereco40.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco40.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco40.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco40.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco40.Controls.Add(this.prckEndereco40Leitora4);
            this.prgpcEndereco40.Controls.Add(this.prckEndereco40Leitora3);
            this.prgpcEndereco40.Controls.Add(this.prckEndereco40Leitora2);
            this.prgpcEndereco40.Controls.Add(this.prckEndereco40Leitora1);
            this.prgpcEndereco40.Location = new System.Drawing.Point(823, 12);
            this.prgpcEndereco40.Name = "prgpcEndereco40";
            this.prgpcEndereco40.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco40.TabIndex = 7;
            this.prgpcEndereco40.Tag = "19";
            this.prgpcEndereco40.Text = "ENDEREÇO 40";
            // 
            // prckEndereco40Leitora4
            // 
            this.prckEndereco40Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco40Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco40Leitora4.Name = "prckEndereco40Leitora4";
            this.prckEndereco40Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco40Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco40Leitora4.TabIndex = 3;
            this.prckEndereco40Leitora4.Tag = "4";
            // 
            // prckEndereco40Leitora3
            // 
            this.prckEndereco40Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco40Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco40Leitora3.Name = "prckEndereco40Leitora3";
            this.prckEndereco40Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco40Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco40Leitora3.TabIndex = 2;
            this.prckEndereco40Leitora3.Tag = "4";
            // 
            // prckEndereco40Leitora2
            // 
            this.prckEndereco40Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco40Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco40Leitora2.Name = "prckEndereco40Leitora2";
            this.prckEndereco40Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco40Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco40Leitora2.TabIndex = 1;
            this.prckEndereco40Leitora2.Tag = "4";
            // 
            // prckEndereco40Leitora1
            // 
            this.prckEndereco40Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco40Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco40Leitora1.Name = "prckEndereco40Leitora1";
            this.prckEndereco40Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco40Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco40Leitora1.TabIndex = 0;
            this.prckEndereco40Leitora1.Tag = "4";
            // 
            // prgpcEndereco47
            // 
            this.prgpcEndereco47.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco47.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco47.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco47.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco47.Controls.Add(this.prckEndereco47Leitora4);
            this.prgpcEndereco47.Controls.Add(this.prckEndereco47Leitora3);
            this.prgpcEndereco47.Controls.Add(this.prckEndereco47Leitora2);
            this.prgpcEndereco47.Controls.Add(this.prckEndereco47Leitora1);
            this.prgpcEndereco47.Location = new System.Drawing.Point(707, 127);
            this.prgpcEndereco47.Name = "prgpcEndereco47";
            this.prgpcEndereco47.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco47.TabIndex = 14;
            this.prgpcEndereco47.Tag = "23";
            this.prgpcEndereco47.Text = "ENDEREÇO 47";
            // 
            // prckEndereco47Leitora4
            // 
            this.prckEndereco47Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco47Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco47Leitora4.Name = "prckEndereco47Leitora4";
            this.prckEndereco47Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco47Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco47Leitora4.TabIndex = 3;
            this.prckEndereco47Leitora4.Tag = "0";
            // 
            // prckEndereco47Leitora3
            // 
            this.prckEndereco47Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco47Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco47Leitora3.Name = "prckEndereco47Leitora3";
            this.prckEndereco47Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco47Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco47Leitora3.TabIndex = 2;
            this.prckEndereco47Leitora3.Tag = "0";
            // 
            // prckEndereco47Leitora2
            // 
            this.prckEndereco47Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco47Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco47Leitora2.Name = "prckEndereco47Leitora2";
            this.prckEndereco47Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco47Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco47Leitora2.TabIndex = 1;
            this.prckEndereco47Leitora2.Tag = "0";
            // 
            // prckEndereco47Leitora1
            // 
            this.prckEndereco47Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco47Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco47Leitora1.Name = "prckEndereco47Leitora1";
            this.prckEndereco47Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco47Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco47Leitora1.TabIndex = 0;
            this.prckEndereco47Leitora1.Tag = "0";
            // 
            // prgpcEndereco39
            // 
            this.prgpcEndereco39.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco39.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco39.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco39.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco39.Controls.Add(this.prckEndereco39Leitora4);
            this.prgpcEndereco39.Controls.Add(this.prckEndereco39Leitora3);
            this.prgpcEndereco39.Controls.Add(this.prckEndereco39Leitora2);
            this.prgpcEndereco39.Controls.Add(this.prckEndereco39Leitora1);
            this.prgpcEndereco39.Location = new System.Drawing.Point(707, 12);
            this.prgpcEndereco39.Name = "prgpcEndereco39";
            this.prgpcEndereco39.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco39.TabIndex = 6;
            this.prgpcEndereco39.Tag = "19";
            this.prgpcEndereco39.Text = "ENDEREÇO 39";
            // 
            // prckEndereco39Leitora4
            // 
            this.prckEndereco39Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco39Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco39Leitora4.Name = "prckEndereco39Leitora4";
            this.prckEndereco39Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco39Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco39Leitora4.TabIndex = 3;
            this.prckEndereco39Leitora4.Tag = "0";
            // 
            // prckEndereco39Leitora3
            // 
            this.prckEndereco39Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco39Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco39Leitora3.Name = "prckEndereco39Leitora3";
            this.prckEndereco39Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco39Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco39Leitora3.TabIndex = 2;
            this.prckEndereco39Leitora3.Tag = "0";
            // 
            // prckEndereco39Leitora2
            // 
            this.prckEndereco39Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco39Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco39Leitora2.Name = "prckEndereco39Leitora2";
            this.prckEndereco39Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco39Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco39Leitora2.TabIndex = 1;
            this.prckEndereco39Leitora2.Tag = "0";
            // 
            // prckEndereco39Leitora1
            // 
            this.prckEndereco39Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco39Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco39Leitora1.Name = "prckEndereco39Leitora1";
            this.prckEndereco39Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco39Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco39Leitora1.TabIndex = 0;
            this.prckEndereco39Leitora1.Tag = "0";
            // 
            // prgpcEndereco46
            // 
            this.prgpcEndereco46.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco46.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco46.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco46.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco46.Controls.Add(this.prckEndereco46Leitora4);
            this.prgpcEndereco46.Controls.Add(this.prckEndereco46Leitora3);
            this.prgpcEndereco46.Controls.Add(this.prckEndereco46Leitora2);
            this.prgpcEndereco46.Controls.Add(this.prckEndereco46Leitora1);
            this.prgpcEndereco46.Location = new System.Drawing.Point(591, 127);
            this.prgpcEndereco46.Name = "prgpcEndereco46";
            this.prgpcEndereco46.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco46.TabIndex = 13;
            this.prgpcEndereco46.Tag = "22";
            this.prgpcEndereco46.Text = "ENDEREÇO 46";
            // 
            // prckEndereco46Leitora4
            // 
            this.prckEndereco46Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco46Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco46Leitora4.Name = "prckEndereco46Leitora4";
            this.prckEndereco46Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco46Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco46Leitora4.TabIndex = 3;
            this.prckEndereco46Leitora4.Tag = "4";
            // 
            // prckEndereco46Leitora3
            // 
            this.prckEndereco46Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco46Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco46Leitora3.Name = "prckEndereco46Leitora3";
            this.prckEndereco46Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco46Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco46Leitora3.TabIndex = 2;
            this.prckEndereco46Leitora3.Tag = "4";
            // 
            // prckEndereco46Leitora2
            // 
            this.prckEndereco46Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco46Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco46Leitora2.Name = "prckEndereco46Leitora2";
            this.prckEndereco46Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco46Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco46Leitora2.TabIndex = 1;
            this.prckEndereco46Leitora2.Tag = "4";
            // 
            // prckEndereco46Leitora1
            // 
            this.prckEndereco46Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco46Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco46Leitora1.Name = "prckEndereco46Leitora1";
            this.prckEndereco46Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco46Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco46Leitora1.TabIndex = 0;
            this.prckEndereco46Leitora1.Tag = "4";
            // 
            // prgpcEndereco38
            // 
            this.prgpcEndereco38.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco38.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco38.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco38.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco38.Controls.Add(this.prckEndereco38Leitora4);
            this.prgpcEndereco38.Controls.Add(this.prckEndereco38Leitora3);
            this.prgpcEndereco38.Controls.Add(this.prckEndereco38Leitora2);
            this.prgpcEndereco38.Controls.Add(this.prckEndereco38Leitora1);
            this.prgpcEndereco38.Location = new System.Drawing.Point(591, 12);
            this.prgpcEndereco38.Name = "prgpcEndereco38";
            this.prgpcEndereco38.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco38.TabIndex = 5;
            this.prgpcEndereco38.Tag = "18";
            this.prgpcEndereco38.Text = "ENDEREÇO 38";
            // 
            // prckEndereco38Leitora4
            // 
            this.prckEndereco38Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco38Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco38Leitora4.Name = "prckEndereco38Leitora4";
            this.prckEndereco38Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco38Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco38Leitora4.TabIndex = 3;
            this.prckEndereco38Leitora4.Tag = "4";
            // 
            // prckEndereco38Leitora3
            // 
            this.prckEndereco38Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco38Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco38Leitora3.Name = "prckEndereco38Leitora3";
            this.prckEndereco38Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco38Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco38Leitora3.TabIndex = 2;
            this.prckEndereco38Leitora3.Tag = "4";
            // 
            // prckEndereco38Leitora2
            // 
            this.prckEndereco38Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco38Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco38Leitora2.Name = "prckEndereco38Leitora2";
            this.prckEndereco38Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco38Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco38Leitora2.TabIndex = 1;
            this.prckEndereco38Leitora2.Tag = "4";
            // 
            // prckEndereco38Leitora1
            // 
            this.prckEndereco38Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco38Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco38Leitora1.Name = "prckEndereco38Leitora1";
            this.prckEndereco38Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco38Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco38Leitora1.TabIndex = 0;
            this.prckEndereco38Leitora1.Tag = "4";
            // 
            // prgpcEndereco45
            // 
            this.prgpcEndereco45.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco45.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco45.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco45.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco45.Controls.Add(this.prckEndereco45Leitora4);
            this.prgpcEndereco45.Controls.Add(this.prckEndereco45Leitora3);
            this.prgpcEndereco45.Controls.Add(this.prckEndereco45Leitora2);
            this.prgpcEndereco45.Controls.Add(this.prckEndereco45Leitora1);
            this.prgpcEndereco45.Location = new System.Drawing.Point(476, 127);
            this.prgpcEndereco45.Name = "prgpcEndereco45";
            this.prgpcEndereco45.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco45.TabIndex = 12;
            this.prgpcEndereco45.Tag = "22";
            this.prgpcEndereco45.Text = "ENDEREÇO 45";
            // 
            // prckEndereco45Leitora4
            // 
            this.prckEndereco45Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco45Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco45Leitora4.Name = "prckEndereco45Leitora4";
            this.prckEndereco45Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco45Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco45Leitora4.TabIndex = 3;
            this.prckEndereco45Leitora4.Tag = "0";
            // 
            // prckEndereco45Leitora3
            // 
            this.prckEndereco45Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco45Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco45Leitora3.Name = "prckEndereco45Leitora3";
            this.prckEndereco45Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco45Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco45Leitora3.TabIndex = 2;
            this.prckEndereco45Leitora3.Tag = "0";
            // 
            // prckEndereco45Leitora2
            // 
            this.prckEndereco45Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco45Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco45Leitora2.Name = "prckEndereco45Leitora2";
            this.prckEndereco45Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco45Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco45Leitora2.TabIndex = 1;
            this.prckEndereco45Leitora2.Tag = "0";
            // 
            // prckEndereco45Leitora1
            // 
            this.prckEndereco45Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco45Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco45Leitora1.Name = "prckEndereco45Leitora1";
            this.prckEndereco45Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco45Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco45Leitora1.TabIndex = 0;
            this.prckEndereco45Leitora1.Tag = "0";
            // 
            // prgpcEndereco37
            // 
            this.prgpcEndereco37.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco37.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco37.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco37.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco37.Controls.Add(this.prckEndereco37Leitora4);
            this.prgpcEndereco37.Controls.Add(this.prckEndereco37Leitora3);
            this.prgpcEndereco37.Controls.Add(this.prckEndereco37Leitora2);
            this.prgpcEndereco37.Controls.Add(this.prckEndereco37Leitora1);
            this.prgpcEndereco37.Location = new System.Drawing.Point(476, 12);
            this.prgpcEndereco37.Name = "prgpcEndereco37";
            this.prgpcEndereco37.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco37.TabIndex = 4;
            this.prgpcEndereco37.Tag = "18";
            this.prgpcEndereco37.Text = "ENDEREÇO 37";
            // 
            // prckEndereco37Leitora4
            // 
            this.prckEndereco37Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco37Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco37Leitora4.Name = "prckEndereco37Leitora4";
            this.prckEndereco37Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco37Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco37Leitora4.TabIndex = 3;
            this.prckEndereco37Leitora4.Tag = "0";
            // 
            // prckEndereco37Leitora3
            // 
            this.prckEndereco37Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco37Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco37Leitora3.Name = "prckEndereco37Leitora3";
            this.prckEndereco37Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco37Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco37Leitora3.TabIndex = 2;
            this.prckEndereco37Leitora3.Tag = "0";
            // 
            // prckEndereco37Leitora2
            // 
            this.prckEndereco37Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco37Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco37Leitora2.Name = "prckEndereco37Leitora2";
            this.prckEndereco37Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco37Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco37Leitora2.TabIndex = 1;
            this.prckEndereco37Leitora2.Tag = "0";
            // 
            // prckEndereco37Leitora1
            // 
            this.prckEndereco37Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco37Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco37Leitora1.Name = "prckEndereco37Leitora1";
            this.prckEndereco37Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco37Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco37Leitora1.TabIndex = 0;
            this.prckEndereco37Leitora1.Tag = "0";
            // 
            // prgpcEndereco44
            // 
            this.prgpcEndereco44.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco44.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco44.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco44.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco44.Controls.Add(this.prckEndereco44Leitora4);
            this.prgpcEndereco44.Controls.Add(this.prckEndereco44Leitora3);
            this.prgpcEndereco44.Controls.Add(this.prckEndereco44Leitora2);
            this.prgpcEndereco44.Controls.Add(this.prckEndereco44Leitora1);
            this.prgpcEndereco44.Location = new System.Drawing.Point(360, 127);
            this.prgpcEndereco44.Name = "prgpcEndereco44";
            this.prgpcEndereco44.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco44.TabIndex = 11;
            this.prgpcEndereco44.Tag = "21";
            this.prgpcEndereco44.Text = "ENDEREÇO 44";
            // 
            // prckEndereco44Leitora4
            // 
            this.prckEndereco44Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco44Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco44Leitora4.Name = "prckEndereco44Leitora4";
            this.prckEndereco44Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco44Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco44Leitora4.TabIndex = 3;
            this.prckEndereco44Leitora4.Tag = "4";
            // 
            // prckEndereco44Leitora3
            // 
            this.prckEndereco44Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco44Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco44Leitora3.Name = "prckEndereco44Leitora3";
            this.prckEndereco44Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco44Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco44Leitora3.TabIndex = 2;
            this.prckEndereco44Leitora3.Tag = "4";
            // 
            // prckEndereco44Leitora2
            // 
            this.prckEndereco44Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco44Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco44Leitora2.Name = "prckEndereco44Leitora2";
            this.prckEndereco44Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco44Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco44Leitora2.TabIndex = 1;
            this.prckEndereco44Leitora2.Tag = "4";
            // 
            // prckEndereco44Leitora1
            // 
            this.prckEndereco44Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco44Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco44Leitora1.Name = "prckEndereco44Leitora1";
            this.prckEndereco44Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco44Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco44Leitora1.TabIndex = 0;
            this.prckEndereco44Leitora1.Tag = "4";
            // 
            // prgpcEndereco36
            // 
            this.prgpcEndereco36.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco36.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco36.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco36.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco36.Controls.Add(this.prckEndereco36Leitora4);
            this.prgpcEndereco36.Controls.Add(this.prckEndereco36Leitora3);
            this.prgpcEndereco36.Controls.Add(this.prckEndereco36Leitora2);
            this.prgpcEndereco36.Controls.Add(this.prckEndereco36Leitora1);
            this.prgpcEndereco36.Location = new System.Drawing.Point(360, 12);
            this.prgpcEndereco36.Name = "prgpcEndereco36";
            this.prgpcEndereco36.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco36.TabIndex = 3;
            this.prgpcEndereco36.Tag = "17";
            this.prgpcEndereco36.Text = "ENDEREÇO 36";
            // 
            // prckEndereco36Leitora4
            // 
            this.prckEndereco36Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco36Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco36Leitora4.Name = "prckEndereco36Leitora4";
            this.prckEndereco36Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco36Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco36Leitora4.TabIndex = 3;
            this.prckEndereco36Leitora4.Tag = "4";
            // 
            // prckEndereco36Leitora3
            // 
            this.prckEndereco36Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco36Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco36Leitora3.Name = "prckEndereco36Leitora3";
            this.prckEndereco36Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco36Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco36Leitora3.TabIndex = 2;
            this.prckEndereco36Leitora3.Tag = "4";
            // 
            // prckEndereco36Leitora2
            // 
            this.prckEndereco36Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco36Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco36Leitora2.Name = "prckEndereco36Leitora2";
            this.prckEndereco36Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco36Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco36Leitora2.TabIndex = 1;
            this.prckEndereco36Leitora2.Tag = "4";
            // 
            // prckEndereco36Leitora1
            // 
            this.prckEndereco36Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco36Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco36Leitora1.Name = "prckEndereco36Leitora1";
            this.prckEndereco36Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco36Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco36Leitora1.TabIndex = 0;
            this.prckEndereco36Leitora1.Tag = "4";
            // 
            // prgpcEndereco43
            // 
            this.prgpcEndereco43.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco43.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco43.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco43.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco43.Controls.Add(this.prckEndereco43Leitora4);
            this.prgpcEndereco43.Controls.Add(this.prckEndereco43Leitora3);
            this.prgpcEndereco43.Controls.Add(this.prckEndereco43Leitora2);
            this.prgpcEndereco43.Controls.Add(this.prckEndereco43Leitora1);
            this.prgpcEndereco43.Location = new System.Drawing.Point(244, 127);
            this.prgpcEndereco43.Name = "prgpcEndereco43";
            this.prgpcEndereco43.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco43.TabIndex = 10;
            this.prgpcEndereco43.Tag = "21";
            this.prgpcEndereco43.Text = "ENDEREÇO 43";
            // 
            // prckEndereco43Leitora4
            // 
            this.prckEndereco43Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco43Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco43Leitora4.Name = "prckEndereco43Leitora4";
            this.prckEndereco43Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco43Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco43Leitora4.TabIndex = 3;
            this.prckEndereco43Leitora4.Tag = "0";
            // 
            // prckEndereco43Leitora3
            // 
            this.prckEndereco43Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco43Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco43Leitora3.Name = "prckEndereco43Leitora3";
            this.prckEndereco43Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco43Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco43Leitora3.TabIndex = 2;
            this.prckEndereco43Leitora3.Tag = "0";
            // 
            // prckEndereco43Leitora2
            // 
            this.prckEndereco43Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco43Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco43Leitora2.Name = "prckEndereco43Leitora2";
            this.prckEndereco43Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco43Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco43Leitora2.TabIndex = 1;
            this.prckEndereco43Leitora2.Tag = "0";
            // 
            // prckEndereco43Leitora1
            // 
            this.prckEndereco43Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco43Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco43Leitora1.Name = "prckEndereco43Leitora1";
            this.prckEndereco43Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco43Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco43Leitora1.TabIndex = 0;
            this.prckEndereco43Leitora1.Tag = "0";
            // 
            // prgpcEndereco35
            // 
            this.prgpcEndereco35.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco35.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco35.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco35.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco35.Controls.Add(this.prckEndereco35Leitora4);
            this.prgpcEndereco35.Controls.Add(this.prckEndereco35Leitora3);
            this.prgpcEndereco35.Controls.Add(this.prckEndereco35Leitora2);
            this.prgpcEndereco35.Controls.Add(this.prckEndereco35Leitora1);
            this.prgpcEndereco35.Location = new System.Drawing.Point(244, 12);
            this.prgpcEndereco35.Name = "prgpcEndereco35";
            this.prgpcEndereco35.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco35.TabIndex = 2;
            this.prgpcEndereco35.Tag = "17";
            this.prgpcEndereco35.Text = "ENDEREÇO 35";
            // 
            // prckEndereco35Leitora4
            // 
            this.prckEndereco35Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco35Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco35Leitora4.Name = "prckEndereco35Leitora4";
            this.prckEndereco35Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco35Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco35Leitora4.TabIndex = 3;
            this.prckEndereco35Leitora4.Tag = "0";
            // 
            // prckEndereco35Leitora3
            // 
            this.prckEndereco35Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco35Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco35Leitora3.Name = "prckEndereco35Leitora3";
            this.prckEndereco35Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco35Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco35Leitora3.TabIndex = 2;
            this.prckEndereco35Leitora3.Tag = "0";
            // 
            // prckEndereco35Leitora2
            // 
            this.prckEndereco35Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco35Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
        }
    }
}
