/*
 * Serves read-only dashboard endpoints that count access passages and phone-call events for a
 * date, a date range or the hours up to now. Each action compares the route token with the shared
 * TokenAcessos value and opens its own DataAccess context. It loads the matching PRO_Passagem or
 * PRT_EventoFechado rows into memory once, then slices that list in memory into hourly, daily or
 * per-client counts. Call queries keep only contacts L110 and T110 and drop rows whose InfoLOG
 * says the event was closed automatically. A wrong token falls through to a null result, or
 * Unauthorized for the action returning ActionResult. Exceptions are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Rennerio.Web.API.Classes.Auxiliares.Dashboard;

namespace Rennerio.Web.API.Controllers
{
    public partial class DashboardController : ControllerBase
    {       
        
        /// <summary>
        /// Returns passages strictly between the two parsed dates, with both bounds excluded, and
        /// skips rows whose Codigo is 0. Dates are parsed with the server's current culture, so an
        /// unparsable string throws FormatException, which the catch rethrows.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pDataInicial}/{pDataFinal}/")]
        public PRO_PassagemDTO[] RetornaAcessos(string pToken, string pDataInicial, string pDataFinal)
        {
            try
            {
                DateTime dataInicio = Convert.ToDateTime(pDataInicial);
                DateTime dataFim = Convert.ToDateTime(pDataFinal);
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess s = new DataAccess.DataAccess())
                    {
                        return s.PRO_Passagem.Where(w => w.DataHora > dataInicio && w.DataHora < dataFim && w.Codigo != 0).ToArray();                        
                    }
                }

            }
            catch (Exception e)
            {

                throw e;
            }

            return null;
        }

        /// <summary>
        /// Builds 24 rows, one per hour of the given day. Calls are selected by arrival time within
        /// that day but placed in an hour by DataHoraAtendimento. A call that arrives at 23:50 and
        /// is answered after midnight is therefore counted in no hour.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pData}/")]
        public QtdLigacoesPorHora[] RetornaLigacaoPorHora(string pToken, string pData)
        {
            DateTime dataRef = Convert.ToDateTime(pData);

            // Any time part of pData is dropped, so the query window runs from 00:00:00 to
            // 23:59:59 of that day.
            DateTime dataInicio = new DateTime(dataRef.Year, dataRef.Month, dataRef.Day, 00, 00, 00);
            DateTime dataFim = new DateTime(dataRef.Year, dataRef.Month, dataRef.Day, 23, 59, 59);

            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess s = new DataAccess.DataAccess())
                    {
                        List<PRT_EventoFechadoDTO> listaEventos = s.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID=="T110")
                        && w.DataHoraChegada >= dataInicio && w.DataHoraChegada <= dataFim 
                        && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();

                        // Holds the calls whose wait from arrival to answer exceeds one minute: 61
                        // seconds counts, exactly 60 does not. Each hour's Count comes from this
                        // list, while CountTotal comes from every call in listaEventos.
                        List<PRT_EventoFechadoDTO> listaEventosMenorUmMinuto = listaEventos.Where(w => (w.DataHoraAtendimento- w.DataHoraChegada).TotalMinutes >1 && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();

                        List<QtdLigacoesPorHora> listaTotal = new List<QtdLigacoesPorHora>();

                        // dataRef and dataFim are reused as the bounds of each hour; for example,
                        // i = 9 gives 09:00:00 to 09:59:59. The lambdas read these variables, so
                        // each count is taken at once with ToList().Count before the next pass
                        // moves them.
                        for (int i = 0; i <= 23; i++)
                        {
                            QtdLigacoesPorHora objeto = new QtdLigacoesPorHora();
                            dataRef = dataInicio.AddHours(i);
                            dataFim = dataInicio.AddHours(i + 1).AddSeconds(-1);
                            objeto.CountTotal = listaEventos.Where(w => w.DataHoraAtendimento >= dataRef && w.DataHoraAtendimento <= dataFim).ToList().Count;
                            objeto.Count = listaEventosMenorUmMinuto.Where(w => w.DataHoraAtendimento >= dataRef && w.DataHoraAtendimento <= dataFim).ToList().Count;
                            // ToShortTimeString follows the server culture, giving labels such as
                            // 09:00 - 09:59.
                            objeto.Descricao = dataRef.ToShortTimeString() +" - "+ dataFim.ToShortTimeString();
                            objeto.HoraReferencia = i;
                            listaTotal.Add(objeto);
                        }                        

                        return listaTotal.ToArray();

                    }
                }

            }
            catch (Exception e)
            {

                throw e;
            }

            return null;
        }


        /// <summary>
        /// Returns one row per calendar day in the range. Each day's calls are split by answer
        /// delay into six 10-second bands under one minute, one band for a minute or more, and
        /// unanswered calls. Calls are selected by arrival time but assigned to a day by answer
        /// time.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pDataInicio}/{pDataFim}/")]
        public ActionResult RetornaLigacaoIntervaloSegundos(string pToken, string pDataInicio, string pDataFim)
        {
            // Round-trips through ToLongDateString to keep only the date, then appends a fixed
            // time. The range therefore spans 00:00:00 of the first day to 23:59:59 of the last,
            // and the parse relies on the current culture reading its own long date format.
            DateTime dataInicio = DateTime.Parse (Convert.ToDateTime(pDataInicio).ToLongDateString() + " " + "00:00:00");
            DateTime dataTimeOut = DateTime.Parse(Convert.ToDateTime(pDataFim).ToLongDateString() + " " + "23:59:59");
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess s = new DataAccess.DataAccess())
                    {
                        List<PRT_EventoFechadoDTO> listaEventos = s.PRT_EventoFechado
                            .Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && (w.DataHoraChegada > dataInicio && w.DataHoraChegada < dataTimeOut)
                             && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();

                        // Answered calls, whose Observacoes contain LIGAÇÃO ATENDIDA, with a delay
                        // under 60 seconds. All six bands below draw from this list, so they hold
                        // only answered calls.
                        List<PRT_EventoFechadoDTO> listaEventosMenorUmMinuto = listaEventos.
                              Where(w => (w.DataHoraAtendimento - w.DataHoraChegada).TotalSeconds < 60
                                      && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList();

                        List<RelatorioLigacaoCliente> RelatorioMotivos = new List<RelatorioLigacaoCliente>();

                 
                        // Steps one day at a time from midnight of the first day while before
                        // 23:59:59 of the last. A range of three calendar days yields three rows,
                        // including days with no calls.
                        for (DateTime i = dataInicio; i < dataTimeOut; i = i.AddDays(1))
                        {
                            RelatorioLigacaoCliente motivo = new RelatorioLigacaoCliente();
                            DateTime dtFimDoDia = new DateTime(i.Year, i.Month, i.Day, 23, 59, 59);

                            // Bands are measured in milliseconds, with the upper bound inclusive:
                            // up to 10000, then (10000,20000], (20000,30000], (30000,40000],
                            // (40000,50000], and finally above 50000 up to under 60 s. A 10-second
                            // wait lands in Count1 and a 10.5-second wait in Count2.
                            int countMenor1Segundo = listaEventosMenorUmMinuto.Where(w =>  w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds <= 10000).ToList().Count;
                            int count1a2Segundo = listaEventosMenorUmMinuto.
                                Where(w => w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia &&
                                ((w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds > 10000 && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds <= 20000) && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            int count2a3Segundo = listaEventosMenorUmMinuto.Where(w => w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia &&  ((w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds > 20000 && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds <= 30000) && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            int count3a4Segundo = listaEventosMenorUmMinuto.
                                Where(w => w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia &&
                                ((w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds > 30000 && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds <= 40000) && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            int count4a5Segundo = listaEventosMenorUmMinuto.
                                Where(w => w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia &&
                                ((w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds > 40000 && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds <= 50000) && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            int count5a6Segundo = listaEventosMenorUmMinuto.
                                Where(w => w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia &&
                                   ((w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds > 50000  && (w.DataHoraAtendimento - w.DataHoraChegada).TotalSeconds < 60) && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;

                            // Drawn from the full list: answered calls with a delay of 60000 ms or
                            // more. Together with the six bands and countAbandonada, every call
                            // answered within the day falls into exactly one bucket, which is why
                            // Total is their sum.
                            int countMaior1Minuto = listaEventos.
                                Where(w => w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia &&
                                   (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds >= 60000 && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            // Calls whose Observacoes lack the answered marker, whatever their
                            // delay; they are still placed on a day by DataHoraAtendimento.
                            int countAbandonada = listaEventos.
                                Where(w => w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia && !w.Observacoes.Contains("LIGAÇÃO ATENDIDA")
                                   ).ToList().Count;

                            
                            motivo.Descricao = i.ToShortDateString();
                            motivo.DiaReferencia = i;
                            motivo.Total = countMenor1Segundo + count1a2Segundo + count2a3Segundo + count3a4Segundo + count4a5Segundo + count5a6Segundo + countMaior1Minuto + countAbandonada;
                            // This report always sets CountMenor to 0; the bands go to Count1
                            // through Count6, minute-plus calls to CountMaior and unanswered calls
                            // to Count.
                            motivo.CountMenor = 0;
                            motivo.CountMaior = countMaior1Minuto;
                            motivo.Count1 = countMenor1Segundo;
                            motivo.Count2 = count1a2Segundo;
                            motivo.Count3 = count2a3Segundo;
                            motivo.Count4 = count3a4Segundo;
                            motivo.Count5 = count4a5Segundo;
                            motivo.Count6 = count5a6Segundo;
                            motivo.Count = countAbandonada;
                            
                            RelatorioMotivos.Add(motivo);
                        }
                        return Ok(RelatorioMotivos.OrderBy(o => o.DiaReferencia).ToList());

                    }

                }

            }
            catch (Exception e)
            {

                throw e;
            }

            return Unauthorized();
        }

        /// <summary>
        /// Returns call counts for the 23 one-hour windows ending at the current hour, oldest
        /// first, using arrival time only.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public QtdLigacoesPorHora[] RetornaInicialLigacaoHora(string pToken)
        {


            DateTime dtAtual = DateTime.Now;
            // Windows end at minute 59, second 0. With the clock at 14:20, dtFinal is 14:59:00 and
            // dtInicial is 15:59:59 of the previous day. The loop then visits windows ending at
            // 14:59:00, 13:59:00 and so on, down to 16:59:00 of the previous day: 23 windows.
            DateTime dtFinal = new DateTime(dtAtual.Year, dtAtual.Month, dtAtual.Day, dtAtual.Hour, 59, 0);
            DateTime dtInicial = new DateTime(dtAtual.Year, dtAtual.Month, dtAtual.Day,
                                    dtAtual.Hour, 59, 59).AddHours(-23);
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess s = new DataAccess.DataAccess())
                    {
                        List<PRT_EventoFechadoDTO> listaEventos = s.PRT_EventoFechado.
                            Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && (w.DataHoraChegada > dtInicial && w.DataHoraChegada <= dtFinal) &&
                             !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();


                        List<QtdLigacoesPorHora> listaTotal = new List<QtdLigacoesPorHora>();
                        int posicao = 1;

                        while (dtFinal> dtInicial)
                        {
                            QtdLigacoesPorHora objeto = new QtdLigacoesPorHora();
                            // Each window is (dtFinal minus one hour, dtFinal], for example after
                            // 13:59:00 up to and including 14:59:00. The label subtracts 59
                            // minutes to show the start of the hour, giving "14:00h - (n)" in the
                            // server's time format.
                            objeto.CountTotal = listaEventos.Where(w => w.DataHoraChegada > dtFinal.AddHours(-1) && w.DataHoraChegada <= dtFinal).ToList().Count;
                            objeto.Descricao = dtFinal.AddMinutes(-59).ToShortTimeString() + "h - " +"(" +objeto.CountTotal+")";
                            // posicao 1 is the newest window, so the descending sort on
                            // HoraReferencia below puts the oldest window first.
                            objeto.HoraReferencia = posicao;
                            posicao++;
                            dtFinal = dtFinal.AddHours(-1);


                            listaTotal.Add(objeto);

                        }

                        return listaTotal.OrderByDescending(o=> o.HoraReferencia).ToArray();

                    }
                }

            }
            catch (Exception e)
            {

                throw e;
            }

            return null;
        }


        /// <summary>
        /// Builds one row per client whose RazaoSocial and NomeFantasia both lack CANCELADO. Each
        /// row holds the client's call counts in the range and the share of calls that waited more
        /// than a minute. Clients with no calls are left out.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pDataInicio}/{pDataFim}/")]
        public RelatorioLigacaoCliente[] RetornaLigacaoTodosClientes(string pToken, string pDataInicio, string pDataFim)
        {
            DateTime dataInicio = DateTime.Parse(Convert.ToDateTime(pDataInicio).ToLongDateString() + " " + "00:00:00");
            DateTime dataTimeOut = DateTime.Parse(Convert.ToDateTime(pDataFim).ToLongDateString() + " " + "23:59:59");
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess s = new DataAccess.DataAccess())
                    {
                        List<PRT_EventoFechadoDTO> listaEventos = s.PRT_EventoFechado
                            .Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && (w.DataHoraChegada > dataInicio && w.DataHoraChegada < dataTimeOut)
                           
                             && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                        // Every listed client rescans the whole event list three times, so the
                        // work grows with clients times events.
                        List<PRT_ClienteDTO> listaClientes = s.PRT_Cliente.Where(w => !w.RazaoSocial.Contains("CANCELADO") && !w.NomeFantasia.Contains("CANCELADO")).ToList();

                        List<RelatorioLigacaoCliente> RelatorioMotivos = new List<RelatorioLigacaoCliente>();

                        foreach (PRT_ClienteDTO cliente in listaClientes)
                        {
                            RelatorioLigacaoCliente motivo = new RelatorioLigacaoCliente();
                            // The over-one-minute and at-most-one-minute filters split on the same
                            // TotalMinutes threshold, so for each client CountMaior plus
                            // CountMenor equals Count.
                            int countMaior1Minuto = listaEventos.Where(w => w.CodigoCliente == cliente.Codigo && w.DataHoraAtendimento >= dataInicio
                                  && w.DataHoraAtendimento <= dataTimeOut&& (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes > 1).ToList().Count;
                            int countMenor1Minuto = listaEventos.Where(w => w.CodigoCliente == cliente.Codigo && w.DataHoraAtendimento >= dataInicio
                                  && w.DataHoraAtendimento <= dataTimeOut && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes <= 1).ToList().Count;
                            int countTotal = listaEventos.Where(w => w.CodigoCliente == cliente.Codigo && w.DataHoraAtendimento >= dataInicio
                                  && w.DataHoraAtendimento <= dataTimeOut).ToList().Count;

                            motivo.Descricao = cliente.Codigo.ToString() + " - " + cliente.RazaoSocial;
                            motivo.CountMenor = countMenor1Minuto;
                            motivo.CountMaior = countMaior1Minuto;
                            motivo.Count = countTotal;
                            // Guarded against division by zero. Math.Round rounds halves to even,
                            // so 1 of 8 (12.5) becomes 12 and 3 of 8 (37.5) becomes 38.
                            double porcent = countTotal <= 0 ? 0 : Math.Round(countMaior1Minuto * 100.0 / countTotal);
                            string Percent = Convert.ToString(porcent) + "%";
                            motivo.TotalPorCent = Percent;
                            if (motivo.Count> 0)
                            {

                            RelatorioMotivos.Add(motivo);
                            }
                        }
                        return RelatorioMotivos.ToArray();

                    }
                }

            }
            catch (Exception e)
            {

                throw e;
            }

            return null;
        }
    }
}
