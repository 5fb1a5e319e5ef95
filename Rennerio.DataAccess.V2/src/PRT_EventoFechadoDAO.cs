/*
 * Queries closed events in PRT_EventoFechado for call reports, mostly events with ContactID L110
 * or T110 and a non-empty NomeUsuario. Some methods build QueryOver or Criteria filters and return
 * entity lists. Others run raw SQL that joins PRT_Cliente and map the object arrays into report
 * objects or tuples. The shared-client methods count events per client, keeping clients whose
 * TipoDePortaria starts with CO while excluding COMERCIAL and names containing CANCELA.
 * RetornaPrevisaoEventos runs one SQL query per five-minute window and folds the rows into
 * per-window summaries.
 */
using Rennerio.Classes;
using Rennerio.Classes.Auxiliares;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRT_EventoFechadoDAO : DataObject<PRT_EventoFechadoDTO>
    {
        public List<PRT_EventoFechadoDTO> RetornarListaLigacaoData(DateTime dataInicial, DateTime dataFinal)
        {
            try
            {
                ISession sessao = Sessao;
                // Both bounds are exclusive here, unlike the Criteria methods below, whose Between
                // includes the endpoints; an event arriving exactly at dataInicial is left out.
                List<PRT_EventoFechadoDTO> _lstLigacaoClienteBanco = sessao.QueryOver<PRT_EventoFechadoDTO>().
                                                                      Where(w => w.NomeUsuario != "" &&
                                                                      w.ContactID == "L110" &&
                                                                      w.DataHoraChegada > dataInicial &&
                                                                      w.DataHoraChegada < dataFinal).List<PRT_EventoFechadoDTO>().ToList();
                // ToList has already loaded the whole list before the session obtained from Sessao
                // is closed.
                sessao.Close();
                return _lstLigacaoClienteBanco;
            } 
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_EventoFechadoDTO> RetornarListaLigacaoDataCliente(DateTime dataInicial, DateTime dataFinal, int pCodigoCliente)
        {
            try
            {
                // Applies the same filter as RetornarListaLigacaoData, with exclusive bounds,
                // restricted to one client.
                return Sessao.QueryOver<PRT_EventoFechadoDTO>().
                                                       Where(w => w.NomeUsuario != "" &&
                                                       w.ContactID == "L110" &&
                                                       w.CodigoCliente == pCodigoCliente &&
                                                       w.DataHoraChegada > dataInicial &&
                                                       w.DataHoraChegada < dataFinal)
                                                       .List<PRT_EventoFechadoDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_EventoFechadoDTO> RetornarListaLigacaoDataSemFechadoAutomaticamente(DateTime dataInicial, DateTime dataFinal, int pCodigoCliente)
        {
            try
            {
                ICriteria criteria = Sessao.CreateCriteria(typeof(PRT_EventoFechadoDTO));
                criteria.Add(Restrictions.Not(Restrictions.Eq("NomeUsuario", ""))); 
                criteria.Add(Restrictions.Eq("ContactID", "L110")); 
                // Between includes both endpoints, and the times are used as passed, without
                // widening to whole days.
                criteria.Add(Restrictions.Between("DataHoraChegada", dataInicial, dataFinal)); 
                // Drops events whose InfoLOG contains EVENTO FECHADO AUTOMATICAMENTE; under SQL
                // rules a null InfoLOG makes NOT LIKE unknown, so those rows are dropped too.
                criteria.Add(Restrictions.Not(Restrictions.Like("InfoLOG", "%EVENTO FECHADO AUTOMATICAMENTE%"))); 

                // A client code of zero or below leaves the client filter off, so events of every
                // client are returned.
                if (pCodigoCliente > 0)
                {
                    criteria.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }

                return criteria.List<PRT_EventoFechadoDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_EventoFechadoDTO> RetornarListaLigacaoPorContactID(DateTime dataInicial, DateTime dataFinal, int pCodigoCliente, string pContactID)
        {
            try
            {
                ICriteria criteria = Sessao.CreateCriteria(typeof(PRT_EventoFechadoDTO));
                criteria.Add(Restrictions.Not(Restrictions.Eq("NomeUsuario", "")));
                // Works like RetornarListaLigacaoDataSemFechadoAutomaticamente, but uses the
                // caller's ContactID instead of L110.
                criteria.Add(Restrictions.Eq("ContactID", pContactID));
                criteria.Add(Restrictions.Between("DataHoraChegada", dataInicial, dataFinal));
                criteria.Add(Restrictions.Not(Restrictions.Like("InfoLOG", "%EVENTO FECHADO AUTOMATICAMENTE%")));

                if (pCodigoCliente > 0)
                {
                    criteria.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }

                return criteria.List<PRT_EventoFechadoDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_EventoFechadoDTO> RetornarListaLigacaoDataFechadoAutomaticamenteT110L110(DateTime dataInicial, DateTime dataFinal, int pCodigoCliente = 0)
        {
            // The range is widened to whole days: for dataInicial at 14:30 and dataFinal at 09:00
            // the next day, the search runs from midnight of the first day to 23:59:59 of the
            // second.
            DateTime horaturno1 = new DateTime(dataInicial.Year, dataInicial.Month, dataInicial.Day, 00, 00, 00);
            DateTime horaturno2 = new DateTime(dataFinal.Year, dataFinal.Month, dataFinal.Day, 23, 59, 59);

            try
            {
                ICriteria criteria = Sessao.CreateCriteria(typeof(PRT_EventoFechadoDTO));
                criteria.Add(Restrictions.Not(Restrictions.Eq("NomeUsuario", ""))); 
                // Either ContactID matches, and auto-closed events are still excluded by the
                // InfoLOG filter below.
                criteria.Add(Restrictions.Or(Restrictions.Eq("ContactID", "L110"), Restrictions.Eq("ContactID", "T110"))); 
                criteria.Add(Restrictions.Between("DataHoraChegada", horaturno1, horaturno2)); 
                criteria.Add(Restrictions.Not(Restrictions.Like("InfoLOG", "%EVENTO FECHADO AUTOMATICAMENTE%"))); 

                if (pCodigoCliente > 0)
                {
                    criteria.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }

                return criteria.List<PRT_EventoFechadoDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_EventoFechadoDTO> RetornarListaLigacaoT110L110()
        {
            try
            {
                // There is no date or client filter, so every L110 or T110 event with a non-empty
                // user name is loaded at once.
                return Sessao.QueryOver<PRT_EventoFechadoDTO>().
                                        Where(w => w.NomeUsuario != "" && (w.ContactID == "L110" || w.ContactID == "T110"))
                                        .List<PRT_EventoFechadoDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public List<QuantidadeLigacoesCompartilhadas> retornaLigacoesCompartilhadasPorDataInicialFinal(DateTime dataInicial, DateTime dataFinal)
        {
            // startDate is midnight of dataInicial and endDate is 23:59:59 of dataFinal, so both
            // days fall fully inside the DataHoraFechamento range.
            DateTime startDate = dataInicial.Date;
            DateTime endDate = dataFinal.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            var sessao = Sessao;

            // The WHERE conditions on B reject rows with no matching client, so the LEFT JOIN
            // returns only events of existing clients; counting uses DataHoraFechamento, not
            // arrival time.
            string sql = $@"
                SELECT A.CodigoCliente AS CodigoCliente, B.NomeFantasia AS NomeFantasia, COUNT(*) AS Quantidade
                FROM PRT_EventoFechado A
                LEFT JOIN PRT_Cliente B ON A.CodigoCliente = B.CodigoCliente
                WHERE B.TipoDePortaria LIKE 'CO%' 
                    AND B.TipoDePortaria != 'COMERCIAL' 
                    AND (B.RazaoSocial NOT LIKE '%CANCELA%' AND B.NomeFantasia NOT LIKE '%CANCELA%')
                    AND A.DataHoraFechamento BETWEEN :startDate AND :endDate
                GROUP BY A.CodigoCliente, B.NomeFantasia";

            var query = sessao.CreateSQLQuery(sql)
                .SetDateTime("startDate", startDate)
                .SetDateTime("endDate", endDate);
            var results = query.List<object>();

            // Returns null rather than an empty list when nothing matches, so callers must check
            // for null.
            if(results.Count <= 0)
            {
                return null;
            }
            else
            {
                List<QuantidadeLigacoesCompartilhadas> _retorno = results.Select(r =>
                {
                    // With List<object>, each row is an object array in the column order
                    // CodigoCliente, NomeFantasia, Quantidade; the direct int cast needs the code
                    // column to come back as Int32, while COUNT goes through Convert.ToInt32.
                    var columns = (object[])r;
                    return new QuantidadeLigacoesCompartilhadas(
                    (int)columns[0],
                    (string)columns[1],
                    Convert.ToInt32(columns[2]));
                }).ToList();

                return _retorno;
            }

            
        }

        /// <summary>
        /// Computes the same count as retornaLigacoesCompartilhadasPorDataInicialFinal, limited to
        /// the given client codes and returned as tuples of code, trade name and count.
        /// </summary>
        public List<Tuple<int, string, int>> retornaObjetoLigacoesCompartilhadasPorDataInicialFinal(List<int> pCodigosCliente, DateTime dataInicial, DateTime dataFinal)
        {
            DateTime startDate = dataInicial.Date;
            DateTime endDate = dataFinal.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            var sessao = Sessao;

            string sql = @"
        SELECT A.CodigoCliente AS CodigoCliente, B.NomeFantasia AS NomeFantasia, COUNT(*) AS Quantidade
        FROM PRT_EventoFechado A
        LEFT JOIN PRT_Cliente B ON A.CodigoCliente = B.CodigoCliente
        WHERE A.CodigoCliente IN (:codigosCliente)
            AND B.TipoDePortaria LIKE 'CO%' 
            AND B.TipoDePortaria != 'COMERCIAL' 
            AND (B.RazaoSocial NOT LIKE '%CANCELA%' AND B.NomeFantasia NOT LIKE '%CANCELA%')
            AND A.DataHoraFechamento BETWEEN :startDate AND :endDate
        GROUP BY A.CodigoCliente, B.NomeFantasia";

            // SetParameterList expands the list into the IN clause, one parameter per code.
            var query = sessao.CreateSQLQuery(sql)
                .SetParameterList("codigosCliente", pCodigosCliente)
                .SetDateTime("startDate", startDate)
                .SetDateTime("endDate", endDate);

            var results = query.List<object[]>();

            // As in the other shared-count query, no rows gives null, not an empty list.
            if (results.Count <= 0)
            {
                return null;
            }

            List<Tuple<int, string, int>> _retorno = results.Select(r =>
            {
                return new Tuple<int, string, int>(
                    (int)r[0],
                    (string)r[1],
                    Convert.ToInt32(r[2])
                );
            }).ToList();

            return _retorno;
        }
        
        /// <summary>
        /// Applies the same client rules as the SQL queries above: TipoDePortaria starting with CO,
        /// not equal to Comercial, and neither RazaoSocial nor NomeFantasia containing CANCELA.
        /// There is no try block, so query errors reach the caller unwrapped.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaClientesCompartilhados()
        {
            // IsLike with no MatchMode uses the pattern as written, so the % signs around CANCELA
            // make it a contains test; MatchMode.Start on CO% adds a trailing wildcard, which
            // still means starts with.
            return Sessao.QueryOver<PRT_ClienteDTO>().
                                         Where(Restrictions.Like("TipoDePortaria", "CO%", MatchMode.Start)).
                                         And(Restrictions.Not(Restrictions.On<PRT_ClienteDTO>(c => c.TipoDePortaria)
                                                             .IsLike("Comercial", MatchMode.Exact))).
                                         And(Restrictions.Not(Restrictions.On<PRT_ClienteDTO>(c => c.RazaoSocial).IsLike("%CANCELA%"))).
                                         And(Restrictions.Not(Restrictions.On<PRT_ClienteDTO>(c => c.NomeFantasia).IsLike("%CANCELA%"))).
                                         List<PRT_ClienteDTO>().ToList();

        }
        
        public List<PrevisaoEventos> RetornaPrevisaoEventos(DateTime pData)
        {
            try
            {
                var sessao = Sessao;
                // Builds consecutive five-minute windows covering six hours from pData: the first
                // runs from pData to pData+5min and the last ends at pData+6h, giving 72 windows
                // and 72 queries.
                var periodos = new List<(DateTime Inicio, DateTime Fim)>();

                DateTime inicio = pData;
                for (DateTime fim = pData.AddMinutes(5); fim <= pData.AddHours(6); fim = fim.AddMinutes(5))
                {
                    periodos.Add((inicio, fim));
                    inicio = inicio.AddMinutes(5);
                }

                // Both window bounds are passed as parameters and echoed back as the first two
                // columns; TMA averages the seconds from attendance to closing and TME the seconds
                // from arrival to attendance, per client. With BETWEEN, an arrival exactly on a
                // boundary counts in both adjacent windows.
                string sqlTemplate = @"
                        SELECT
                            :periodoInicial AS PeriodoInicial,
                            :periodoFinal AS PeriodoFinal,
                            e.CodigoCliente,
                            c.NomeFantasia AS NomeCliente,
                            COUNT(*) AS TotalEventos,
                            AVG(DATEDIFF(SECOND, e.DataHoraAtendimento, e.DataHoraFechamento)) AS TMA,
                            AVG(DATEDIFF(SECOND, e.DataHoraChegada, e.DataHoraAtendimento)) AS TME
                        FROM
                            PRT_EventoFechado e
                        JOIN
                            PRT_Cliente c ON e.CodigoCliente = c.CodigoCliente
                        WHERE
                            e.DataHoraChegada BETWEEN :periodoInicial AND :periodoFinal
                            AND e.ContactID IN ('L110', 'T110')
                        GROUP BY
                            e.CodigoCliente, c.NomeFantasia;
                    ";

                // resultados holds one summary per window label, and somasTempo holds the running
                // event-weighted time sums used to recompute each window's averages.
                var resultados = new Dictionary<string, PrevisaoEventos>();
                var somasTempo = new Dictionary<string, (double Tma, double Tme, int Total)>();

                foreach (var periodo in periodos)
                {
                    var query = sessao.CreateSQLQuery(sqlTemplate)
                        .SetDateTime("periodoInicial", periodo.Inicio)
                        .SetDateTime("periodoFinal", periodo.Fim);
                    var resultado = query.List<object[]>();

                    foreach (var row in resultado)
                    {
                        DateTime periodoInicial = Convert.ToDateTime(row[0]);
                        DateTime periodoFinal = Convert.ToDateTime(row[1]);
                        // DBNull values become zero, so a null average is counted as zero seconds.
                        int codigoCliente = Convert.ToInt32(row[2] is DBNull ? 0 : row[2]);
                        string nomeCliente = row[3] as string;
                        int totalEventos = Convert.ToInt32(row[4] is DBNull ? 0 : row[4]);
                        double tma = Convert.ToDouble(row[5] is DBNull ? 0 : row[5]);
                        double tme = Convert.ToDouble(row[6] is DBNull ? 0 : row[6]);

                        // The key is the start and end as HH:mm, for example "08:00 à 08:05"; a
                        // window with no events never gets an entry, so it is absent from the
                        // result.
                        string periodoKey = $"{periodoInicial:HH:mm} à {periodoFinal:HH:mm}";

                        if (!resultados.ContainsKey(periodoKey))
                        {
                            resultados[periodoKey] = new PrevisaoEventos
                            {
                                Periodo = periodoKey,
                                ListCliente = new List<ClientesPorPeriodo>(),
                                MediaTotalEventos = 0,
                                TMA = "00:00:00",
                                TME = "00:00:00"
                            };
                            somasTempo[periodoKey] = (0, 0, 0);
                        }

                        var cliente = new ClientesPorPeriodo
                        {
                            CodigoCliente = codigoCliente,
                            NomeCliente = nomeCliente,
                            MediaEventosPorCliente = totalEventos
                        };

                        resultados[periodoKey].ListCliente.Add(cliente);
                        // MediaTotalEventos accumulates the plain sum of the event counts of all
                        // clients in the window.
                        resultados[periodoKey].MediaTotalEventos += totalEventos;

                        var soma = somasTempo[periodoKey];
                        // Each client's average is weighted by its event count: 2 events at a TMA
                        // of 60s and 1 event at 120s give a sum of 240 over 3 events, so the
                        // window TMA becomes 80s, shown as 00:01:20.
                        soma = (soma.Tma + tma * totalEventos, soma.Tme + tme * totalEventos, soma.Total + totalEventos);
                        somasTempo[periodoKey] = soma;

                        // Garantia de só exibir horas, minutos e segundos
                        TimeSpan tmaTimeSpan = TimeSpan.FromSeconds(soma.Total > 0 ? soma.Tma / soma.Total : 0);
                        // The string is rewritten after each row, so once a window's last row is
                        // processed it holds the average over all of its clients.
                        resultados[periodoKey].TMA = tmaTimeSpan.ToString(@"hh\:mm\:ss");

                        TimeSpan tmeTimeSpan = TimeSpan.FromSeconds(soma.Total > 0 ? soma.Tme / soma.Total : 0);
                        resultados[periodoKey].TME = tmeTimeSpan.ToString(@"hh\:mm\:ss");
                    }
                }

                // When no window has any events, the list is empty, not null.
                return resultados.Values.ToList();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao obter a previsão de eventos", ex);
            }
        }

    }
}
