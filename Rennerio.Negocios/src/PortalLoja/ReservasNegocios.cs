/*
 * Manages common-area reservations for the reservations view. The constructor fills
 * View.ListaAreasComuns with the client's areas that accept reservations, reading
 * View.CodigoCliente, so the view must have that code set before this object is built. Saving or
 * deleting a reservation then reloads the reservations for that reservation's client and day into
 * View.ListaReservas.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.PortalLoja;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.PortalLoja
{
    public class ReservasNegocios : DominioNegocios<IReservasView>
    {
        public ReservasNegocios(IReservasView view) : base(view)
        {
            // Keeps only areas whose UtilizaReserva is true. This runs outside any try block, so a
            // failure here escapes the constructor without being logged.
            View.ListaAreasComuns = new APT_AreaComumDAO().RetornaListaPorCliente(View.CodigoCliente).Where(w => w.UtilizaReserva == true).ToList();
        }

        /// <summary>
        /// Fills View.ListaReservas with the client's reservations on the given day.
        /// </summary>
        public void BuscarReservasPorData(int pCodigoCliente, DateTime pDia)
        {
            try
            {
                View.ListaReservas = new APT_ReservaAreaComumDAO().RetornaListaPorClienteDia(pCodigoCliente, pDia);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "BuscarReservasPorData");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Refreshes using the reservation's own CodigoCliente and DataReserva, so the view shows
        /// the day that was just changed, whatever day it showed before.
        /// </summary>
        public void SalvarOuAtualizarReserva(APT_ReservaAreaComumDTO pReserva)
        {
            try
            {
                new APT_ReservaAreaComumDAO().GravarOuAtualizar(pReserva, "", false, "", "");
                BuscarReservasPorData(pReserva.CodigoCliente, pReserva.DataReserva); 
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarReserva");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// After the deletion, the same day is reloaded. A failure in the reload is reported from
        /// here even though the deletion has already been done.
        /// </summary>
        public void ExcluirReserva(APT_ReservaAreaComumDTO pReserva)
        {
            try
            {
                new APT_ReservaAreaComumDAO().Excluir(pReserva, "", false, "");
                BuscarReservasPorData(pReserva.CodigoCliente, pReserva.DataReserva);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirReserva");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }
    }
}
