/*
 * Windows form whose constructor only builds the designer-generated components; it holds no
 * connection state and has no connection logic of its own.
 */
using System.Windows.Forms;
using System.Net.Sockets;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.View.Processador.Conexoes;
using Rennerio.Negocios.Processador.Conexoes;
using DevExpress.XtraEditors;
using System.Net.NetworkInformation;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public partial class frmConexaoPorteiroIntelbras : Form
    {
        public frmConexaoPorteiroIntelbras()
        {
            InitializeComponent();
        }
    }
}
