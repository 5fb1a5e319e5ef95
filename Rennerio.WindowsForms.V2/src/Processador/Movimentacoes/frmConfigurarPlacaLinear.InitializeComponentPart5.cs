/*
 * Lays out address group panels in two rows, each holding four stacked checkboxes.
 */
using Rennerio.View.Processador.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : Form, IConfigurarPlacaLinearView
    {
        private void InitializeComponentPart5()
        {
            prgpcEndereco24.Controls.Add(this.prckEndereco24Leitora4);
            prgpcEndereco24.Controls.Add(this.prckEndereco24Leitora3);
            prgpcEndereco24.Controls.Add(this.prckEndereco24Leitora2);
            prgpcEndereco24.Controls.Add(this.prckEndereco24Leitora1);
            prgpcEndereco24.Location = new System.Drawing.Point(823, 12);
            prgpcEndereco24.Name = "prgpcEndereco24";
            prgpcEndereco24.Size = new System.Drawing.Size(94, 109);
            prgpcEndereco24.TabIndex = 7;
            prgpcEndereco24.Tag = "11";
            prgpcEndereco24.Text = "ENDEREÇO 24";
            // 
            // prckEndereco24Leitora4
            // 
            this.prckEndereco24Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco24Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco24Leitora4.Name = "prckEndereco24Leitora4";
            this.prckEndereco24Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco24Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco24Leitora4.TabIndex = 3;
            this.prckEndereco24Leitora4.Tag = "4";
            // 
            // prckEndereco24Leitora3
            // 
            this.prckEndereco24Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco24Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco24Leitora3.Name = "prckEndereco24Leitora3";
            this.prckEndereco24Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco24Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco24Leitora3.TabIndex = 2;
            this.prckEndereco24Leitora3.Tag = "4";
            // 
            // prckEndereco24Leitora2
            // 
            this.prckEndereco24Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco24Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco24Leitora2.Name = "prckEndereco24Leitora2";
            this.prckEndereco24Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco24Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco24Leitora2.TabIndex = 1;
            this.prckEndereco24Leitora2.Tag = "4";
            // 
            // prckEndereco24Leitora1
            // 
            this.prckEndereco24Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco24Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco24Leitora1.Name = "prckEndereco24Leitora1";
            this.prckEndereco24Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco24Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco24Leitora1.TabIndex = 0;
            this.prckEndereco24Leitora1.Tag = "4";
            // 
            // prgpcEndereco31
            // 
            this.prgpcEndereco31.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco31.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco31.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco31.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco31.Controls.Add(this.prckEndereco31Leitora4);
            this.prgpcEndereco31.Controls.Add(this.prckEndereco31Leitora3);
            this.prgpcEndereco31.Controls.Add(this.prckEndereco31Leitora2);
            this.prgpcEndereco31.Controls.Add(this.prckEndereco31Leitora1);
            this.prgpcEndereco31.Location = new System.Drawing.Point(707, 127);
            this.prgpcEndereco31.Name = "prgpcEndereco31";
            this.prgpcEndereco31.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco31.TabIndex = 14;
            this.prgpcEndereco31.Tag = "15";
            this.prgpcEndereco31.Text = "ENDEREÇO 31";
            // 
            // prckEndereco31Leitora4
            // 
            this.prckEndereco31Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco31Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco31Leitora4.Name = "prckEndereco31Leitora4";
            this.prckEndereco31Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco31Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco31Leitora4.TabIndex = 3;
            this.prckEndereco31Leitora4.Tag = "0";
            // 
            // prckEndereco31Leitora3
            // 
            this.prckEndereco31Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco31Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco31Leitora3.Name = "prckEndereco31Leitora3";
            this.prckEndereco31Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco31Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco31Leitora3.TabIndex = 2;
            this.prckEndereco31Leitora3.Tag = "0";
            // 
            // prckEndereco31Leitora2
            // 
            this.prckEndereco31Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco31Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco31Leitora2.Name = "prckEndereco31Leitora2";
            this.prckEndereco31Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco31Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco31Leitora2.TabIndex = 1;
            this.prckEndereco31Leitora2.Tag = "0";
            // 
            // prckEndereco31Leitora1
            // 
            this.prckEndereco31Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco31Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco31Leitora1.Name = "prckEndereco31Leitora1";
            this.prckEndereco31Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco31Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco31Leitora1.TabIndex = 0;
            this.prckEndereco31Leitora1.Tag = "0";
            // 
            // prgpcEndereco23
            // 
            this.prgpcEndereco23.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco23.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco23.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco23.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco23.Controls.Add(this.prckEndereco23Leitora4);
            this.prgpcEndereco23.Controls.Add(this.prckEndereco23Leitora3);
            this.prgpcEndereco23.Controls.Add(this.prckEndereco23Leitora2);
            this.prgpcEndereco23.Controls.Add(this.prckEndereco23Leitora1);
            this.prgpcEndereco23.Location = new System.Drawing.Point(707, 12);
            this.prgpcEndereco23.Name = "prgpcEndereco23";
            this.prgpcEndereco23.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco23.TabIndex = 6;
            this.prgpcEndereco23.Tag = "11";
            this.prgpcEndereco23.Text = "ENDEREÇO 23";
            // 
            // prckEndereco23Leitora4
            // 
            this.prckEndereco23Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco23Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco23Leitora4.Name = "prckEndereco23Leitora4";
            this.prckEndereco23Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco23Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco23Leitora4.TabIndex = 3;
            this.prckEndereco23Leitora4.Tag = "0";
            // 
            // prckEndereco23Leitora3
            // 
            this.prckEndereco23Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco23Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco23Leitora3.Name = "prckEndereco23Leitora3";
            this.prckEndereco23Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco23Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco23Leitora3.TabIndex = 2;
            this.prckEndereco23Leitora3.Tag = "0";
            // 
            // prckEndereco23Leitora2
            // 
            this.prckEndereco23Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco23Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco23Leitora2.Name = "prckEndereco23Leitora2";
            this.prckEndereco23Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco23Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco23Leitora2.TabIndex = 1;
            this.prckEndereco23Leitora2.Tag = "0";
            // 
            // prckEndereco23Leitora1
            // 
            this.prckEndereco23Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco23Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco23Leitora1.Name = "prckEndereco23Leitora1";
            this.prckEndereco23Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco23Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco23Leitora1.TabIndex = 0;
            this.prckEndereco23Leitora1.Tag = "0";
            // 
            // prgpcEndereco30
            // 
            this.prgpcEndereco30.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco30.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco30.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco30.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco30.Controls.Add(this.prckEndereco30Leitora4);
            this.prgpcEndereco30.Controls.Add(this.prckEndereco30Leitora3);
            this.prgpcEndereco30.Controls.Add(this.prckEndereco30Leitora2);
            this.prgpcEndereco30.Controls.Add(this.prckEndereco30Leitora1);
            this.prgpcEndereco30.Location = new System.Drawing.Point(591, 127);
            this.prgpcEndereco30.Name = "prgpcEndereco30";
            this.prgpcEndereco30.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco30.TabIndex = 13;
            this.prgpcEndereco30.Tag = "14";
            this.prgpcEndereco30.Text = "ENDEREÇO 30";
            // 
            // prckEndereco30Leitora4
            // 
            this.prckEndereco30Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco30Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco30Leitora4.Name = "prckEndereco30Leitora4";
            this.prckEndereco30Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco30Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco30Leitora4.TabIndex = 3;
            this.prckEndereco30Leitora4.Tag = "4";
            // 
            // prckEndereco30Leitora3
            // 
            this.prckEndereco30Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco30Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco30Leitora3.Name = "prckEndereco30Leitora3";
            this.prckEndereco30Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco30Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco30Leitora3.TabIndex = 2;
            this.prckEndereco30Leitora3.Tag = "4";
            // 
            // prckEndereco30Leitora2
            // 
            this.prckEndereco30Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco30Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco30Leitora2.Name = "prckEndereco30Leitora2";
            this.prckEndereco30Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco30Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco30Leitora2.TabIndex = 1;
            this.prckEndereco30Leitora2.Tag = "4";
            // 
            // prckEndereco30Leitora1
            // 
            this.prckEndereco30Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco30Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco30Leitora1.Name = "prckEndereco30Leitora1";
            this.prckEndereco30Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco30Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco30Leitora1.TabIndex = 0;
            this.prckEndereco30Leitora1.Tag = "4";
            // 
            // prgpcEndereco22
            // 
            this.prgpcEndereco22.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco22.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco22.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco22.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco22.Controls.Add(this.prckEndereco22Leitora4);
            this.prgpcEndereco22.Controls.Add(this.prckEndereco22Leitora3);
            this.prgpcEndereco22.Controls.Add(this.prckEndereco22Leitora2);
            this.prgpcEndereco22.Controls.Add(this.prckEndereco22Leitora1);
            this.prgpcEndereco22.Location = new System.Drawing.Point(591, 12);
            this.prgpcEndereco22.Name = "prgpcEndereco22";
            this.prgpcEndereco22.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco22.TabIndex = 5;
            this.prgpcEndereco22.Tag = "10";
            this.prgpcEndereco22.Text = "ENDEREÇO 22";
            // 
            // prckEndereco22Leitora4
            // 
            this.prckEndereco22Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco22Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco22Leitora4.Name = "prckEndereco22Leitora4";
            this.prckEndereco22Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco22Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco22Leitora4.TabIndex = 3;
            this.prckEndereco22Leitora4.Tag = "4";
            // 
            // prckEndereco22Leitora3
            // 
            this.prckEndereco22Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco22Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco22Leitora3.Name = "prckEndereco22Leitora3";
            this.prckEndereco22Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco22Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco22Leitora3.TabIndex = 2;
            this.prckEndereco22Leitora3.Tag = "4";
            // 
            // prckEndereco22Leitora2
            // 
            this.prckEndereco22Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco22Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco22Leitora2.Name = "prckEndereco22Leitora2";
            this.prckEndereco22Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco22Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco22Leitora2.TabIndex = 1;
            this.prckEndereco22Leitora2.Tag = "4";
            // 
            // prckEndereco22Leitora1
            // 
            this.prckEndereco22Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco22Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco22Leitora1.Name = "prckEndereco22Leitora1";
            this.prckEndereco22Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco22Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco22Leitora1.TabIndex = 0;
            this.prckEndereco22Leitora1.Tag = "4";
            // 
            // prgpcEndereco29
            // 
            this.prgpcEndereco29.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco29.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco29.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco29.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco29.Controls.Add(this.prckEndereco29Leitora4);
            this.prgpcEndereco29.Controls.Add(this.prckEndereco29Leitora3);
            this.prgpcEndereco29.Controls.Add(this.prckEndereco29Leitora2);
            this.prgpcEndereco29.Controls.Add(this.prckEndereco29Leitora1);
            this.prgpcEndereco29.Location = new System.Drawing.Point(476, 127);
            this.prgpcEndereco29.Name = "prgpcEndereco29";
            this.prgpcEndereco29.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco29.TabIndex = 12;
            this.prgpcEndereco29.Tag = "14";
            this.prgpcEndereco29.Text = "ENDEREÇO 29";
            // 
            // prckEndereco29Leitora4
            // 
            this.prckEndereco29Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco29Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco29Leitora4.Name = "prckEndereco29Leitora4";
            this.prckEndereco29Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco29Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco29Leitora4.TabIndex = 3;
            this.prckEndereco29Leitora4.Tag = "0";
            // 
            // prckEndereco29Leitora3
            // 
            this.prckEndereco29Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco29Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco29Leitora3.Name = "prckEndereco29Leitora3";
            this.prckEndereco29Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco29Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco29Leitora3.TabIndex = 2;
            this.prckEndereco29Leitora3.Tag = "0";
            // 
            // prckEndereco29Leitora2
            // 
            this.prckEndereco29Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco29Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco29Leitora2.Name = "prckEndereco29Leitora2";
            this.prckEndereco29Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco29Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco29Leitora2.TabIndex = 1;
            this.prckEndereco29Leitora2.Tag = "0";
            // 
            // prckEndereco29Leitora1
            // 
            this.prckEndereco29Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco29Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco29Leitora1.Name = "prckEndereco29Leitora1";
            this.prckEndereco29Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco29Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco29Leitora1.TabIndex = 0;
            this.prckEndereco29Leitora1.Tag = "0";
            // 
            // prgpcEndereco21
            // 
            this.prgpcEndereco21.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco21.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco21.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco21.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco21.Controls.Add(this.prckEndereco21Leitora4);
            this.prgpcEndereco21.Controls.Add(this.prckEndereco21Leitora3);
            this.prgpcEndereco21.Controls.Add(this.prckEndereco21Leitora2);
            this.prgpcEndereco21.Controls.Add(this.prckEndereco21Leitora1);
            this.prgpcEndereco21.Location = new System.Drawing.Point(476, 12);
            this.prgpcEndereco21.Name = "prgpcEndereco21";
            this.prgpcEndereco21.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco21.TabIndex = 4;
            this.prgpcEndereco21.Tag = "10";
            this.prgpcEndereco21.Text = "ENDEREÇO 21";
            // 
            // prckEndereco21Leitora4
            // 
            this.prckEndereco21Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco21Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco21Leitora4.Name = "prckEndereco21Leitora4";
            this.prckEndereco21Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco21Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco21Leitora4.TabIndex = 3;
            this.prckEndereco21Leitora4.Tag = "0";
            // 
            // prckEndereco21Leitora3
            // 
            this.prckEndereco21Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco21Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco21Leitora3.Name = "prckEndereco21Leitora3";
            this.prckEndereco21Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco21Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco21Leitora3.TabIndex = 2;
            this.prckEndereco21Leitora3.Tag = "0";
            // 
            // prckEndereco21Leitora2
            // 
            this.prckEndereco21Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco21Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco21Leitora2.Name = "prckEndereco21Leitora2";
            this.prckEndereco21Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco21Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco21Leitora2.TabIndex = 1;
            this.prckEndereco21Leitora2.Tag = "0";
            // 
            // prckEndereco21Leitora1
            // 
            this.prckEndereco21Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco21Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco21Leitora1.Name = "prckEndereco21Leitora1";
            this.prckEndereco21Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco21Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco21Leitora1.TabIndex = 0;
            this.prckEndereco21Leitora1.Tag = "0";
            // 
            // prgpcEndereco28
            // 
            this.prgpcEndereco28.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco28.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco28.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco28.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco28.Controls.Add(this.prckEndereco28Leitora4);
            this.prgpcEndereco28.Controls.Add(this.prckEndereco28Leitora3);
            this.prgpcEndereco28.Controls.Add(this.prckEndereco28Leitora2);
            this.prgpcEndereco28.Controls.Add(this.prckEndereco28Leitora1);
            this.prgpcEndereco28.Location = new System.Drawing.Point(360, 127);
            this.prgpcEndereco28.Name = "prgpcEndereco28";
            this.prgpcEndereco28.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco28.TabIndex = 11;
            this.prgpcEndereco28.Tag = "13";
            this.prgpcEndereco28.Text = "ENDEREÇO 28";
            // 
            // prckEndereco28Leitora4
            // 
            this.prckEndereco28Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco28Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco28Leitora4.Name = "prckEndereco28Leitora4";
            this.prckEndereco28Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco28Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco28Leitora4.TabIndex = 3;
            this.prckEndereco28Leitora4.Tag = "4";
            // 
            // prckEndereco28Leitora3
            // 
            this.prckEndereco28Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco28Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco28Leitora3.Name = "prckEndereco28Leitora3";
            this.prckEndereco28Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco28Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco28Leitora3.TabIndex = 2;
            this.prckEndereco28Leitora3.Tag = "4";
            // 
            // prckEndereco28Leitora2
            // 
            this.prckEndereco28Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco28Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco28Leitora2.Name = "prckEndereco28Leitora2";
            this.prckEndereco28Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco28Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco28Leitora2.TabIndex = 1;
            this.prckEndereco28Leitora2.Tag = "4";
            // 
            // prckEndereco28Leitora1
            // 
            this.prckEndereco28Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco28Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco28Leitora1.Name = "prckEndereco28Leitora1";
            this.prckEndereco28Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco28Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco28Leitora1.TabIndex = 0;
            this.prckEndereco28Leitora1.Tag = "4";
            // 
            // prgpcEndereco20
            // 
            this.prgpcEndereco20.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco20.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco20.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco20.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco20.Controls.Add(this.prckEndereco20Leitora4);
            this.prgpcEndereco20.Controls.Add(this.prckEndereco20Leitora3);
            this.prgpcEndereco20.Controls.Add(this.prckEndereco20Leitora2);
            this.prgpcEndereco20.Controls.Add(this.prckEndereco20Leitora1);
            this.prgpcEndereco20.Location = new System.Drawing.Point(360, 12);
            this.prgpcEndereco20.Name = "prgpcEndereco20";
            this.prgpcEndereco20.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco20.TabIndex = 3;
            this.prgpcEndereco20.Tag = "9";
            this.prgpcEndereco20.Text = "ENDEREÇO 20";
            // 
            // prckEndereco20Leitora4
            // 
            this.prckEndereco20Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco20Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco20Leitora4.Name = "prckEndereco20Leitora4";
            this.prckEndereco20Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco20Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco20Leitora4.TabIndex = 3;
            this.prckEndereco20Leitora4.Tag = "4";
            // 
            // prckEndereco20Leitora3
            // 
            this.prckEndereco20Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco20Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco20Leitora3.Name = "prckEndereco20Leitora3";
            this.prckEndereco20Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco20Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco20Leitora3.TabIndex = 2;
            this.prckEndereco20Leitora3.Tag = "4";
            // 
            // prckEndereco20Leitora2
            // 
            this.prckEndereco20Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco20Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco20Leitora2.Name = "prckEndereco20Leitora2";
            this.prckEndereco20Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco20Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco20Leitora2.TabIndex = 1;
            this.prckEndereco20Leitora2.Tag = "4";
            // 
            // prckEndereco20Leitora1
            // 
            this.prckEndereco20Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco20Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco20Leitora1.Name = "prckEndereco20Leitora1";
            this.prckEndereco20Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco20Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco20Leitora1.TabIndex = 0;
            this.prckEndereco20Leitora1.Tag = "4";
            // 
            // prgpcEndereco27
            // 
            this.prgpcEndereco27.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco27.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco27.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco27.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco27.Controls.Add(this.prckEndereco27Leitora4);
            this.prgpcEndereco27.Controls.Add(this.prckEndereco27Leitora3);
            this.prgpcEndereco27.Controls.Add(this.prckEndereco27Leitora2);
            this.prgpcEndereco27.Controls.Add(this.prckEndereco27Leitora1);
            this.prgpcEndereco27.Location = new System.Drawing.Point(244, 127);
            this.prgpcEndereco27.Name = "prgpcEndereco27";
            this.prgpcEndereco27.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco27.TabIndex = 10;
            this.prgpcEndereco27.Tag = "13";
            this.prgpcEndereco27.Text = "ENDEREÇO 27";
            // 
            // prckEndereco27Leitora4
            // 
            this.prckEndereco27Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco27Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco27Leitora4.Name = "prckEndereco27Leitora4";
            this.prckEndereco27Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco27Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco27Leitora4.TabIndex = 3;
            this.prckEndereco27Leitora4.Tag = "0";
            // 
            // prckEndereco27Leitora3
            // 
            this.prckEndereco27Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco27Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco27Leitora3.Name = "prckEndereco27Leitora3";
            this.prckEndereco27Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco27Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco27Leitora3.TabIndex = 2;
            this.prckEndereco27Leitora3.Tag = "0";
            // 
            // prckEndereco27Leitora2
            // 
            this.prckEndereco27Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco27Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco27Leitora2.Name = "prckEndereco27Leitora2";
            this.prckEndereco27Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco27Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco27Leitora2.TabIndex = 1;
            this.prckEndereco27Leitora2.Tag = "0";
            // 
            // prckEndereco27Leitora1
            // 
            this.prckEndereco27Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco27Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco27Leitora1.Name = "prckEndereco27Leitora1";
            this.prckEndereco27Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco27Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco27Leitora1.TabIndex = 0;
            this.prckEndereco27Leitora1.Tag = "0";
            // 
            // prgpcEndereco19
            // 
            this.prgpcEndereco19.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco19.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco19.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco19.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco19.Controls.Add(this.prckEndereco19Leitora4);
            this.prgpcEndereco19.Controls.Add(this.prckEndereco19Leitora3);
            this.prgpcEndereco19.Controls.Add(this.prckEndereco19Leitora2);
            this.prgpcEndereco19.Controls.Add(this.prckEndereco19Leitora1);
            this.prgpcEndereco19.Location = new System.Drawing.Point(244, 12);
            this.prgpcEndereco19.Name = "prgpcEndereco19";
            this.prgpcEndereco19.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco19.TabIndex = 2;
            this.prgpcEndereco19.Tag = "9";
            this.prgpcEndereco19.Text = "ENDEREÇO 19";
            // 
            // prckEndereco19Leitora4
            // 
            this.prckEndereco19Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco19Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco19Leitora4.Name = "prckEndereco19Leitora4";
            this.prckEndereco19Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco19Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco19Leitora4.TabIndex = 3;
            this.prckEndereco19Leitora4.Tag = "0";
            // 
            // prckEndereco19Leitora3
            // 
            this.prckEndereco19Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco19Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco19Leitora3.Name = "prckEndereco19Leitora3";
            this.prckEndereco19Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco19Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco19Leitora3.TabIndex = 2;
            this.prckEndereco19Leitora3.Tag = "0";
            // 
            // prckEndereco19Leitora2
            // 
            this.prckEndereco19Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco19Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco19Leitora2.Name = "prckEndereco19Leitora2";
            this.prckEndereco19Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco19Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco19Leitora2.TabIndex = 1;
            this.prckEndereco19Leitora2.Tag = "0";
            // 
            // prckEndereco19Leitora1
            // 
            this.prckEndereco19Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco19Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco19Leitora1.Name = "prckEndereco19Leitora1";
            this.prckEndereco19Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco19Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco19Leitora1.TabIndex = 0;
            this.prckEndereco19Leitora1.Tag = "0";
            // 
            // prgpcEndereco26
            // 
            this.prgpcEndereco26.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco26.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco26.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco26.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco26.Controls.Add(this.prckEndereco26Leitora4);
            this.prgpcEndereco26.Controls.Add(this.prckEndereco26Leitora3);
            this.prgpcEndereco26.Controls.Add(this.prckEndereco26Leitora2);
            this.prgpcEndereco26.Controls.Add(this.prckEndereco26Leitora1);
            this.prgpcEndereco26.Location = new System.Drawing.Point(128, 127);
            this.prgpcEndereco26.Name = "prgpcEndereco26";
            this.prgpcEndereco26.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco26.TabIndex = 9;
            this.prgpcEndereco26.Tag = "12";
            this.prgpcEndereco26.Text = "ENDEREÇO 26";
            // 
            // prckEndereco26Leitora4
            // 
            this.prckEndereco26Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco26Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco26Leitora4.Name = "prckEndereco26Leitora4";
            this.prckEndereco26Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco26Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco26Leitora4.TabIndex = 3;
            this.prckEndereco26Leitora4.Tag = "4";
            // 
            // prckEndereco26Leitora3
            // 
            this.prckEndereco26Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco26Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco26Leitora3.Name = "prckEndereco26Leitora3";
            this.prckEndereco26Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco26Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco26Leitora3.TabIndex = 2;
            this.prckEndereco26Leitora3.Tag = "4";
            // 
            // prckEndereco26Leitora2
            // 
            this.prckEndereco26Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco26Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco26Leitora2.Name = "prckEndereco26Leitora2";
            this.prckEndereco26Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco26Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco26Leitora2.TabIndex = 1;
            this.prckEndereco26Leitora2.Tag = "4";
            // 
            // prckEndereco26Leitora1
            // 
            this.prckEndereco26Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco26Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco26Leitora1.Name = "prckEndereco26Leitora1";
            this.prckEndereco26Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco26Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco26Leitora1.TabIndex = 0;
            this.prckEndereco26Leitora1.Tag = "4";
            // 
            // prgpcEndereco18
            // 
            this.prgpcEndereco18.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco18.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco18.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco18.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco18.Controls.Add(this.prckEndereco18Leitora4);
            this.prgpcEndereco18.Controls.Add(this.prckEndereco18Leitora3);
            this.prgpcEndereco18.Controls.Add(this.prckEndereco18Leitora2);
            this.prgpcEndereco18.Controls.Add(this.prckEndereco18Leitora1);
            this.prgpcEndereco18.Location = new System.Drawing.Point(128, 12);
            this.prgpcEndereco18.Name = "prgpcEndereco18";
            this.prgpcEndereco18.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco18.TabIndex = 1;
            this.prgpcEndereco18.Tag = "8";
            this.prgpcEndereco18.Text = "ENDEREÇO 18";
            // 
            // prckEndereco18Leitora4
            // 
            this.prckEndereco18Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco18Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco18Leitora4.Name = "prckEndereco18Leitora4";
            this.prckEndereco18Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco18Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco18Leitora4.TabIndex = 3;
            this.prckEndereco18Leitora4.Tag = "4";
            // 
            // prckEndereco18Leitora3
            // 
            this.prckEndereco18Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco18Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco18Leitora3.Name = "prckEndereco18Leitora3";
            this.prckEndereco18Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco18Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco18Leitora3.TabIndex = 2;
            this.prckEndereco18Leitora3.Tag = "4";
            // 
            // prckEndereco18Leitora2
            // 
            this.prckEndereco18Leitora2.Location = new System.Drawing.Point(12, 44);
            this.prckEndereco18Leitora2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco18Leitora2.Name = "prckEndereco18Leitora2";
            this.prckEndereco18Leitora2.Properties.Caption = " Leitora 2";
            this.prckEndereco18Leitora2.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco18Leitora2.TabIndex = 1;
            this.prckEndereco18Leitora2.Tag = "4";
            // 
            // prckEndereco18Leitora1
            // 
            this.prckEndereco18Leitora1.Location = new System.Drawing.Point(12, 22);
            this.prckEndereco18Leitora1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.prckEndereco18Leitora1.Name = "prckEndereco18Leitora1";
            this.prckEndereco18Leitora1.Properties.Caption = " Leitora 1";
            this.prckEndereco18Leitora1.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco18Leitora1.TabIndex = 0;
            this.prckEndereco18Leitora1.Tag = "4";
            // 
            // prgpcEndereco25
            // 
            this.prgpcEndereco25.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.prgpcEndereco25.AppearanceCaption.Options.UseFont = true;
            this.prgpcEndereco25.AppearanceCaption.Options.UseTextOptions = true;
            this.prgpcEndereco25.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.prgpcEndereco25.Controls.Add(this.prckEndereco25Leitora4);
            this.prgpcEndereco25.Controls.Add(this.prckEndereco25Leitora3);
            this.prgpcEndereco25.Controls.Add(this.prckEndereco25Leitora2);
            this.prgpcEndereco25.Controls.Add(this.prckEndereco25Leitora1);
            this.prgpcEndereco25.Location = new System.Drawing.Point(12, 127);
            this.prgpcEndereco25.Name = "prgpcEndereco25";
            this.prgpcEndereco25.Size = new System.Drawing.Size(94, 109);
            this.prgpcEndereco25.TabIndex = 8;
            this.prgpcEndereco25.Tag = "12";
            this.prgpcEndereco25.Text = "ENDEREÇO 25";
            // 
            // prckEndereco25Leitora4
            // 
            this.prckEndereco25Leitora4.Location = new System.Drawing.Point(12, 88);
            this.prckEndereco25Leitora4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco25Leitora4.Name = "prckEndereco25Leitora4";
            this.prckEndereco25Leitora4.Properties.Caption = " Leitora 4";
            this.prckEndereco25Leitora4.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco25Leitora4.TabIndex = 3;
            this.prckEndereco25Leitora4.Tag = "0";
            // 
            // prckEndereco25Leitora3
            // 
            this.prckEndereco25Leitora3.Location = new System.Drawing.Point(12, 66);
            this.prckEndereco25Leitora3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.prckEndereco25Leitora3.Name = "prckEndereco25Leitora3";
            this.prckEndereco25Leitora3.Properties.Caption = " Leitora 3";
            this.prckEndereco25Leitora3.Size = new System.Drawing.Size(70, 20);
            this.prckEndereco25Leitora3.TabIndex = 2;
            this.prckEndereco25Leitora3.Tag = "0";
        }
    }
}
