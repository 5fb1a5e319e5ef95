/*
 * Serves a reservations screen. It lists one client's common-area bookings for a given day into
 * the view, offers the client's areas for selection, and deletes a booking under the connected
 * user's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.Monitoramento.Consultas;
using Rennerio.View.Monitoramento.Movimentacoes;

namespace Rennerio.Negocios.Monitoramento.Consultas
{
    public class CReservasNegocios : Base.DominioNegocios<ICReservasView>
    {
        public CReservasNegocios(ICReservasView view) : base(view)
        {
        }

        public void RetornaReservasPorClienteData(int pCodigoCliente, DateTime pDia)
        {
            try
            {
                View.ListaReservas = new APT_ReservaAreaComumDAO().RetornaListaPorClienteDia(pCodigoCliente, pDia);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaReservasPorClienteData");
                throw ex;
            }
        }

        public List<APT_AreaComumDTO> RetornaListaAreas(int pCodigoCliente)
        {
            // Only areas flagged for reservations are returned. This call has no try block, so a
            // DAO error reaches the caller unlogged.
            return new APT_AreaComumDAO().RetornaListaPorCliente(pCodigoCliente).Where(w=>w.UtilizaReserva).ToList();
        }

        public void ExcluirReserva(APT_ReservaAreaComumDTO pReserva)
        {
            try
            {
                // Passes the connected user's name, true and the screen label "CONSULTA RESERVAS",
                // the same pattern the fob screen uses with its own label.
                new APT_ReservaAreaComumDAO().Excluir(pReserva, UsuarioConectado.NomeUsuario, true, "CONSULTA RESERVAS");
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirReserva");
                throw ex;
            }
        }
    }
}
