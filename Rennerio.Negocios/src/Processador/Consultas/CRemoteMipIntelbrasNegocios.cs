/*
 * Fills the view's Remote MIP list, either for one client or, with the parameterless overload,
 * with every record RetornarTodos returns.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Consultas;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Consultas
{
    public class CRemoteMipIntelbrasNegocios : DominioNegocios<ICRemoteMipIntelbrasView>
    {
        public CRemoteMipIntelbrasNegocios(ICRemoteMipIntelbrasView view) : base(view)
        {

        }
        
        /// <summary>
        /// Neither overload catches errors. Failures propagate unlogged, and ListaRemoteMIP keeps
        /// its prior value.
        /// </summary>
        public void RetornaListaRemoteMIP(int pCodigoCliente)
        {
            View.ListaRemoteMIP = new PRO_Int_Remote_MipDAO().RetornaListaPorCodigoCliente(pCodigoCliente);
        }

        public void RetornaListaRemoteMIP()
        {
            View.ListaRemoteMIP = new PRO_Int_Remote_MipDAO().RetornarTodos();
        }
    }
}
