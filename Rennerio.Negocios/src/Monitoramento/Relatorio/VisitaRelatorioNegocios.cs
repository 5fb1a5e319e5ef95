/*
 * Supplies visit report data: visits by date range and unit, filtered either by a range between
 * two client codes or, in V2, by an explicit list of client codes, plus the simplified client list
 * for the view. Nothing is caught here, so DAO exceptions go to the caller.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    /// <summary>
    /// Classe que representa a descrição do Negócio do IVisitaRelatorioView.
    /// </summary>
    public class VisitaRelatorioNegocios : DominioNegocios<IVisitaRelatorioView>
    {
        private readonly PRT_ClienteDAO clienteDAO;
        private PRT_VisitaDAO visitaDAO;

        /// <summary>
        /// Construtor do VisitaRelatorioNegocios
        /// </summary>
        public VisitaRelatorioNegocios(IVisitaRelatorioView view) : base(view)
        {
            visitaDAO = new PRT_VisitaDAO();
            clienteDAO = new PRT_ClienteDAO();
        }

        public List<PRT_VisitaDTO> RetornaListaVisitas(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal, string pUnidade)
        {
            // The date range, client codes and unit are passed to the DAO unchanged.
            return visitaDAO.RetornaListaVisitasRelatorio(pDataHoraInicial, pDataHoraFinal, pCodigoClienteInicial, pCodigoClienteFinal, pUnidade);
        }

        public List<PRT_VisitaDTO> RetornaListaVisitasV2(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> clientesCodigos, string pUnidade)
        {
            // The explicit list lets clients with non-adjacent codes be queried together.
            return visitaDAO.RetornaListaVisitasRelatorioV2(pDataHoraInicial, pDataHoraFinal, clientesCodigos, pUnidade);
        }

        public void carregaListaClientes()
        {
            // Writes the same simplified client list that RecadosNegocios loads straight to
            // View.ClientesSimplificado.
            View.ClientesSimplificado = clienteDAO.RetornaListaClientesSimplificado();
        }
    }
}
