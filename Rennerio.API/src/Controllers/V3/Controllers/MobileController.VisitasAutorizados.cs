/*
 * Serves the mobile app's reports over closed access events (PRT_EventoFechado): visit lists,
 * counts per day and per unit, resident and employee accesses, panic events, plus the client's
 * units and its authorized people. Each action first compares a token with TokenAutorizados, then
 * opens a DataAccess and calls CarregaClienteApartamento with the user key. The queries after that
 * call filter on CodigoCliente, and RetornaAutorizados also filters on NumeroApartamento, so the
 * call must come first. Events are loaded into memory once per request. They are then filtered or
 * counted by case-sensitive substring matches on CategoriaEvento and InfoLOG, with units matched
 * through Util.ContemNumeroUnidade.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Mail;
using System.Net.Security;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using Rennerio.API.Classes;
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.Classes.Auxiliares.DashboardV2;
using Rennerio.API.DataAccess;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.Classes;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileController : ControllerBase
    {

        #region Métodos 

        [HttpGet]
        public ActionResult RetornaVisitasPorCategoria([FromHeader] string token,
           [FromHeader] string chaveUsuario,  [FromHeader] string dataInicio, [FromHeader] string dataFim, [FromHeader] string categoria,[FromHeader] string apt)
        {
            try
            {
                // A wrong token returns 401 before any database work is done.
                if (token != TokenAutorizados)
                {
                    return Unauthorized();
                }

                using (var DataAccess = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);

                    // Convert.ToDateTime parses with the current culture. A null header gives
                    // DateTime.MinValue, and a malformed one throws and ends in the 400 below.
                    var dataInicial = Convert.ToDateTime(dataInicio);
                    var dataFinal = Convert.ToDateTime(dataFim);

                    // Both bounds are inclusive. A dataFim with no time part is midnight, so it
                    // drops that day's later events. All later filtering runs in memory on this
                    // list.
                    var retorno = DataAccess.PRT_EventoFechado
              .Where(w => w.CodigoCliente == CodigoCliente && w.DataHoraAtendimento >= dataInicial &&
                         w.DataHoraAtendimento <= dataFinal ).ToList();

                    var retornoFiltrado = new List<PRT_EventoFechadoDTO>();

                    if (categoria == "TODOS" && apt == "TODOS")
                    {
                        retornoFiltrado = retorno.Where(w => w.CategoriaEvento.Contains("MORADOR") || w.InfoLOG.Contains("MORADOR") ||
                        w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR") || 
                        w.CategoriaEvento.Contains("VISITANTE") || w.InfoLOG.Contains("VISITANTE") ||
                        w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR")).ToList();
                    }
                    else if(categoria == "TODOS" && apt != "TODOS")
                    {
                        // A unit matches when Util.ContemNumeroUnidade finds "Local atendido: "
                        // plus apt in InfoLOG, or when NumeroApartamento equals apt. For example,
                        // apt "101" searches for "Local atendido: 101".
                        retornoFiltrado = retorno.Where(w => (w.CategoriaEvento.Contains("MORADOR") || w.InfoLOG.Contains("MORADOR") ||
                        w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR") ||
                        w.CategoriaEvento.Contains("VISITANTE") || w.InfoLOG.Contains("VISITANTE") ||
                        w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR")) && ( Util.ContemNumeroUnidade(w.InfoLOG, "Local atendido: " + apt) || w.NumeroApartamento == apt )).ToList();
                    } else if (categoria != "TODOS" && apt == "TODOS")
                    {
                        // The category is a plain substring test on either field, so any category
                        // text contained in either field counts.
                        retornoFiltrado = retorno.Where(w => w.CategoriaEvento.Contains(categoria) || w.InfoLOG.Contains(categoria)).ToList();                      
                    }
                    else if(categoria != "TODOS" && apt != "TODOS")
                    {
                        retornoFiltrado = retorno.Where(w =>( w.CategoriaEvento.Contains(categoria) || w.InfoLOG.Contains(categoria)) && (Util.ContemNumeroUnidade(w.InfoLOG, "Local atendido: " + apt) || w.NumeroApartamento == apt)).ToList();
                    }

                    List<VisitaComVisitante> listaVisitaComVisitante = new List<VisitaComVisitante>();

                    // Each event in the filtered list costs one extra PRT_Visitante query.
                    foreach(var item in retornoFiltrado)
                    {
                        VisitaComVisitante visitaComVisitante = new VisitaComVisitante();

                        // Links the visitor record through CodigoReferencia equal to the event's
                        // CodigoEventoAberto. If several match, the first one returned is used.
                        var visitante = DataAccess.PRT_Visitante.Where(w => w.CodigoReferencia == item.CodigoEventoAberto).FirstOrDefault();

                        visitaComVisitante.NumeroApartamento = item.NumeroApartamento;
                        visitaComVisitante.CodigoVisita = item.Codigo;
                        visitaComVisitante.CodigoCliente = item.CodigoCliente;
                        visitaComVisitante.DataHoraBaixa = item.DataHoraFechamento;
                        visitaComVisitante.DataHoraVisita = item.DataHoraAtendimento;
                        visitaComVisitante.TipoVisitante = item.CategoriaEvento;
                        visitaComVisitante.InfoLog = item.InfoLOG;


                        // When no visitor record exists, Observacao is an empty string rather than
                        // null.
                        if (visitante != null)
                        {
                            visitaComVisitante.Observacao = visitante.Observacao;
                        } else
                        {
                            visitaComVisitante.Observacao = "";
                        }
                        // DataHoraExpiracao is taken from the event's DataHoraChegada.
                        visitaComVisitante.DataHoraExpiracao = item.DataHoraChegada;

                        listaVisitaComVisitante.Add(visitaComVisitante);
                    }
                    return Ok(listaVisitaComVisitante);
                }
            }
            catch (Exception e)
            {
                // Only the exception message is sent back in the 400.
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Counts the client's L110 and T110 events per day in the range, split into deliverer,
        /// provider and visitor. The result has one entry per day, labelled dd/MM/yyyy.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaVisitasPorCategoriaDias([FromHeader] string token,
           [FromHeader] string chaveUsuario, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                if (token != TokenAutorizados)
                {
                    return Unauthorized();
                }

                using (var DataAccess = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);


                    var dataInicial = Convert.ToDateTime(dataInicio);
                    var dataFinal = Convert.ToDateTime(dataFim);

                    var retorno = DataAccess.PRT_EventoFechado
              .Where(w => w.CodigoCliente == CodigoCliente && w.DataHoraAtendimento >= dataInicial &&
                         w.DataHoraAtendimento <= dataFinal  && (w.ContactID=="L110" || w.ContactID == "T110") ).ToList();

                    List<QtdVisitasPorHora> listaQtdVisitas = new List<QtdVisitasPorHora>();

                    // Each pass covers one day, and the loop stops once dataInicial reaches
                    // dataFinal. For example, a start at midnight and an end three days later at
                    // midnight give three entries. AddDays keeps the time of day, so with a 10:00
                    // start every day's window runs 10:00 to 23:59:59.
                    while (dataInicial < dataFinal)
                    {
                        // The upper bound is 23:59:59 with no fractional part. Events later within
                        // that last second fall into no day.
                        var dtFimDoDia = new DateTime(dataInicial.Year, dataInicial.Month, dataInicial.Day, 23, 59, 59);

                        var retornoFiltradoPorCategoria = retorno.Where(w => w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dtFimDoDia).ToList();

                        QtdVisitasPorHora visitas = new QtdVisitasPorHora();

                        // One event can count in several categories if its texts name more than
                        // one. MORADOR is not counted at all, so CountTotal is the sum of the
                        // three counts, not a count of distinct events.
                        visitas.CountEntregador = retornoFiltradoPorCategoria.Where(w => w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR")).ToList().Count;
                        visitas.CountPrestador = retornoFiltradoPorCategoria.Where(w => w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR")).ToList().Count;
                        visitas.CountVisitante = retornoFiltradoPorCategoria.Where(w => w.CategoriaEvento.Contains("VISITANTE") || w.InfoLOG.Contains("VISITANTE")).ToList().Count;
                        visitas.CountTotal = visitas.CountVisitante + visitas.CountPrestador + visitas.CountEntregador;
                        visitas.Descricao = dataInicial.ToString("dd/MM/yyyy");

                        listaQtdVisitas.Add(visitas);

                        dataInicial = dataInicial.AddDays(1);
                    }

                    return Ok(listaQtdVisitas);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Counts the client's L110 and T110 events in the range for each of its units. The result
        /// is sorted by CountTotal, highest first.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaVisitasPorCategoriaUND([FromHeader] string token,
           [FromHeader] string chaveUsuario,[FromHeader] string dataInicio, [FromHeader] string dataFim, [FromHeader] string categoria, [FromHeader] string apt)
        {
            try
            {
                if (token != TokenAutorizados)
                {
                    return Unauthorized();
                }

                using (var DataAccess = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);

                    var dataInicial = Convert.ToDateTime(dataInicio);
                    var dataFinal = Convert.ToDateTime(dataFim);

                    var retorno = DataAccess.PRT_EventoFechado
              .Where(w => w.CodigoCliente == CodigoCliente && w.DataHoraAtendimento >= dataInicial &&
                         w.DataHoraAtendimento <= dataFinal && (w.ContactID == "L110" || w.ContactID == "T110")).ToList();

                    List<QtdVisitasPorHora> listaQtdVisitas = new List<QtdVisitasPorHora>();

                    // Every unit of the client gets an entry, even when it has no events.
                    var listApartamentos = DataAccess.PRT_Apartamento.Where(w => w.CodigoCliente == CodigoCliente).ToList();

                    foreach(var item in listApartamentos)
                    {
                        QtdVisitasPorHora visitas = new QtdVisitasPorHora();

                        var retornoFiltradoPorCategoria = new List<PRT_EventoFechadoDTO>();

                        // This uses the same unit test as RetornaVisitasPorCategoria. An event can
                        // match more than one unit and is then counted for each.
                        retornoFiltradoPorCategoria = retorno.Where(w => Util.ContemNumeroUnidade(w.InfoLOG, "Local atendido: " + item.NumeroApartamento) || w.NumeroApartamento == item.NumeroApartamento).ToList();                     

                        visitas.CountEntregador = retornoFiltradoPorCategoria.Where(w => w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR")).ToList().Count;
                        visitas.CountPrestador = retornoFiltradoPorCategoria.Where(w => w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR")).ToList().Count;
                        visitas.CountVisitante = retornoFiltradoPorCategoria.Where(w => w.CategoriaEvento.Contains("VISITANTE") || w.InfoLOG.Contains("VISITANTE")).ToList().Count;
                        visitas.CountTotal = visitas.CountVisitante + visitas.CountPrestador + visitas.CountEntregador;
                        visitas.Descricao = item.NumeroApartamento;

                        listaQtdVisitas.Add(visitas);

                    }
                    // OrderByDescending is a stable sort, so units with equal totals keep their
                    // database order.
                    return Ok(listaQtdVisitas.OrderByDescending(o=>o.CountTotal));
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Counts the client's L110 "MORADOR OU OUTROS" events per unit, split into residents and
        /// employees.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaAcessosMoradoresFuncionarios([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                if (token != TokenAutorizados)
                {
                    return Unauthorized();
                }

                using (var DataAccess = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);

                    var dataInicial = Convert.ToDateTime(dataInicio);
                    var dataFinal = Convert.ToDateTime(dataFim);

                    List<QtdVisitasPorHora> listaQtdVisitas = new List<QtdVisitasPorHora>();

                    var listApartamentos = DataAccess.PRT_Apartamento.Where(w => w.CodigoCliente == CodigoCliente).ToList();

                    // Unlike the other actions, both date bounds here are exclusive. An event
                    // exactly at dataInicio or dataFim is left out.
                    var lista = DataAccess.PRT_EventoFechado
              .Where(w => w.CodigoCliente == CodigoCliente && w.DataHoraAtendimento > dataInicial &&
                         w.DataHoraAtendimento < dataFinal && w.ContactID == "L110" && w.InfoLOG.Contains("MORADOR OU OUTROS")).ToList();

                    foreach (var item in listApartamentos)
                    {
                        QtdVisitasPorHora qtdAcesso = new QtdVisitasPorHora();

                        // Here the unit number is passed to Util.ContemNumeroUnidade without the
                        // "Local atendido: " prefix. An event with "FUNCIONARIO" or "func" counts
                        // as employee, otherwise as resident. So CountMorador plus CountPrestador
                        // always equals CountTotal for a unit.
                        qtdAcesso.CountMorador = lista.Where(w => Util.ContemNumeroUnidade(w.InfoLOG, item.NumeroApartamento) && !w.InfoLOG.Contains("FUNCIONARIO") && !w.InfoLOG.Contains("func") && w.InfoLOG.Contains("MORADOR OU OUTROS")).Count();
                        qtdAcesso.CountPrestador = lista.Where(w => Util.ContemNumeroUnidade(w.InfoLOG, item.NumeroApartamento) && (w.InfoLOG.Contains("FUNCIONARIO") || w.InfoLOG.Contains("func")) && w.InfoLOG.Contains("MORADOR OU OUTROS")).Count();
                        qtdAcesso.CountTotal = lista.Where(w => Util.ContemNumeroUnidade(w.InfoLOG, item.NumeroApartamento) && w.InfoLOG.Contains("MORADOR OU OUTROS")).Count();
                        qtdAcesso.Descricao = item.NumeroApartamento;

                        listaQtdVisitas.Add(qtdAcesso);
                    }

                    return Ok(listaQtdVisitas);
                }
            }
            catch (Exception e)
            {
                // The whole exception object, not only its message, goes into the 400 body.
                return BadRequest(e);
            }
        }

        /// <summary>
        /// Returns the client's E130 events in the inclusive date range as raw DTOs.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaPanicos([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                if (token != TokenAutorizados)
                {
                    return Unauthorized();
                }


                // The dates are parsed before the DataAccess is opened. A parse failure still ends
                // in the catch below.
                var dataInicial = Convert.ToDateTime(dataInicio);
                var dataFinal = Convert.ToDateTime(dataFim);
                using (var DataAccess = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);
                    List<PRT_EventoFechadoDTO> lista = new List<PRT_EventoFechadoDTO>();


                    lista = DataAccess.PRT_EventoFechado
              .Where(w => w.CodigoCliente == CodigoCliente && w.DataHoraAtendimento >= dataInicial &&
                         w.DataHoraAtendimento <= dataFinal && w.ContactID=="E130").ToList();


                    return Ok(lista);
                }
            }
            catch (Exception w)
            {
                // The 400 body is the exception's full ToString, including its stack trace.
                return BadRequest(w.ToString());
            }
        }

        /// <summary>
        /// Returns every PRT_Apartamento row of the client resolved from chaveUsuario.
        /// </summary>
        [HttpGet]
        public ActionResult RetornaApt([FromHeader] string token,
          [FromHeader] string chaveUsuario)
        {
            try
            {
                if (token != TokenAutorizados)
                {
                    return Unauthorized();
                }

                using (var DataAccess = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);

                    var listaLocaisDTO = new List<PRT_ApartamentoDTO>();


                    PRT_ApartamentoDTO thisApto =
                       DataAccess.PRT_Apartamento
                           .Where(w => w.CodigoCliente == CodigoCliente)
                           .FirstOrDefault();

                    listaLocaisDTO = DataAccess.PRT_Apartamento
                       .Where(w => w.CodigoCliente == CodigoCliente)
                       .ToList();

                    return Ok(listaLocaisDTO);

                }
            }
            catch (Exception w)
            {
                return BadRequest(w);
            }
        }

        /// <summary>
        /// Unlike the other actions here, the token and user key come from the route, not from
        /// headers. The result is filtered by both client and unit.
        /// </summary>
        [HttpGet("{pToken}/{pChaveUsuario}/")]
        public PRT_AutorizadoDTO[] RetornaAutorizados(string pToken, string pChaveUsuario)
        {
            try
            {
                using (var DataAccess = new DataAccess.DataAccess())
                {
                    if (pToken == TokenAutorizados)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        return DataAccess.PRT_Autorizado.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).ToArray();
                    }

                    // A wrong token returns null. ASP.NET Core answers a null object result with
                    // 204 No Content.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Errors are rethrown instead of turned into a 400, so the framework's exception
                // handling produces the response.
                throw ex;
            }
        }

        #endregion


    }
}
