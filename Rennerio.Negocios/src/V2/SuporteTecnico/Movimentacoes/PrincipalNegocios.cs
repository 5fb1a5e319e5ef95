/*
 * Fills the main screen's view with the full client list through one DAO call; the result is
 * delivered by setting View.Clientes rather than returned.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    public class PrincipalNegocios : DominioNegocios<IPrincipalView>
    {

        #region DAOS
        PRT_ClienteDAO ClienteDAO = new PRT_ClienteDAO();
        #endregion

        public PrincipalNegocios(IPrincipalView view) : base(view)
        {
        }

        /// <summary>
        /// Retorna lista de clientes
        /// </summary>
        public void RetornaListaClientes()
        {
            View.Clientes = ClienteDAO.RetornarTodosLimpo();
        }
    }
}
