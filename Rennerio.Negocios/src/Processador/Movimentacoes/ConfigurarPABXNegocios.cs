/*
 * Loads every client record into the view's ListaClientes for the screen behind
 * IConfigurarPABXView, logging and rethrowing any failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Reflection;
using System.Windows.Forms;
using Rennerio.Negocios.Base;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ConfigurarPABXNegocios : DominioNegocios<IConfigurarPABXView>
    {
        public ConfigurarPABXNegocios(IConfigurarPABXView view) 
            : base(view)
        {
            View = view;
        }

        public void RetornaTodos()
        {
            try
            {
                // Nothing filters or pages the result: all clients are fetched, and the view
                // receives the list instead of a return value.
                View.ListaClientes = new PRT_ClienteDAO().RetornarTodos();
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
    }
}
