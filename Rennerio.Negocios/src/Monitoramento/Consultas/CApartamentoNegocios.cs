/*
 * Loads every apartment of one client into the view's list through the apartment DAO. A failed
 * query is logged under the method name and rethrown, so the screen still sees the error.
 */
using System;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.View.Monitoramento.Consultas;

namespace Rennerio.Negocios.Monitoramento.Consultas
{
    public class CApartamentoNegocios : Base.DominioNegocios<ICApartamentoView>
    {
        public CApartamentoNegocios(ICApartamentoView view) : base(view)
        {
            this.View = view;
        }

        public void RetornaTodosApartamentoPorCliente(int pCodigoCliente)
        {
            try
            {
                View.ListaApartamentos = new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaTodosApartamentoPorCliente");
                throw ex;
            }
        }
    }
}
