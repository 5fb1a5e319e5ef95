/*
 * Splits a six- or seven-digit hexadecimal string into a leading and a trailing part, converts
 * each to decimal and shows both in the result label. The button click handler checks the length,
 * parses, and reports any parse error in a message box.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static Rennerio.WindowsForms.V2.Properties.Resources;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public class frmCalculadora : Form
    {
        private SimpleButton btnCalcular;
        private LabelControl lblResultado;
        private TextEdit txtHexa;
        private LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        public frmCalculadora()
        {
            InitializeComponent();
        }

        private void btnCalcular_Click(object sender, EventArgs e)
        {
            if (txtHexa.Text != null)
            {
                // Shorter input is rejected here, before Substring could run past the end.
                if (txtHexa.Text.Length < 6)
                {
                    XtraMessageBox.Show("O minimo de digitos é 6!", "Atenção");
                    return;
                }
                else
                {
                    try
                    {
                        // With seven characters the first part takes three digits, otherwise two;
                        // "0A1B2C" gives "0A" and "1B2C", shown as 10 - 6956.
                        string hex1 = txtHexa.Text.Substring(0, txtHexa.Text.Length > 6 ? 3 : 2);
                        string hex2 = txtHexa.Text.Substring(txtHexa.Text.Length > 6 ? 3 : 2, 4);

                        hex1 = ulong.Parse(hex1, NumberStyles.HexNumber).ToString();
                        hex2 = ulong.Parse(hex2, NumberStyles.HexNumber).ToString();

                        lblResultado.Text = "Resultado: " + hex1 + " - " + hex2;
                    }
                    catch (Exception ex)
                    {
                        // Non-hexadecimal characters make Parse throw, and the message is shown
                        // here.
                        XtraMessageBox.Show("Error: " + ex.Message, "Atenção");
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Limits the text box to seven characters, which keeps the four-digit second part within
        /// the string.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalculadora));
            btnCalcular = new SimpleButton();
            lblResultado = new LabelControl();
            txtHexa = new TextEdit();
            labelControl1 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)txtHexa.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnCalcular
            // 
            btnCalcular.AllowFocus = false;
            btnCalcular.Location = new System.Drawing.Point(121, 38);
            btnCalcular.Name = "btnCalcular";
            btnCalcular.Size = new System.Drawing.Size(75, 23);
            btnCalcular.TabIndex = 2;
            btnCalcular.Text = "CALCULAR";
            btnCalcular.Click += new EventHandler(btnCalcular_Click);
            // 
            // lblResultado
            // 
            lblResultado.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            lblResultado.Appearance.Options.UseForeColor = true;
            lblResultado.Location = new System.Drawing.Point(15, 85);
            lblResultado.Name = "lblResultado";
            lblResultado.Size = new System.Drawing.Size(52, 13);
            lblResultado.TabIndex = 3;
            lblResultado.Text = "Resultado:";
            // 
            // txtHexa
            // 
            txtHexa.EditValue = "";
            txtHexa.Location = new System.Drawing.Point(15, 40);
            txtHexa.Name = "txtHexa";
            txtHexa.Properties.MaxLength = 7;
            txtHexa.Properties.NullText = "Digite o Hexa aqui";
            txtHexa.Size = new System.Drawing.Size(100, 20);
            txtHexa.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(15, 21);
            labelControl1.Margin = new Padding(6, 12, 3, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Hexadecimal";
            // 
            // frmCalculadora
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = BackGroundCinza1920x1080;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(207, 130);
            Controls.Add(btnCalcular);
            Controls.Add(labelControl1);
            Controls.Add(lblResultado);
            Controls.Add(txtHexa);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCalculadora";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CALCULADORA";
            ((System.ComponentModel.ISupportInitialize)txtHexa.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
