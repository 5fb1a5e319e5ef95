/*
 * Keeps two separate door-phone lists for one client, one for each DAO. Utech members use
 * UListaPorteiro and UPorteiro, and Intelbras members use IListaPorteiro and IPorteiro. Saves and
 * deletes go through CadastroSuporte, and each brand's reload touches only its own list and
 * selected record.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// Door-phone (porteiro) registrations of a client, Utech and Intelbras: list, save with audit,
    /// delete.
    /// </summary>
    public class PorteiroNegocios : DominioNegocios<IPorteiroView>
    {
        private readonly PRO_PorteiroUTechDAO porteiroDAO = new PRO_PorteiroUTechDAO();
        private readonly PRO_Int_PorteiroDAO porteiroIntelbrasDAO = new PRO_Int_PorteiroDAO();

        public PorteiroNegocios(IPorteiroView view) : base(view)
        {
        }

        public void RetornaListaUtechPorCliente()
        {
            View.UListaPorteiro = porteiroDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarUtechPorteiro()
        {
            // A Codigo of 0 or a null UPorteiro means no stored state is read, so the audit
            // records an empty old object.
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

        public void RetornaListaIntelbrasPorCliente()
        {
            View.IListaPorteiro = porteiroIntelbrasDAO.RetornaListaPorCodigoCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarIntelbrasPorteiro()
        {
            return CadastroSuporte.Salvar(this, porteiroIntelbrasDAO, View.IPorteiro, View.IPorteiro?.Codigo ?? 0, "CADASTRAR - PORTEIRO INTELBRAS", RecarregarIntelbras);
        }

        public bool ExcluirIntelbrasPorteiro()
        {
            // Delete reads no stored state first. The record is passed as the view holds it.
            return CadastroSuporte.Excluir(this, porteiroIntelbrasDAO, View.IPorteiro, "CADASTRAR - PORTEIRO INTELBRAS", RecarregarIntelbras);
        }

        private void RecarregarIntelbras()
        {
            // This runs as the callback after a successful Intelbras write. The Utech list and
            // UPorteiro are left as they are.
            RetornaListaIntelbrasPorCliente();
            View.IPorteiro = null;
        }
    }
}
