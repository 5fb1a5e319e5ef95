using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// Utech door-phone (porteiro) registrations of a client: list, save with audit, delete.
    /// </summary>
    public class PorteiroNegocios : DominioNegocios<IPorteiroView>
    {
        private readonly PRO_PorteiroUTechDAO porteiroDAO = new PRO_PorteiroUTechDAO();

        public PorteiroNegocios(IPorteiroView view) : base(view)
        {
        }

        public void RetornaListaUtechPorCliente()
        {
            View.UListaPorteiro = porteiroDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarUtechPorteiro()
        {
            return CadastroSuporte.Salvar(this, porteiroDAO, View.UPorteiro, View.UPorteiro?.Codigo ?? 0, "CADASTRAR - PORTEIRO UTECH", Recarregar);
        }

        public bool ExcluirUtechPorteiro()
        {
            return CadastroSuporte.Excluir(this, porteiroDAO, View.UPorteiro, "CADASTRAR - PORTEIRO UTECH", Recarregar);
        }

        private void Recarregar()
        {
            RetornaListaUtechPorCliente();
            View.UPorteiro = null;
        }
    }
}
