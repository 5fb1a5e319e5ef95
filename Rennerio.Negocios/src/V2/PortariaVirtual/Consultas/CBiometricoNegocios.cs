/*
 * Fills the view's terminal list for the view's client code by delegating to a terminal DAO
 * created with the instance. The list can be unfiltered or narrowed to one terminal brand. Results
 * go to View.ListaTerminais rather than being returned, so callers read the view after the call.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;

using Rennerio.Framework.Util;

using Rennerio.View.V2.PortariaVirtual.Consultas;

namespace Rennerio.Negocios.V2.PortariaVirtual.Consultas
{
    public class CBiometricoNegocios : Base.DominioNegocios<ICBiometricoView>
    {
        PRO_TerminalBiometricoDAO TerminalDAO = new PRO_TerminalBiometricoDAO();

        public CBiometricoNegocios(ICBiometricoView view)
            : base(view)
        { }

        public void RetornaTerminaisPorCliente()
        {
            this.View.ListaTerminais = TerminalDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }

        public void RetornaTerminaisPorClienteMarca(MarcasTermBiometrico pMarca)
        {
            // Each enum value is turned into the brand text the DAO filters on. A value outside
            // these four cases leaves ListaTerminais unchanged.
            switch (pMarca)
            {
                case MarcasTermBiometrico.ANVIZ:
                    this.View.ListaTerminais = TerminalDAO.RetornaListaPorClienteMarca(this.View.CodigoCliente, "ANVIZ");
                    break;
                case MarcasTermBiometrico.VIRDI:
                    this.View.ListaTerminais = TerminalDAO.RetornaListaPorClienteMarca(this.View.CodigoCliente, "VIRDI");
                    break;
                case MarcasTermBiometrico.CONTROL:
                    this.View.ListaTerminais = TerminalDAO.RetornaListaPorClienteMarca(this.View.CodigoCliente, "CONTROL");
                    break;
                case MarcasTermBiometrico.ZK:
                    this.View.ListaTerminais = TerminalDAO.RetornaListaPorClienteMarca(this.View.CodigoCliente, "ZK");
                    break;
            }
        }

    }
}
