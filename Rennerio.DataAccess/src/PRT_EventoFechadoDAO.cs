/*
 * Reads and deletes closed events (PRT_EventoFechadoDTO) through the NHibernate session from
 * ObterSessao. Queries filter by client, unit, arrival or closing time, contact, category, user
 * and the auto-close text in InfoLOG. Two methods also list shared-gatehouse clients and count
 * each one's closed events with native SQL. Most methods run one query, materialize it with ToList
 * and then call FecharSessao. RetornaListaEventosV2 clears the session instead, and the two client
 * methods at the end leave it as it is. Deletions run either as one bulk HQL statement for a day
 * or as one transaction over a given list.
 */
using Rennerio.Classes;
using Rennerio.Classes.Auxiliares;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Has no fields of its own, so the only state between calls is whatever the session obtained
    /// through ObterSessao holds.
    /// </summary>
    public class PRT_EventoFechadoDAO : DominioDataAccess<PRT_EventoFechadoDTO>
    {

        /// <summary>
        /// Filters on the client code only, not the unit, so events from every unit of the client
        /// compete for the same most-recent slots.
        /// </summary>
        public List<PRT_EventoFechadoDTO> retornaUltimosEventoPorClienteEData(
            int pCodigoCliente,  DateTime pDataAtual, int quantidade = 50)
        {
            try
            {
                List<PRT_EventoFechadoDTO> vListaEventos = new List<PRT_EventoFechadoDTO>();
                ISession sessao = ObterSessao;
                // Only events with status "F" before pDataAtual are returned, newest first, up to
                // quantidade rows. The default is 50.
                vListaEventos = sessao.QueryOver<PRT_EventoFechadoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.DataHoraChegada < pDataAtual)
                    .And(a => a.StatusEvento == "F")
                    .OrderBy(o => o.DataHoraChegada).Desc.Take(quantidade)
                    .List<PRT_EventoFechadoDTO>().ToList();
                // ToList has already read every row, so the returned list stays usable after the
                // close, but lazy members not yet loaded may fail to load afterwards.
                FecharSessao();
                return vListaEventos;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Matches the unit exactly and takes arrival times inclusive at both ends, with no
        /// ordering, so rows come back in whatever order the database returns them.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosPorData(int pCodigoCliente, string pNumeroApartamento, DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                ISession sessao = ObterSessao;
                List<PRT_EventoFechadoDTO> retorno = sessao.QueryOver<PRT_EventoFechadoDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
               .And(w => w.NumeroApartamento == pNumeroApartamento)
               .And(w => w.DataHoraChegada >= pDataInicial && w.DataHoraChegada <= pDataFinal)
               .List<PRT_EventoFechadoDTO>().ToList();
                FecharSessao();
                return retorno;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Client codes form an inclusive range: 10 and 20 select clients 10 through 20, and an
        /// initial code above the final one matches nothing under SQL BETWEEN. All three branches
        /// return newest arrivals first.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventos(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal, bool pFechadosAutomaticamente = false, string pTelefone = "")
        {
            try
            {
                List<PRT_EventoFechadoDTO> vListaEventos = new List<PRT_EventoFechadoDTO>();
                ISession sessao = ObterSessao;

                // A phone filter takes precedence: when pTelefone is given,
                // pFechadosAutomaticamente is ignored and auto-closed events are included.
                if (!string.IsNullOrEmpty(pTelefone))
                {
                    vListaEventos = sessao.QueryOver<PRT_EventoFechadoDTO>()
                        .Where(Restrictions.Between("CodigoCliente", pCodigoClienteInicial, pCodigoClienteFinal))
                        .And(Restrictions.Between("DataHoraChegada", pDataHoraInicial, pDataHoraFinal))
                        .And(a => a.NumeroTelefone == pTelefone)
                        .OrderBy(o => o.DataHoraChegada).Desc
                        .List<PRT_EventoFechadoDTO>().ToList();
                }
                else if (pFechadosAutomaticamente)
                {
                    // When pFechadosAutomaticamente is true there is no InfoLOG filter at all, so
                    // ordinary and auto-closed events are both returned. In RetornaListaEventosV2
                    // the same flag restricts the result to auto-closed events.
                    vListaEventos = sessao.QueryOver<PRT_EventoFechadoDTO>()
                        .Where(Restrictions.Between("CodigoCliente", pCodigoClienteInicial, pCodigoClienteFinal))
                        .And(Restrictions.Between("DataHoraChegada", pDataHoraInicial, pDataHoraFinal))
                        .OrderBy(o => o.DataHoraChegada).Desc
                        .List<PRT_EventoFechadoDTO>().ToList();
                }
                else
                {
                    // The exclusion is a prefix match on InfoLOG. Rows whose InfoLOG is null also
                    // drop out, because NOT LIKE on a null value is not true in SQL.
                    vListaEventos = sessao.QueryOver<PRT_EventoFechadoDTO>()
                    .Where(Restrictions.Between("CodigoCliente", pCodigoClienteInicial, pCodigoClienteFinal))
                    .And(Restrictions.Between("DataHoraChegada", pDataHoraInicial, pDataHoraFinal))
                    .And(!Restrictions.On<PRT_EventoFechadoDTO>(x => x.InfoLOG).IsLike("EVENTO FECHADO AUTOMATICAMENTE%"))
                    .OrderBy(o => o.DataHoraChegada).Desc
                    .List<PRT_EventoFechadoDTO>().ToList();
                }

                FecharSessao();
                return vListaEventos;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Takes an explicit client list instead of a code range. Unlike RetornaListaEventos, a
        /// false pFechadosAutomaticamente adds no InfoLOG condition, so both kinds of event are
        /// returned.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosV2(
            DateTime pDataHoraInicial,
            DateTime pDataHoraFinal,
            List<int> clientesCodigos,
            bool pFechadosAutomaticamente = false)
        {
            try
            {
                ISession sessao = ObterSessao;
                var query = sessao.QueryOver<PRT_EventoFechadoDTO>();
                // IsBetween is inclusive at both ends.
                query.Where(w => w.DataHoraChegada.IsBetween(pDataHoraInicial).And(pDataHoraFinal));
                // A null or empty code list means every client in the period is included.
                if (clientesCodigos != null && clientesCodigos.Count > 0)
                {
                    query.And(a => a.CodigoCliente.IsIn(clientesCodigos));
                }
                // Anywhere wraps the text in % on both sides, so it matches the phrase at any
                // position in InfoLOG. The exclusions elsewhere in this class match only at the
                // start.
                if (pFechadosAutomaticamente) query.And(x => x.InfoLOG.IsLike("EVENTO FECHADO AUTOMATICAMENTE", MatchMode.Anywhere));
                // Newest arrivals come first.
                var retorno = query.OrderBy(o => o.DataHoraChegada).Desc.List<PRT_EventoFechadoDTO>().ToList();
                // The session is cleared here, not closed, so it stays available to later calls.
                sessao.Clear();
                return retorno;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        public List<PRT_EventoFechadoDTO> retornaEventosFiltradosPorTipoELocal(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int codigoCliente, string unidade, string tipo, bool pFechadosAutomaticamente)
        {
            try
            {
                // This subquery picks the reference codes of visitors at the given unit. Events
                // are kept only when their open-event code is among them.
                var subquery = QueryOver.Of<PRT_VisitanteDTO>()
                .And(a => a.Local == unidade)
                .Select(s => s.CodigoReferencia);

                if (tipo != "TODOS")
                {
                    // Adding this after the And still joins the two conditions with AND, so the
                    // subquery keeps both the unit and the type.
                    subquery.Where(w => w.TipoVisitante == tipo);
                }

                ISession sessao = ObterSessao;
                List<PRT_EventoFechadoDTO> vListaEventos = new List<PRT_EventoFechadoDTO>();
                // Both branches keep only ContactID "L110" for one client within an inclusive
                // arrival range. They differ only in whether auto-closed events are excluded.
                if (pFechadosAutomaticamente)
                {
                    // With the flag set, auto-closed events are kept alongside the rest rather
                    // than selected alone.
                    vListaEventos = sessao.QueryOver<PRT_EventoFechadoDTO>()
                        .Where(w => w.CodigoCliente == codigoCliente)
                        .And(Restrictions.Between("DataHoraChegada", pDataHoraInicial, pDataHoraFinal))
                        .And(a => a.ContactID == "L110")
                        .WithSubquery.WhereProperty(m => m.CodigoEventoAberto).In(subquery)
                        .OrderBy(o => o.DataHoraChegada).Desc.List()
                        .ToList();
                }
                else
                {
                    vListaEventos = sessao.QueryOver<PRT_EventoFechadoDTO>()
                    .Where(w => w.CodigoCliente == codigoCliente)
                    .And(Restrictions.Between("DataHoraChegada", pDataHoraInicial, pDataHoraFinal))
                    .And(a => a.ContactID == "L110")
                    .And(!Restrictions.On<PRT_EventoFechadoDTO>(x => x.InfoLOG).IsLike("EVENTO FECHADO AUTOMATICAMENTE%"))
                    .WithSubquery.WhereProperty(m => m.CodigoEventoAberto).In(subquery)
                    .OrderBy(o => o.DataHoraChegada).Desc.List()
                    .ToList();
                }

                FecharSessao();
                return vListaEventos;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one also closes the session when the query fails.
                // The bare throw keeps the original stack trace.
                System.Diagnostics.Debug.Print(ex.Message);
                FecharSessao();
                throw;
            }
        }

        /// <summary>
        /// Events of a single client by inclusive arrival range, in no particular order.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosPorDataECodigo(DateTime pDataInicial, DateTime pDataFinal, int pCodigo)
        {
            try
            {
                List<PRT_EventoFechadoDTO> vListaEventos = new List<PRT_EventoFechadoDTO>();
                ISession sessao = ObterSessao;
                vListaEventos = sessao.QueryOver<PRT_EventoFechadoDTO>()
                    .Where(w => w.CodigoCliente == pCodigo)
                   .And(Restrictions.Between("DataHoraChegada", pDataInicial, pDataFinal))
                    .List<PRT_EventoFechadoDTO>().ToList();
                FecharSessao();
                return vListaEventos;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Adds an exact match on CategoriaEvento to the same client and arrival range. A category
        /// that differs only in text matches nothing.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosPorDataClienteCategoria(DateTime pDataInicial, DateTime pDataFinal, int pCodigo, string pCategoria)
        {
            try
            {
                List<PRT_EventoFechadoDTO> vListaEventos = new List<PRT_EventoFechadoDTO>();
                ISession sessao = ObterSessao;
                vListaEventos = sessao.QueryOver<PRT_EventoFechadoDTO>()
                    .Where(w => w.CodigoCliente == pCodigo)
                    .And(a => a.CategoriaEvento == pCategoria)
                    .And(Restrictions.Between("DataHoraChegada", pDataInicial, pDataFinal))
                    .List<PRT_EventoFechadoDTO>().ToList();
                FecharSessao();
                return vListaEventos;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Covers every client, with both arrival bounds inclusive.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosPorData(DateTime pDataInicial, DateTime pDataFinal)
        {
            try
            {
                List<PRT_EventoFechadoDTO> retorno = new List<PRT_EventoFechadoDTO>();
                ISession sessao = ObterSessao;
                retorno = sessao.QueryOver<PRT_EventoFechadoDTO>()
               .Where(Restrictions.Between("DataHoraChegada", pDataInicial, pDataFinal))
               .List<PRT_EventoFechadoDTO>().ToList();
                FecharSessao();
                return retorno;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Filters on closing time (DataHoraFechamento), not arrival, and keeps only events closed
        /// by users in pUsuarioOnline.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosDoDia(DateTime pDataHoraIncial, DateTime pDataHoraFinal, List<string> pUsuarioOnline, string pContactID)
        {
            try
            {
                ISession sessao = ObterSessao;
                List<PRT_EventoFechadoDTO> retorno = new List<PRT_EventoFechadoDTO>();
                // An empty pContactID means events are not filtered by contact. The user list is
                // always applied, so an empty list matches nothing.
                if (pContactID != "")
                    retorno = sessao.QueryOver<PRT_EventoFechadoDTO>()
                   .Where(w => w.DataHoraFechamento >= pDataHoraIncial && w.DataHoraFechamento <= pDataHoraFinal)
                   .And(Restrictions.In("NomeUsuario", pUsuarioOnline))
                   .And(a => a.ContactID == pContactID)
                   .List<PRT_EventoFechadoDTO>().ToList();
                else
                    retorno = sessao.QueryOver<PRT_EventoFechadoDTO>()
                   .Where(w => w.DataHoraFechamento >= pDataHoraIncial && w.DataHoraFechamento <= pDataHoraFinal)
                   .And(Restrictions.In("NomeUsuario", pUsuarioOnline))
                   .List<PRT_EventoFechadoDTO>().ToList();
                FecharSessao();
                return retorno;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Despite the name, the range applies to arrival time (DataHoraChegada), and ContactID
        /// must be one of the given values.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosFechadosPorData(DateTime pDataInicial, DateTime pDataFinal, string[] pListaContactID)
        {
            try
            {
                List<PRT_EventoFechadoDTO> retorno = new List<PRT_EventoFechadoDTO>();
                ISession sessao = ObterSessao;
                retorno = sessao.QueryOver<PRT_EventoFechadoDTO>()
                    .Where(Restrictions.Between("DataHoraChegada", pDataInicial, pDataFinal))
                    .And(Restrictions.In("ContactID", pListaContactID))
                    .List<PRT_EventoFechadoDTO>().ToList();
                FecharSessao();
                return retorno;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Gives the same inclusive arrival range as the two-date RetornaListaEventosPorData,
        /// written with comparison operators instead of Restrictions.Between.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosAteData(DateTime pInicio, DateTime pDataFinal)
        {
            try
            {
                List<PRT_EventoFechadoDTO> retorno = new List<PRT_EventoFechadoDTO>();
                ISession sessao = ObterSessao;
                retorno = sessao.QueryOver<PRT_EventoFechadoDTO>()
               .Where(w => w.DataHoraChegada >= pInicio && w.DataHoraChegada <= pDataFinal)
               .List<PRT_EventoFechadoDTO>().ToList();
                FecharSessao();
                return retorno;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Orders by arrival time, so it returns the first event to arrive, not the first one
        /// closed.
        /// </summary>
        public PRT_EventoFechadoDTO retornaEventoDataMaisAntigo()
        {
            try
            {
                ISession sessao = ObterSessao;
                // The oldest event is found by ascending arrival time with a single row. It is
                // null when the table is empty.
                var retorno = sessao.CreateCriteria<PRT_EventoFechadoDTO>()
                    .AddOrder(Order.Asc("DataHoraChegada")).SetMaxResults(1).UniqueResult<PRT_EventoFechadoDTO>();

                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shares its bounds with RemoverEventosPorDia, so the rows listed for a day are the same
        /// rows that method deletes.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventosPorDia(DateTime pDia)
        {
            try
            {
                // The day runs from midnight to midnight of the next day, both inclusive. For pDia
                // 05/04 15:30 the range is 05/04 00:00 to 06/04 00:00.
                DateTime dataInicial = pDia.Date;
                DateTime dataFinal = dataInicial.AddDays(1);
                List<PRT_EventoFechadoDTO> retorno = new List<PRT_EventoFechadoDTO>();
                ISession sessao = ObterSessao;
                retorno = sessao.QueryOver<PRT_EventoFechadoDTO>()
                    .Where(w => w.DataHoraChegada >= dataInicial && w.DataHoraChegada <= dataFinal)
                    .List<PRT_EventoFechadoDTO>().ToList();
                FecharSessao();
                return retorno;
            }
            catch (Exception x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Deletes by arrival day in the database. Entities of that day already held in the session
        /// are not updated by the delete.
        /// </summary>
        public void RemoverEventosPorDia(DateTime pDia)
        {
            try
            {
                DateTime dataInicial = pDia.Date;
                DateTime dataFinal = dataInicial.AddDays(1);
                ISession sessao = ObterSessao;
                // Both ends are inclusive, so events arriving exactly at midnight of the next day
                // are also deleted.
                string hql = string.Format(@"delete from PRT_EventoFechadoDTO where DataHoraChegada >= :dataInicial and DataHoraChegada <= :dataFinal");
                var query = sessao.CreateQuery(hql)
                    .SetParameter<DateTime>("dataInicial", dataInicial)
                    .SetParameter<DateTime>("dataFinal", dataFinal);
                // This is a bulk HQL delete. It runs straight against the table, without loading
                // entities or cascading.
                var updatedEntities = query.ExecuteUpdate();
                // The deleted count in updatedEntities is discarded, so callers cannot tell how
                // many rows went.
                FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passing a null list throws inside the transaction block, so it is rolled back and closed
        /// like any other failure.
        /// </summary>
        public void ExcluirEventosPorLista(List<PRT_EventoFechadoDTO> eventos)
        {
            try
            {
                ISession sessao = ObterSessao;
                // All deletes share one transaction, so either the whole list is removed or none
                // of it is. The session is closed in every case.
                ITransaction transaction = sessao.BeginTransaction();
                try
                {
                    foreach (var item in eventos)
                    {
                        // Each item must be a mapped entity that the session can identify as
                        // persistent. An empty list commits without deleting anything.
                        sessao.Delete(item);
                    }
                    transaction.Commit();
                }
                catch (Exception x)
                {
                    // Rolling back before the rethrow undoes the deletes already issued for
                    // earlier items of the list.
                    transaction.Rollback();
                    throw x;
                }
                finally
                {
                    FecharSessao();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads clients rather than events, and it does not close the session. Closing it is left
        /// to the caller or to a later method.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaClientesCompartilhados()
        {
            ISession sessao = ObterSessao;
            // Shared gatehouses are clients whose gatehouse type starts with "CO", minus the
            // "Comercial" type. Clients with "CANCELA" anywhere in their company name or trade
            // name are also left out.
            var retorno = sessao.QueryOver<PRT_ClienteDTO>()
                .Where(Restrictions.Like("TipoDePortaria", "CO%", MatchMode.Start))
                .And(Restrictions.Not(Restrictions.On<PRT_ClienteDTO>(c => c.TipoDePortaria).IsLike("Comercial", MatchMode.Exact)))
                .And(Restrictions.Not(Restrictions.On<PRT_ClienteDTO>(c => c.RazaoSocial).IsLike("%CANCELA%")))
                .And(Restrictions.Not(Restrictions.On<PRT_ClienteDTO>(c => c.NomeFantasia).IsLike("%CANCELA%")))
                .List<PRT_ClienteDTO>().ToList();
            // The session stays open, so the returned clients remain attached to it.
            return retorno;
        }

        /// <summary>
        /// Counts closed events per client by closing time, not arrival. The final day is widened
        /// to its last second.
        /// </summary>
        public List<QuantidadeLigacoesCompartilhadas> RetornaLigacoesCompartilhadasPorDataInicialFinal(List<int> pCodigosCliente, DateTime dataInicial, DateTime dataFinal)
        {
            DateTime startDate = dataInicial.Date;
            // The end bound is pushed to 23:59:59 of the final day so that BETWEEN covers that
            // whole day. For example, dataFinal 10/03 14:00 becomes 10/03 23:59:59, and
            // dataInicial 01/03 14:00 becomes 01/03 00:00:00.
            DateTime endDate = dataFinal.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            // we need to use SQL
            ISession sessao = ObterSessao;
            // Native SQL groups and counts on the server and returns one row per client and trade
            // name. The client filters here repeat those in RetornaClientesCompartilhados, so a
            // change to one set should be copied to the other.
            var query = sessao.CreateSQLQuery(@"
        SELECT A.CodigoCliente AS CodigoCliente, B.NomeFantasia AS NomeFantasia, COUNT(*) AS Quantidade
        FROM PRT_EventoFechado A
        LEFT JOIN PRT_Cliente B ON A.CodigoCliente = B.CodigoCliente
        WHERE A.CodigoCliente IN (:codigosCliente)
            AND B.TipoDePortaria LIKE 'CO%' 
            AND B.TipoDePortaria != 'COMERCIAL' 
            AND (B.RazaoSocial NOT LIKE '%CANCELA%' AND B.NomeFantasia NOT LIKE '%CANCELA%')
            AND A.DataHoraFechamento BETWEEN :startDate AND :endDate
        GROUP BY A.CodigoCliente, B.NomeFantasia")
            .SetParameterList("codigosCliente", pCodigosCliente)
            .SetDateTime("startDate", startDate)
            .SetDateTime("endDate", endDate);
            // Each element is one result row as an object array. The clients' names come from B,
            // so a client's row appears only if it has at least one event in the range.
            var results = query.List<object>();
            // When no client has calls in the period, callers get null instead of an empty list.
            if (results.Count > 0)
            {
                // Casting columns[0] straight to int and columns[1] to string expects the driver
                // to return those exact types. A different column type would throw
                // InvalidCastException here.
                var retorno = results.Select(s =>
                {
                    object[] columns = (object[])s;
                    // Each row is an object array in SELECT order: code, trade name, count. The
                    // count is converted, as COUNT(*) comes back as int or bigint by server.
                    return new QuantidadeLigacoesCompartilhadas((int)columns[0], (string)columns[1], Convert.ToInt32(columns[2]));
                }).ToList();
                return retorno;
            }
            // Callers must check for null before iterating, because an empty result yields null
            // rather than an empty list.
            return null;
        }
    }
}
