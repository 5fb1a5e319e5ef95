using System.Drawing;

namespace Rennerio.SoftPhone.Properties
{
    /// <summary>
    /// Imagens do softphone. O arquivo da imagem de fundo não está na árvore: ela é uma imagem
    /// em branco do mesmo tamanho.
    /// </summary>
    public static class Resources
    {
        public static Bitmap BackGroundCinza1920x1080
        {
            get { return new Bitmap(1920, 1080); }
        }
    }
}
