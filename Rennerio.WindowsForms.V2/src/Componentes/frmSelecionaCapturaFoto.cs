/*
 * Dialog that picks a photo file, shows it and keeps its text form in Imagem for the caller. The
 * controls are built in the constructor rather than in designer code. CARREGAR opens a file dialog
 * and passes the image to Carregar. CONFIRMAR refuses to close until Imagem holds text. The caller
 * reads Imagem after ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Framework.Utils;

namespace Rennerio.WindowsForms.V2.Componentes
{
    /// <summary>
    /// Seleciona a foto de uma pessoa, visitante ou veiculo do cliente. Devolve em Imagem o texto
    /// (Base64) que as telas convertem com UtilForms.ConvertStringInImage e gravam.
    /// </summary>
    public class frmSelecionaCapturaFoto : Form
    {
        private readonly PictureBox pbxFoto;
        private readonly SimpleButton btnCarregar;
        private readonly SimpleButton btnConfirmar;

        /// <summary>
        /// Set once in the constructor and exposed read-only for the caller.
        /// </summary>
        public int CodigoCliente { get; private set; }

        /// <summary>
        /// Public setter, so a caller can preset Imagem. Confirm then succeeds without any file
        /// being loaded.
        /// </summary>
        public string Imagem { get; set; }

        public frmSelecionaCapturaFoto(int pCodigoCliente)
        {
            CodigoCliente = pCodigoCliente;
            Text = "FOTO";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Layout numbers: 12 + 336 + 12 = 360 wide for the picture. Buttons start at y 284, 12
            // px below the picture's bottom edge at 272.
            ClientSize = new Size(360, 330);

            pbxFoto = new PictureBox { Location = new Point(12, 12), Size = new Size(336, 260), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            btnCarregar = new SimpleButton { Text = "CARREGAR", Location = new Point(12, 284), Size = new Size(160, 34) };
            btnConfirmar = new SimpleButton { Text = "CONFIRMAR", Location = new Point(188, 284), Size = new Size(160, 34) };
            btnCarregar.Click += btnCarregar_Click;
            btnConfirmar.Click += btnConfirmar_Click;
            Controls.AddRange(new Control[] { pbxFoto, btnCarregar, btnConfirmar });
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            // The filter limits the picker to jpg, jpeg, png and bmp files.
            using (OpenFileDialog ofd = new OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp" })
            {
                // Cancel leaves both the picture and Imagem as they were.
                if (ofd.ShowDialog() == DialogResult.OK)
                    Carregar(Image.FromFile(ofd.FileName));
            }
        }

        /// <summary>Mostra a imagem e guarda o seu texto em Imagem.</summary>
        public void Carregar(Image pImagem)
        {
            // Public, so a caller can supply an image directly without the file dialog.
            pbxFoto.Image = pImagem;
            Imagem = UtilForms.ConvertImageInString(pImagem);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Null or empty text blocks closing and shows a message, with the form's Name passed
            // as the screen name.
            if (string.IsNullOrEmpty(Imagem))
            {
                MBoxUtil.Abrir("FOTO", "Selecione uma imagem.", Name);
                return;
            }
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}
