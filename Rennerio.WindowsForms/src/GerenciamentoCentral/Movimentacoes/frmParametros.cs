/*
 * Code-behind for a fixed-border form holding one empty panel.
 */
using System.Windows.Forms;

namespace Rennerio.WindowsForms.GerenciamentoCentral.Movimentacoes
{
    /// <summary>
    /// Formulário de parâmetros.
    /// </summary>
    public partial class frmParametros : Form
    {
        public frmParametros()
        {
            // Creates the panel and applies size, icon and background settings.
            InitializeComponent();
        }
    }
}
