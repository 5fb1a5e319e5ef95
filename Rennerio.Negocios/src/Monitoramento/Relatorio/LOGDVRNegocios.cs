/*
 * Business layer for the DVR log report: it fills the view's simplified customer list and, when
 * Mongo transfer is enabled, loads the DVR logs for a date range and a set of customer codes into
 * the view, returning that same list.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Mongo.Classes;
using Rennerio.Mongo.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    public class LOGDVRNegocios : DominioNegocios<ILOGDVRView>
    {
        PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
        LOG_DVRDAO log_DVRDAO = new LOG_DVRDAO("LOG_DVR");

        public LOGDVRNegocios(ILOGDVRView view)
            : base(view)
        {
            this.View = view;
        }

        public void carregaListaClientes()
        {
            View.ClientesSimplificado = clienteDAO.RetornaListaClientesSimplificado();
        }

        public List<LOG_DVR> carregaLOGsDVR(DateTime pDataIncial, DateTime pDataFinal, List<int> pCodigosClientes)
        {
            // With Mongo transfer turned off no query runs, the view's log list is left unchanged
            // and null is returned.
            if (!Parametro.UtilizaTransferDadosMongo) return null;

            return View.ListaLOGDVR = log_DVRDAO.RetornarListaLOGsPorData(pDataIncial, pDataFinal, pCodigosClientes);
        }
    }
}
