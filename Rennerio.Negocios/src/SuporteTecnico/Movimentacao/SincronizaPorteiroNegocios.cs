/*
 * Fills a synchronization screen's view with two lists for the client in View.CodigoCliente: the
 * client's devices and the client's Intelbras intercoms read through the API-specific DAO query.
 * The two methods are independent and read the client code at call time. Each assigns its DAO
 * result straight to the view, with no error handling in this class.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Integracoes.Intelbras;
using Rennerio.Negocios.Base;
using Rennerio.View.SuporteTecnico.Movimentacao;
using System.Windows.Forms;

namespace Rennerio.Negocios.SuporteTecnico.Movimentacao
{
    public class SincronizaPorteiroNegocios : DominioNegocios<ISincronizaPorteiroView>
    {
        #region Objetos
        PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();
        PRO_Int_PorteiroDAO porteiroDAO = new PRO_Int_PorteiroDAO();
        #endregion
        #region Construtores
        public SincronizaPorteiroNegocios(ISincronizaPorteiroView view) : base(view)
        {
        }
        #endregion

        #region Métodos
        public void RetornaDispositivosPorCliente()
        {
            // Only devices whose type is one of the two listed values are requested.
            View.ListaDispositivos = dispositivoDAO.RetornaListaPorClienteTipo(View.CodigoCliente, new string[] {"SENHA", "CARTÃO (TAG)" });
        }
        public void RetornaPorterioIntelbras()
        {
            View.ListaPorteiros = porteiroDAO.RetornaListaPorCodigoClienteAPI(View.CodigoCliente);
        }
        #endregion
    }
}
