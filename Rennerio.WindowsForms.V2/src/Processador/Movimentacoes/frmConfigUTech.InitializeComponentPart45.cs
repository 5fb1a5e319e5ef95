/*
 * Gives the tlpCamposInterface table layout a long run of fixed-height rows while the form's
 * controls are set up.
 */
#region Using directives



using Rennerio.View.Processador.Movimentacoes;
using Rennerio.Negocios.Processador.Movimentacoes;

using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Controls;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Rennerio.Negocios.Processador.Cadastros;


#endregion

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    #region Form
    public partial class frmConfigUTech : System.Windows.Forms.Form, IConfigUTechView
    {
        /// <summary>
        /// Appends 400 row styles of an absolute 20 pixels each, so these rows alone span 400 × 20
        /// = 8000 pixels and keep that height whatever they contain.
        /// </summary>
        private void InitializeComponentPart45()
        {
            for (int linha = 0; linha < 400; linha++)
            {
                tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
    #endregion
}
