using System;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using DevExpress.XtraReports.UI;
using NetSDKCS;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigurarPlacaLinear
    {
        private void InitializeComponentPart4()
        {
            prgpcEndereco14.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco14.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco14.Controls.Add(prckEndereco14Leitora4);
            prgpcEndereco14.Controls.Add(prckEndereco14Leitora3);
            prgpcEndereco14.Controls.Add(prckEndereco14Leitora2);
            prgpcEndereco14.Controls.Add(prckEndereco14Leitora1);
            prgpcEndereco14.Location = new System.Drawing.Point(591, 127);
            prgpcEndereco14.Name = "prgpcEndereco14";
            prgpcEndereco14.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco14.TabIndex = 13;
            prgpcEndereco14.Tag = "6";
            prgpcEndereco14.Text = "ENDEREÇO 14";
            // 
            // prckEndereco14Leitora4
            // 
            prckEndereco14Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco14Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco14Leitora4.Name = "prckEndereco14Leitora4";
            prckEndereco14Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco14Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco14Leitora4.TabIndex = 3;
            prckEndereco14Leitora4.Tag = "4";
            // 
            // prckEndereco14Leitora3
            // 
            prckEndereco14Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco14Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco14Leitora3.Name = "prckEndereco14Leitora3";
            prckEndereco14Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco14Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco14Leitora3.TabIndex = 2;
            prckEndereco14Leitora3.Tag = "4";
            // 
            // prckEndereco14Leitora2
            // 
            prckEndereco14Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco14Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco14Leitora2.Name = "prckEndereco14Leitora2";
            prckEndereco14Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco14Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco14Leitora2.TabIndex = 1;
            prckEndereco14Leitora2.Tag = "4";
            // 
            // prckEndereco14Leitora1
            // 
            prckEndereco14Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco14Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco14Leitora1.Name = "prckEndereco14Leitora1";
            prckEndereco14Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco14Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco14Leitora1.TabIndex = 0;
            prckEndereco14Leitora1.Tag = "4";
            // 
            // prgpcEndereco6
            // 
            prgpcEndereco6.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco6.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco6.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco6.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco6.Controls.Add(prckEndereco06Leitora4);
            prgpcEndereco6.Controls.Add(prckEndereco06Leitora3);
            prgpcEndereco6.Controls.Add(prckEndereco06Leitora2);
            prgpcEndereco6.Controls.Add(prckEndereco06Leitora1);
            prgpcEndereco6.Location = new System.Drawing.Point(591, 12);
            prgpcEndereco6.Name = "prgpcEndereco6";
            prgpcEndereco6.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco6.TabIndex = 5;
            prgpcEndereco6.Tag = "2";
            prgpcEndereco6.Text = "ENDEREÇO 06";
            // 
            // prckEndereco06Leitora4
            // 
            prckEndereco06Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco06Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco06Leitora4.Name = "prckEndereco06Leitora4";
            prckEndereco06Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco06Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco06Leitora4.TabIndex = 3;
            prckEndereco06Leitora4.Tag = "4";
            // 
            // prckEndereco06Leitora3
            // 
            prckEndereco06Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco06Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco06Leitora3.Name = "prckEndereco06Leitora3";
            prckEndereco06Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco06Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco06Leitora3.TabIndex = 2;
            prckEndereco06Leitora3.Tag = "4";
            // 
            // prckEndereco06Leitora2
            // 
            prckEndereco06Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco06Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco06Leitora2.Name = "prckEndereco06Leitora2";
            prckEndereco06Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco06Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco06Leitora2.TabIndex = 1;
            prckEndereco06Leitora2.Tag = "4";
            // 
            // prckEndereco06Leitora1
            // 
            prckEndereco06Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco06Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco06Leitora1.Name = "prckEndereco06Leitora1";
            prckEndereco06Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco06Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco06Leitora1.TabIndex = 0;
            prckEndereco06Leitora1.Tag = "4";
            // 
            // prgpcEndereco13
            // 
            prgpcEndereco13.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco13.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco13.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco13.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco13.Controls.Add(prckEndereco13Leitora4);
            prgpcEndereco13.Controls.Add(prckEndereco13Leitora3);
            prgpcEndereco13.Controls.Add(prckEndereco13Leitora2);
            prgpcEndereco13.Controls.Add(prckEndereco13Leitora1);
            prgpcEndereco13.Location = new System.Drawing.Point(476, 127);
            prgpcEndereco13.Name = "prgpcEndereco13";
            prgpcEndereco13.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco13.TabIndex = 12;
            prgpcEndereco13.Tag = "6";
            prgpcEndereco13.Text = "ENDEREÇO 13";
            // 
            // prckEndereco13Leitora4
            // 
            prckEndereco13Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco13Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco13Leitora4.Name = "prckEndereco13Leitora4";
            prckEndereco13Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco13Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco13Leitora4.TabIndex = 3;
            prckEndereco13Leitora4.Tag = "0";
            // 
            // prckEndereco13Leitora3
            // 
            prckEndereco13Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco13Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco13Leitora3.Name = "prckEndereco13Leitora3";
            prckEndereco13Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco13Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco13Leitora3.TabIndex = 2;
            prckEndereco13Leitora3.Tag = "0";
            // 
            // prckEndereco13Leitora2
            // 
            prckEndereco13Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco13Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco13Leitora2.Name = "prckEndereco13Leitora2";
            prckEndereco13Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco13Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco13Leitora2.TabIndex = 1;
            prckEndereco13Leitora2.Tag = "0";
            // 
            // prckEndereco13Leitora1
            // 
            prckEndereco13Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco13Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco13Leitora1.Name = "prckEndereco13Leitora1";
            prckEndereco13Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco13Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco13Leitora1.TabIndex = 0;
            prckEndereco13Leitora1.Tag = "0";
            // 
            // prgpcEndereco5
            // 
            prgpcEndereco5.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco5.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco5.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco5.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco5.Controls.Add(prckEndereco05Leitora4);
            prgpcEndereco5.Controls.Add(prckEndereco05Leitora3);
            prgpcEndereco5.Controls.Add(prckEndereco05Leitora2);
            prgpcEndereco5.Controls.Add(prckEndereco05Leitora1);
            prgpcEndereco5.Location = new System.Drawing.Point(476, 12);
            prgpcEndereco5.Name = "prgpcEndereco5";
            prgpcEndereco5.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco5.TabIndex = 4;
            prgpcEndereco5.Tag = "2";
            prgpcEndereco5.Text = "ENDEREÇO 05";
            // 
            // prckEndereco05Leitora4
            // 
            prckEndereco05Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco05Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco05Leitora4.Name = "prckEndereco05Leitora4";
            prckEndereco05Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco05Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco05Leitora4.TabIndex = 3;
            prckEndereco05Leitora4.Tag = "0";
            // 
            // prckEndereco05Leitora3
            // 
            prckEndereco05Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco05Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco05Leitora3.Name = "prckEndereco05Leitora3";
            prckEndereco05Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco05Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco05Leitora3.TabIndex = 2;
            prckEndereco05Leitora3.Tag = "0";
            // 
            // prckEndereco05Leitora2
            // 
            prckEndereco05Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco05Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco05Leitora2.Name = "prckEndereco05Leitora2";
            prckEndereco05Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco05Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco05Leitora2.TabIndex = 1;
            prckEndereco05Leitora2.Tag = "0";
            // 
            // prckEndereco05Leitora1
            // 
            prckEndereco05Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco05Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco05Leitora1.Name = "prckEndereco05Leitora1";
            prckEndereco05Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco05Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco05Leitora1.TabIndex = 0;
            prckEndereco05Leitora1.Tag = "0";
            // 
            // prgpcEndereco12
            // 
            prgpcEndereco12.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco12.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco12.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco12.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco12.Controls.Add(prckEndereco12Leitora4);
            prgpcEndereco12.Controls.Add(prckEndereco12Leitora3);
            prgpcEndereco12.Controls.Add(prckEndereco12Leitora2);
            prgpcEndereco12.Controls.Add(prckEndereco12Leitora1);
            prgpcEndereco12.Location = new System.Drawing.Point(360, 127);
            prgpcEndereco12.Name = "prgpcEndereco12";
            prgpcEndereco12.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco12.TabIndex = 11;
            prgpcEndereco12.Tag = "5";
            prgpcEndereco12.Text = "ENDEREÇO 12";
            // 
            // prckEndereco12Leitora4
            // 
            prckEndereco12Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco12Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco12Leitora4.Name = "prckEndereco12Leitora4";
            prckEndereco12Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco12Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco12Leitora4.TabIndex = 3;
            prckEndereco12Leitora4.Tag = "4";
            // 
            // prckEndereco12Leitora3
            // 
            prckEndereco12Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco12Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco12Leitora3.Name = "prckEndereco12Leitora3";
            prckEndereco12Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco12Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco12Leitora3.TabIndex = 2;
            prckEndereco12Leitora3.Tag = "4";
            // 
            // prckEndereco12Leitora2
            // 
            prckEndereco12Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco12Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco12Leitora2.Name = "prckEndereco12Leitora2";
            prckEndereco12Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco12Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco12Leitora2.TabIndex = 1;
            prckEndereco12Leitora2.Tag = "4";
            // 
            // prckEndereco12Leitora1
            // 
            prckEndereco12Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco12Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco12Leitora1.Name = "prckEndereco12Leitora1";
            prckEndereco12Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco12Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco12Leitora1.TabIndex = 0;
            prckEndereco12Leitora1.Tag = "4";
            // 
            // prgpcEndereco4
            // 
            prgpcEndereco4.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco4.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco4.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco4.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco4.Controls.Add(prckEndereco04Leitora4);
            prgpcEndereco4.Controls.Add(prckEndereco04Leitora3);
            prgpcEndereco4.Controls.Add(prckEndereco04Leitora2);
            prgpcEndereco4.Controls.Add(prckEndereco04Leitora1);
            prgpcEndereco4.Location = new System.Drawing.Point(360, 12);
            prgpcEndereco4.Name = "prgpcEndereco4";
            prgpcEndereco4.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco4.TabIndex = 3;
            prgpcEndereco4.Tag = "1";
            prgpcEndereco4.Text = "ENDEREÇO 04";
            // 
            // prckEndereco04Leitora4
            // 
            prckEndereco04Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco04Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco04Leitora4.Name = "prckEndereco04Leitora4";
            prckEndereco04Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco04Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco04Leitora4.TabIndex = 3;
            prckEndereco04Leitora4.Tag = "4";
            // 
            // prckEndereco04Leitora3
            // 
            prckEndereco04Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco04Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco04Leitora3.Name = "prckEndereco04Leitora3";
            prckEndereco04Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco04Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco04Leitora3.TabIndex = 2;
            prckEndereco04Leitora3.Tag = "4";
            // 
            // prckEndereco04Leitora2
            // 
            prckEndereco04Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco04Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco04Leitora2.Name = "prckEndereco04Leitora2";
            prckEndereco04Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco04Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco04Leitora2.TabIndex = 1;
            prckEndereco04Leitora2.Tag = "4";
            // 
            // prckEndereco04Leitora1
            // 
            prckEndereco04Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco04Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco04Leitora1.Name = "prckEndereco04Leitora1";
            prckEndereco04Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco04Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco04Leitora1.TabIndex = 0;
            prckEndereco04Leitora1.Tag = "4";
            // 
            // prgpcEndereco11
            // 
            prgpcEndereco11.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco11.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco11.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco11.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco11.Controls.Add(prckEndereco11Leitora4);
            prgpcEndereco11.Controls.Add(prckEndereco11Leitora3);
            prgpcEndereco11.Controls.Add(prckEndereco11Leitora2);
            prgpcEndereco11.Controls.Add(prckEndereco11Leitora1);
            prgpcEndereco11.Location = new System.Drawing.Point(244, 127);
            prgpcEndereco11.Name = "prgpcEndereco11";
            prgpcEndereco11.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco11.TabIndex = 10;
            prgpcEndereco11.Tag = "5";
            prgpcEndereco11.Text = "ENDEREÇO 11";
            // 
            // prckEndereco11Leitora4
            // 
            prckEndereco11Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco11Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco11Leitora4.Name = "prckEndereco11Leitora4";
            prckEndereco11Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco11Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco11Leitora4.TabIndex = 3;
            prckEndereco11Leitora4.Tag = "0";
            // 
            // prckEndereco11Leitora3
            // 
            prckEndereco11Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco11Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco11Leitora3.Name = "prckEndereco11Leitora3";
            prckEndereco11Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco11Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco11Leitora3.TabIndex = 2;
            prckEndereco11Leitora3.Tag = "0";
            // 
            // prckEndereco11Leitora2
            // 
            prckEndereco11Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco11Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco11Leitora2.Name = "prckEndereco11Leitora2";
            prckEndereco11Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco11Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco11Leitora2.TabIndex = 1;
            prckEndereco11Leitora2.Tag = "0";
            // 
            // prckEndereco11Leitora1
            // 
            prckEndereco11Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco11Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco11Leitora1.Name = "prckEndereco11Leitora1";
            prckEndereco11Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco11Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco11Leitora1.TabIndex = 0;
            prckEndereco11Leitora1.Tag = "0";
            // 
            // prgpcEndereco3
            // 
            prgpcEndereco3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco3.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco3.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco3.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco3.Controls.Add(prckEndereco03Leitora4);
            prgpcEndereco3.Controls.Add(prckEndereco03Leitora3);
            prgpcEndereco3.Controls.Add(prckEndereco03Leitora2);
            prgpcEndereco3.Controls.Add(prckEndereco03Leitora1);
            prgpcEndereco3.Location = new System.Drawing.Point(244, 12);
            prgpcEndereco3.Name = "prgpcEndereco3";
            prgpcEndereco3.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco3.TabIndex = 2;
            prgpcEndereco3.Tag = "1";
            prgpcEndereco3.Text = "ENDEREÇO 03";
            // 
            // prckEndereco03Leitora4
            // 
            prckEndereco03Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco03Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco03Leitora4.Name = "prckEndereco03Leitora4";
            prckEndereco03Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco03Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco03Leitora4.TabIndex = 3;
            prckEndereco03Leitora4.Tag = "0";
            // 
            // prckEndereco03Leitora3
            // 
            prckEndereco03Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco03Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco03Leitora3.Name = "prckEndereco03Leitora3";
            prckEndereco03Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco03Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco03Leitora3.TabIndex = 2;
            prckEndereco03Leitora3.Tag = "0";
            // 
            // prckEndereco03Leitora2
            // 
            prckEndereco03Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco03Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco03Leitora2.Name = "prckEndereco03Leitora2";
            prckEndereco03Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco03Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco03Leitora2.TabIndex = 1;
            prckEndereco03Leitora2.Tag = "0";
            // 
            // prckEndereco03Leitora1
            // 
            prckEndereco03Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco03Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco03Leitora1.Name = "prckEndereco03Leitora1";
            prckEndereco03Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco03Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco03Leitora1.TabIndex = 0;
            prckEndereco03Leitora1.Tag = "0";
            // 
            // prgpcEndereco10
            // 
            prgpcEndereco10.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco10.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco10.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco10.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco10.Controls.Add(prckEndereco10Leitora4);
            prgpcEndereco10.Controls.Add(prckEndereco10Leitora3);
            prgpcEndereco10.Controls.Add(prckEndereco10Leitora2);
            prgpcEndereco10.Controls.Add(prckEndereco10Leitora1);
            prgpcEndereco10.Location = new System.Drawing.Point(128, 127);
            prgpcEndereco10.Name = "prgpcEndereco10";
            prgpcEndereco10.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco10.TabIndex = 9;
            prgpcEndereco10.Tag = "4";
            prgpcEndereco10.Text = "ENDEREÇO 10";
            // 
            // prckEndereco10Leitora4
            // 
            prckEndereco10Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco10Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco10Leitora4.Name = "prckEndereco10Leitora4";
            prckEndereco10Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco10Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco10Leitora4.TabIndex = 3;
            prckEndereco10Leitora4.Tag = "4";
            // 
            // prckEndereco10Leitora3
            // 
            prckEndereco10Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco10Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco10Leitora3.Name = "prckEndereco10Leitora3";
            prckEndereco10Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco10Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco10Leitora3.TabIndex = 2;
            prckEndereco10Leitora3.Tag = "4";
            // 
            // prckEndereco10Leitora2
            // 
            prckEndereco10Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco10Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco10Leitora2.Name = "prckEndereco10Leitora2";
            prckEndereco10Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco10Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco10Leitora2.TabIndex = 1;
            prckEndereco10Leitora2.Tag = "4";
            // 
            // prckEndereco10Leitora1
            // 
            prckEndereco10Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco10Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco10Leitora1.Name = "prckEndereco10Leitora1";
            prckEndereco10Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco10Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco10Leitora1.TabIndex = 0;
            prckEndereco10Leitora1.Tag = "4";
            // 
            // prgpcEndereco2
            // 
            prgpcEndereco2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco2.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco2.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco2.Controls.Add(prckEndereco02Leitora4);
            prgpcEndereco2.Controls.Add(prckEndereco02Leitora3);
            prgpcEndereco2.Controls.Add(prckEndereco02Leitora2);
            prgpcEndereco2.Controls.Add(prckEndereco02Leitora1);
            prgpcEndereco2.Location = new System.Drawing.Point(128, 12);
            prgpcEndereco2.Name = "prgpcEndereco2";
            prgpcEndereco2.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco2.TabIndex = 1;
            prgpcEndereco2.Tag = "0";
            prgpcEndereco2.Text = "ENDEREÇO 02";
            // 
            // prckEndereco02Leitora4
            // 
            prckEndereco02Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco02Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco02Leitora4.Name = "prckEndereco02Leitora4";
            prckEndereco02Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco02Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco02Leitora4.TabIndex = 3;
            prckEndereco02Leitora4.Tag = "4";
            // 
            // prckEndereco02Leitora3
            // 
            prckEndereco02Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco02Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco02Leitora3.Name = "prckEndereco02Leitora3";
            prckEndereco02Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco02Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco02Leitora3.TabIndex = 2;
            prckEndereco02Leitora3.Tag = "4";
            // 
            // prckEndereco02Leitora2
            // 
            prckEndereco02Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco02Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco02Leitora2.Name = "prckEndereco02Leitora2";
            prckEndereco02Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco02Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco02Leitora2.TabIndex = 1;
            prckEndereco02Leitora2.Tag = "4";
            // 
            // prckEndereco02Leitora1
            // 
            prckEndereco02Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco02Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco02Leitora1.Name = "prckEndereco02Leitora1";
            prckEndereco02Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco02Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco02Leitora1.TabIndex = 0;
            prckEndereco02Leitora1.Tag = "4";
            // 
            // prgpcEndereco9
            // 
            prgpcEndereco9.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco9.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco9.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco9.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco9.Controls.Add(prckEndereco09Leitora4);
            prgpcEndereco9.Controls.Add(prckEndereco09Leitora3);
            prgpcEndereco9.Controls.Add(prckEndereco09Leitora2);
            prgpcEndereco9.Controls.Add(prckEndereco09Leitora1);
            prgpcEndereco9.Location = new System.Drawing.Point(12, 127);
            prgpcEndereco9.Name = "prgpcEndereco9";
            prgpcEndereco9.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco9.TabIndex = 8;
            prgpcEndereco9.Tag = "4";
            prgpcEndereco9.Text = "ENDEREÇO 09";
            // 
            // prckEndereco09Leitora4
            // 
            prckEndereco09Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco09Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco09Leitora4.Name = "prckEndereco09Leitora4";
            prckEndereco09Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco09Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco09Leitora4.TabIndex = 3;
            prckEndereco09Leitora4.Tag = "0";
            // 
            // prckEndereco09Leitora3
            // 
            prckEndereco09Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco09Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco09Leitora3.Name = "prckEndereco09Leitora3";
            prckEndereco09Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco09Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco09Leitora3.TabIndex = 2;
            prckEndereco09Leitora3.Tag = "0";
            // 
            // prckEndereco09Leitora2
            // 
            prckEndereco09Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco09Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco09Leitora2.Name = "prckEndereco09Leitora2";
            prckEndereco09Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco09Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco09Leitora2.TabIndex = 1;
            prckEndereco09Leitora2.Tag = "0";
            // 
            // prckEndereco09Leitora1
            // 
            prckEndereco09Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco09Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco09Leitora1.Name = "prckEndereco09Leitora1";
            prckEndereco09Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco09Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco09Leitora1.TabIndex = 0;
            prckEndereco09Leitora1.Tag = "0";
            // 
            // prgpcEndereco1
            // 
            prgpcEndereco1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco1.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco1.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco1.Controls.Add(prckEndereco01Leitora4);
            prgpcEndereco1.Controls.Add(prckEndereco01Leitora3);
            prgpcEndereco1.Controls.Add(prckEndereco01Leitora2);
            prgpcEndereco1.Controls.Add(prckEndereco01Leitora1);
            prgpcEndereco1.Location = new System.Drawing.Point(12, 12);
            prgpcEndereco1.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            prgpcEndereco1.Name = "prgpcEndereco1";
            prgpcEndereco1.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco1.TabIndex = 0;
            prgpcEndereco1.Tag = "0";
            prgpcEndereco1.Text = "ENDEREÇO 01";
            // 
            // prckEndereco01Leitora4
            // 
            prckEndereco01Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco01Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco01Leitora4.Name = "prckEndereco01Leitora4";
            prckEndereco01Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco01Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco01Leitora4.TabIndex = 3;
            prckEndereco01Leitora4.Tag = "0";
            // 
            // prckEndereco01Leitora3
            // 
            prckEndereco01Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco01Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco01Leitora3.Name = "prckEndereco01Leitora3";
            prckEndereco01Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco01Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco01Leitora3.TabIndex = 2;
            prckEndereco01Leitora3.Tag = "0";
            // 
            // prckEndereco01Leitora2
            // 
            prckEndereco01Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco01Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco01Leitora2.Name = "prckEndereco01Leitora2";
            prckEndereco01Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco01Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco01Leitora2.TabIndex = 1;
            prckEndereco01Leitora2.Tag = "0";
            // 
            // prckEndereco01Leitora1
            // 
            prckEndereco01Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco01Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco01Leitora1.Name = "prckEndereco01Leitora1";
            prckEndereco01Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco01Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco01Leitora1.TabIndex = 0;
            prckEndereco01Leitora1.Tag = "0";
            prckEndereco01Leitora1.CheckedChanged += new System.EventHandler(prckEndereco01Leitora1_CheckedChanged);
            // 
            // prxtpEndereco17a32
            // 
            prxtpEndereco17a32.Controls.Add(prgpcEndereco32);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco24);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco31);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco23);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco30);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco22);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco29);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco21);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco28);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco20);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco27);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco19);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco26);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco18);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco25);
            prxtpEndereco17a32.Controls.Add(prgpcEndereco17);
            prxtpEndereco17a32.Name = "prxtpEndereco17a32";
            prxtpEndereco17a32.Size = new System.Drawing.Size(950, 257);
            prxtpEndereco17a32.Text = "ENDEREÇOS 17 - 32";
            // 
            // prgpcEndereco32
            // 
            prgpcEndereco32.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco32.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco32.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco32.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prgpcEndereco32.Controls.Add(prckEndereco32Leitora4);
            prgpcEndereco32.Controls.Add(prckEndereco32Leitora3);
            prgpcEndereco32.Controls.Add(prckEndereco32Leitora2);
            prgpcEndereco32.Controls.Add(prckEndereco32Leitora1);
            prgpcEndereco32.Location = new System.Drawing.Point(823, 127);
            prgpcEndereco32.Name = "prgpcEndereco32";
            prgpcEndereco32.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco32.TabIndex = 15;
            prgpcEndereco32.Tag = "15";
            prgpcEndereco32.Text = "ENDEREÇO 32";
            // 
            // prckEndereco32Leitora4
            // 
            prckEndereco32Leitora4.Location = new System.Drawing.Point(12, 88);
            prckEndereco32Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco32Leitora4.Name = "prckEndereco32Leitora4";
            prckEndereco32Leitora4.Properties.Caption = " Leitora 4";
            prckEndereco32Leitora4.Size = new System.Drawing.Size(70, 20);
            prckEndereco32Leitora4.TabIndex = 3;
            prckEndereco32Leitora4.Tag = "4";
            // 
            // prckEndereco32Leitora3
            // 
            prckEndereco32Leitora3.Location = new System.Drawing.Point(12, 66);
            prckEndereco32Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco32Leitora3.Name = "prckEndereco32Leitora3";
            prckEndereco32Leitora3.Properties.Caption = " Leitora 3";
            prckEndereco32Leitora3.Size = new System.Drawing.Size(70, 20);
            prckEndereco32Leitora3.TabIndex = 2;
            prckEndereco32Leitora3.Tag = "4";
            // 
            // prckEndereco32Leitora2
            // 
            prckEndereco32Leitora2.Location = new System.Drawing.Point(12, 44);
            prckEndereco32Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            prckEndereco32Leitora2.Name = "prckEndereco32Leitora2";
            prckEndereco32Leitora2.Properties.Caption = " Leitora 2";
            prckEndereco32Leitora2.Size = new System.Drawing.Size(70, 20);
            prckEndereco32Leitora2.TabIndex = 1;
            prckEndereco32Leitora2.Tag = "4";
            // 
            // prckEndereco32Leitora1
            // 
            prckEndereco32Leitora1.Location = new System.Drawing.Point(12, 22);
            prckEndereco32Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            prckEndereco32Leitora1.Name = "prckEndereco32Leitora1";
            prckEndereco32Leitora1.Properties.Caption = " Leitora 1";
            prckEndereco32Leitora1.Size = new System.Drawing.Size(70, 20);
            prckEndereco32Leitora1.TabIndex = 0;
            prckEndereco32Leitora1.Tag = "4";
            // 
            // prgpcEndereco24
            // 
            prgpcEndereco24.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            prgpcEndereco24.AppearanceCaption.Options.UseFont = true;
            prgpcEndereco24.AppearanceCaption.Options.UseTextOptions = true;
            prgpcEndereco24.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
    }
}
