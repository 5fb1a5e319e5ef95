/*
 * Shows the designer-built parameters window, a single panel over a stretched background image.
 */
namespace Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes
{
  using DevExpress.XtraEditors;
  using System.Windows.Forms;

  public partial class frmParametros : Form
  {
    #region Construtores

    public frmParametros()
    {
      InitializeComponent();
    }

    #endregion
  }
}
