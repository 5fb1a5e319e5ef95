/*
 * Backs a report of board events. It loads a simplified client list and the full plate list into
 * the view, and builds an access-event list for a date range, a set of clients, a type filter and
 * a unit. Events are read from the relational store and, when Parametro.UtilizaTransferDadosMongo
 * is set, also from a Mongo collection, and the two results are joined. When exactly one client is
 * selected, some tag serials are replaced with that client's device facility and code. Failures
 * are logged under the method name and rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    public class EventoDaPlacaNegocios : DominioNegocios<IEventoDaPlacaView>
    {
        private readonly PRT_ClienteDAO clienteDAO;
        /// <summary>
        /// This is built only when the Mongo flag is on at construction and is otherwise null, so
        /// queries rely on the flag keeping the same value afterwards.
        /// </summary>
        private readonly Rennerio.Mongo.DataAccess.PRO_PassagemDAO passagemMongoDAO;
        private PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        private PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();

        public EventoDaPlacaNegocios(IEventoDaPlacaView view) : base(view)
        {
            this.View = view;
            this.clienteDAO = new PRT_ClienteDAO();

            if (Parametro.UtilizaTransferDadosMongo)
                this.passagemMongoDAO = new Rennerio.Mongo.DataAccess.PRO_PassagemDAO("PRO_Passagem");
        }

        public void carregaListaClientes()
        {
            this.View.ClientesSimplificado = clienteDAO.RetornaListaClientesSimplificado();
        }

        public List<PRO_PassagemDTO> RetornaListaAcessos(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> clientesCodigos, string pTipos, string pUnidade)
        {
            List<PRO_PassagemDTO> listaRetorno = new List<PRO_PassagemDTO>();

            try
            {
                List<PRO_PassagemDTO> listaLocal = new List<PRO_PassagemDTO>();
                List<PRO_PassagemDTO> listaMongo = new List<PRO_PassagemDTO>();

                string[] auxTipos = pTipos.Split(',');

                listaLocal = passagemDAO.RetornaListaEventos(pDataHoraInicial, pDataHoraFinal, clientesCodigos, pUnidade, pTipos.Contains("TODOS") ? null : auxTipos);

                if (Parametro.UtilizaTransferDadosMongo)
                    listaMongo = passagemMongoDAO.RetornaListaEventos(pDataHoraInicial, pDataHoraFinal, clientesCodigos, pUnidade, pTipos.Contains("TODOS") ? null : auxTipos);


                // Local events come first and Mongo events follow; nothing here sorts or
                // de-duplicates them.
                listaRetorno.AddRange(listaLocal);
                listaRetorno.AddRange(listaMongo);


                if (clientesCodigos != null)
                {
                    // Serials are rewritten only when there is exactly one client code, because
                    // devices are loaded for that single client. With zero or several codes,
                    // serials stay as returned.
                    if (clientesCodigos.Count == 1)
                    {
                        List<PRT_DispositivoDTO> listaDispositivos = dispositivoDAO.RetornaListaDispositivosPorCliente(clientesCodigos.FirstOrDefault());

                        foreach (PRO_PassagemDTO item in listaRetorno)
                        {
                            // An event qualifies when its equipment type contains CONTROL ID and
                            // its type contains (TAG), and it is matched when its Serial equals a
                            // device's SerialControlID. A match with Facility 12 and Code 3456
                            // turns Serial into "12-3456"; unmatched events keep their original
                            // serial.
                            if (item.TipoEquipamento.Contains("CONTROL ID") && item.Tipo.Contains("(TAG)"))
                            {
                                PRT_DispositivoDTO dispositivo = listaDispositivos.Where(w => w.SerialControlID == item.Serial).FirstOrDefault();

                                if (dispositivo != null)
                                    item.Serial = dispositivo.Facility + "-" + dispositivo.Code;
                            }

                        }

                    }
                }
            }

            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "RetornaListaAcessos");
                throw e;
            }

            return listaRetorno;
        }

        public void RetornaListaPlacas()
        {
            try
            {
                View.Placas = new PRO_PlacaDAO().RetornarTodos();
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", e, "RetornaListaPlacas");
                throw e;
            }
        }

    }
}
