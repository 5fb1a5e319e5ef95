/*
 * Manages a client's service zones. The zone list follows View.CodigoCliente, while the trigger,
 * DVR and phone lookups take the client code as an argument and fill the view's lists. Zone saves
 * and deletes go through CadastroSuporte, which on success reloads the zone list and clears Zona.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// Service zones of a client (the triggers, DVRs and phones the operator sees for a call from
    /// the zone): list, the client's lookups, save with audit, delete.
    /// </summary>
    public class ZonaAtendimentoNegocios : DominioNegocios<IZonaAtendimentoView>
    {
        private readonly PRT_ZonaAtendimentoDAO zonaDAO = new PRT_ZonaAtendimentoDAO();

        public ZonaAtendimentoNegocios(IZonaAtendimentoView view) : base(view)
        {
        }

        public void RetornaListaZonaAtendimentoPorCliente()
        {
            View.ListaZona = zonaDAO.RetornaListaZonasDeAtendimentoPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// The client code comes from the caller, not the view. There is no try here, so lookup
        /// errors reach the caller unlogged.
        /// </summary>
        public void RetornaListaAcionadoresPorCliente(int pCodigoCliente)
        {
            View.ListaAcionadores = zonaDAO.RetornaListaAcionadoresPorCliente(pCodigoCliente);
        }

        public void RetornaListaDVRPorCliente(int pCodigoCliente)
        {
            View.ListaDVR = zonaDAO.RetornaListaDVRPorCliente(pCodigoCliente);
        }

        public void RetornaListaTelefonePorCliente(int pCodigoCliente)
        {
            View.ListaTelefone = zonaDAO.RetornarListaTelefonePorCliente(pCodigoCliente);
        }

        public bool SalvarOuAtualizarZonaAtendimento()
        {
            return CadastroSuporte.Salvar(this, zonaDAO, View.Zona, View.Zona?.Codigo ?? 0, "CADASTRAR - ZONA ATENDIMENTO", Recarregar);
        }

        public bool ExcluirZonaAtendimento()
        {
            return CadastroSuporte.Excluir(this, zonaDAO, View.Zona, "CADASTRAR - ZONA ATENDIMENTO", Recarregar);
        }

        private void Recarregar()
        {
            RetornaListaZonaAtendimentoPorCliente();
            // Only the zone list is reloaded. ListaAcionadores, ListaDVR and ListaTelefone keep
            // their last values.
            View.Zona = null;
        }
    }
}
