/*
 * Loads every event category into the close-event view's ListaCategorias, logging and rethrowing
 * if the read fails.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Movimentacoes;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Movimentacoes
{
    /// <summary>
    /// Classe que representa a descrição do Negócio do IFecharEventoView.
    /// </summary>
    public class FecharEventoNegocios : DominioNegocios<IFecharEventoView>
    {
        /// <summary>
        /// Construtor do FecharEventoNegocios
        /// </summary>
        public FecharEventoNegocios(IFecharEventoView view)
            : base(view)
        { 
            View = view;
        }

        public void CarregarListaCategorias()
        {
            try
            {
                // A new DAO is built on each call and the view's list is replaced wholesale, so
                // nothing is cached between loads.
                ADM_CategoriaEventosDAO categoriaEventosDAO = new ADM_CategoriaEventosDAO();
                View.ListaCategorias = categoriaEventosDAO.RetornarTodos();
            }
            catch (Exception exc)
            {
                // On failure ListaCategorias keeps its value from before the call.
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "CarregarListaCategorias");
                throw exc;
            }
        }
    }
}
