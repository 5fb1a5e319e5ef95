/*
 * Lists a client's common areas that take bookings and saves a booking, logging the stored version
 * of an existing booking with the write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.Monitoramento.Cadastros;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    public class ReservasNegocios : Rennerio.Negocios.Base.DominioNegocios<IReservasView>
    {
        public ReservasNegocios(IReservasView view) : base(view) { }
        /// <summary>
        /// Retorna a lista de Área Comum DTO por cliente que utilizam reserva
        /// </summary>
        public List<APT_AreaComumDTO> RetornaListaAreas(int pCodigoCliente)
        {
            var lAreaComumDAO = new APT_AreaComumDAO();
            var retorno = lAreaComumDAO.RetornaListaPorCliente(pCodigoCliente);

            // Filtering happens in memory after all of the client's areas are loaded; only areas
            // with UtilizaReserva true are kept.
            return retorno.Where(w => w.UtilizaReserva == true).ToList();
        }
        /// <summary>
        /// Salva ou atualiza o objeto de Reserva de área comum
        /// </summary>
        public void SalvarOuAtualizarReserva(APT_ReservaAreaComumDTO pReserva)
        {
            try
            {
                var logNovo = "";

                // Only a booking with a positive Codigo is read back for the log; a new one is
                // saved with an empty logNovo.
                if (pReserva != null && pReserva.Codigo > 0)
                {
                    var registro = new APT_ReservaAreaComumDAO().RetornarPorCodigo(pReserva.Codigo);
                    if (registro != null && registro.Codigo > 0)
                        logNovo = RetornaLogObjeto(registro);
                }

                new APT_ReservaAreaComumDAO().GravarOuAtualizar(pReserva, UsuarioConectado.NomeUsuario, true, "PV - RESERVA AREA COMUM", logNovo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                // Errors are logged twice and rethrown; on success the method returns nothing.
                throw ex;
            }
        }
    }
}
