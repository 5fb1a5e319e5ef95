using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigurarPlacaLinear : IConfigurarPlacaLinearView
	{
        private void InitializeComponentPart7()
        {
            // 
            // prckEndereco35Leitora2
            // 
            this.prckEndereco35Leitora2.Name = "prckEndereco35Leitora2";
            this.prckEndereco35Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco35Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco35Leitora2.TabIndex = 1;
            this.prckEndereco35Leitora2.Tag = "0";
            // 
            // prckEndereco35Leitora1
            // 
            this.prckEndereco35Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco35Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco35Leitora1.Name = "prckEndereco35Leitora1";
            this.prckEndereco35Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco35Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco35Leitora1.TabIndex = 0;
            this.prckEndereco35Leitora1.Tag = "0";
            // 
            // prgpcEndereco42
            // 
            this.prgpcEndereco42.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco42.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco42.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco42.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco42.Controls.Add(this.prckEndereco42Leitora4);
            this.prgpcEndereco42.Controls.Add(this.prckEndereco42Leitora3);
            this.prgpcEndereco42.Controls.Add(this.prckEndereco42Leitora2);
            this.prgpcEndereco42.Controls.Add(this.prckEndereco42Leitora1);
            this.prgpcEndereco42.Location = new System.Drawing.Point(128, 127);
            this.prgpcEndereco42.Name = "prgpcEndereco42";
            this.prgpcEndereco42.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco42.TabIndex = 9;
            this.prgpcEndereco42.Tag = "20";
            this.prgpcEndereco42.Text = "ENDEREÇO 42";
            // 
            // prckEndereco42Leitora4
            // 
            this.prckEndereco42Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco42Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco42Leitora4.Name = "prckEndereco42Leitora4";
            this.prckEndereco42Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco42Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco42Leitora4.TabIndex = 3;
            this.prckEndereco42Leitora4.Tag = "4";
            // 
            // prckEndereco42Leitora3
            // 
            this.prckEndereco42Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco42Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco42Leitora3.Name = "prckEndereco42Leitora3";
            this.prckEndereco42Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco42Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco42Leitora3.TabIndex = 2;
            this.prckEndereco42Leitora3.Tag = "4";
            // 
            // prckEndereco42Leitora2
            // 
            this.prckEndereco42Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco42Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco42Leitora2.Name = "prckEndereco42Leitora2";
            this.prckEndereco42Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco42Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco42Leitora2.TabIndex = 1;
            this.prckEndereco42Leitora2.Tag = "4";
            // 
            // prckEndereco42Leitora1
            // 
            this.prckEndereco42Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco42Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco42Leitora1.Name = "prckEndereco42Leitora1";
            this.prckEndereco42Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco42Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco42Leitora1.TabIndex = 0;
            this.prckEndereco42Leitora1.Tag = "4";
            // 
            // prgpcEndereco34
            // 
            this.prgpcEndereco34.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco34.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco34.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco34.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco34.Controls.Add(this.prckEndereco34Leitora4);
            this.prgpcEndereco34.Controls.Add(this.prckEndereco34Leitora3);
            this.prgpcEndereco34.Controls.Add(this.prckEndereco34Leitora2);
            this.prgpcEndereco34.Controls.Add(this.prckEndereco34Leitora1);
            this.prgpcEndereco34.Location = new System.Drawing.Point(128, 12);
            this.prgpcEndereco34.Name = "prgpcEndereco34";
            this.prgpcEndereco34.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco34.TabIndex = 1;
            this.prgpcEndereco34.Tag = "16";
            this.prgpcEndereco34.Text = "ENDEREÇO 34";
            // 
            // prckEndereco34Leitora4
            // 
            this.prckEndereco34Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco34Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco34Leitora4.Name = "prckEndereco34Leitora4";
            this.prckEndereco34Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco34Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco34Leitora4.TabIndex = 3;
            this.prckEndereco34Leitora4.Tag = "4";
            // 
            // prckEndereco34Leitora3
            // 
            this.prckEndereco34Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco34Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco34Leitora3.Name = "prckEndereco34Leitora3";
            this.prckEndereco34Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco34Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco34Leitora3.TabIndex = 2;
            this.prckEndereco34Leitora3.Tag = "4";
            // 
            // prckEndereco34Leitora2
            // 
            this.prckEndereco34Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco34Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco34Leitora2.Name = "prckEndereco34Leitora2";
            this.prckEndereco34Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco34Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco34Leitora2.TabIndex = 1;
            this.prckEndereco34Leitora2.Tag = "4";
            // 
            // prckEndereco34Leitora1
            // 
            this.prckEndereco34Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco34Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco34Leitora1.Name = "prckEndereco34Leitora1";
            this.prckEndereco34Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco34Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco34Leitora1.TabIndex = 0;
            this.prckEndereco34Leitora1.Tag = "4";
            // 
            // prgpcEndereco41
            // 
            this.prgpcEndereco41.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco41.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco41.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco41.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco41.Controls.Add(this.prckEndereco41Leitora4);
            this.prgpcEndereco41.Controls.Add(this.prckEndereco41Leitora3);
            this.prgpcEndereco41.Controls.Add(this.prckEndereco41Leitora2);
            this.prgpcEndereco41.Controls.Add(this.prckEndereco41Leitora1);
            this.prgpcEndereco41.Location = new System.Drawing.Point(12, 127);
            this.prgpcEndereco41.Name = "prgpcEndereco41";
            this.prgpcEndereco41.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco41.TabIndex = 8;
            this.prgpcEndereco41.Tag = "20";
            this.prgpcEndereco41.Text = "ENDEREÇO 41";
            // 
            // prckEndereco41Leitora4
            // 
            this.prckEndereco41Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco41Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco41Leitora4.Name = "prckEndereco41Leitora4";
            this.prckEndereco41Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco41Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco41Leitora4.TabIndex = 3;
            this.prckEndereco41Leitora4.Tag = "0";
            // 
            // prckEndereco41Leitora3
            // 
            this.prckEndereco41Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco41Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco41Leitora3.Name = "prckEndereco41Leitora3";
            this.prckEndereco41Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco41Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco41Leitora3.TabIndex = 2;
            this.prckEndereco41Leitora3.Tag = "0";
            // 
            // prckEndereco41Leitora2
            // 
            this.prckEndereco41Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco41Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco41Leitora2.Name = "prckEndereco41Leitora2";
            this.prckEndereco41Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco41Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco41Leitora2.TabIndex = 1;
            this.prckEndereco41Leitora2.Tag = "0";
            // 
            // prckEndereco41Leitora1
            // 
            this.prckEndereco41Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco41Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco41Leitora1.Name = "prckEndereco41Leitora1";
            this.prckEndereco41Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco41Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco41Leitora1.TabIndex = 0;
            this.prckEndereco41Leitora1.Tag = "0";
            // 
            // prgpcEndereco33
            // 
            this.prgpcEndereco33.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco33.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco33.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco33.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco33.Controls.Add(this.prckEndereco33Leitora4);
            this.prgpcEndereco33.Controls.Add(this.prckEndereco33Leitora3);
            this.prgpcEndereco33.Controls.Add(this.prckEndereco33Leitora2);
            this.prgpcEndereco33.Controls.Add(this.prckEndereco33Leitora1);
            this.prgpcEndereco33.Location = new System.Drawing.Point(12, 12);
            this.prgpcEndereco33.Margin = new System.Windows.Forms.Padding(12, 12, 3, 3);
            this.prgpcEndereco33.Name = "prgpcEndereco33";
            this.prgpcEndereco33.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco33.TabIndex = 0;
            this.prgpcEndereco33.Tag = "16";
            this.prgpcEndereco33.Text = "ENDEREÇO 33";
            // 
            // prckEndereco33Leitora4
            // 
            this.prckEndereco33Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco33Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco33Leitora4.Name = "prckEndereco33Leitora4";
            this.prckEndereco33Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco33Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco33Leitora4.TabIndex = 3;
            this.prckEndereco33Leitora4.Tag = "0";
            // 
            // prckEndereco33Leitora3
            // 
            this.prckEndereco33Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco33Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco33Leitora3.Name = "prckEndereco33Leitora3";
            this.prckEndereco33Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco33Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco33Leitora3.TabIndex = 2;
            this.prckEndereco33Leitora3.Tag = "0";
            // 
            // prckEndereco33Leitora2
            // 
            this.prckEndereco33Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco33Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco33Leitora2.Name = "prckEndereco33Leitora2";
            this.prckEndereco33Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco33Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco33Leitora2.TabIndex = 1;
            this.prckEndereco33Leitora2.Tag = "0";
            // 
            // prckEndereco33Leitora1
            // 
            this.prckEndereco33Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco33Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco33Leitora1.Name = "prckEndereco33Leitora1";
            this.prckEndereco33Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco33Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco33Leitora1.TabIndex = 0;
            this.prckEndereco33Leitora1.Tag = "0";
            // 
            // prxtpEndereco49a64
            // 
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco64);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco56);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco63);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco55);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco62);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco54);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco61);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco53);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco60);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco52);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco59);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco51);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco58);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco50);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco57);
            this.prxtpEndereco49a64.Controls.Add(this.prgpcEndereco49);
            this.prxtpEndereco49a64.Name = "prxtpEndereco49a64";
            this.prxtpEndereco49a64.Size = new System.Drawing.Size(950, 257);
            this.prxtpEndereco49a64.Text = "ENDEREÇOS 49 - 64";
            // 
            // prgpcEndereco64
            // 
            this.prgpcEndereco64.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco64.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco64.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco64.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco64.Controls.Add(this.prckEndereco64Leitora4);
            this.prgpcEndereco64.Controls.Add(this.prckEndereco64Leitora3);
            this.prgpcEndereco64.Controls.Add(this.prckEndereco64Leitora2);
            this.prgpcEndereco64.Controls.Add(this.prckEndereco64Leitora1);
            this.prgpcEndereco64.Location = new System.Drawing.Point(823, 127);
            this.prgpcEndereco64.Name = "prgpcEndereco64";
            this.prgpcEndereco64.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco64.TabIndex = 15;
            this.prgpcEndereco64.Tag = "31";
            this.prgpcEndereco64.Text = "ENDEREÇO 64";
            // 
            // prckEndereco64Leitora4
            // 
            this.prckEndereco64Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco64Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco64Leitora4.Name = "prckEndereco64Leitora4";
            this.prckEndereco64Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco64Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco64Leitora4.TabIndex = 3;
            this.prckEndereco64Leitora4.Tag = "4";
            // 
            // prckEndereco64Leitora3
            // 
            this.prckEndereco64Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco64Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco64Leitora3.Name = "prckEndereco64Leitora3";
            this.prckEndereco64Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco64Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco64Leitora3.TabIndex = 2;
            this.prckEndereco64Leitora3.Tag = "4";
            // 
            // prckEndereco64Leitora2
            // 
            this.prckEndereco64Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco64Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco64Leitora2.Name = "prckEndereco64Leitora2";
            this.prckEndereco64Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco64Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco64Leitora2.TabIndex = 1;
            this.prckEndereco64Leitora2.Tag = "4";
            // 
            // prckEndereco64Leitora1
            // 
            this.prckEndereco64Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco64Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco64Leitora1.Name = "prckEndereco64Leitora1";
            this.prckEndereco64Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco64Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco64Leitora1.TabIndex = 0;
            this.prckEndereco64Leitora1.Tag = "4";
            // 
            // prgpcEndereco56
            // 
            this.prgpcEndereco56.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco56.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco56.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco56.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco56.Controls.Add(this.prckEndereco56Leitora4);
            this.prgpcEndereco56.Controls.Add(this.prckEndereco56Leitora3);
            this.prgpcEndereco56.Controls.Add(this.prckEndereco56Leitora2);
            this.prgpcEndereco56.Controls.Add(this.prckEndereco56Leitora1);
            this.prgpcEndereco56.Location = new System.Drawing.Point(823, 12);
            this.prgpcEndereco56.Name = "prgpcEndereco56";
            this.prgpcEndereco56.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco56.TabIndex = 7;
            this.prgpcEndereco56.Tag = "27";
            this.prgpcEndereco56.Text = "ENDEREÇO 56";
            // 
            // prckEndereco56Leitora4
            // 
            this.prckEndereco56Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco56Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco56Leitora4.Name = "prckEndereco56Leitora4";
            this.prckEndereco56Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco56Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco56Leitora4.TabIndex = 3;
            this.prckEndereco56Leitora4.Tag = "4";
            // 
            // prckEndereco56Leitora3
            // 
            this.prckEndereco56Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco56Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco56Leitora3.Name = "prckEndereco56Leitora3";
            this.prckEndereco56Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco56Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco56Leitora3.TabIndex = 2;
            this.prckEndereco56Leitora3.Tag = "4";
            // 
            // prckEndereco56Leitora2
            // 
            this.prckEndereco56Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco56Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco56Leitora2.Name = "prckEndereco56Leitora2";
            this.prckEndereco56Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco56Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco56Leitora2.TabIndex = 1;
            this.prckEndereco56Leitora2.Tag = "4";
            // 
            // prckEndereco56Leitora1
            // 
            this.prckEndereco56Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco56Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco56Leitora1.Name = "prckEndereco56Leitora1";
            this.prckEndereco56Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco56Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco56Leitora1.TabIndex = 0;
            this.prckEndereco56Leitora1.Tag = "4";
            // 
            // prgpcEndereco63
            // 
            this.prgpcEndereco63.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco63.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco63.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco63.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco63.Controls.Add(this.prckEndereco63Leitora4);
            this.prgpcEndereco63.Controls.Add(this.prckEndereco63Leitora3);
            this.prgpcEndereco63.Controls.Add(this.prckEndereco63Leitora2);
            this.prgpcEndereco63.Controls.Add(this.prckEndereco63Leitora1);
            this.prgpcEndereco63.Location = new System.Drawing.Point(707, 127);
            this.prgpcEndereco63.Name = "prgpcEndereco63";
            this.prgpcEndereco63.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco63.TabIndex = 14;
            this.prgpcEndereco63.Tag = "31";
            this.prgpcEndereco63.Text = "ENDEREÇO 63";
            // 
            // prckEndereco63Leitora4
            // 
            this.prckEndereco63Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco63Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco63Leitora4.Name = "prckEndereco63Leitora4";
            this.prckEndereco63Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco63Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco63Leitora4.TabIndex = 3;
            this.prckEndereco63Leitora4.Tag = "0";
            // 
            // prckEndereco63Leitora3
            // 
            this.prckEndereco63Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco63Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco63Leitora3.Name = "prckEndereco63Leitora3";
            this.prckEndereco63Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco63Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco63Leitora3.TabIndex = 2;
            this.prckEndereco63Leitora3.Tag = "0";
            // 
            // prckEndereco63Leitora2
            // 
            this.prckEndereco63Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco63Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco63Leitora2.Name = "prckEndereco63Leitora2";
            this.prckEndereco63Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco63Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco63Leitora2.TabIndex = 1;
            this.prckEndereco63Leitora2.Tag = "0";
            // 
            // prckEndereco63Leitora1
            // 
            this.prckEndereco63Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco63Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco63Leitora1.Name = "prckEndereco63Leitora1";
            this.prckEndereco63Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco63Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco63Leitora1.TabIndex = 0;
            this.prckEndereco63Leitora1.Tag = "0";
            // 
            // prgpcEndereco55
            // 
            this.prgpcEndereco55.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco55.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco55.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco55.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco55.Controls.Add(this.prckEndereco55Leitora4);
            this.prgpcEndereco55.Controls.Add(this.prckEndereco55Leitora3);
            this.prgpcEndereco55.Controls.Add(this.prckEndereco55Leitora2);
            this.prgpcEndereco55.Controls.Add(this.prckEndereco55Leitora1);
            this.prgpcEndereco55.Location = new System.Drawing.Point(707, 12);
            this.prgpcEndereco55.Name = "prgpcEndereco55";
            this.prgpcEndereco55.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco55.TabIndex = 6;
            this.prgpcEndereco55.Tag = "27";
            this.prgpcEndereco55.Text = "ENDEREÇO 55";
            // 
            // prckEndereco55Leitora4
            // 
            this.prckEndereco55Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco55Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco55Leitora4.Name = "prckEndereco55Leitora4";
            this.prckEndereco55Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco55Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco55Leitora4.TabIndex = 3;
            this.prckEndereco55Leitora4.Tag = "0";
            // 
            // prckEndereco55Leitora3
            // 
            this.prckEndereco55Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco55Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco55Leitora3.Name = "prckEndereco55Leitora3";
            this.prckEndereco55Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco55Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco55Leitora3.TabIndex = 2;
            this.prckEndereco55Leitora3.Tag = "0";
            // 
            // prckEndereco55Leitora2
            // 
            this.prckEndereco55Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco55Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco55Leitora2.Name = "prckEndereco55Leitora2";
            this.prckEndereco55Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco55Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco55Leitora2.TabIndex = 1;
            this.prckEndereco55Leitora2.Tag = "0";
            // 
            // prckEndereco55Leitora1
            // 
            this.prckEndereco55Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco55Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco55Leitora1.Name = "prckEndereco55Leitora1";
            this.prckEndereco55Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco55Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco55Leitora1.TabIndex = 0;
            this.prckEndereco55Leitora1.Tag = "0";
            // 
            // prgpcEndereco62
            // 
            this.prgpcEndereco62.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco62.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco62.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco62.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco62.Controls.Add(this.prckEndereco62Leitora4);
            this.prgpcEndereco62.Controls.Add(this.prckEndereco62Leitora3);
            this.prgpcEndereco62.Controls.Add(this.prckEndereco62Leitora2);
            this.prgpcEndereco62.Controls.Add(this.prckEndereco62Leitora1);
            this.prgpcEndereco62.Location = new System.Drawing.Point(591, 127);
            this.prgpcEndereco62.Name = "prgpcEndereco62";
            this.prgpcEndereco62.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco62.TabIndex = 13;
            this.prgpcEndereco62.Tag = "30";
            this.prgpcEndereco62.Text = "ENDEREÇO 62";
            // 
            // prckEndereco62Leitora4
            // 
            this.prckEndereco62Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco62Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco62Leitora4.Name = "prckEndereco62Leitora4";
            this.prckEndereco62Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco62Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco62Leitora4.TabIndex = 3;
            this.prckEndereco62Leitora4.Tag = "4";
            // 
            // prckEndereco62Leitora3
            // 
            this.prckEndereco62Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco62Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco62Leitora3.Name = "prckEndereco62Leitora3";
            this.prckEndereco62Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco62Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco62Leitora3.TabIndex = 2;
            this.prckEndereco62Leitora3.Tag = "4";
            // 
            // prckEndereco62Leitora2
            // 
            this.prckEndereco62Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco62Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco62Leitora2.Name = "prckEndereco62Leitora2";
            this.prckEndereco62Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco62Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco62Leitora2.TabIndex = 1;
            this.prckEndereco62Leitora2.Tag = "4";
            // 
            // prckEndereco62Leitora1
            // 
            this.prckEndereco62Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco62Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco62Leitora1.Name = "prckEndereco62Leitora1";
            this.prckEndereco62Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco62Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco62Leitora1.TabIndex = 0;
            this.prckEndereco62Leitora1.Tag = "4";
            // 
            // prgpcEndereco54
            // 
            this.prgpcEndereco54.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco54.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco54.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco54.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco54.Controls.Add(this.prckEndereco54Leitora4);
            this.prgpcEndereco54.Controls.Add(this.prckEndereco54Leitora3);
            this.prgpcEndereco54.Controls.Add(this.prckEndereco54Leitora2);
            this.prgpcEndereco54.Controls.Add(this.prckEndereco54Leitora1);
            this.prgpcEndereco54.Location = new System.Drawing.Point(591, 12);
            this.prgpcEndereco54.Name = "prgpcEndereco54";
            this.prgpcEndereco54.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco54.TabIndex = 5;
            this.prgpcEndereco54.Tag = "26";
            this.prgpcEndereco54.Text = "ENDEREÇO 54";
            // 
            // prckEndereco54Leitora4
            // 
            this.prckEndereco54Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco54Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco54Leitora4.Name = "prckEndereco54Leitora4";
            this.prckEndereco54Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco54Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco54Leitora4.TabIndex = 3;
            this.prckEndereco54Leitora4.Tag = "4";
            // 
            // prckEndereco54Leitora3
            // 
            this.prckEndereco54Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco54Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco54Leitora3.Name = "prckEndereco54Leitora3";
            this.prckEndereco54Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco54Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco54Leitora3.TabIndex = 2;
            this.prckEndereco54Leitora3.Tag = "4";
            // 
            // prckEndereco54Leitora2
            // 
            this.prckEndereco54Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco54Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco54Leitora2.Name = "prckEndereco54Leitora2";
            this.prckEndereco54Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco54Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco54Leitora2.TabIndex = 1;
            this.prckEndereco54Leitora2.Tag = "4";
            // 
            // prckEndereco54Leitora1
            // 
            this.prckEndereco54Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco54Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco54Leitora1.Name = "prckEndereco54Leitora1";
            this.prckEndereco54Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco54Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco54Leitora1.TabIndex = 0;
            this.prckEndereco54Leitora1.Tag = "4";
            // 
            // prgpcEndereco61
            // 
            this.prgpcEndereco61.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco61.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco61.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco61.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco61.Controls.Add(this.prckEndereco61Leitora4);
            this.prgpcEndereco61.Controls.Add(this.prckEndereco61Leitora3);
            this.prgpcEndereco61.Controls.Add(this.prckEndereco61Leitora2);
            this.prgpcEndereco61.Controls.Add(this.prckEndereco61Leitora1);
            this.prgpcEndereco61.Location = new System.Drawing.Point(476, 127);
            this.prgpcEndereco61.Name = "prgpcEndereco61";
            this.prgpcEndereco61.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco61.TabIndex = 12;
            this.prgpcEndereco61.Tag = "30";
            this.prgpcEndereco61.Text = "ENDEREÇO 61";
            // 
            // prckEndereco61Leitora4
            // 
            this.prckEndereco61Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco61Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco61Leitora4.Name = "prckEndereco61Leitora4";
            this.prckEndereco61Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco61Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco61Leitora4.TabIndex = 3;
            this.prckEndereco61Leitora4.Tag = "0";
            // 
            // prckEndereco61Leitora3
            // 
            this.prckEndereco61Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco61Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco61Leitora3.Name = "prckEndereco61Leitora3";
            this.prckEndereco61Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco61Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco61Leitora3.TabIndex = 2;
            this.prckEndereco61Leitora3.Tag = "0";
            // 
            // prckEndereco61Leitora2
            // 
            this.prckEndereco61Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco61Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco61Leitora2.Name = "prckEndereco61Leitora2";
            this.prckEndereco61Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco61Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco61Leitora2.TabIndex = 1;
            this.prckEndereco61Leitora2.Tag = "0";
            // 
            // prckEndereco61Leitora1
            // 
            this.prckEndereco61Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco61Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco61Leitora1.Name = "prckEndereco61Leitora1";
            this.prckEndereco61Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco61Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco61Leitora1.TabIndex = 0;
            this.prckEndereco61Leitora1.Tag = "0";
            // 
            // prgpcEndereco53
            // 
            this.prgpcEndereco53.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco53.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco53.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco53.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco53.Controls.Add(this.prckEndereco53Leitora4);
            this.prgpcEndereco53.Controls.Add(this.prckEndereco53Leitora3);
            this.prgpcEndereco53.Controls.Add(this.prckEndereco53Leitora2);
            this.prgpcEndereco53.Controls.Add(this.prckEndereco53Leitora1);
            this.prgpcEndereco53.Location = new System.Drawing.Point(476, 12);
            this.prgpcEndereco53.Name = "prgpcEndereco53";
            this.prgpcEndereco53.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco53.TabIndex = 4;
            this.prgpcEndereco53.Tag = "26";
            this.prgpcEndereco53.Text = "ENDEREÇO 53";
            // 
            // prckEndereco53Leitora4
            // 
            this.prckEndereco53Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco53Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco53Leitora4.Name = "prckEndereco53Leitora4";
            this.prckEndereco53Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco53Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco53Leitora4.TabIndex = 3;
            this.prckEndereco53Leitora4.Tag = "0";
            // 
            // prckEndereco53Leitora3
            // 
            this.prckEndereco53Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco53Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco53Leitora3.Name = "prckEndereco53Leitora3";
            this.prckEndereco53Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco53Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco53Leitora3.TabIndex = 2;
            this.prckEndereco53Leitora3.Tag = "0";
            // 
            // prckEndereco53Leitora2
            // 
            this.prckEndereco53Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco53Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco53Leitora2.Name = "prckEndereco53Leitora2";
            this.prckEndereco53Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco53Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco53Leitora2.TabIndex = 1;
            this.prckEndereco53Leitora2.Tag = "0";
            // 
            // prckEndereco53Leitora1
            // 
            this.prckEndereco53Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco53Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco53Leitora1.Name = "prckEndereco53Leitora1";
            this.prckEndereco53Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco53Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco53Leitora1.TabIndex = 0;
            this.prckEndereco53Leitora1.Tag = "0";
            // 
            // prgpcEndereco60
            // 
            this.prgpcEndereco60.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.prgpcEndereco60.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco60.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco60.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco60.Controls.Add(this.prckEndereco60Leitora4);
            this.prgpcEndereco60.Controls.Add(this.prckEndereco60Leitora3);
            this.prgpcEndereco60.Controls.Add(this.prckEndereco60Leitora2);
            this.prgpcEndereco60.Controls.Add(this.prckEndereco60Leitora1);
            this.prgpcEndereco60.Location = new System.Drawing.Point(360, 127);
            this.prgpcEndereco60.Name = "prgpcEndereco60";
            this.prgpcEndereco60.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco60.TabIndex = 11;
            this.prgpcEndereco60.Tag = "29";
            this.prgpcEndereco60.Text = "ENDEREÇO 60";
            // 
            // prckEndereco60Leitora4
            // 
            this.prckEndereco60Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco60Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco60Leitora4.Name = "prckEndereco60Leitora4";
            this.prckEndereco60Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco60Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco60Leitora4.TabIndex = 3;
            this.prckEndereco60Leitora4.Tag = "4";
            // 
            // prckEndereco60Leitora3
            // 
            this.prckEndereco60Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco60Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco60Leitora3.Name = "prckEndereco60Leitora3";
            this.prckEndereco60Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco60Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco60Leitora3.TabIndex = 2;
            this.prckEndereco60Leitora3.Tag = "4";
            // 
            // prckEndereco60Leitora2
            // 
            this.prckEndereco60Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco60Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco60Leitora2.Name = "prckEndereco60Leitora2";
            this.prckEndereco60Leitora2.Properties.Caption = " Leitora 2";
        }
    }
}
