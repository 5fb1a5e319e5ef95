/*
 * Serves four GET endpoints that read closed events from PRT_EventoFechado for the client loaded
 * from the user key, and return them as a list or as counts. Each action first compares the token
 * header with TokenMobile and returns 401 on a mismatch. It then calls CarregaClienteApartamento
 * before querying, because the event and unit queries filter on CodigoCliente. Events are loaded
 * into memory once and then split into hourly buckets, daily buckets or per-unit groups. Each
 * event is classified by searching both CategoriaEvento and InfoLOG for a category word, and any
 * exception becomes a 400 response.
 */
using Rennerio.Classes;
using Rennerio.Web.API.Framework;
using Rennerio.Web.API.Classes.Auxiliares.DashboardV2;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileController : ControllerBase
    {

        /// <summary>
        /// Counts ENTREGADOR, PRESTADOR and VISITANTE arrivals for each of the last 24 one-hour
        /// slots, with each slot ending at minute 59 of an hour.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaQtdVisitasHora([FromHeader] string token, [FromHeader] string chaveUsuario)
        {

            DateTime dataInicio;
            DateTime dataFim;

            try
            {

                if (token != TokenMobile)
                    return Unauthorized();

                using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                {

                    CarregaClienteApartamento(chaveUsuario);

                    DateTime dataAtual = DateTime.Now;
                    // The window is anchored to the current hour. At 14:20 the end is 14:59:00
                    // today and the start is 14:59:59 yesterday, so the current, still running
                    // hour is included.
                    dataFim = new DateTime(dataAtual.Year, dataAtual.Month, dataAtual.Day, dataAtual.Hour, 59, 0);
                    dataInicio = new DateTime(dataAtual.Year, dataAtual.Month, dataAtual.Day, dataAtual.Hour, 59, 59).AddHours(-24);

                    // Filters on arrival time rather than attendance time, with an exclusive lower
                    // bound. Events whose log says they were closed automatically are dropped
                    // before any counting.
                    List<PRT_EventoFechadoDTO> visitasRecentes = da.PRT_EventoFechado.Where(w =>
                        w.ContactID == "L110" &&
                        w.CodigoCliente == CodigoCliente &&
                        (w.DataHoraChegada > dataInicio && w.DataHoraChegada <= dataFim) &&
                        !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")
                    ).ToList();

                    List<QtdVisitasPorHora> listaVisitasPorHora = new List<QtdVisitasPorHora>();

                    int contadorReferencia = 1;
                    // In the 14:20 example, dataFim steps back from 14:59:00 one hour at a time.
                    // The last bucket ends at 15:59:00 yesterday, and the next value, 14:59:00
                    // yesterday, is not later than the start, so exactly 24 buckets are produced.
                    while (dataFim > dataInicio)
                    {

                        QtdVisitasPorHora qtdVisitasPorHora = new QtdVisitasPorHora();
                        // Each bucket spans the hour before dataFim, with both ends inclusive. For
                        // example, 13:59:00 to 14:59:00.
                        List<PRT_EventoFechadoDTO> dadosHora = visitasRecentes.Where(w => (w.DataHoraChegada >= dataFim.AddHours(-1) && w.DataHoraChegada <= dataFim)).ToList();

                        //FAÇO A VERIFICAÇÃO CONTANDO A QUANTIDADE DE VEZES QUE O TIPO DE VISITANTE APARECE NO CONJUNTO DE EVENTOS FILTRADOS, PESQUISANDO TANTO NA CATEGORIA_EVENTO COMO NO INFOLOG
                        qtdVisitasPorHora.CountEntregador = dadosHora.Where(w => w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR")).Count();
                        qtdVisitasPorHora.CountPrestador = dadosHora.Where(w => w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR")).Count();
                        qtdVisitasPorHora.CountVisitante = dadosHora.Where(w => w.CategoriaEvento.Contains("VISITANTE") || w.InfoLOG.Contains("VISITANTE")).Count();
                        // The total is the sum of the keyword counts. An event whose text contains
                        // two of the words adds to both counts and is counted twice in the total.
                        qtdVisitasPorHora.CountTotal = qtdVisitasPorHora.CountEntregador + qtdVisitasPorHora.CountMorador + qtdVisitasPorHora.CountPrestador + qtdVisitasPorHora.CountVisitante;
                        // Subtracting 59 minutes turns 14:59 into the slot's start, giving a label
                        // such as "14:00h - (3)". The time format follows the current culture.
                        qtdVisitasPorHora.Descricao = $"{dataFim.AddMinutes(-59).ToShortTimeString()}h - " + "(" + qtdVisitasPorHora.CountTotal + ")";
                        // The most recent hour gets 1 and the oldest gets 24.
                        qtdVisitasPorHora.HoraReferencia = contadorReferencia;
                        contadorReferencia++;

                        dataFim = dataFim.AddHours(-1);
                        listaVisitasPorHora.Add(qtdVisitasPorHora);

                    }

                    // Sorting by HoraReferencia in descending order reverses the build order, so
                    // the array runs from the oldest hour to the current one.
                    return Ok(listaVisitasPorHora.OrderByDescending(o => o.HoraReferencia).ToArray());

                }

            }
            catch (Exception e)
            {

                // Unlike the other actions, this one sends the exception's full ToString text, not
                // only its message.
                return BadRequest(e.ToString());

            }

        }

        [HttpGet]
        public ActionResult RetornaVisitasPorCategoria([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataInicio, [FromHeader] string dataFim, [FromHeader] string categoria, [FromHeader] string apt)
        {

            try
            {

                if (TokenMobile != token)
                    return Unauthorized();

                using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                {

                    CarregaClienteApartamento(chaveUsuario);

                    // Date headers are parsed with the server's current culture. A malformed value
                    // throws and reaches the catch as a 400, and a missing header parses to
                    // DateTime.MinValue.
                    DateTime dataInicial = Convert.ToDateTime(dataInicio);
                    DateTime dataFinal = Convert.ToDateTime(dataFim);

                    // Unlike the other actions, this query has no ContactID filter. Both ends of
                    // the attendance range are inclusive.
                    List<PRT_EventoFechadoDTO> visitasRecentes = da.PRT_EventoFechado.Where(w =>
                        w.CodigoCliente == CodigoCliente &&
                        w.DataHoraAtendimento >= dataInicial &&
                        w.DataHoraAtendimento <= dataFinal
                    ).ToList();

                    List<PRT_EventoFechadoDTO> lstFiltradaPelaCalegoria = new List<PRT_EventoFechadoDTO>();

                    if (categoria == "TODOS" && apt == "TODOS")
                    { 
                        lstFiltradaPelaCalegoria = visitasRecentes.Where(w => w.CategoriaEvento.Contains("MORADOR") || w.InfoLOG.Contains("MORADOR")
                        || w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR")
                        || w.CategoriaEvento.Contains("VISITANTE") || w.InfoLOG.Contains("VISITANTE")
                        || w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR")).ToList();
                    }
                    else if ( categoria == "TODOS" && apt != "TODOS")
                    {
                        // An event belongs to the unit if the helper finds "Local atendido: " plus
                        // the unit in InfoLOG, or if its NumeroApartamento column equals the
                        // header value exactly.
                        lstFiltradaPelaCalegoria = visitasRecentes.Where(w => (w.CategoriaEvento.Contains("MORADOR") || w.InfoLOG.Contains("MORADOR")
                        || w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR")
                        || w.CategoriaEvento.Contains("VISITANTE") || w.InfoLOG.Contains("VISITANTE")
                        || w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR"))
                        && (Util.ContemNumeroUnidade(w.InfoLOG, "Local atendido: " + apt) || w.NumeroApartamento == apt)).ToList();
                    }
                    else if (categoria != "TODOS" && apt == "TODOS")
                    {
                        // Contains runs in memory with ordinal, case-sensitive matching. The
                        // category header must therefore match the stored uppercase text, and any
                        // substring hit counts.
                        lstFiltradaPelaCalegoria = visitasRecentes.Where(w => w.CategoriaEvento.Contains(categoria) || w.InfoLOG.Contains(categoria)).ToList();

                    }
                    else if (categoria != "TODOS" && apt != "TODOS")
                    {
                        lstFiltradaPelaCalegoria = visitasRecentes.Where(w => (w.CategoriaEvento.Contains(categoria) || w.InfoLOG.Contains(categoria))
                        && (Util.ContemNumeroUnidade(w.InfoLOG, "Local atendido: " + apt) || w.NumeroApartamento == apt)).ToList();
                    }

                    List<VisitaComVisitante> visitantesV2 = new List<VisitaComVisitante>();

                    foreach (PRT_EventoFechadoDTO item in lstFiltradaPelaCalegoria)
                    {

                        VisitaComVisitante visitante = new VisitaComVisitante();

                        // Issues one extra database query for each filtered event. When no visitor
                        // row references the event, Observacao is set to an empty string instead
                        // of null.
                        PRT_VisitanteDTO visitanteDTO = da.PRT_Visitante.Where(w => w.CodigoReferencia == item.CodigoEventoAberto).FirstOrDefault();

                        visitante.NumeroApartamento = item.NumeroApartamento;
                        visitante.CodigoVisita = item.Codigo;
                        visitante.CodigoCliente = item.CodigoCliente;
                        visitante.DataHoraBaixa = item.DataHoraFechamento;
                        visitante.DataHoraVisita = item.DataHoraAtendimento;
                        visitante.TipoVisitante = item.CategoriaEvento;
                        visitante.InfoLog = item.InfoLOG;
                        if (visitanteDTO != null)
                            visitante.Observacao = visitanteDTO.Observacao;
                        else
                            visitante.Observacao = "";
                        // The arrival time is returned under DataHoraExpiracao, and the closing
                        // time under DataHoraBaixa.
                        visitante.DataHoraExpiracao = item.DataHoraChegada;
                        visitantesV2.Add(visitante);
                    }

                    return Ok(visitantesV2);

                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

        }


        /// <summary>
        /// Returns one entry per day in the range, each holding that day's category counts for
        /// events whose ContactID is L110 or T110.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaVisitasPorCategoriaDias([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {

            try
            {

                if (TokenMobile != token)
                    return Unauthorized();

                using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);

                    DateTime dataInicial = Convert.ToDateTime(dataInicio);
                    DateTime dataFinal = Convert.ToDateTime(dataFim);

                    // The range bounds filter on attendance time and are inclusive on both ends.
                    // Only the two listed ContactID values are kept.
                    List<PRT_EventoFechadoDTO> eventos = da.PRT_EventoFechado.Where(w =>
                        w.CodigoCliente == CodigoCliente &&
                        w.DataHoraAtendimento >= dataInicial &&
                        w.DataHoraAtendimento <= dataFinal &&
                        (w.ContactID == "L110" || w.ContactID == "T110")
                    ).ToList();

                    List<QtdVisitasPorHora> QtdVisitasPorHora = new List<QtdVisitasPorHora>();

                    // The loop advances dataInicial one day at a time until it reaches dataFinal.
                    // From 00:00 on one day to 00:00 two days later yields two entries, and a
                    // start equal to or after the end yields an empty list.
                    while (dataInicial < dataFinal)
                    {

                        // Each window starts at dataInicial's time of day, not at midnight. For
                        // example, a start of 08:00 gives 08:00 to 23:59:59 on every day, so
                        // events earlier than 08:00 on each day are not counted.
                        DateTime dtFimDoDia = new DateTime(dataInicial.Year, dataInicial.Month, dataInicial.Day, 23, 59, 59);
                        List<PRT_EventoFechadoDTO> dadosHora = eventos.Where(w => w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dtFimDoDia).ToList();

                        QtdVisitasPorHora qtd = new QtdVisitasPorHora();

                        qtd.CountEntregador = dadosHora.Where(w => w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR")).ToList().Count;
                        qtd.CountPrestador = dadosHora.Where(w => w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR")).ToList().Count;
                        qtd.CountVisitante = dadosHora.Where(w => w.CategoriaEvento.Contains("VISITANTE") || w.InfoLOG.Contains("VISITANTE")).ToList().Count;

                        // The total adds only the three keyword counts. As in the hourly endpoint,
                        // an event matching two words is counted twice.
                        qtd.CountTotal = qtd.CountVisitante + qtd.CountPrestador + qtd.CountEntregador;
                        // The label is fixed to day/month/year, whatever the server culture is.
                        qtd.Descricao = dataInicial.ToString("dd/MM/yyyy");

                        QtdVisitasPorHora.Add(qtd);
                        dataInicial = dataInicial.AddDays(1);
                    }

                    return Ok(QtdVisitasPorHora);

                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Produces one count entry per unit registered for the client, using the same date and
        /// ContactID filters as the daily endpoint.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaVisitasPorCategoriaUND([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataInicio, [FromHeader] string dataFim, [FromHeader] string categoria, [FromHeader] string apt)
        {

            try
            {

                if (TokenMobile != token)
                    return Unauthorized();

                using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                {

                    CarregaClienteApartamento(chaveUsuario);

                    DateTime dataInicial = Convert.ToDateTime(dataInicio);
                    DateTime dataFinal = Convert.ToDateTime(dataFim);

                    List<PRT_EventoFechadoDTO> eventos = da.PRT_EventoFechado.Where(w => w.CodigoCliente == CodigoCliente && w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && (w.ContactID == "L110" || w.ContactID == "T110")).ToList();

                    List<QtdVisitasPorHora> QtdVisitasPorHora = new List<QtdVisitasPorHora>();

                    // Every unit gets an entry, including those with no events, so units with no
                    // events appear with all counts at zero.
                    List<PRT_ApartamentoDTO> lstUnidades = da.PRT_Apartamento.Where(w => w.CodigoCliente == CodigoCliente).ToList();

                    foreach(PRT_ApartamentoDTO item in lstUnidades)
                    {
                        QtdVisitasPorHora qtd = new QtdVisitasPorHora();

                        List<PRT_EventoFechadoDTO> filtroEventos = new List<PRT_EventoFechadoDTO>();
                        // Uses the same unit test as the list endpoint: either the helper finds
                        // the unit in InfoLOG, or the apartment column is equal to it.
                        filtroEventos = eventos.Where(w => Util.ContemNumeroUnidade(w.InfoLOG, "Local atendido: " + item.NumeroApartamento) || w.NumeroApartamento == item.NumeroApartamento).ToList();

                        qtd.CountEntregador = filtroEventos.Where(w => w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR") ).ToList().Count;
                        qtd.CountPrestador = filtroEventos.Where(w => w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR")).ToList().Count;
                        qtd.CountVisitante = filtroEventos.Where(w => w.CategoriaEvento.Contains("VISITANTE") || w.InfoLOG.Contains("VISITANTE")).ToList().Count;

                        qtd.CountTotal = qtd.CountVisitante + qtd.CountPrestador + qtd.CountEntregador;
                        qtd.Descricao = item.NumeroApartamento;

                        QtdVisitasPorHora.Add(qtd);
                    }

                    // Units are returned from busiest to quietest. The result is the sorted
                    // sequence itself, and it is enumerated when the response is serialized.
                    return Ok(QtdVisitasPorHora.OrderByDescending(o => o.CountTotal));

                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

    } //public class MobileController : ControllerBase
} //namespace Rennerio.Web.API.Controllers
