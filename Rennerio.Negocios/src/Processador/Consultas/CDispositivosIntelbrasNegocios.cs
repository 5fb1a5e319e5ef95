/*
 * Fills the view's device list with the Intelbras devices registered for a given client and remote
 * pair.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Consultas;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Consultas
{
    public class CDispositivosIntelbrasNegocios : DominioNegocios<ICDispositivosIntelbrasView>
    {
        public CDispositivosIntelbrasNegocios(ICDispositivosIntelbrasView view) : base(view)
        {

        }

        public void RetornaDispositivosCadastrados(int pCodigoCliente, int pCodigoRemote)
        {
            // There is no try/catch here, so a DAO failure reaches the caller unlogged and leaves
            // ListaDispositivos unchanged.
            View.ListaDispositivos = new PRO_Int_DispositivosDAO().RetornaListaDispositivosPorClienteRemote(pCodigoCliente, pCodigoRemote);
        }
    }
}
