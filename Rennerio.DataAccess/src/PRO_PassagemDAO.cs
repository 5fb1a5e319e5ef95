using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Data access for logged entry events: reads by client, unit, type, date range or day, and
    /// deletes by day or by list. Most methods close the session after each query.
    /// </summary>
    public class PRO_PassagemDAO : DominioDataAccess<PRO_PassagemDTO>
    {
        /// <summary>
        /// Retorna a lista de eventos
        /// incluindo os campos (Apartamento e tipo)
        /// </summary>
        public List<PRO_PassagemDTO> RetornaListaEventos(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> clientesCodigos, string pUnidade, string[] pTipos)
        {
            try
            {
                // Flushes pending changes first so the query sees them; the session is cleared,
                // not closed, once the results are read.
                ObterSessao.Flush();
                var query = ObterSessao.QueryOver<PRO_PassagemDTO>();

                query.Where(w => w.DataHora.IsBetween(pDataHoraInicial).And(pDataHoraFinal));

                //Clientes
                if (clientesCodigos != null && clientesCodigos.Count > 0)
                    query.And(a => a.CodigoCliente.IsIn(clientesCodigos));

                //Numero Apartamento
                if (!string.IsNullOrEmpty(pUnidade))
                    query.And(a => a.NumeroApartamento.IsLike(pUnidade, NHibernate.Criterion.MatchMode.Anywhere));

                //Tipos
                if(pTipos != null && pTipos.Count() > 0)
                    query.And(a => a.Tipo.IsIn(pTipos));

                // Newest events come first.
                var retorno = query.OrderBy(o => o.DataHora).Desc.List().ToList();

                // Clearing detaches the returned entities, so later changes to them are not
                // tracked by this session.
                ObterSessao.Clear();
                return retorno;
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line.
                throw ex;
            }
        }

        /// <summary>
        /// Retorna uma lista de objetos PRO_PassagemDTO com os últimos valores maiores que o informado
        /// por parâmetros, caso seja informado o código do cliente ele será usado para filtrar a consulta
        /// caso contrário todos os clientes serão buscados.
        /// </summary>
        /// <param name="pAcimaDoCodigo">Código usado para a filtragem da busca</param>
        /// <param name="pCodigoCliente">Código do cliente</param>
        public List<PRO_PassagemDTO> RetornaListaPassagens(int pAcimaDoCodigo, int pCodigoCliente = 0)
        {
            try
            {
                var retorno = new List<PRO_PassagemDTO>();
                var session = ObterSessao;
                // A client code of zero or less means no client filter, so every client's events
                // above the code are returned.
                if (pCodigoCliente > 0)
                    retorno = session.QueryOver<PRO_PassagemDTO>().Where(w => w.Codigo > pAcimaDoCodigo).And(a => a.CodigoCliente == pCodigoCliente).OrderBy(o => o.Codigo).Asc.List().ToList();
                else
                    retorno = session.QueryOver<PRO_PassagemDTO>().Where(w => w.Codigo > pAcimaDoCodigo).OrderBy(o => o.Codigo).Asc.List().ToList();
                // The entities are read before the session closes, so lazy members not yet loaded
                // may fail to load afterwards.
                FecharSessao();
                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns events with a code above pAcimaDoCodigo for any of the given clients, in
        /// ascending code order, so the last item can serve as the next lower bound.
        /// </summary>
        public List<PRO_PassagemDTO> RetornaListaPassagens(int pAcimaDoCodigo, int[] pCodigoCliente)
        {
            try
            {
                var retorno = new List<PRO_PassagemDTO>();
                var session = ObterSessao;

                retorno = session
                    .QueryOver<PRO_PassagemDTO>()
                    .Where(w => w.Codigo > pAcimaDoCodigo)                    
                    .And(a => a.CodigoCliente.IsIn(pCodigoCliente))
                    .OrderBy(o => o.Codigo).Asc.List().ToList();

                FecharSessao();
                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna a lista de passagens de acordo com cliente, data inicial e final e apartamento
        /// </summary>
        /// <param name="pCodigoCliente">Código do cliente</param>
        /// <param name="pNumeroApartamento">Número do apartamento</param>
        /// <param name="pDataInicial">Data inicial</param>
        /// <param name="pDataFinal">Data final</param>
        public List<PRO_PassagemDTO> RetornaListaEventosPassagemClienteApartamentoData(int pCodigoCliente, string pNumeroApartamento, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                var session = ObterSessao;
                // Unit matches exactly here, unlike the partial match in RetornaListaEventos;
                // Between includes both ends and no ordering is applied.
                var lista = session.QueryOver<PRO_PassagemDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.NumeroApartamento == pNumeroApartamento).And(Restrictions.Between("DataHora", pDataInicial, pDataFinal)).List().ToList();
                FecharSessao();
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns at most "quantidade" events of the client strictly before dataAtual, newest
        /// first; the default is 50.
        /// </summary>
        public List<PRO_PassagemDTO> retornaUltimosAcessosPorClienteEData(int codigoCliente, DateTime dataAtual, int quantidade = 50)
        {
            try
            {
                var lista = new List<PRO_PassagemDTO>();
                var session = ObterSessao;
                lista = session.QueryOver<PRO_PassagemDTO>().Where(w => w.CodigoCliente == codigoCliente).And(a => a.DataHora < dataAtual).OrderBy(o => o.DataHora).Desc.Take(quantidade).List().ToList();
                FecharSessao();
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna a lista de passagens de acordo com cliente, data inicial e final
        /// </summary>
        /// <param name="pCodigoCliente">Código do cliente</param>
        /// <param name="pDataInicial">Data inicial</param>
        /// <param name="pDataFinal">Data final</param>
        public List<PRO_PassagemDTO> RetornaPassagemPorClienteData(int pCodigoCliente, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                var lista = new List<PRO_PassagemDTO>();
                var session = ObterSessao;
                // Both bounds are inclusive and used as given, so a date-only final value drops
                // the events later that day.
                lista = session.QueryOver<PRO_PassagemDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.DataHora.IsBetween(pDataInicial).And(pDataFinal)).OrderBy(o => o.DataHora).Desc.List().ToList();
                FecharSessao();
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna a última passagem registrada
        /// </summary>
        public PRO_PassagemDTO RetornaUltimaPassagem()
        {
            try
            {
                var session = ObterSessao;
                // Ordering by code assumes higher codes were recorded later.
                var passagem = session.QueryOver<PRO_PassagemDTO>().OrderBy(o => o.Codigo).Desc.Take(1).SingleOrDefault();
                FecharSessao();
                // With no events at all, an empty new object is returned instead of null.
                return passagem ?? new PRO_PassagemDTO();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna uma lista de objetos PRO_PassagemDTO com data entre as datas informadas.
        /// </summary>
        /// <param name="pInicio">Data Inicial</param>
        /// <param name="pDataFinal">Data Final</param>
        public List<PRO_PassagemDTO> RetornaListaPassagensAteData(DateTime pInicio, DateTime pDataFinal)
        {
            try
            {
                var retorno = new List<PRO_PassagemDTO>();
                var session = ObterSessao;
                retorno = session.QueryOver<PRO_PassagemDTO>()
                    .Where(w => w.DataHora >= pInicio && w.DataHora <= pDataFinal).List().ToList();
                FecharSessao();
                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna o objeto PRO_PassagemDTO com a data mais antiga do banco.
        /// </summary>        
        public PRO_PassagemDTO retornaPassagensDataMaisAntigo()
        {
            try
            {
                var session = ObterSessao;
                // Returns null when there are no events.
                var retorno = session
                    .CreateCriteria<PRO_PassagemDTO>()
                    .AddOrder(Order.Asc("DataHora"))
                    .SetMaxResults(1)
                    .UniqueResult<PRO_PassagemDTO>();

                FecharSessao();
                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Devolve a últimas passagens efetuadas em determinado dia.
        /// </summary>
        /// <param name="pDia">O dia em si</param>
        public List<PRO_PassagemDTO> RetornaListaPassagensPorDia(DateTime pDia)
        {
            try
            {
                DateTime dataInicial = pDia.Date;
                // The end bound is midnight of the next day and the comparison is inclusive, so an
                // event at exactly 00:00 of the next day is included, and the same event also
                // falls in the next day's result.
                DateTime dataFinal = dataInicial.AddDays(1);

                var retorno = new List<PRO_PassagemDTO>();
                var session = ObterSessao;
                retorno = session.QueryOver<PRO_PassagemDTO>().Where(w => w.DataHora >= dataInicial && w.DataHora <= dataFinal).List().ToList();
                FecharSessao();
                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Exclui passagens em determinado dia
        /// </summary>
        /// <param name="pDia">O dia em si</param>
        public void RemoverPassagensPorDia(DateTime pDia)
        {
            try
            {
                DateTime dataInicial = pDia.Date;
                DateTime dataFinal = dataInicial.AddDays(1);

                var session = ObterSessao;
                // Bulk HQL delete runs directly in the database without loading entities, so
                // cascades and session state are bypassed; it uses the same inclusive
                // next-midnight bound as RetornaListaPassagensPorDia.
                string hql = "delete from PRO_PassagemDTO where DataHora >= :dataInicial and DataHora <= :dataFinal";
                IQuery q = session.CreateQuery(hql).SetParameter<DateTime>("dataInicial", dataInicial).SetParameter<DateTime>("dataFinal", dataFinal);
                // The deleted count is not returned to the caller.
                int deletedEntities = q.ExecuteUpdate();
                FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Exclui passagens da lista fornecida
        /// </summary>
        /// <param name="logs">Passagens a excluir</param>
        public void ExcluirPassagensPorLista(List<PRO_PassagemDTO> logs)
        {
            try
            {
                var session = ObterSessao;

                // All deletes share one transaction, so either the whole list is removed or, on
                // any failure, none is.
                var tx = session.BeginTransaction();
                try
                {
                    try
                    {
                        // A null list throws here and is rolled back like any other failure.
                        foreach (var reg in logs)
                        {
                            session.Delete(reg);
                        }
                        tx.Commit();
                    }
                    catch (Exception e)
                    {
                        tx.Rollback();
                        throw e;
                    }
                }
                finally
                {
                    // The session closes whether the commit succeeds or fails.
                    FecharSessao();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
