using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : Form, IConfigurarPlacaLinearView
    {
        /// <summary>
        /// Holiday slots 1–24 run down six columns of four day/month boxes, each defaulting to
        /// "00".
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(40, 13);
            this.label242.TabIndex = 236;
            this.label242.Text = "Turno";
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(200, 149);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(60, 13);
            this.label240.TabIndex = 235;
            this.label240.Text = "Domingo:";
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label239.Location = new System.Drawing.Point(206, 122);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(54, 13);
            this.label239.TabIndex = 234;
            this.label239.Text = "Sábado:";
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label238.Location = new System.Drawing.Point(188, 95);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(72, 13);
            this.label238.TabIndex = 233;
            this.label238.Text = "Sexta-feira:";
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label237.Location = new System.Drawing.Point(34, 176);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(77, 13);
            this.label237.TabIndex = 232;
            this.label237.Text = "Quinta-feira:";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label236.Location = new System.Drawing.Point(33, 151);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(78, 13);
            this.label236.TabIndex = 231;
            this.label236.Text = "Quarta-feira:";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.Location = new System.Drawing.Point(38, 122);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(73, 13);
            this.label235.TabIndex = 230;
            this.label235.Text = "Terça-feira:";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.Location = new System.Drawing.Point(21, 95);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(90, 13);
            this.label234.TabIndex = 229;
            this.label234.Text = "Segunda-feira:";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label233.Location = new System.Drawing.Point(30, 47);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(117, 13);
            this.label233.TabIndex = 228;
            this.label233.Text = "Código da Jornada:";
            this.gpcFeriados.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFeriados.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.gpcFeriados.Appearance.Options.UseFont = true;
            this.gpcFeriados.Appearance.Options.UseForeColor = true;
            this.gpcFeriados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcFeriados.AppearanceCaption.Options.UseFont = true;
            this.gpcFeriados.AppearanceCaption.Options.UseTextOptions = true;
            this.gpcFeriados.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpcFeriados.Controls.Add(this.btnGravarFeriados);
            this.gpcFeriados.Controls.Add(this.label405);
            this.gpcFeriados.Controls.Add(this.label406);
            this.gpcFeriados.Controls.Add(this.label403);
            this.gpcFeriados.Controls.Add(this.label404);
            this.gpcFeriados.Controls.Add(this.label243);
            this.gpcFeriados.Controls.Add(this.label105);
            this.gpcFeriados.Controls.Add(this.label103);
            this.gpcFeriados.Controls.Add(this.txtDataF1M);
            this.gpcFeriados.Controls.Add(this.txtDataF1D);
            this.gpcFeriados.Controls.Add(this.txtDataF24M);
            this.gpcFeriados.Controls.Add(this.txtDataF24D);
            this.gpcFeriados.Controls.Add(this.txtDataF23M);
            this.gpcFeriados.Controls.Add(this.txtDataF23D);
            this.gpcFeriados.Controls.Add(this.txtDataF22M);
            this.gpcFeriados.Controls.Add(this.txtDataF22D);
            this.gpcFeriados.Controls.Add(this.label104);
            this.gpcFeriados.Controls.Add(this.txtDataF21M);
            this.gpcFeriados.Controls.Add(this.label107);
            this.gpcFeriados.Controls.Add(this.txtDataF21D);
            this.gpcFeriados.Controls.Add(this.label106);
            this.gpcFeriados.Controls.Add(this.txtDataF20M);
            this.gpcFeriados.Controls.Add(this.label109);
            this.gpcFeriados.Controls.Add(this.txtDataF20D);
            this.gpcFeriados.Controls.Add(this.label108);
            this.gpcFeriados.Controls.Add(this.txtDataF19M);
            this.gpcFeriados.Controls.Add(this.label111);
            this.gpcFeriados.Controls.Add(this.txtDataF19D);
            this.gpcFeriados.Controls.Add(this.label110);
            this.gpcFeriados.Controls.Add(this.txtDataF18M);
            this.gpcFeriados.Controls.Add(this.label113);
            this.gpcFeriados.Controls.Add(this.txtDataF18D);
            this.gpcFeriados.Controls.Add(this.label112);
            this.gpcFeriados.Controls.Add(this.txtDataF17M);
            this.gpcFeriados.Controls.Add(this.label115);
            this.gpcFeriados.Controls.Add(this.txtDataF17D);
            this.gpcFeriados.Controls.Add(this.label114);
            this.gpcFeriados.Controls.Add(this.txtDataF16M);
            this.gpcFeriados.Controls.Add(this.label117);
            this.gpcFeriados.Controls.Add(this.txtDataF16D);
            this.gpcFeriados.Controls.Add(this.label116);
            this.gpcFeriados.Controls.Add(this.txtDataF15M);
            this.gpcFeriados.Controls.Add(this.label119);
            this.gpcFeriados.Controls.Add(this.txtDataF15D);
            this.gpcFeriados.Controls.Add(this.label118);
            this.gpcFeriados.Controls.Add(this.txtDataF14M);
            this.gpcFeriados.Controls.Add(this.label121);
            this.gpcFeriados.Controls.Add(this.txtDataF14D);
            this.gpcFeriados.Controls.Add(this.label120);
            this.gpcFeriados.Controls.Add(this.txtDataF13M);
            this.gpcFeriados.Controls.Add(this.label123);
            this.gpcFeriados.Controls.Add(this.txtDataF13D);
            this.gpcFeriados.Controls.Add(this.label122);
            this.gpcFeriados.Controls.Add(this.txtDataF12M);
            this.gpcFeriados.Controls.Add(this.label125);
            this.gpcFeriados.Controls.Add(this.txtDataF12D);
            this.gpcFeriados.Controls.Add(this.label124);
            this.gpcFeriados.Controls.Add(this.txtDataF11M);
            this.gpcFeriados.Controls.Add(this.label127);
            this.gpcFeriados.Controls.Add(this.txtDataF11D);
            this.gpcFeriados.Controls.Add(this.label126);
            this.gpcFeriados.Controls.Add(this.txtDataF10M);
            this.gpcFeriados.Controls.Add(this.label129);
            this.gpcFeriados.Controls.Add(this.txtDataF10D);
            this.gpcFeriados.Controls.Add(this.label128);
            this.gpcFeriados.Controls.Add(this.txtDataF9M);
            this.gpcFeriados.Controls.Add(this.label131);
            this.gpcFeriados.Controls.Add(this.txtDataF9D);
            this.gpcFeriados.Controls.Add(this.label130);
            this.gpcFeriados.Controls.Add(this.txtDataF8M);
            this.gpcFeriados.Controls.Add(this.label133);
            this.gpcFeriados.Controls.Add(this.txtDataF8D);
            this.gpcFeriados.Controls.Add(this.label132);
            this.gpcFeriados.Controls.Add(this.txtDataF7M);
            this.gpcFeriados.Controls.Add(this.label135);
            this.gpcFeriados.Controls.Add(this.txtDataF7D);
            this.gpcFeriados.Controls.Add(this.label134);
            this.gpcFeriados.Controls.Add(this.txtDataF6M);
            this.gpcFeriados.Controls.Add(this.label137);
            this.gpcFeriados.Controls.Add(this.txtDataF6D);
            this.gpcFeriados.Controls.Add(this.label136);
            this.gpcFeriados.Controls.Add(this.txtDataF5M);
            this.gpcFeriados.Controls.Add(this.label139);
            this.gpcFeriados.Controls.Add(this.txtDataF5D);
            this.gpcFeriados.Controls.Add(this.label138);
            this.gpcFeriados.Controls.Add(this.txtDataF4M);
            this.gpcFeriados.Controls.Add(this.label141);
            this.gpcFeriados.Controls.Add(this.txtDataF4D);
            this.gpcFeriados.Controls.Add(this.label140);
            this.gpcFeriados.Controls.Add(this.txtDataF3M);
            this.gpcFeriados.Controls.Add(this.label143);
            this.gpcFeriados.Controls.Add(this.txtDataF3D);
            this.gpcFeriados.Controls.Add(this.label142);
            this.gpcFeriados.Controls.Add(this.txtDataF2M);
            this.gpcFeriados.Controls.Add(this.label145);
            this.gpcFeriados.Controls.Add(this.txtDataF2D);
            this.gpcFeriados.Controls.Add(this.label144);
            this.gpcFeriados.Controls.Add(this.label147);
            this.gpcFeriados.Controls.Add(this.label146);
            this.gpcFeriados.Controls.Add(this.label150);
            this.gpcFeriados.Controls.Add(this.label149);
            this.gpcFeriados.Controls.Add(this.label151);
            this.gpcFeriados.Controls.Add(this.label148);
            this.gpcFeriados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcFeriados.Location = new System.Drawing.Point(338, 3);
            this.gpcFeriados.Name = "gpcFeriados";
            this.gpcFeriados.Size = new System.Drawing.Size(617, 245);
            this.gpcFeriados.TabIndex = 1;
            this.gpcFeriados.Text = "Feriados";
            // 
            // btnGravarFeriados
            // 
            this.btnGravarFeriados.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGravarFeriados.Appearance.Options.UseFont = true;
            this.btnGravarFeriados.Location = new System.Drawing.Point(284, 208);
            this.btnGravarFeriados.Name = "btnGravarFeriados";
            this.btnGravarFeriados.Size = new System.Drawing.Size(130, 30);
            this.btnGravarFeriados.TabIndex = 351;
            this.btnGravarFeriados.Text = "SALVAR";
            this.btnGravarFeriados.Click += new System.EventHandler(this.btnGravarFeriados_Click);
            // 
            // label405
            // 
            this.label405.AutoSize = true;
            this.label405.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label405.Location = new System.Drawing.Point(535, 45);
            this.label405.Name = "label405";
            this.label405.Size = new System.Drawing.Size(71, 13);
            this.label405.TabIndex = 349;
            this.label405.Text = "Dia  /  Mês";
            // 
            // label406
            // 
            this.label406.AutoSize = true;
            this.label406.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label406.Location = new System.Drawing.Point(432, 45);
            this.label406.Name = "label406";
            this.label406.Size = new System.Drawing.Size(71, 13);
            this.label406.TabIndex = 348;
            this.label406.Text = "Dia  /  Mês";
            // 
            // label403
            // 
            this.label403.AutoSize = true;
            this.label403.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label403.Location = new System.Drawing.Point(333, 45);
            this.label403.Name = "label403";
            this.label403.Size = new System.Drawing.Size(71, 13);
            this.label403.TabIndex = 347;
            this.label403.Text = "Dia  /  Mês";
            // 
            // label404
            // 
            this.label404.AutoSize = true;
            this.label404.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label404.Location = new System.Drawing.Point(232, 45);
            this.label404.Name = "label404";
            this.label404.Size = new System.Drawing.Size(71, 13);
            this.label404.TabIndex = 346;
            this.label404.Text = "Dia  /  Mês";
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.Location = new System.Drawing.Point(131, 45);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(71, 13);
            this.label243.TabIndex = 345;
            this.label243.Text = "Dia  /  Mês";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(20, 64);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(18, 13);
            this.label105.TabIndex = 246;
            this.label105.Text = "1 ";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(63, 64);
            this.label103.Margin = new System.Windows.Forms.Padding(0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(13, 13);
            this.label103.TabIndex = 244;
            this.label103.Text = "/";
            // 
            // txtDataF1M
            // 
            this.txtDataF1M.Location = new System.Drawing.Point(79, 61);
            this.txtDataF1M.MaxLength = 2;
            this.txtDataF1M.Name = "txtDataF1M";
            this.txtDataF1M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF1M.TabIndex = 243;
            this.txtDataF1M.Text = "00";
            this.txtDataF1M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataF1D
            // 
            this.txtDataF1D.Location = new System.Drawing.Point(40, 61);
            this.txtDataF1D.MaxLength = 2;
            this.txtDataF1D.Name = "txtDataF1D";
            this.txtDataF1D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF1D.TabIndex = 242;
            this.txtDataF1D.Text = "00";
            this.txtDataF1D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataF24M
            // 
            this.txtDataF24M.Location = new System.Drawing.Point(577, 142);
            this.txtDataF24M.MaxLength = 2;
            this.txtDataF24M.Name = "txtDataF24M";
            this.txtDataF24M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF24M.TabIndex = 336;
            this.txtDataF24M.Text = "00";
            this.txtDataF24M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataF24D
            // 
            this.txtDataF24D.Location = new System.Drawing.Point(538, 142);
            this.txtDataF24D.MaxLength = 2;
            this.txtDataF24D.Name = "txtDataF24D";
            this.txtDataF24D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF24D.TabIndex = 335;
            this.txtDataF24D.Text = "00";
            this.txtDataF24D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataF23M
            // 
            this.txtDataF23M.Location = new System.Drawing.Point(577, 115);
            this.txtDataF23M.MaxLength = 2;
            this.txtDataF23M.Name = "txtDataF23M";
            this.txtDataF23M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF23M.TabIndex = 332;
            this.txtDataF23M.Text = "00";
            this.txtDataF23M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataF23D
            // 
            this.txtDataF23D.Location = new System.Drawing.Point(538, 115);
            this.txtDataF23D.MaxLength = 2;
            this.txtDataF23D.Name = "txtDataF23D";
            this.txtDataF23D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF23D.TabIndex = 331;
            this.txtDataF23D.Text = "00";
            this.txtDataF23D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataF22M
            // 
            this.txtDataF22M.Location = new System.Drawing.Point(577, 88);
            this.txtDataF22M.MaxLength = 2;
            this.txtDataF22M.Name = "txtDataF22M";
            this.txtDataF22M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF22M.TabIndex = 328;
            this.txtDataF22M.Text = "00";
            this.txtDataF22M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataF22D
            // 
            this.txtDataF22D.Location = new System.Drawing.Point(538, 88);
            this.txtDataF22D.MaxLength = 2;
            this.txtDataF22D.Name = "txtDataF22D";
            this.txtDataF22D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF22D.TabIndex = 327;
            this.txtDataF22D.Text = "00";
            this.txtDataF22D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(37, 45);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(71, 13);
            this.label104.TabIndex = 245;
            this.label104.Text = "Dia  /  Mês";
            // 
            // txtDataF21M
            // 
            this.txtDataF21M.Location = new System.Drawing.Point(577, 61);
            this.txtDataF21M.MaxLength = 2;
            this.txtDataF21M.Name = "txtDataF21M";
            this.txtDataF21M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF21M.TabIndex = 324;
            this.txtDataF21M.Text = "00";
            this.txtDataF21M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.Location = new System.Drawing.Point(63, 91);
            this.label107.Margin = new System.Windows.Forms.Padding(0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(13, 13);
            this.label107.TabIndex = 249;
            this.label107.Text = "/";
            // 
            // txtDataF21D
            // 
            this.txtDataF21D.Location = new System.Drawing.Point(538, 61);
            this.txtDataF21D.MaxLength = 2;
            this.txtDataF21D.Name = "txtDataF21D";
            this.txtDataF21D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF21D.TabIndex = 323;
            this.txtDataF21D.Text = "00";
            this.txtDataF21D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(20, 91);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(14, 13);
            this.label106.TabIndex = 250;
            this.label106.Text = "2";
            // 
            // txtDataF20M
            // 
            this.txtDataF20M.Location = new System.Drawing.Point(476, 142);
            this.txtDataF20M.MaxLength = 2;
            this.txtDataF20M.Name = "txtDataF20M";
            this.txtDataF20M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF20M.TabIndex = 320;
            this.txtDataF20M.Text = "00";
            this.txtDataF20M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(63, 118);
            this.label109.Margin = new System.Windows.Forms.Padding(0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(13, 13);
            this.label109.TabIndex = 253;
            this.label109.Text = "/";
            // 
            // txtDataF20D
            // 
            this.txtDataF20D.Location = new System.Drawing.Point(437, 142);
            this.txtDataF20D.MaxLength = 2;
            this.txtDataF20D.Name = "txtDataF20D";
            this.txtDataF20D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF20D.TabIndex = 319;
            this.txtDataF20D.Text = "00";
            this.txtDataF20D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.Location = new System.Drawing.Point(20, 118);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(14, 13);
            this.label108.TabIndex = 254;
            this.label108.Text = "3";
            // 
            // txtDataF19M
            // 
            this.txtDataF19M.Location = new System.Drawing.Point(476, 115);
            this.txtDataF19M.MaxLength = 2;
            this.txtDataF19M.Name = "txtDataF19M";
            this.txtDataF19M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF19M.TabIndex = 316;
            this.txtDataF19M.Text = "00";
            this.txtDataF19M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.Location = new System.Drawing.Point(63, 145);
            this.label111.Margin = new System.Windows.Forms.Padding(0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(13, 13);
            this.label111.TabIndex = 257;
            this.label111.Text = "/";
            // 
            // txtDataF19D
            // 
            this.txtDataF19D.Location = new System.Drawing.Point(437, 115);
            this.txtDataF19D.MaxLength = 2;
            this.txtDataF19D.Name = "txtDataF19D";
            this.txtDataF19D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF19D.TabIndex = 315;
            this.txtDataF19D.Text = "00";
            this.txtDataF19D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.Location = new System.Drawing.Point(20, 145);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(14, 13);
            this.label110.TabIndex = 258;
            this.label110.Text = "4";
            // 
            // txtDataF18M
            // 
            this.txtDataF18M.Location = new System.Drawing.Point(476, 88);
            this.txtDataF18M.MaxLength = 2;
            this.txtDataF18M.Name = "txtDataF18M";
            this.txtDataF18M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF18M.TabIndex = 312;
            this.txtDataF18M.Text = "00";
            this.txtDataF18M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(157, 64);
            this.label113.Margin = new System.Windows.Forms.Padding(0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(13, 13);
            this.label113.TabIndex = 261;
            this.label113.Text = "/";
            // 
            // txtDataF18D
            // 
            this.txtDataF18D.Location = new System.Drawing.Point(437, 88);
            this.txtDataF18D.MaxLength = 2;
            this.txtDataF18D.Name = "txtDataF18D";
            this.txtDataF18D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF18D.TabIndex = 311;
            this.txtDataF18D.Text = "00";
            this.txtDataF18D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.Location = new System.Drawing.Point(114, 64);
            this.label112.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(14, 13);
            this.label112.TabIndex = 262;
            this.label112.Text = "5";
            // 
            // txtDataF17M
            // 
            this.txtDataF17M.Location = new System.Drawing.Point(476, 61);
            this.txtDataF17M.MaxLength = 2;
            this.txtDataF17M.Name = "txtDataF17M";
            this.txtDataF17M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF17M.TabIndex = 308;
            this.txtDataF17M.Text = "00";
            this.txtDataF17M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(157, 91);
            this.label115.Margin = new System.Windows.Forms.Padding(0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(13, 13);
            this.label115.TabIndex = 265;
            this.label115.Text = "/";
            // 
            // txtDataF17D
            // 
            this.txtDataF17D.Location = new System.Drawing.Point(437, 61);
            this.txtDataF17D.MaxLength = 2;
            this.txtDataF17D.Name = "txtDataF17D";
            this.txtDataF17D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF17D.TabIndex = 307;
            this.txtDataF17D.Text = "00";
            this.txtDataF17D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(114, 91);
            this.label114.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(14, 13);
            this.label114.TabIndex = 266;
            this.label114.Text = "6";
            // 
            // txtDataF16M
            // 
            this.txtDataF16M.Location = new System.Drawing.Point(375, 142);
            this.txtDataF16M.MaxLength = 2;
            this.txtDataF16M.Name = "txtDataF16M";
            this.txtDataF16M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF16M.TabIndex = 304;
            this.txtDataF16M.Text = "00";
            this.txtDataF16M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(157, 118);
            this.label117.Margin = new System.Windows.Forms.Padding(0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(13, 13);
            this.label117.TabIndex = 269;
            this.label117.Text = "/";
            // 
            // txtDataF16D
            // 
            this.txtDataF16D.Location = new System.Drawing.Point(336, 142);
            this.txtDataF16D.MaxLength = 2;
            this.txtDataF16D.Name = "txtDataF16D";
            this.txtDataF16D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF16D.TabIndex = 303;
            this.txtDataF16D.Text = "00";
            this.txtDataF16D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(112, 118);
            this.label116.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(14, 13);
            this.label116.TabIndex = 270;
            this.label116.Text = "7";
            // 
            // txtDataF15M
            // 
            this.txtDataF15M.Location = new System.Drawing.Point(375, 115);
            this.txtDataF15M.MaxLength = 2;
            this.txtDataF15M.Name = "txtDataF15M";
            this.txtDataF15M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF15M.TabIndex = 300;
            this.txtDataF15M.Text = "00";
            this.txtDataF15M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.Location = new System.Drawing.Point(157, 145);
            this.label119.Margin = new System.Windows.Forms.Padding(0);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(13, 13);
            this.label119.TabIndex = 273;
            this.label119.Text = "/";
            // 
            // txtDataF15D
            // 
            this.txtDataF15D.Location = new System.Drawing.Point(336, 115);
            this.txtDataF15D.MaxLength = 2;
            this.txtDataF15D.Name = "txtDataF15D";
            this.txtDataF15D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF15D.TabIndex = 299;
            this.txtDataF15D.Text = "00";
            this.txtDataF15D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(114, 145);
            this.label118.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(14, 13);
            this.label118.TabIndex = 274;
            this.label118.Text = "8";
            // 
            // txtDataF14M
            // 
            this.txtDataF14M.Location = new System.Drawing.Point(375, 88);
            this.txtDataF14M.MaxLength = 2;
            this.txtDataF14M.Name = "txtDataF14M";
            this.txtDataF14M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF14M.TabIndex = 296;
            this.txtDataF14M.Text = "00";
            this.txtDataF14M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(258, 64);
            this.label121.Margin = new System.Windows.Forms.Padding(0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(13, 13);
            this.label121.TabIndex = 277;
            this.label121.Text = "/";
            // 
            // txtDataF14D
            // 
            this.txtDataF14D.Location = new System.Drawing.Point(336, 88);
            this.txtDataF14D.MaxLength = 2;
            this.txtDataF14D.Name = "txtDataF14D";
            this.txtDataF14D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF14D.TabIndex = 295;
            this.txtDataF14D.Text = "00";
            this.txtDataF14D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(215, 64);
            this.label120.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(14, 13);
            this.label120.TabIndex = 278;
            this.label120.Text = "9";
            // 
            // txtDataF13M
            // 
            this.txtDataF13M.Location = new System.Drawing.Point(375, 61);
            this.txtDataF13M.MaxLength = 2;
            this.txtDataF13M.Name = "txtDataF13M";
            this.txtDataF13M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF13M.TabIndex = 292;
            this.txtDataF13M.Text = "00";
            this.txtDataF13M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(258, 91);
            this.label123.Margin = new System.Windows.Forms.Padding(0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(13, 13);
            this.label123.TabIndex = 281;
            this.label123.Text = "/";
            // 
            // txtDataF13D
            // 
            this.txtDataF13D.Location = new System.Drawing.Point(336, 61);
            this.txtDataF13D.MaxLength = 2;
            this.txtDataF13D.Name = "txtDataF13D";
            this.txtDataF13D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF13D.TabIndex = 291;
            this.txtDataF13D.Text = "00";
            this.txtDataF13D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(208, 91);
            this.label122.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(21, 13);
            this.label122.TabIndex = 282;
            this.label122.Text = "10";
            // 
            // txtDataF12M
            // 
            this.txtDataF12M.Location = new System.Drawing.Point(274, 142);
            this.txtDataF12M.MaxLength = 2;
            this.txtDataF12M.Name = "txtDataF12M";
            this.txtDataF12M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF12M.TabIndex = 288;
            this.txtDataF12M.Text = "00";
            this.txtDataF12M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(258, 118);
            this.label125.Margin = new System.Windows.Forms.Padding(0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(13, 13);
            this.label125.TabIndex = 285;
            this.label125.Text = "/";
            // 
            // txtDataF12D
            // 
            this.txtDataF12D.Location = new System.Drawing.Point(235, 142);
            this.txtDataF12D.MaxLength = 2;
            this.txtDataF12D.Name = "txtDataF12D";
            this.txtDataF12D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF12D.TabIndex = 287;
            this.txtDataF12D.Text = "00";
            this.txtDataF12D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(208, 118);
            this.label124.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(21, 13);
            this.label124.TabIndex = 286;
            this.label124.Text = "11";
            // 
            // txtDataF11M
            // 
            this.txtDataF11M.Location = new System.Drawing.Point(274, 115);
            this.txtDataF11M.MaxLength = 2;
            this.txtDataF11M.Name = "txtDataF11M";
            this.txtDataF11M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF11M.TabIndex = 284;
            this.txtDataF11M.Text = "00";
            this.txtDataF11M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(258, 145);
            this.label127.Margin = new System.Windows.Forms.Padding(0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(13, 13);
            this.label127.TabIndex = 289;
            this.label127.Text = "/";
            // 
            // txtDataF11D
            // 
            this.txtDataF11D.Location = new System.Drawing.Point(235, 115);
            this.txtDataF11D.MaxLength = 2;
            this.txtDataF11D.Name = "txtDataF11D";
            this.txtDataF11D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF11D.TabIndex = 283;
            this.txtDataF11D.Text = "00";
            this.txtDataF11D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(208, 145);
            this.label126.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(21, 13);
            this.label126.TabIndex = 290;
            this.label126.Text = "12";
            // 
            // txtDataF10M
            // 
            this.txtDataF10M.Location = new System.Drawing.Point(274, 88);
            this.txtDataF10M.MaxLength = 2;
            this.txtDataF10M.Name = "txtDataF10M";
            this.txtDataF10M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF10M.TabIndex = 280;
            this.txtDataF10M.Text = "00";
            this.txtDataF10M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.Location = new System.Drawing.Point(359, 64);
            this.label129.Margin = new System.Windows.Forms.Padding(0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(13, 13);
            this.label129.TabIndex = 293;
            this.label129.Text = "/";
            // 
            // txtDataF10D
            // 
            this.txtDataF10D.Location = new System.Drawing.Point(235, 88);
            this.txtDataF10D.MaxLength = 2;
            this.txtDataF10D.Name = "txtDataF10D";
            this.txtDataF10D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF10D.TabIndex = 279;
            this.txtDataF10D.Text = "00";
            this.txtDataF10D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.Location = new System.Drawing.Point(309, 64);
            this.label128.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(21, 13);
            this.label128.TabIndex = 294;
            this.label128.Text = "13";
            // 
            // txtDataF9M
            // 
            this.txtDataF9M.Location = new System.Drawing.Point(274, 61);
            this.txtDataF9M.MaxLength = 2;
            this.txtDataF9M.Name = "txtDataF9M";
            this.txtDataF9M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF9M.TabIndex = 276;
            this.txtDataF9M.Text = "00";
            this.txtDataF9M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.Location = new System.Drawing.Point(359, 91);
            this.label131.Margin = new System.Windows.Forms.Padding(0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(13, 13);
            this.label131.TabIndex = 297;
            this.label131.Text = "/";
            // 
            // txtDataF9D
            // 
            this.txtDataF9D.Location = new System.Drawing.Point(235, 61);
            this.txtDataF9D.MaxLength = 2;
            this.txtDataF9D.Name = "txtDataF9D";
            this.txtDataF9D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF9D.TabIndex = 275;
            this.txtDataF9D.Text = "00";
            this.txtDataF9D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.Location = new System.Drawing.Point(309, 91);
            this.label130.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(21, 13);
            this.label130.TabIndex = 298;
            this.label130.Text = "14";
            // 
            // txtDataF8M
            // 
            this.txtDataF8M.Location = new System.Drawing.Point(173, 142);
            this.txtDataF8M.MaxLength = 2;
            this.txtDataF8M.Name = "txtDataF8M";
            this.txtDataF8M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF8M.TabIndex = 272;
            this.txtDataF8M.Text = "00";
            this.txtDataF8M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(359, 118);
            this.label133.Margin = new System.Windows.Forms.Padding(0);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(13, 13);
            this.label133.TabIndex = 301;
            this.label133.Text = "/";
            // 
            // txtDataF8D
            // 
            this.txtDataF8D.Location = new System.Drawing.Point(134, 142);
            this.txtDataF8D.MaxLength = 2;
            this.txtDataF8D.Name = "txtDataF8D";
            this.txtDataF8D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF8D.TabIndex = 271;
            this.txtDataF8D.Text = "00";
            this.txtDataF8D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(309, 118);
            this.label132.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(21, 13);
            this.label132.TabIndex = 302;
            this.label132.Text = "15";
            // 
            // txtDataF7M
            // 
            this.txtDataF7M.Location = new System.Drawing.Point(173, 115);
            this.txtDataF7M.MaxLength = 2;
            this.txtDataF7M.Name = "txtDataF7M";
            this.txtDataF7M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF7M.TabIndex = 268;
            this.txtDataF7M.Text = "00";
            this.txtDataF7M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.Location = new System.Drawing.Point(359, 145);
            this.label135.Margin = new System.Windows.Forms.Padding(0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(13, 13);
            this.label135.TabIndex = 305;
            this.label135.Text = "/";
            // 
            // txtDataF7D
            // 
            this.txtDataF7D.Location = new System.Drawing.Point(134, 115);
            this.txtDataF7D.MaxLength = 2;
            this.txtDataF7D.Name = "txtDataF7D";
            this.txtDataF7D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF7D.TabIndex = 267;
            this.txtDataF7D.Text = "00";
            this.txtDataF7D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(309, 145);
            this.label134.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(21, 13);
            this.label134.TabIndex = 306;
            this.label134.Text = "16";
            // 
            // txtDataF6M
            // 
            this.txtDataF6M.Location = new System.Drawing.Point(173, 88);
            this.txtDataF6M.MaxLength = 2;
            this.txtDataF6M.Name = "txtDataF6M";
            this.txtDataF6M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF6M.TabIndex = 264;
            this.txtDataF6M.Text = "00";
            this.txtDataF6M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.Location = new System.Drawing.Point(460, 64);
            this.label137.Margin = new System.Windows.Forms.Padding(0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(13, 13);
            this.label137.TabIndex = 309;
            this.label137.Text = "/";
            // 
            // txtDataF6D
            // 
            this.txtDataF6D.Location = new System.Drawing.Point(134, 88);
            this.txtDataF6D.MaxLength = 2;
            this.txtDataF6D.Name = "txtDataF6D";
            this.txtDataF6D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF6D.TabIndex = 263;
            this.txtDataF6D.Text = "00";
            this.txtDataF6D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.Location = new System.Drawing.Point(410, 64);
            this.label136.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(21, 13);
            this.label136.TabIndex = 310;
            this.label136.Text = "17";
            // 
            // txtDataF5M
            // 
            this.txtDataF5M.Location = new System.Drawing.Point(173, 61);
            this.txtDataF5M.MaxLength = 2;
            this.txtDataF5M.Name = "txtDataF5M";
            this.txtDataF5M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF5M.TabIndex = 260;
            this.txtDataF5M.Text = "00";
            this.txtDataF5M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Location = new System.Drawing.Point(460, 91);
            this.label139.Margin = new System.Windows.Forms.Padding(0);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(13, 13);
            this.label139.TabIndex = 313;
            this.label139.Text = "/";
            // 
            // txtDataF5D
            // 
            this.txtDataF5D.Location = new System.Drawing.Point(134, 61);
            this.txtDataF5D.MaxLength = 2;
            this.txtDataF5D.Name = "txtDataF5D";
            this.txtDataF5D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF5D.TabIndex = 259;
            this.txtDataF5D.Text = "00";
            this.txtDataF5D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Location = new System.Drawing.Point(410, 91);
            this.label138.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(21, 13);
            this.label138.TabIndex = 314;
            this.label138.Text = "18";
            // 
            // txtDataF4M
            // 
            this.txtDataF4M.Location = new System.Drawing.Point(79, 142);
            this.txtDataF4M.MaxLength = 2;
            this.txtDataF4M.Name = "txtDataF4M";
            this.txtDataF4M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF4M.TabIndex = 256;
            this.txtDataF4M.Text = "00";
            this.txtDataF4M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.Location = new System.Drawing.Point(460, 118);
            this.label141.Margin = new System.Windows.Forms.Padding(0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(13, 13);
            this.label141.TabIndex = 317;
            this.label141.Text = "/";
            // 
            // txtDataF4D
            // 
            this.txtDataF4D.Location = new System.Drawing.Point(40, 142);
            this.txtDataF4D.MaxLength = 2;
            this.txtDataF4D.Name = "txtDataF4D";
            this.txtDataF4D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF4D.TabIndex = 255;
            this.txtDataF4D.Text = "00";
            this.txtDataF4D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(410, 118);
            this.label140.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(21, 13);
            this.label140.TabIndex = 318;
            this.label140.Text = "19";
            // 
            // txtDataF3M
            // 
            this.txtDataF3M.Location = new System.Drawing.Point(79, 115);
            this.txtDataF3M.MaxLength = 2;
            this.txtDataF3M.Name = "txtDataF3M";
            this.txtDataF3M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF3M.TabIndex = 252;
            this.txtDataF3M.Text = "00";
            this.txtDataF3M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.Location = new System.Drawing.Point(460, 145);
            this.label143.Margin = new System.Windows.Forms.Padding(0);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(13, 13);
            this.label143.TabIndex = 321;
            this.label143.Text = "/";
            // 
            // txtDataF3D
            // 
            this.txtDataF3D.Location = new System.Drawing.Point(40, 115);
            this.txtDataF3D.MaxLength = 2;
            this.txtDataF3D.Name = "txtDataF3D";
            this.txtDataF3D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF3D.TabIndex = 251;
            this.txtDataF3D.Text = "00";
            this.txtDataF3D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.Location = new System.Drawing.Point(410, 145);
            this.label142.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(21, 13);
            this.label142.TabIndex = 322;
            this.label142.Text = "20";
            // 
            // txtDataF2M
            // 
            this.txtDataF2M.Location = new System.Drawing.Point(79, 88);
            this.txtDataF2M.MaxLength = 2;
            this.txtDataF2M.Name = "txtDataF2M";
            this.txtDataF2M.Size = new System.Drawing.Size(20, 21);
            this.txtDataF2M.TabIndex = 248;
            this.txtDataF2M.Text = "00";
            this.txtDataF2M.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.Location = new System.Drawing.Point(561, 64);
            this.label145.Margin = new System.Windows.Forms.Padding(0);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(13, 13);
            this.label145.TabIndex = 325;
            this.label145.Text = "/";
            // 
            // txtDataF2D
            // 
            this.txtDataF2D.Location = new System.Drawing.Point(40, 88);
            this.txtDataF2D.MaxLength = 2;
            this.txtDataF2D.Name = "txtDataF2D";
            this.txtDataF2D.Size = new System.Drawing.Size(20, 21);
            this.txtDataF2D.TabIndex = 247;
            this.txtDataF2D.Text = "00";
            this.txtDataF2D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.Location = new System.Drawing.Point(511, 64);
            this.label144.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(21, 13);
            this.label144.TabIndex = 326;
            this.label144.Text = "21";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.Location = new System.Drawing.Point(561, 91);
            this.label147.Margin = new System.Windows.Forms.Padding(0);
            this.label147.Name = "label147";
        }
    }
}
