/*
 * Serves dashboard reports that read access passages and closed call events through a DataAccess
 * context opened and disposed per request. Each report first checks the route's token against
 * TokenAcessos. The call reports load PRT_EventoFechado rows whose ContactID is L110 or T110 and
 * whose InfoLOG lacks the automatic-close text, then count them in memory into hourly, daily or
 * per-client buckets using the gap between DataHoraChegada and DataHoraAtendimento. Rows are
 * selected by arrival time, but the by-day-hour, daily and per-client reports bucket them by
 * attendance time, so an event answered outside the window is loaded yet not counted. Dates are
 * parsed with the server's current culture, and any exception is rethrown to the caller.
 */
using Rennerio.API.Classes.Auxiliares.Dashboard;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class DashboardController : ControllerBase
    {
        /// <summary>
        /// Returns PRO_Passagem rows whose DataHora lies strictly between the two parsed dates, so
        /// rows at exactly either bound are excluded, and skips rows with Codigo 0. A date given
        /// without a time parses as midnight, so passing the same day twice returns nothing.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pDataInicial}/{pDataFinal}/")]
        public PRO_PassagemDTO[] RetornaAcessos(string pToken, string pDataInicial, string pDataFinal)
        {
            try
            {
                DateTime dataInicio = Convert.ToDateTime(pDataInicial);
                DateTime dataFim = Convert.ToDateTime(pDataFinal);

                if (pToken.Equals(TokenAcessos))
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {
                        return da.PRO_Passagem.Where(w => w.DataHora > dataInicio && w.DataHora < dataFim && w.Codigo != 0).ToArray();
                    }
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }

            // Reached only when the token does not match; the caller gets null rather than an
            // error status.
            return null;
        }

        /// <summary>
        /// Splits one day into 24 hourly buckets by attendance time: CountTotal counts every
        /// qualifying call answered in that hour, and Count counts only those answered more than
        /// one minute after arrival.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pData}/")]
        public QtdLigacoesPorHora[] RetornaLigacaoPorHora(string pToken, string pData)
        {

            DateTime data = Convert.ToDateTime(pData);
            // The time part of pData is dropped and both day bounds are inclusive, 00:00:00 to
            // 23:59:59.
            DateTime dataInicio = new DateTime(data.Year, data.Month, data.Day, 0, 0, 0);
            DateTime dataFim = new DateTime(data.Year, data.Month, data.Day, 23, 59, 59);

            
            try
            {
                if (pToken.Equals(TokenAcessos))
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {                        
                        List<PRT_EventoFechadoDTO> list = da.PRT_EventoFechado.Where(w => (w.ContactID.Equals("L110") || w.ContactID.Equals("T110")) && w.DataHoraChegada >= dataInicio &&  w.DataHoraChegada <= dataFim && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                        // Keeps calls whose wait from arrival to attendance is over one minute: 61
                        // seconds qualifies, exactly 60 does not. The InfoLOG test repeats the one
                        // already applied to list.
                        List<PRT_EventoFechadoDTO> listMinutos = list.Where(w => (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes > 1 && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();

                        List<QtdLigacoesPorHora> listRetorno = new List<QtdLigacoesPorHora>();

                        for (int i = 0; i < 24; i++)
                        {
                            QtdLigacoesPorHora obj = new QtdLigacoesPorHora();
                            
                            // data and dataFim are reassigned each hour while the lambdas below
                            // capture them, so each query must run with ToList before the next
                            // iteration changes them. For i = 13 the bucket is 13:00:00 to
                            // 13:59:59.
                            data = dataInicio.AddHours(i);
                            DateTime aux = dataInicio.AddHours(i + 1);
                            dataFim = aux.AddSeconds(-1);
                            
                            
                            obj.CountTotal = list.Where(w => w.DataHoraAtendimento >= data && w.DataHoraAtendimento <= dataFim).ToList().Count;
                            obj.Count = listMinutos.Where(w => w.DataHoraAtendimento >= data && w.DataHoraAtendimento <= dataFim).ToList().Count;
                            // The label follows the server culture's short time pattern, such as
                            // 13:00 - 13:59.
                            obj.Descricao =  data.ToShortTimeString() + " - " + dataFim.ToShortTimeString();
                            
                            obj.HoraReferencia = i;
                            listRetorno.Add(obj);
                        }

                        return listRetorno.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;
        }
        /// <summary>
        /// Produces one row per day from the start date to the end date. Answered calls are split
        /// by wait time into 10-second bands up to a minute, plus a band for a minute or more and a
        /// count of calls without the answered marker.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pDataInicio}/{pDataFim}/")]
        public ActionResult RetornaLigacaoIntervaloSegundos(string pToken, string pDataInicio, string pDataFim)
        {

            // Round-trips through the current culture's long date string to drop the time, pinning
            // the bounds to 00:00:00 of the first day and 23:59:59 of the last.
            DateTime dataInicio = DateTime.Parse(Convert.ToDateTime(pDataInicio).ToLongDateString() + " 00:00:00");
            DateTime dataTimeOut = DateTime.Parse(Convert.ToDateTime(pDataFim).ToLongDateString() + " 23:59:59");


            try
            {
                if (pToken.Equals(TokenAcessos))
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {
                        List<PRT_EventoFechadoDTO> listTodas = da.PRT_EventoFechado.Where(w => (w.ContactID.Equals("L110") || w.ContactID.Equals("T110")) && w.DataHoraChegada > dataInicio && w.DataHoraChegada < dataTimeOut && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                        // list holds answered calls that waited under 60 seconds and feeds count1
                        // to count6; countMaior and countAbandonada read listTodas because their
                        // calls fall outside that filter.
                        List<PRT_EventoFechadoDTO> list = listTodas.Where(w => (w.DataHoraAtendimento - w.DataHoraChegada).TotalSeconds < 60 && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList();
                        if(listTodas == null)
                        {
                            listTodas = new List<PRT_EventoFechadoDTO>();
                        }

                        List<RelatorioLigacaoCliente> listRetorno = new List<RelatorioLigacaoCliente>();

                        // Runs once per calendar day: a start at 00:00:00 and an end at 23:59:59
                        // two days later gives three rows. auxDataInicio is captured by the
                        // lambdas and only advanced after every query in the body has run through
                        // ToList.
                        for (DateTime auxDataInicio = dataInicio; auxDataInicio < dataTimeOut;)
                        {
                            RelatorioLigacaoCliente obj = new RelatorioLigacaoCliente();

                            DateTime dtFimDoDia = new DateTime(auxDataInicio.Year, auxDataInicio.Month, auxDataInicio.Day, 23, 59, 59);


                            // Bands compare milliseconds and include their upper bound: a wait of
                            // 25,000 ms lands in count3, and exactly 10,000 ms lands in count1.
                            // count1 has no Observacoes test of its own, but list already requires
                            // the answered marker.
                            int count1 = list.Where(w => w.DataHoraAtendimento >= auxDataInicio && w.DataHoraAtendimento <= dtFimDoDia && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds <= 10000).ToList().Count;
                            int count2 = list.Where(w => w.DataHoraAtendimento >= auxDataInicio && w.DataHoraAtendimento <= dtFimDoDia && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds > 10000 && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds <= 20000 && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            int count3 = list.Where(w => w.DataHoraAtendimento >= auxDataInicio && w.DataHoraAtendimento <= dtFimDoDia && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds > 20000 && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds <= 30000 && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            int count4 = list.Where(w => w.DataHoraAtendimento >= auxDataInicio && w.DataHoraAtendimento <= dtFimDoDia && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds > 30000 && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds <= 40000 && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            int count5 = list.Where(w => w.DataHoraAtendimento >= auxDataInicio && w.DataHoraAtendimento <= dtFimDoDia && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds > 40000 && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds <= 50000 && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            // The last band is above 50 s and below 60 s; a wait of exactly 60 s
                            // is counted in countMaior instead.
                            int count6 = list.Where(w => w.DataHoraAtendimento >= auxDataInicio && w.DataHoraAtendimento <= dtFimDoDia && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds > 50000 && (w.DataHoraAtendimento - w.DataHoraChegada).TotalSeconds < 60 && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            int countMaior = listTodas.Where(w => w.DataHoraAtendimento >= auxDataInicio && w.DataHoraAtendimento <= dtFimDoDia && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMilliseconds >= 60000 && w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;
                            // Calls without the answered marker are counted here whatever their
                            // wait, so they fall in no band and Total adds them once.
                            int countAbandonada = listTodas.Where(w => w.DataHoraAtendimento >= auxDataInicio && w.DataHoraAtendimento <= dtFimDoDia && !w.Observacoes.Contains("LIGAÇÃO ATENDIDA")).ToList().Count;

                            obj.Descricao = auxDataInicio.ToShortDateString();
                            obj.DiaReferencia = auxDataInicio;
                            obj.Total = count1 + count2 + count3 + count4 + count5 + count6 + countMaior + countAbandonada;
                            // This report has no use for CountMenor, so it is always 0.
                            obj.CountMenor = 0;
                            obj.CountMaior = countMaior;
                            obj.Count1= count1;
                            obj.Count2 = count2;
                            obj.Count3 = count3;
                            obj.Count4 = count4;
                            obj.Count5 = count5;
                            obj.Count6 = count6;
                            obj.Count = countAbandonada;
                            

                            listRetorno.Add(obj);

                            auxDataInicio = auxDataInicio.AddDays(1);
                        }

                        // Rows are already built in ascending day order; the sort keeps that order
                        // explicit.
                        return Ok(listRetorno.OrderBy(o => o.DiaReferencia).ToList());
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Reached only when the token does not match, giving a 401 response.
            return Unauthorized();
        }
        
        /// <summary>
        /// Counts calls by arrival time in one-hour windows ending at minute 59:00 of the current
        /// hour and of the hours before it, with no date parameters. At 14:20, dtFinal starts at
        /// 14:59:00 and dtInicial is 15:59:59 of the previous day. The loop then runs 23 times, for
        /// windows ending from 14:59:00 back to 16:59:00 of the previous day.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public QtdLigacoesPorHora[] RetornaInicialLigacaoHora(string pToken)
        {
            DateTime dtAtual = DateTime.Now;
            DateTime dtFinal = new DateTime(dtAtual.Year, dtAtual.Month, dtAtual.Day, dtAtual.Hour, 59, 00);
            // dtInicial is the exclusive lower bound of both the query and the loop, and arrivals
            // later than the starting dtFinal are not loaded.
            DateTime dtInicial = new DateTime(dtAtual.Year, dtAtual.Month, dtAtual.Day, dtAtual.Hour, 59, 59).AddHours(-23);
            DateTime dataInicio = new DateTime(dtAtual.Year, dtAtual.Month, dtAtual.Day, dtAtual.Hour, 00, 0).AddHours(-23);
            DateTime dataFim = DateTime.Now;



            try
            {
                if (pToken.Equals(TokenAcessos))
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {
                        List<PRT_EventoFechadoDTO> list = da.PRT_EventoFechado.Where(w => (w.ContactID.Equals("L110") || w.ContactID.Equals("T110")) && w.DataHoraChegada > dtInicial && w.DataHoraChegada <= dtFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                        List<QtdLigacoesPorHora> listaRetorno = new List<QtdLigacoesPorHora>();

                        int aux = 1;

                        while (dtFinal > dtInicial)
                        {
                            QtdLigacoesPorHora obj = new QtdLigacoesPorHora();
                            
                            // The window covers the hour up to dtFinal, with the start exclusive and the end inclusive.
                            obj.CountTotal = list.Where(w => w.DataHoraChegada > dtFinal.AddHours(-1) && w.DataHoraChegada <= dtFinal).ToList().Count;
                            // The label shows the window's start, such as 14:00 for the window
                            // ending 14:59:00, followed by its count in brackets.
                            obj.Descricao = dtFinal.AddMinutes(-59).ToShortTimeString() + "h - " + "(" + obj.CountTotal + ")";
                            // HoraReferencia 1 is the newest window, so the descending sort
                            // returns the oldest window first and the current hour last.
                            obj.HoraReferencia = aux;
                            aux = aux + 1;
                            // The oldest window starts before dtInicial, so it only holds arrivals
                            // later than dtInicial.
                            dtFinal = dtFinal.AddHours(-1);
                            listaRetorno.Add(obj);
                        }

                        return listaRetorno.OrderByDescending(o => o.HoraReferencia).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;
        }
        /// <summary>
        /// For each client not marked CANCELADO, reports how many calls in the date range were
        /// answered after more than one minute, within one minute, and in total. It also gives the
        /// slow calls as a percentage of the total.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pDataInicio}/{pDataFim}/")]
        public RelatorioLigacaoCliente[] RetornaLigacaoTodosClientes(string pToken, string pDataInicio, string pDataFim)
        {

            DateTime dataInicio = DateTime.Parse(Convert.ToDateTime(pDataInicio).ToLongDateString() + " 00:00:00");
            DateTime dataFim = DateTime.Parse(Convert.ToDateTime(pDataFim).ToLongDateString() + " 23:59:59");


            try
            {
                if (pToken.Equals(TokenAcessos))
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {
                        List<PRT_EventoFechadoDTO> list = da.PRT_EventoFechado.Where(w => (w.ContactID.Equals("L110") || w.ContactID.Equals("T110")) && w.DataHoraChegada > dataInicio && w.DataHoraChegada < dataFim && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                        // A client is dropped if either RazaoSocial or NomeFantasia contains
                        // CANCELADO.
                        List<PRT_ClienteDTO> listaCliente = da.PRT_Cliente.Where(w => w.RazaoSocial.Contains("CANCELADO") == false && w.NomeFantasia.Contains("CANCELADO") == false).ToList();
                        
                        if(list == null)
                        {
                            list = new List<PRT_EventoFechadoDTO>();
                        }

                        List<RelatorioLigacaoCliente> listRetorno = new List<RelatorioLigacaoCliente>();

                        foreach (PRT_ClienteDTO cliente in listaCliente)
                        {
                            RelatorioLigacaoCliente obj = new RelatorioLigacaoCliente();

                            // count and count2 split countTudo at a one-minute wait: exactly 60 s
                            // goes to count2 (CountMenor) and 61 s to count (CountMaior), so the
                            // two always add up to countTudo.
                            int count = list.Where(w => w.CodigoCliente == cliente.Codigo && w.DataHoraAtendimento >= dataInicio && w.DataHoraAtendimento <= dataFim && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes > 1).ToList().Count;
                            int count2 = list.Where(w => w.CodigoCliente == cliente.Codigo && w.DataHoraAtendimento >= dataInicio && w.DataHoraAtendimento <= dataFim && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes <= 1).ToList().Count;
                            int countTudo = list.Where(w => w.CodigoCliente == cliente.Codigo && w.DataHoraAtendimento >= dataInicio && w.DataHoraAtendimento <= dataFim ).ToList().Count;

                            obj.Descricao = cliente.Codigo.ToString() + " - " + cliente.RazaoSocial;
                            obj.CountMenor = count2;
                            obj.CountMaior = count;
                            obj.Count = countTudo;
                            // The percentage is rounded to a whole number: 2 of 3 gives 67. A
                            // client with no calls gets 0.
                            double totalPorCent = countTudo <= 0 ? 0 : Math.Round(count * 100.0 / countTudo);
                            // Convert.ToString uses the current culture, giving text such as 67%.
                            string totalPorCentStringPc = Convert.ToString(totalPorCent) +  "%" ;
                            obj.TotalPorCent = totalPorCentStringPc;
                            
                            // Clients with no calls answered in the range are left out of the
                            // result.
                            if(obj.Count > 0)
                            {
                                listRetorno.Add(obj);
                            }
                        }

                        return listRetorno.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;
        }
    }
}
