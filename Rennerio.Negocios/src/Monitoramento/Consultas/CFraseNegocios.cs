/*
 * Loads every phrase record into the view's list through the phrase DAO. On failure it logs the
 * error with the method name and rethrows it.
 */
using System;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.View.Monitoramento.Consultas;

namespace Rennerio.Negocios.Monitoramento.Consultas
{
    public class CFraseNegocios : Base.DominioNegocios<ICFraseView>
    {
        public CFraseNegocios(ICFraseView view) : base(view)
        {
            this.View = view;
        }

        public void RetornaListaFrases()
        {
            try
            {
                View.ListaFrases = new ADM_FraseDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaFrases");
                throw ex;
            }
        }
    }
}
