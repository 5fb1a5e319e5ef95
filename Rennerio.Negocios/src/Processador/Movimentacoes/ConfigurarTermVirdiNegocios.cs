/*
 * Loads a client's biometric records into the view's ListaBiometrias for the screen behind
 * IConfigurarTermVirdiView, logging and rethrowing any failure.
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
    public class ConfigurarTermVirdiNegocios : DominioNegocios<IConfigurarTermVirdiView>
    {
        public ConfigurarTermVirdiNegocios(IConfigurarTermVirdiView view) 
            : base(view)
        {
            View = view;
        }

        public void RetornaBiometriasPorClienteApartamento(int pCodigoCliente)
        {
            try
            {
                // Filtered only by client code; the result goes into the view, not back to the
                // caller.
                View.ListaBiometrias = new PRT_BiometriaDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
    }
}
