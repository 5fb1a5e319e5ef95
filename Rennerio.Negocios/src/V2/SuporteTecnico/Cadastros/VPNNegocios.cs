/*
 * Lists a client's VPN registrations and saves or deletes View.VPN through CadastroSuporte. On
 * success the list is read again and VPN is cleared.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// VPN registrations of a client: list, save with audit, delete.
    /// </summary>
    public class VPNNegocios : DominioNegocios<IVPNView>
    {
        private readonly PRO_VPNDAO vpnDAO = new PRO_VPNDAO();

        public VPNNegocios(IVPNView view) : base(view)
        {
        }

        public void RetornaListaVPNPorCliente()
        {
            View.ListaVPN = vpnDAO.RetornarListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarVPN()
        {
            // A VPN.Codigo above 0 has the stored record read and logged as the old state before
            // the write. A code of 0 or a null VPN logs an empty one.
            return CadastroSuporte.Salvar(this, vpnDAO, View.VPN, View.VPN?.Codigo ?? 0, "CADASTRAR - VPN", Recarregar);
        }

        public bool ExcluirVPN()
        {
            return CadastroSuporte.Excluir(this, vpnDAO, View.VPN, "CADASTRAR - VPN", Recarregar);
        }

        private void Recarregar()
        {
            RetornaListaVPNPorCliente();
            View.VPN = null;
        }
    }
}
