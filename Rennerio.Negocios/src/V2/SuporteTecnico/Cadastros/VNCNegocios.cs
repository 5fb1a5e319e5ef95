/*
 * Lists a client's VNC registrations by View.CodigoCliente, and saves or deletes View.VNC through
 * CadastroSuporte, which reloads the list and clears VNC once the write succeeds.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// VNC (remote desktop) registrations of a client: list, save with audit, delete.
    /// </summary>
    public class VNCNegocios : DominioNegocios<IVNCView>
    {
        private readonly PRO_VNCDAO vncDAO = new PRO_VNCDAO();

        public VNCNegocios(IVNCView view) : base(view)
        {
        }

        public void RetornaListaVNCPorCliente()
        {
            // There is no try here. Called directly, a data error reaches the caller; called from
            // Recarregar, CadastroSuporte turns it into false.
            View.ListaVNC = vncDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarVNC()
        {
            return CadastroSuporte.Salvar(this, vncDAO, View.VNC, View.VNC?.Codigo ?? 0, "CADASTRAR - VNC", Recarregar);
        }

        public bool ExcluirVNC()
        {
            return CadastroSuporte.Excluir(this, vncDAO, View.VNC, "CADASTRAR - VNC", Recarregar);
        }

        private void Recarregar()
        {
            RetornaListaVNCPorCliente();
            View.VNC = null;
        }
    }
}
