/*
 * Keeps a client's multi-trigger boards. The list is read by client code, and View.Placa is saved
 * or deleted through CadastroSuporte, which on success reloads the list and clears Placa.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// Multi-trigger boards of a client: list, save with audit, delete. The board's key is
    /// CodigoPlaca.
    /// </summary>
    public class PlacaMultiacionamentoNegocios : DominioNegocios<IPlacaMultiAcionamentoView>
    {
        private readonly PRO_PlacaMultiAcionamentoDAO placaDAO = new PRO_PlacaMultiAcionamentoDAO();

        public PlacaMultiacionamentoNegocios(IPlacaMultiAcionamentoView view) : base(view)
        {
        }

        public void RetornaListaPlacaPorCliente()
        {
            View.ListPlaca = placaDAO.RetornaListaPlacaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarPlaca()
        {
            // Recarregar runs inside CadastroSuporte's try after the write, so a failing reload
            // returns false even though the board was already stored.
            return CadastroSuporte.Salvar(this, placaDAO, View.Placa, View.Placa?.CodigoPlaca ?? 0, "CADASTRAR - PLACA MULTIACIONAMENTO", Recarregar);
        }

        public bool ExcluirPlaca()
        {
            return CadastroSuporte.Excluir(this, placaDAO, View.Placa, "CADASTRAR - PLACA MULTIACIONAMENTO", Recarregar);
        }

        private void Recarregar()
        {
            RetornaListaPlacaPorCliente();
            View.Placa = null;
        }
    }
}
