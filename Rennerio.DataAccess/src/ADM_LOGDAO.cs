/*
 * Reads, writes and deletes ADM_LOG entries through the thread's NHibernate session that
 * DominioDataAccess provides. Each method takes that session, runs its query or change and then
 * calls FecharSessao, which only clears the session, so the entities it returns are no longer
 * tracked. SalvarLog builds the entry and saves it through GravarOuAtualizar, which runs its own
 * transaction. Deletion happens either by calendar day, as one bulk HQL delete, or from a list,
 * inside a single transaction.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    #region Classe Principal
    public class ADM_LOGDAO : DominioDataAccess<ADM_LOGDTO>
    {
        #region Retornar Lista LOG's por Data
        /// <summary>
        /// Retornar lista por data
        /// </summary>
        /// <param name="pDataHoraInicial">Data e hora inicial</param>
        /// <param name="pDataHoraFinal">Data e hora final</param>
        public List<ADM_LOGDTO> RetornarListaLOGsPorData(DateTime pDataHoraInicial, DateTime pDataHoraFinal)
        {
            try
            {
                //Retorno
                List<ADM_LOGDTO> lista = new List<ADM_LOGDTO>();
                //Busco os dados solicitados
                ISession session = ObterSessao;
                // Between includes both ends, so an entry stamped exactly at pDataHoraFinal is
                // returned; the list is ordered newest first.
                lista = session.QueryOver<ADM_LOGDTO>().Where(Restrictions.Between("DataHora", pDataHoraInicial, pDataHoraFinal)).OrderBy(o => o.DataHora).Desc.List<ADM_LOGDTO>().ToList();

                // Clearing detaches the listed entries; changes made to them later are not written
                // unless they are saved again.
                FecharSessao();

                //Retorno
                return lista;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region Salvar Log
        public bool SalvarLog(string pModulo, string pUsuario, DateTime pDataHora, String pTela, String pObservacao, string pPC = "", string pAntes = "", string pDepois = "")
        {
            //Retorno
            bool retorno = false;

            //Cria o log a ser salvo
            ADM_LOGDTO LogsDTO = new ADM_LOGDTO();
            LogsDTO.Codigo = 0;
            // A null pModulo, pUsuario, pTela or pObservacao throws NullReferenceException here,
            // before anything is saved.
            LogsDTO.Modulo = pModulo.ToUpper();
            LogsDTO.NomeUsuario = pUsuario.ToUpper();
            LogsDTO.DataHora = pDataHora;
            LogsDTO.NomeTela = pTela.ToUpper();
            // For example, "login ok" becomes "LOGIN OK (<short date> - <long time>) - PC NAME:
            // <machine>", with the date format following the current culture; the machine name is
            // this process's, while PC stores the caller's pPC.
            LogsDTO.Observacao = pObservacao.ToUpper() + " (" + pDataHora.ToShortDateString() + " - " + pDataHora.ToLongTimeString() + ")" + " - PC NAME: " + System.Environment.MachineName;
            LogsDTO.PC = pPC;
            LogsDTO.Antes = pAntes;
            LogsDTO.Depois = pDepois;

            //Salva o log através do DAO de logs
            try
            {
                // Defaults leave pGravarLog false, so saving a log entry does not write another
                // log about itself.
                new ADM_LOGDAO().GravarOuAtualizar(LogsDTO);
                retorno = true;
            }
            catch (Exception ex)
            {
                // The method either returns true or throws; false is never returned.
                retorno = false;
                throw ex;
            }

            //retorno
            return retorno;
        }
        #endregion

        #region retornaLogDataMaisAntigo
        public ADM_LOGDTO retornaLogDataMaisAntigo()
        {
            try
            {
                ISession session = ObterSessao;
                // Sorted ascending with one row at most, so UniqueResult gives the oldest entry,
                // or null when the table is empty.
                ADM_LOGDTO Logs = session.CreateCriteria<ADM_LOGDTO>()
                    .AddOrder(Order.Asc("DataHora"))
                    .SetMaxResults(1)
                    .UniqueResult<ADM_LOGDTO>();
                FecharSessao();
                return Logs;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region RetornaListaLogssPorDia
        public List<ADM_LOGDTO> RetornaListaLogsPorDia(DateTime pDia)
        {
            try
            {
                // Half-open day range: a pDia of 15:30 covers that day's midnight up to, but not
                // including, the next midnight; the result is unordered.
                DateTime dataInicial = pDia.Date;
                DateTime dataFinal = dataInicial.AddDays(1);

                //Retorno
                List<ADM_LOGDTO> lista = new List<ADM_LOGDTO>();
                //Busco os dados solicitados
                ISession session = ObterSessao;
                lista = session.QueryOver<ADM_LOGDTO>().Where(w => (w.DataHora >= dataInicial) && (w.DataHora < dataFinal))
                        .List<ADM_LOGDTO>().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region RemoverLogsPorDia
        public void RemoverLogsPorDia(DateTime pDia)
        {
            try
            {
                DateTime dataInicial = pDia.Date;
                DateTime dataFinal = dataInicial.AddDays(1);
                ISession session = ObterSessao;
                // This is HQL, so it names the entity ADM_LOGDTO rather than a table, and it is
                // bound with the same half-open range as RetornaListaLogsPorDia.
                string sqlQuery = @"delete from ADM_LOGDTO where DataHora >= :dataInicial and DataHora < :dataFinal";
                var query = session.CreateQuery(sqlQuery)
                                .SetParameter("dataInicial", dataInicial)
                                .SetParameter("dataFinal", dataFinal);
                // The bulk delete runs directly in the database and skips the session cache;
                // ExecuteUpdate gives the number of rows removed.
                var rowCount = query.ExecuteUpdate();
                FecharSessao();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region ExcluirLogsPorLista
        public void ExcluirLogsPorLista(List<ADM_LOGDTO> logs)
        {
            try
            {
                ISession session = ObterSessao;
                // All deletions share one transaction, so a failure on any item rolls back every
                // item; an empty list commits with no change.
                ITransaction transaction = session.BeginTransaction();
                try
                {
                    foreach (ADM_LOGDTO log in logs)
                    {
                        session.Delete(log);
                    }
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    throw (ex);
                }
                finally
                {
                    // Runs on success and on failure, so the session is cleared either way.
                    FecharSessao();
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion
    }
    #endregion
}
