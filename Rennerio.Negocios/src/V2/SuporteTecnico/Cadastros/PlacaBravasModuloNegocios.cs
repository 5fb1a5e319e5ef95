/*
 * Lists a Brava board's modules for the view's client and board, and saves or deletes the view's
 * Modulo through CadastroSuporte, which reloads the list and clears Modulo after a successful
 * write.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// Modules of a Brava board: list, save with audit, delete.
    /// </summary>
    public class PlacaBravasModuloNegocios : DominioNegocios<IPlacaBravasModuloView>
    {
        private readonly PRO_PlacaBravasModuloDAO moduloDAO = new PRO_PlacaBravasModuloDAO();

        public PlacaBravasModuloNegocios(IPlacaBravasModuloView view) : base(view)
        {
        }

        public void RetornaListaModulos()
        {
            View.ListaModulos = moduloDAO.RetornaListaPorClientePlaca(View.CodigoCliente, View.CodigoPlaca);
        }

        public bool SalvarOuAtualizarModulo()
        {
            // A null Modulo or a CodigoModulo of 0 skips reading the stored record, so the audit
            // gets an empty old state. A code of 12 has record 12 loaded before the write.
            return CadastroSuporte.Salvar(this, moduloDAO, View.Modulo, View.Modulo?.CodigoModulo ?? 0, "CADASTRAR - BRAVA MODULO", Recarregar);
        }

        public bool ExcluirModulo()
        {
            return CadastroSuporte.Excluir(this, moduloDAO, View.Modulo, "CADASTRAR - BRAVA MODULO", Recarregar);
        }

        private void Recarregar()
        {
            RetornaListaModulos();
            View.Modulo = null;
        }
    }
}
