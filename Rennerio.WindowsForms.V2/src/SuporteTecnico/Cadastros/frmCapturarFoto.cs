using Emgu.CV;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// Test view of a camera (TESTAR of the RTSP/EMBED camera registration): an "EMBED" address is
    /// shown as the page it serves, any other type is opened as an RTSP stream and its first frame
    /// is shown. Written from its callers: (tipo, endereco, teste) and ShowDialog.
    /// </summary>
    public class frmCapturarFoto : Form
    {
        private readonly string _tipo;
        private readonly string _endereco;
        private readonly PictureBox pbImagem = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label lblStatus = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleCenter };

        public frmCapturarFoto(string pTipo, string pEndereco, bool pTeste)
        {
            _tipo = pTipo;
            _endereco = pEndereco;
            Text = pTeste ? "TESTE DE CAMERA - " + pTipo : "CAPTURAR FOTO";
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(pbImagem);
            Controls.Add(lblStatus);
            Load += frmCapturarFoto_Load;
        }

        public Image Imagem => pbImagem.Image;

        private void frmCapturarFoto_Load(object sender, EventArgs e)
        {
            try
            {
                if (_tipo == "EMBED")
                {
                    var navegador = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
                    Controls.Remove(pbImagem);
                    Controls.Add(navegador);
                    navegador.BringToFront();
                    navegador.Navigate(_endereco);
                    lblStatus.Text = _endereco;
                    return;
                }
                using (var captura = new VideoCapture(_endereco))
                using (var quadro = new Mat())
                {
                    if (captura.IsOpened && captura.Grab() && captura.Retrieve(quadro))
                    {
                        pbImagem.Image = quadro.ToBitmap();
                        lblStatus.Text = _endereco;
                    }
                    else
                        lblStatus.Text = "NÃO FOI POSSÍVEL CONECTAR À CAMERA: " + _endereco;
                }
            }
            catch (Exception ex)
            {
                lblStatus.Text = ex.Message;
            }
        }
    }
}
