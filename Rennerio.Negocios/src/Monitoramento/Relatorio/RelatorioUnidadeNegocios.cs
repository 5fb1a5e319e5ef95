/*
 * Fills the unit report view's lists: the active clients, then, for a chosen client code, its
 * apartments, people, vehicles and devices. Each method writes its result straight to a View
 * property, and DAO exceptions reach the caller.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    /// <summary>
    /// Classe que representa a descrição do Negócio do IRelatorioUnidadeView.
    /// </summary>
    public class RelatorioUnidadeNegocios : DominioNegocios<IRelatorioUnidadeView>
    {

        /// <summary>
        /// The DAOs are created with the instance and reused across calls.
        /// </summary>
        private PRT_ClienteDAO ClienteDAO = new PRT_ClienteDAO();
        private PRT_ApartamentoDAO APTDAO = new PRT_ApartamentoDAO();
        private PRT_PessoaDAO PessoasDAO = new PRT_PessoaDAO();
        private PRT_VeiculoDAO VeiculosDAO = new PRT_VeiculoDAO();
        private PRT_DispositivoDAO DispositivoDAO = new PRT_DispositivoDAO();

        /// <summary>
        /// Construtor do RelatorioUnidadeNegocios
        /// </summary>
        public RelatorioUnidadeNegocios(IRelatorioUnidadeView view)
            : base(view)
        {

        }
        public void RetornaListaDeCliente()
        {
            View.ListaCliente = ClienteDAO.RetornaListaClientesAtivos();
        }

        /// <summary>
        /// The four per-client loaders are independent and each replaces only its own View list, so
        /// a view switching clients has to call all four to keep the lists matching.
        /// </summary>
        public void RetornaListaDeUnidades(int pCodigoCliente)
        {
            View.ListaAPT = APTDAO.RetornarListaPorCodigoCliente(pCodigoCliente);
        }

        public void RetornaPessoas(int pCodigoCliente)
        {
            View.ListPessoas = PessoasDAO.RetornaListaPorClienteConvert(pCodigoCliente);
        }

        public void RetornaVeiculos(int pCodigoCliente)
        {
            View.ListVeiculos = VeiculosDAO.RetornaListaPorCliente(pCodigoCliente);
        }

        public void RetornaDispositivos(int pCodigoCliente)
        {
            View.ListDispositivo = DispositivoDAO.RetornaListaDispositivosPorCliente(pCodigoCliente);
        }
    }
}
