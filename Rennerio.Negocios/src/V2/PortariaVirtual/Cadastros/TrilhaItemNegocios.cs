/*
 * Manages the items of one trail. Lists and saves are keyed by View.Trilha (client and trail
 * code), and the item being edited lives in View.TrilhaItem. Save and delete both reload the item
 * list before clearing View.TrilhaItem, and both return false after logging a failure. Triggers
 * can be loaded either for the trail's client or for a client code passed in.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class TrilhaItemNegocios : DominioNegocios<ITrilhaItemView>
    {
        PRT_TrilhaItemDAO trilhaItemDAO = new PRT_TrilhaItemDAO();
        PRT_AcionadorDAO acionadorDAO = new PRT_AcionadorDAO();

        public TrilhaItemNegocios(ITrilhaItemView view) : base(view)
        {

        }
        public void RetornaListaItemTrilha()
        {
            // No catch, and View.Trilha must be set.
            View.ListaTrilhaItem = trilhaItemDAO.RetornaListaPorClienteTrilha(View.Trilha.CodigoCliente, View.Trilha.Codigo);
        }

        public void RetornaListaAcionadoresCliente()
        {
            View.ListaAcionadores = acionadorDAO.RetornaListaPorCliente(View.Trilha.CodigoCliente);
        }

        /// <summary>
        /// Unlike the overload above, this one does not read View.Trilha, so it works while
        /// View.Trilha is null.
        /// </summary>
        public void RetornaListaAcionadoresCliente(int codigoCliente)
        {
            View.ListaAcionadores = acionadorDAO.RetornaListaPorCliente(codigoCliente);
        }

        public bool SalvarOuAtualizarItemTrilha()
        {
            try
            {
                string logAntes = "";
                // A before-image is built only for an item with Codigo above 0 that is found
                // again. New items are logged with an empty string.
                if (View.TrilhaItem?.Codigo > 0)
                {
                    PRT_TrilhaItemDTO TrilhaItemAntes = trilhaItemDAO.RetornarPorCodigo(View.TrilhaItem.Codigo);
                    if (TrilhaItemAntes != null && TrilhaItemAntes.Codigo > 0)
                        logAntes = RetornaLogObjeto(TrilhaItemAntes);
                }

                trilhaItemDAO.GravarOuAtualizar(View.TrilhaItem, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TRILHA ITEM", logAntes);

                RetornaListaItemTrilha();

                // Cleared after the reload. If the reload throws, the write is already done, the
                // item stays selected and false is returned.
                View.TrilhaItem = null;

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarItemTrilha");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }

        public bool ExcluirItemTrilha()
        {
            try
            {
                // The delete takes no before-image; only the label goes to the log.
                trilhaItemDAO.Excluir(View.TrilhaItem, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TRILHA ITEM");

                RetornaListaItemTrilha();

                View.TrilhaItem = null;

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirItemTrilha");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }
    }
}
