using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    /// <summary>
    /// Ficha do veículo clicado na tela de monitoramento: a foto do veículo, lida do endereço da
    /// WebAPI que a tela monta com o código da imagem.
    /// </summary>
    public class frmCFichaVeiculo : Form
    {
        private readonly PictureBox pbxImagem = new PictureBox();

        public frmCFichaVeiculo(string pEnderecoImagem)
        {
            Text = "FICHA DO VEÍCULO";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 480);
            pbxImagem.Dock = DockStyle.Fill;
            pbxImagem.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(pbxImagem);
            pbxImagem.ImageLocation = pEnderecoImagem;
        }
    }
}
