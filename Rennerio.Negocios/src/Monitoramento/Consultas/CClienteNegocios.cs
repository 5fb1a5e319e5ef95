/*
 * Fills the client list of a client-search screen in one of three ways: all clients, all but
 * cancelled ones, or a set filtered by monitoring group. One DAO instance is shared by all three
 * loaders, and Dispose empties the view's list.
 */
using System;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.Monitoramento.Consultas;

namespace Rennerio.Negocios.Monitoramento.Consultas
{
    public class CClienteNegocios : Base.DominioNegocios<ICClienteView>, IDisposable
    {
        PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();

        public CClienteNegocios(ICClienteView view) : base(view)
        {
            this.View = view;
        }

        public void Dispose()
        {
            View.ListaClientes = null;
        }

        public void RetornaTodosClientes()
        {
            try
            {
                View.ListaClientes = clienteDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaTodosClientes");
                throw ex;
            }
        }
        /// <summary>
        /// Unlike the other loaders, this one rethrows a failure without logging it.
        /// </summary>
        public void RetornaTodosClientesSemCancelados()
        {
            try
            {
                View.ListaClientes = clienteDAO.RetornaTodosClientesSemCancelados();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public void RetornaTodosClientesComFiltro()
        {
            try
            {
                // && binds tighter than ||, so the filter applies when the desk is set and uses
                // groups, or when the connected user uses groups; otherwise every client is
                // listed. The client codes come from the base class's ListaCodigoCliente.
                if (Mesa != null && Mesa.UtilizaGrupoMonitoramento || UsuarioConectado.UtilizaGrupoMonitoramento)
                    View.ListaClientes = clienteDAO.RetornaListaClientePorCliente(ListaCodigoCliente);
                else
                    View.ListaClientes = clienteDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaTodosClientesComFiltro");
                throw ex;
            }
        }
    }
}
