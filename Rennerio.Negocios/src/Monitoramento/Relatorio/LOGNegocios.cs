/*
 * Business layer for the system log report: it reads logs for a period from the relational
 * data-access object and, when Mongo transfer is enabled, appends the logs held in the Mongo
 * collection; it also lists cancelled customers. Errors in either method are written through the
 * base class's error logger and rethrown.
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
    public class LOGNegocios : DominioNegocios<ILOGView>
    {
        /// <summary>
        /// Created only when Mongo transfer is enabled at construction; otherwise it stays null,
        /// and its only use is guarded by the same flag.
        /// </summary>
        readonly Rennerio.Mongo.DataAccess.ADM_LOGDAO logMongoDAO;

        ADM_LOGDAO logDAO = new ADM_LOGDAO();
        PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
        
        public LOGNegocios(ILOGView view)
            : base(view)
        {
            this.View = view;

            if (Parametro.UtilizaTransferDadosMongo)
                logMongoDAO = new Rennerio.Mongo.DataAccess.ADM_LOGDAO("ADM_LOG");
        }

        public List<ADM_LOGDTO> RetornaListaLOGs(DateTime pDataHoraInicial, DateTime pDataHoraFinal)
        {
            List<ADM_LOGDTO> lista = null;
            
            try
            {
                 // The relational entries come first and the Mongo entries are appended after
                 // them, so the two sources are concatenated rather than interleaved.
                 lista = logDAO.RetornarListaLOGsPorData(pDataHoraInicial, pDataHoraFinal);
                 
                 if (Parametro.UtilizaTransferDadosMongo) 
                     lista.AddRange(logMongoDAO.RetornarListaLOGsPorData(pDataHoraInicial, pDataHoraFinal));
            }
            catch (Exception Ex)
            {
                // Logs the error once with the method name and again with an empty method name,
                // then rethrows it so the caller still sees the failure.
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaLOGs");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "");
                throw Ex;
            }
            
            return lista;
        }

        public List<PRT_ClienteDTO> RetornaListaClientesCancelados()
        {
            try
            {
                return clienteDAO.RetornaClientesCancelados();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaClientesCancelados");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "");
                throw Ex;
            }
        }
    }
}
