/*
 * Serves a sync-error report screen. It lists clients, fills the view's apartment list for a
 * chosen client, and returns active sync-error records for a client or for one of that client's
 * apartments. Each query goes straight to one of three data-access objects, which are created once
 * in the constructor and kept for the object's lifetime.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System.Collections.Generic;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    public class ErroSincronismoNegocios : DominioNegocios<IErroSincronismoView>
    {
        private readonly PRT_ErroSincronismoDAO dao;
        private readonly PRT_ApartamentoDAO apartamentoDAO;
        private readonly PRT_ClienteDAO clienteDAO;

        public ErroSincronismoNegocios(IErroSincronismoView view) : base(view)
        {
            this.dao = new PRT_ErroSincronismoDAO();
            this.apartamentoDAO = new PRT_ApartamentoDAO();
            this.clienteDAO = new PRT_ClienteDAO();
        }

        /// <summary>
        /// The result goes into the view rather than being returned, so the screen reads
        /// ListaApartamento after calling this.
        /// </summary>
        public void RetornaApartamentoPorCliente(int pCodigoCliente)
        {
            this.View.ListaApartamento = apartamentoDAO.RetornarListaPorCodigoCliente(pCodigoCliente);
        }

        public List<PRT_ClienteDTO> RetornaListaCliente()
        {
            return clienteDAO.RetornaTodosClientesSemCancelados();
        }

        public List<PRT_ErroSincronismoDTO> listaErroSincronismoPorCliente(int pCodigoCliente)
        {
            return dao.RetornaListaAtivosPorCliente(pCodigoCliente);
        }

        public List<PRT_ErroSincronismoDTO> listaErroSincronismoPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            return dao.RetornaListaAtivosPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
        }

    }
}
