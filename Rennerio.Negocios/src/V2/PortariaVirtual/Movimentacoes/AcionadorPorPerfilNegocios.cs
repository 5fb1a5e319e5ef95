/*
 * Loads a client's actuators and actuator-profile associations into the view, and saves or removes
 * single associations. The load methods read View.CodigoCliente, and one of them also reads
 * View.Tipo, so the view must hold those values before they are called. Results go back through
 * view properties rather than return values. The write methods catch every exception, log it and
 * return false, so callers learn of failure only through the Boolean.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes
{
    public class AcionadorPorPerfilNegocios : DominioNegocios<IAcionadorPorPerfilView>
    {
        /// <summary>
        /// Two separate DAOs are used: this one gives the client's full actuator list, and the next
        /// one reads and writes the association rows between actuators and profiles.
        /// </summary>
        private PRT_AcionadorDAO acionadorDAO = new PRT_AcionadorDAO();
        private APT_AcionadorPerfilDAO acionadorPerfilDAO = new APT_AcionadorPerfilDAO();

        public AcionadorPorPerfilNegocios(IAcionadorPorPerfilView view) : base(view)
        {
        }

        public void RetornaListaAcionadores()
        {
            View.ListaAcionadores = acionadorDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        public void RetornaListaAcionadoresAssociados()
        {
            // This is narrower than the full list because it also filters by View.Tipo, so
            // changing the type on the view changes which associations come back.
            View.ListaAcionadoresPorPerfil = acionadorPerfilDAO.RetornaListaPorCliente(View.CodigoCliente, View.Tipo);
        }

        public void RetornaListaPerfilAcionadoresCliente()
        {
            // This list has no type filter, so it covers every association the client has,
            // whatever its type.
            View.ListaTodosAcionadoresPerfilPorCliente = acionadorPerfilDAO.RetornaTodosPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// The DAO is given the connected user's name, the flag true and a fixed screen label. Any
        /// exception is logged and turned into a false return value.
        /// </summary>
        public Boolean SalvarOuAtualizarAssociado(APT_AcionadorPerfilDTO acionadorPerfilDTO)
        {
            try
            {
                acionadorPerfilDAO.GravarOuAtualizar(acionadorPerfilDTO, UsuarioConectado.NomeUsuario, true, "ACIONADOR POR PERFIL");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarAssociado");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }
        /// <summary>
        /// This follows the same pattern as the save: the connected user is passed to the DAO, and
        /// failures are logged and returned as false instead of being thrown.
        /// </summary>
        public Boolean RemoverAssociado(APT_AcionadorPerfilDTO acionadorPerfilDTO)
        {
            try
            {
                acionadorPerfilDAO.Excluir(acionadorPerfilDTO, UsuarioConectado.NomeUsuario, true);
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao remover", e, "RemoverAssociado");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

    }
}
