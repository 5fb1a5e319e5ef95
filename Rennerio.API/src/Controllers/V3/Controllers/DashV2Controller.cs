/*
 * Serves the dashboard/V2 read endpoints: access passages, clients, closed events, visits,
 * terminals, unit photos and per-client or per-group call statistics. Each action first compares
 * the token header with TokenDashV2 and returns 401 on a mismatch. It then converts header strings
 * to dates or integers, opens its own DataAccess context in a using block, queries it with LINQ
 * and returns the result through Ok. The only state shared between requests is the static token.
 * Most failures become a 400 carrying the exception message; a few return an empty 400, the
 * exception object itself, or rethrow.
 */
using Rennerio.API.Classes.Auxiliares.Dashboard;
using Rennerio.API.Classes.Auxiliares.DashboardV2;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// The routes below are relative to this prefix. IgnoreApi keeps every action out of
    /// ApiExplorer, so tools built on it do not list these endpoints.
    /// </summary>
    [Route("dashboard/V2/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class DashV2Controller : ControllerBase
    {
        /// <summary>
        /// Read once, when the type is initialised, from the RENNERIO_DASHBOARD_TOKEN_V2
        /// environment variable, and replaced by the literal when that variable is unset. Because
        /// the field is static readonly, a changed variable takes effect only after the process
        /// restarts. Requests without a token header bind null, which never equals this non-null
        /// value, so they get 401.
        /// </summary>
        static readonly string TokenDashV2 = Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN_V2") ?? "<dashboard-token>";

        /// <summary>
        /// Returns passages whose DataHora lies strictly between the two header dates. The dates
        /// are parsed outside the using block, so a bad date fails before any context is created.
        /// </summary>
        [HttpGet]
        [Route("RetornaAcessosPorData/")]
        public ActionResult RetornaAcessos([FromHeader] string token, [FromHeader] string dataInicial, [FromHeader] string dataFinal)
        {
            try
            {
                // Ordinal string comparison, done before any parsing or database work, so an
                // unauthorised caller never reaches the conversions that could produce a 400.
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                // Convert.ToDateTime parses with the current culture. A missing header (null)
                // becomes DateTime.MinValue, and text it cannot parse throws a FormatException,
                // which the catch turns into a 400 carrying the message.
                DateTime dataInicio = Convert.ToDateTime(dataInicial);
                DateTime dataFim = Convert.ToDateTime(dataFinal);

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    // Both bounds are exclusive, so a passage stamped exactly at dataInicio or
                    // dataFim is left out. Rows whose Codigo is 0 are excluded as well.
                    List<PRO_PassagemDTO> listaAcessos = bd.PRO_Passagem.Where(w => w.DataHora > dataInicio && w.DataHora < dataFim && w.Codigo != 0).ToList();
                    return Ok(listaAcessos);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns every client row with no filter, so the response grows with the whole table.
        /// </summary>
        [HttpGet]
        [Route("RetornaClienteLista/")]
        public ActionResult RetornaCliente([FromHeader] string token)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    List<PRT_ClienteDTO> listaClientes = bd.PRT_Cliente.ToList();
                    return Ok(listaClientes);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
        /// <summary>
        /// Finds the highest passage Codigo by ordering descending and taking one row, and returns
        /// it as a string. With an empty table FirstOrDefault gives null, the .Codigo access
        /// throws, and the catch answers 400 with the message.
        /// </summary>
        [HttpGet]
        [Route("RetornacodigoUltimoAcesso/")]
        public ActionResult RetornaUltimoAcesso([FromHeader] string token)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    string codigoUltimoAcesso = bd.PRO_Passagem.OrderByDescending(o => o.Codigo).Take(1).FirstOrDefault().Codigo.ToString();
                    return Ok(codigoUltimoAcesso);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Given the last code a caller already has, returns the first newer passage code for the
        /// requested client, or the first newer code of any client when that client has none.
        /// </summary>
        [HttpGet]
        [Route("RetornacodigoUltimoAcesso2/")]
        public ActionResult RetornaUltimoAcesso2([FromHeader] string token, [FromHeader] string codCliente, [FromHeader] string codUltimo)
        {
            try
            {
                // A missing codUltimo is answered with 401, the same as a wrong token, rather than
                // a 400.
                if (token != TokenDashV2 || codUltimo == null)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    // Convert.ToInt32 turns a null header into 0 and throws on non-numeric text.
                    // With codCliente absent, the lookup runs for client 0.
                    int codigoCliente = Convert.ToInt32(codCliente);
                    int ultimoCodigo = Convert.ToInt32(codUltimo);

                    // Loads every passage newer than ultimoCodigo into memory. The client filter
                    // on the next line then runs over that in-memory list, which keeps the full
                    // list for the fallback below.
                    List<PRO_PassagemDTO> listaPassagens = bd.PRO_Passagem.Where(w => w.Codigo > ultimoCodigo).ToList();
                    List<PRO_PassagemDTO> listaPassagensCliente = listaPassagens.Where(w => w.CodigoCliente == codigoCliente).ToList();

                    int codigoUltimoAcesso = 0;
                    // No OrderBy is applied, so "first" means the first row in the order the
                    // database returned. For example, with ultimoCodigo 100 and newer rows 101
                    // (client 5) and 102 (client 7), client 7 gives 102 and client 9 falls back to
                    // 101 if rows came back in that order.
                    if (listaPassagensCliente.Count() != 0)
                    {
                        codigoUltimoAcesso = listaPassagensCliente.Select(s => s.Codigo).First();
                    }
                    else
                    {
                        // When there are no newer passages at all, First throws an
                        // InvalidOperationException and the caller receives a 400 with that
                        // message instead of a code.
                        codigoUltimoAcesso = listaPassagens.Select(s => s.Codigo).First();
                    }
                    return Ok(codigoUltimoAcesso);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns the passages whose Codigo equals the given code and that also match the client
        /// and equipment. An empty match gives 204 No Content rather than an empty list.
        /// </summary>
        [HttpGet]
        [Route("RetornaAcessosAcimaEquipamento/")]
        public ActionResult RetornaAcessosAcimaDoUltimoComEquipamento([FromHeader] string token, [FromHeader] string codigo, [FromHeader] string equipamento, [FromHeader] string cliente)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    // Each of the three headers must be numeric. One bad value throws before the
                    // query and yields a 400.
                    int equip = Convert.ToInt32(equipamento);
                    int cod = Convert.ToInt32(codigo);
                    int codCliente = Convert.ToInt32(cliente);

                    List<PRO_PassagemDTO> listaPassagem = bd.PRO_Passagem.Where(w => w.Codigo == cod && w.CodigoCliente == codCliente && w.CodigoEquipamento == equip).ToList();

                    if (!listaPassagem.Any())
                    {
                        return NoContent();
                    }
                    else
                    {
                        return Ok(listaPassagem);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Same lookup as the equipment variant but without the equipment condition: Codigo must
        /// equal the given code and belong to the client. 204 when nothing matches.
        /// </summary>
        [HttpGet]
        [Route("RetornaAcessosAcima/")]
        public ActionResult RetornaAcessosAcimaDoUltimo([FromHeader] string token, [FromHeader] string codigo, [FromHeader] string cliente)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    int cod = Convert.ToInt32(codigo);
                    int codCliente = Convert.ToInt32(cliente);

                    List<PRO_PassagemDTO> listaPassagem = bd.PRO_Passagem.Where(w => w.Codigo == cod && w.CodigoCliente == codCliente).ToList();

                    if (!listaPassagem.Any())
                    {
                        return NoContent();
                    }
                    else
                    {
                        return Ok(listaPassagem);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Collects the photos of every resident, authorised person and employee registered to one
        /// client unit, and returns 204 when none has a photo.
        /// </summary>
        [HttpGet]
        [Route("RetornaFotoUnd/")]
        public ActionResult RetornaFotoUnd([FromHeader] string token, [FromHeader] string cliente, [FromHeader] string unidade)
        {
            try
            {
                // Declared before the token check but only converted after it, so a wrong token
                // still gets 401 even when cliente is not numeric.
                int codCliente = 0;
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }
                codCliente = Convert.ToInt32(cliente);
                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    // The unit is matched as a string against NumeroApartamento, so "101" and
                    // "0101" are different units. The three person lists are loaded fully before
                    // any image lookups start.
                    List<PRT_ResidenteDTO> listaResidentes = bd.PRT_Residente.Where(w => w.CodigoCliente == codCliente && w.NumeroApartamento == unidade).ToList();
                    List<PRT_FuncionarioDTO> listaFuncionarios = bd.PRT_Funcionario.Where(w => w.CodigoCliente == codCliente && w.NumeroApartamento == unidade).ToList();
                    List<PRT_AutorizadoDTO> listaAutorizados = bd.PRT_Autorizado.Where(w => w.CodigoCliente == codCliente && w.NumeroApartamento == unidade).ToList();

                    // Images are appended in loop order: residents first, then authorised persons,
                    // then employees. This differs from the order in which the three lists were
                    // queried.
                    List<PRT_ImagemDTO> listaImg = new List<PRT_ImagemDTO>();

                    foreach (var item in listaResidentes)
                    {
                        // A CodigoImagem of 0 means the person has no image, and no lookup is
                        // made. Each person with an image costs one extra database query.
                        if (item.CodigoImagem != 0)
                        {
                            // Only Imagem and Codigo are copied into the new DTO. When no image
                            // row matches, FirstOrDefault yields null and that null is still
                            // added, so the list can be non-empty and return 200 with null
                            // entries.
                            var y = bd.PRT_Imagem.Where(w => w.Codigo == item.CodigoImagem).Select(s => new PRT_ImagemDTO { Imagem = s.Imagem, Codigo = s.Codigo }).FirstOrDefault();
                            listaImg.Add(y);
                        }
                    }
                    foreach (var item in listaAutorizados)
                    {
                        if (item.CodigoImagem != 0)
                        {
                            var x = bd.PRT_Imagem.Where(w => w.Codigo == item.CodigoImagem).Select(s => new PRT_ImagemDTO { Imagem = s.Imagem, Codigo = s.Codigo }).FirstOrDefault();
                            listaImg.Add(x);
                        }
                    }
                    foreach (var item in listaFuncionarios)
                    {
                        if (item.CodigoImagem != 0)
                        {
                            var z = bd.PRT_Imagem.Where(w => w.Codigo == item.CodigoImagem).Select(s => new PRT_ImagemDTO { Imagem = s.Imagem, Codigo = s.Codigo }).FirstOrDefault();
                            listaImg.Add(z);
                        }
                    }
                    // Any() counts null entries too, so 204 is returned only when no person in the
                    // unit had a non-zero CodigoImagem.
                    if (!listaImg.Any())
                    {
                        return NoContent();
                    }
                    else
                    {
                        return Ok(listaImg);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns the biometric terminals registered to the given client code. A client with none
        /// gives 200 with an empty list, not 204.
        /// </summary>
        [HttpGet]
        [Route("RetornaTerminaisCliente/")]
        public ActionResult RestornaTerminaisCliente([FromHeader] string token, [FromHeader] string cliente)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    int cod = Convert.ToInt32(cliente);
                    List<PRO_TerminalBiometricoDTO> listaTerminal = bd.PRO_TerminalBiometrico.Where(w => w.CodigoCliente == cod).ToList();
                    return Ok(listaTerminal);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns a client's closed events between two dates (both bounds inclusive), narrowed by
        /// category and enriched with the visitor's observation.
        /// </summary>
        [HttpGet]
        [Route("RetornaVisitasPorCategoria/")]
        public ActionResult RetornaVisitasPorCategoria([FromHeader] string token, [FromHeader] string cliente, [FromHeader] string dataInicio, [FromHeader] string dataFim,
            [FromHeader] string categoria)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    int cod = Convert.ToInt32(cliente);
                    DateTime dataInicial = Convert.ToDateTime(dataInicio);
                    DateTime dataFinal = Convert.ToDateTime(dataFim);

                    // Everything except the category test is done in the query. The automatically
                    // closed events are dropped by looking for that text in InfoLOG.
                    List<PRT_EventoFechadoDTO> listaVisitas = bd.PRT_EventoFechado.Where(w => w.CodigoCliente == cod &&
                    w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();

                    List<PRT_EventoFechadoDTO> listaVisitasFiltro = new List<PRT_EventoFechadoDTO>();

                    if (categoria == "Todos")
                    {

                        listaVisitasFiltro = listaVisitas.Where(w => w.CategoriaEvento.Contains("MORADOR") || w.InfoLOG.Contains("MORADOR") ||
                        w.CategoriaEvento.Contains("PRESTADOR") || w.InfoLOG.Contains("PRESTADOR") || w.CategoriaEvento.Contains("VISITANTE")
                        || w.InfoLOG.Contains("VISITANTE") || w.CategoriaEvento.Contains("ENTREGADOR") || w.InfoLOG.Contains("ENTREGADOR")).ToList();
                    }
                    else
                    {
                        listaVisitasFiltro = listaVisitas.Where(w => w.CategoriaEvento.Contains(categoria) || w.InfoLOG.Contains(categoria)).ToList();
                    }

                    // Each kept event becomes one VisitaComVisitante. This costs one PRT_Visitante
                    // query per event, keyed by the event's CodigoEventoAberto.
                    List<VisitaComVisitante> listaVisita1 = new List<VisitaComVisitante>();
                    foreach (var item in listaVisitasFiltro)
                    {
                        var visitacomvisitante = new VisitaComVisitante();

                        //busca observacao (motivo) de visita
                        PRT_VisitanteDTO visitante = bd.PRT_Visitante.Where(w => w.CodigoReferencia == item.CodigoEventoAberto).FirstOrDefault();

                        visitacomvisitante.NumeroApartamento = item.NumeroApartamento;
                        visitacomvisitante.CodigoVisita = item.Codigo;
                        visitacomvisitante.CodigoCliente = item.CodigoCliente;
                        visitacomvisitante.DataHoraBaixa = item.DataHoraFechamento;
                        visitacomvisitante.DataHoraVisita = item.DataHoraAtendimento;
                        visitacomvisitante.TipoVisitante = item.CategoriaEvento;
                        visitacomvisitante.InfoLog = item.InfoLOG;
                        // Only the first visitor row with that reference is used. Without one,
                        // Observacao becomes an empty string, never null, so consumers can treat
                        // the field as always present.
                        if (visitante != null)
                        {
                            visitacomvisitante.Observacao = visitante.Observacao;
                        }
                        else
                        {
                            visitacomvisitante.Observacao = "";
                        }
                        // DataHoraExpiracao is filled from the event's arrival time,
                        // DataHoraChegada, not from a separate expiry value.
                        visitacomvisitante.DataHoraExpiracao = item.DataHoraChegada;
                        listaVisita1.Add(visitacomvisitante);
                    }

                    return Ok(listaVisita1);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns every monitoring group. The catch discards the exception, so any failure ends in
        /// the empty BadRequest after the try block, with no message.
        /// </summary>
        [HttpGet]
        [Route("RetornaGrupo")]
        public ActionResult RetornaGrupo([FromHeader] string token)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    List<ADM_GrupoMonitoramentoDTO> listaGrupos = bd.ADM_GrupoMonitoramento.ToList();
                    return Ok(listaGrupos);
                }
            }
            catch (Exception e)
            {
            }
            return BadRequest();
        }

        /// <summary>
        /// Returns one day's closed events for every client associated with a monitoring group,
        /// shaped like the per-client visit list but without InfoLog.
        /// </summary>
        [HttpGet]
        [Route("RetornaVisitasPorGrupo")]
        public ActionResult RetornaVisitasPorGrupo([FromHeader] string token, [FromHeader] string codigo, [FromHeader] string data, [FromHeader] string categoria)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    // Only the calendar date of the header is used. "…14:30" becomes 00:00:00 to
                    // 23:59:59 of that day, both inclusive, so an event at 23:59:59.5 falls
                    // outside the window.
                    DateTime datahora = Convert.ToDateTime(data);
                    var dataInicial = new DateTime(datahora.Year, datahora.Month, datahora.Day, 0, 0, 0);
                    var dataFinal = new DateTime(datahora.Year, datahora.Month, datahora.Day, 23, 59, 59);

                    int cod = Convert.ToInt32(codigo);

                    List<ADM_AssociaClienteGrupoMonitoramentoDTO> listaAssociacaoClienteGrupo = bd.ADM_AssociaClienteGrupoMonitoramento.Where(w1 => w1.CodigoGrupoMonitoramento == cod).ToList();
                    List<PRT_EventoFechadoDTO> listaVisitas = new List<PRT_EventoFechadoDTO>();

                    List<VisitaComVisitante> listaVisita1 = new List<VisitaComVisitante>();

                    foreach (ADM_AssociaClienteGrupoMonitoramentoDTO item in listaAssociacaoClienteGrupo)
                    {
                        List<PRT_EventoFechadoDTO> listaVisitasFiltro1 = new List<PRT_EventoFechadoDTO>();

                        // Unlike the per-client endpoint, the category is tested only against
                        // CategoriaEvento, and the filtering runs in the database. There is one
                        // query per associated client.
                        if (categoria != "Todos")
                        {
                            listaVisitasFiltro1 = bd.PRT_EventoFechado.Where(w => w.CodigoCliente == item.CodigoCliente && w.DataHoraAtendimento >= dataInicial &&
                            w.DataHoraAtendimento <= dataFinal && w.CategoriaEvento.Contains(categoria) && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                        }
                        else
                        {
                            listaVisitasFiltro1 = bd.PRT_EventoFechado.Where(w => w.CodigoCliente == item.CodigoCliente && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false &&
                            w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && (w.CategoriaEvento.Contains("MORADOR") ||
                            w.CategoriaEvento.Contains("PRESTADOR") || w.CategoriaEvento.Contains("VISITANTE") ||
                            w.CategoriaEvento.Contains("ENTREGADOR"))).ToList();
                        }
                        // Events are appended client by client in association order. A client
                        // associated twice contributes its events twice.
                        foreach (var item1 in listaVisitasFiltro1)
                        {
                            listaVisitas.Add(item1);
                        }
                    }

                    foreach (PRT_EventoFechadoDTO item in listaVisitas)
                    {
                        var visitacomvisitante = new VisitaComVisitante();

                        //busca observacao (motivo) de visita
                        PRT_VisitanteDTO listaVisitante = bd.PRT_Visitante.Where(w => w.CodigoReferencia == item.CodigoEventoAberto).FirstOrDefault();

                        visitacomvisitante.NumeroApartamento = item.NumeroApartamento;
                        visitacomvisitante.CodigoVisita = item.Codigo;
                        visitacomvisitante.CodigoCliente = item.CodigoCliente;
                        visitacomvisitante.DataHoraBaixa = item.DataHoraFechamento;
                        visitacomvisitante.DataHoraVisita = item.DataHoraAtendimento;
                        visitacomvisitante.TipoVisitante = item.CategoriaEvento;
                        // The visitor lookup and the empty-string fallback work as in
                        // RetornaVisitasPorCategoria. The catch again swallows the exception and
                        // yields an empty 400.
                        if (listaVisitante != null)
                        {
                            visitacomvisitante.Observacao = listaVisitante.Observacao;
                        }
                        else
                        {
                            visitacomvisitante.Observacao = "";
                        }
                        visitacomvisitante.DataHoraExpiracao = item.DataHoraChegada;
                        listaVisita1.Add(visitacomvisitante);
                    }
                    return Ok(listaVisita1);
                }
            }
            catch (Exception e)
            {
            }
            return BadRequest();
        }

        [HttpGet]
        [Route("RetornaEventosDia/")]
        public ActionResult RetornaEventosPorDia([FromHeader] string token, [FromHeader] string data, [FromHeader] string contactID)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    // The day window is built from the date part only, 00:00:00 to 23:59:59
                    // inclusive, as in RetornaVisitasPorGrupo. No client filter exists here.
                    DateTime datahora = Convert.ToDateTime(data);
                    var dataInicial = new DateTime(datahora.Year, datahora.Month, datahora.Day, 0, 0, 0);
                    var dataFinal = new DateTime(datahora.Year, datahora.Month, datahora.Day, 23, 59, 59);

                    List<PRT_EventoFechadoDTO> listaEventos = new List<PRT_EventoFechadoDTO>();
                    if (contactID == "Todos")
                    {
                        listaEventos = bd.PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                    }
                    else
                    {
                        listaEventos = bd.PRT_EventoFechado.Where(w => w.ContactID == contactID && w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                    }
                    return Ok(listaEventos);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Resolves a group code to its client rows by looking up each association's client one by
        /// one. The clients come back in association order.
        /// </summary>
        [HttpGet]
        [Route("RetornaClienteGrupo/")]
        public ActionResult RetornaClienteGrupo([FromHeader] string token, [FromHeader] string codGrupo)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    int grupo = Convert.ToInt32(codGrupo);
                    List<ADM_AssociaClienteGrupoMonitoramentoDTO> listaGrupoCliente = bd.ADM_AssociaClienteGrupoMonitoramento.Where(w => w.CodigoGrupoMonitoramento == grupo).ToList();
                    List<PRT_ClienteDTO> listaClientes = new List<PRT_ClienteDTO>();
                    foreach (var item in listaGrupoCliente)
                    {
                        // FirstOrDefault adds null when an association points at a client code
                        // that has no row, so the response can contain null entries.
                        var cliente = bd.PRT_Cliente.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                        listaClientes.Add(cliente);
                    }
                    return Ok(listaClientes);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// For each client in a group, counts the closed events of each ContactID listed below
        /// within a date range widened to whole days, and orders the rows by client code
        /// descending.
        /// </summary>
        [HttpGet]
        [Route("RetornaEventosCount/")]
        public ActionResult RetornaEventosCount([FromHeader] string token, [FromHeader] string codigo, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    var datainicio = Convert.ToDateTime(dataInicio);
                    var datafim = Convert.ToDateTime(dataFim);

                    // The start is moved to 00:00:00 of its day and the end to 23:59:59 of its
                    // day. For example, a start of "…15:00" and an end of "…08:00" on the same
                    // date still cover that whole day.
                    var dataInicial = new DateTime(datainicio.Year, datainicio.Month, datainicio.Day, 0, 0, 0);
                    var dataFinal = new DateTime(datafim.Year, datafim.Month, datafim.Day, 23, 59, 59);

                    int cod = Convert.ToInt32(codigo);
                    List<PRT_EventoFechadoDTO> listaEventos = new List<PRT_EventoFechadoDTO>();
                    List<Eventos_Count> listaContagem = new List<Eventos_Count>();

                    List<ADM_AssociaClienteGrupoMonitoramentoDTO> listaClientesGrupo = bd.ADM_AssociaClienteGrupoMonitoramento.Where(w1 => w1.CodigoGrupoMonitoramento == cod).ToList();
                    List<PRT_ClienteDTO> listaClientes = new List<PRT_ClienteDTO>();
                    foreach (var item in listaClientesGrupo)
                    {
                        // First, unlike FirstOrDefault elsewhere, throws when an associated client
                        // row is missing, so the whole request becomes a 400.
                        var cliente = bd.PRT_Cliente.Where(w => w.Codigo == item.CodigoCliente).First();
                        listaClientes.Add(cliente);
                    }
                    // Events in the range are loaded for every client, not just the group's, and
                    // then counted in memory per client. Each field below rescans the whole list.
                    listaEventos = bd.PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();

                    foreach (var item in listaClientes)
                    {
                        Eventos_Count eventos_Count = new Eventos_Count();
                        eventos_Count.CodCliente = item.Codigo;
                        eventos_Count.RazaoSocial = item.RazaoSocial;
                        // Each property counts exact ContactID matches for this client. An event
                        // whose ContactID is not among these names is loaded but counted in no
                        // field.
                        eventos_Count.A130 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "A130").Count();
                        eventos_Count.C110 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "C110").Count();
                        eventos_Count.C112 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "C112").Count();
                        eventos_Count.D150 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "D150").Count();
                        eventos_Count.E112 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E112").Count();
                        eventos_Count.E115 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E115").Count();
                        eventos_Count.E130 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E130").Count();
                        eventos_Count.E131 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E131").Count();
                        eventos_Count.E132 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E132").Count();
                        eventos_Count.E133 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E133").Count();
                        eventos_Count.E135 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E135").Count();
                        eventos_Count.E137 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E137").Count();
                        eventos_Count.E139 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E139").Count();
                        eventos_Count.E140 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E140").Count();
                        eventos_Count.E150 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E150").Count();
                        eventos_Count.E152 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E152").Count();
                        eventos_Count.E231 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E231").Count();
                        eventos_Count.E232 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E232").Count();
                        eventos_Count.E233 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E233").Count();
                        eventos_Count.E234 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E234").Count();
                        eventos_Count.E832 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E832").Count();
                        eventos_Count.E855 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E855").Count();
                        eventos_Count.G110 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "G110").Count();
                        eventos_Count.IA10 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "IA10").Count();
                        eventos_Count.L110 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "L110").Count();
                        eventos_Count.P130 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "P130").Count();
                        eventos_Count.QL10 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "QL10").Count();
                        eventos_Count.R100 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "R100").Count();
                        eventos_Count.R132 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "R132").Count();
                        eventos_Count.R135 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "R135").Count();
                        eventos_Count.R137 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "R137").Count();
                        eventos_Count.R152 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "R152").Count();
                        eventos_Count.T110 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "T110").Count();
                        eventos_Count.U132 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "U132").Count();
                        eventos_Count.U134 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "U134").Count();
                        eventos_Count.V110 = listaEventos.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "V110").Count();
                        listaContagem.Add(eventos_Count);
                    }
                    // The rows are ordered by CodCliente descending. Clients with no events still
                    // appear, with every count at zero.
                    return Ok(listaContagem.OrderByDescending(o => o.CodCliente));
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns the closed events of a group's clients in a whole-day date range whose ContactID
        /// is in a comma-separated list.
        /// </summary>
        [HttpGet]
        [Route("RetornaEventosGrupo")]
        public ActionResult RetornaEventosGrupo([FromHeader] string token, [FromHeader] string codigo, [FromHeader] string dataInicio, [FromHeader] string dataFim, [FromHeader] string contactID)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    var datainicio = Convert.ToDateTime(dataInicio);
                    var datafim = Convert.ToDateTime(dataFim);

                    var dataInicial = new DateTime(datainicio.Year, datainicio.Month, datainicio.Day, 0, 0, 0);
                    var dataFinal = new DateTime(datafim.Year, datafim.Month, datafim.Day, 23, 59, 59);

                    int cod = Convert.ToInt32(codigo);
                    string ID = contactID;
                    // Empty items are removed but spaces are kept: "A130,,E130" gives A130 and
                    // E130, while "A130, E130" gives " E130", which matches nothing. A missing
                    // header makes Split throw, which gives a 400.
                    string[] IDs = ID.Split(',', StringSplitOptions.RemoveEmptyEntries);

                    // All events in the range are loaded once, and the per-client, per-ID
                    // filtering runs in memory over this list.
                    List<PRT_EventoFechadoDTO> listaEventos = bd.PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();

                    List<ADM_AssociaClienteGrupoMonitoramentoDTO> listaClientesGrupo = bd.ADM_AssociaClienteGrupoMonitoramento.Where(w1 => w1.CodigoGrupoMonitoramento == cod).ToList();

                    List<PRT_EventoFechadoDTO> lista = new List<PRT_EventoFechadoDTO>();
                    // Results are grouped by client in association order, then by the ID's
                    // position in the list. An ID repeated in the header adds the same events
                    // twice.
                    foreach (var item in listaClientesGrupo)
                    {
                        List<PRT_EventoFechadoDTO> l = new List<PRT_EventoFechadoDTO>();
                        for (var i = 0; i < IDs.Length;i++)
                        {
                            // ToList runs the filter at once, so each pass uses its own id before
                            // the next iteration starts.
                            var id = IDs[i];
                            l = listaEventos.Where(w => w.CodigoCliente == item.CodigoCliente && w.ContactID == id).ToList();
                            foreach (var item2 in l)
                            {
                                lista.Add(item2);
                            }
                        }
                    }
                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet]
        [Route("RetornaEventosData/")]
        public ActionResult RetornaEventosPorData([FromHeader] string token, [FromHeader] string codigo, [FromHeader] string data, [FromHeader] string contactID)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    DateTime datahora = Convert.ToDateTime(data);
                    var dataInicial = new DateTime(datahora.Year, datahora.Month, datahora.Day, 0, 0, 0);
                    var dataFinal = new DateTime(datahora.Year, datahora.Month, datahora.Day, 23, 59, 59);

                    List<PRT_EventoFechadoDTO> listaEventos = new List<PRT_EventoFechadoDTO>();
                    // Only the branch with both filters off leaves the order unspecified. The
                    // other three sort by DataHoraAtendimento, newest first.
                    if (codigo == "Todos" && contactID == "Todos")
                    {
                        listaEventos = bd.PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                    }
                    else if (codigo == "Todos" && contactID != "Todos")
                    {
                        // The ContactID is resolved by substring. The first ADM_ContactID row
                        // whose Codigo contains the text is used, so a partial code such as "110"
                        // picks whichever matching row comes back first.
                        ADM_ContactIDDTO CodContactID = bd.ADM_ContactID.Where(w => w.Codigo.Contains(contactID)).FirstOrDefault();
                        listaEventos = bd.PRT_EventoFechado.Where(w => w.ContactID == CodContactID.Codigo && w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).OrderByDescending(o => o.DataHoraAtendimento).ToList();
                    }
                    else if (codigo != "Todos" && contactID == "Todos")
                    {
                        int cod = Convert.ToInt32(codigo);
                        listaEventos = bd.PRT_EventoFechado.Where(w => w.CodigoCliente == cod && w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).OrderByDescending(o => o.DataHoraAtendimento).ToList();
                    }
                    else
                    {
                        int cod = Convert.ToInt32(codigo);
                        ADM_ContactIDDTO CodContactID = bd.ADM_ContactID.Where(w => w.Codigo.Contains(contactID)).FirstOrDefault();
                        listaEventos = bd.PRT_EventoFechado.Where(w => w.CodigoCliente == cod && w.ContactID == CodContactID.Codigo && w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).OrderByDescending(o => o.DataHoraAtendimento).ToList();
                    }
                    return Ok(listaEventos);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns the ContactID catalogue sorted by Descricao. Failures are swallowed and answered
        /// with an empty 400.
        /// </summary>
        [HttpGet]
        [Route("RetornaContactID/")]
        public ActionResult RetornaContactID([FromHeader] string token)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    List<ADM_ContactIDDTO> listaContactID = bd.ADM_ContactID.OrderBy(o => o.Descricao).ToList();
                    return Ok(listaContactID);
                }
            }
            catch (Exception e)
            {
            }
            return BadRequest();
        }

        /// <summary>
        /// Builds per-group answer statistics for L110 and T110 events arriving strictly inside the
        /// range, using each client's daytime group (CodigoGrupoDiurno) as the grouping key.
        /// </summary>
        [HttpGet]
        [Route("RetornaSlaPorDataGrupo/")]
        public ActionResult RetornaSLADiarioPorDataGrupo([FromHeader] string token, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                if (token != TokenDashV2)
                    return Unauthorized();

                DateTime dataInicial = Convert.ToDateTime(dataInicio);
                DateTime dataFinal = Convert.ToDateTime(dataFim);

                List<LigacaoTempoReal> lista = new List<LigacaoTempoReal>();

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    List<ADM_UsuarioDTO> listaUsuario = bd.ADM_Usuario.ToList();

                    //Pega as ligações
                    List<PRT_EventoFechadoDTO> listaLigacoes = bd.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && w.DataHoraChegada > dataInicial && w.DataHoraChegada < dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();

                    // Monta a lista de clientes
                    if (listaLigacoes != null && listaLigacoes.Count > 0)
                    {
                        // Restricts the client rows to the codes that appear among the loaded
                        // events, so clients without events in the range are never fetched.
                        List<PRT_ClienteDTO> listaClientes = bd.PRT_Cliente.Where(w => listaLigacoes.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();

                        DateTime fim = DateTime.Now;
                        TimeSpan ts;

                        List<SLADiarioPorGrupo> listaAux = new List<SLADiarioPorGrupo>();

                        foreach (var item in listaLigacoes)
                        {
                            var cliente = listaClientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();

                            // Events whose client code has no client row are skipped and do not
                            // count in Quantidade.
                            if (cliente == null)
                                continue;

                            // A new group row is created the first time a group code appears.
                            // Later events of any client in the same group add to that row.
                            // CodigoGrupoDiurno.Value throws when the client has no group, which
                            // gives a 400.
                            var linha = listaAux.Where(w => w.Codigo == cliente.CodigoGrupoDiurno).FirstOrDefault();

                            if (linha == null)
                            {
                                linha = new SLADiarioPorGrupo();
                                linha.Grupo = cliente.GrupoDescricaoDiurno;
                                linha.Codigo = cliente.CodigoGrupoDiurno.Value;
                                listaAux.Add(linha);
                            }

                            // The flag makes the checks below mutually exclusive, so each event is
                            // counted in exactly one bucket. Anything whose Observacoes is not the
                            // answered text is NaoAtendido, whatever its timing.
                            bool encontrou = false;

                            // Verifica o atendimento
                            if (item.Observacoes != "LIGAÇÃO ATENDIDA")
                            {
                                linha.NaoAtendido++;
                                encontrou = true;
                            }

                            if (!encontrou)
                            {
                                // The wait is DataHoraAtendimento minus DataHoraChegada. Under 1
                                // minute goes to bucket 1, under 2 to bucket 2, under 3 to bucket
                                // 3, and the rest to bucket 4. For example, 90 seconds goes to
                                // TempoAntesDeAtender2 and exactly 3 minutes to
                                // TempoAntesDeAtender4.
                                ts = Convert.ToDateTime(item.DataHoraAtendimento) - Convert.ToDateTime(item.DataHoraChegada);

                                if (ts.TotalMinutes < 1)
                                {
                                    linha.TempoAntesDeAtender1++;
                                    encontrou = true;
                                }
                            }

                            if (!encontrou)
                            {
                                ts = Convert.ToDateTime(item.DataHoraAtendimento) - Convert.ToDateTime(item.DataHoraChegada);

                                if (ts.TotalMinutes < 2)
                                {
                                    linha.TempoAntesDeAtender2++;
                                    encontrou = true;
                                }
                            }

                            if (!encontrou)
                            {
                                ts = Convert.ToDateTime(item.DataHoraAtendimento) - Convert.ToDateTime(item.DataHoraChegada);

                                if (ts.TotalMinutes < 3)
                                {
                                    linha.TempoAntesDeAtender3++;
                                    encontrou = true;
                                }
                            }

                            if (!encontrou)
                                linha.TempoAntesDeAtender4++;

                            // Quantidade counts every processed event of the group, answered or
                            // not, so it equals the sum of NaoAtendido and the four time buckets.
                            linha.Quantidade++;
                        }

                        return Ok(listaAux.OrderBy(o => o.Grupo).ToArray());
                    }
                }

                // Reached only when no event was found. The response is then a 200 with no body,
                // unlike the per-client variant, which returns an empty array.
                return Ok();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Builds per-client answer statistics for L110 and T110 events arriving strictly inside
        /// the range, with finer time buckets than the group version.
        /// </summary>
        [HttpGet]
        [Route("RetornaSlaPorCliente/")]
        public ActionResult RetornaSLADiarioPorCliente([FromHeader] string token, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {

            try

            {
                if (token != TokenDashV2)
                    return Unauthorized();

                DateTime dataInicial = Convert.ToDateTime(dataInicio);
                DateTime dataFinal = Convert.ToDateTime(dataFim);

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    //Pega as ligações
                    List<PRT_EventoFechadoDTO> listaLigacoes = bd.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && w.DataHoraChegada > dataInicial && w.DataHoraChegada < dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                    // Only clients that appear among the events are loaded, so every row has Count
                    // at least 1. With no events the result is an empty array.
                    List<PRT_ClienteDTO> listaClientes = bd.PRT_Cliente.Where(w => listaLigacoes.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();
                    List<SLACliente> listaAux = new List<SLACliente>();

                    foreach (var cliente in listaClientes)
                    {
                        SLACliente linha = new SLACliente();
                        linha.Cliente = cliente.RazaoSocial;

                        foreach (var item in listaLigacoes.Where(w => w.CodigoCliente == cliente.Codigo))
                        {
                            // The buckets are exclusive. Not answered comes first, then under 30
                            // s, under 1 min, under 2, under 3, and the rest. For example, exactly
                            // 30 s lands in Ate1 and 2 min 10 s in Mais2.
                            TimeSpan ts = item.DataHoraAtendimento - item.DataHoraChegada;

                            // Verifica o atendimento
                            if (item.Observacoes != "LIGAÇÃO ATENDIDA")
                                linha.NaoAtendido++;
                            else if (ts.TotalSeconds < 30)
                                linha.Menos30++;
                            else if (ts.TotalMinutes < 1)
                                linha.Ate1++;
                            else if (ts.TotalMinutes < 2)
                                linha.Mais1++;
                            else if (ts.TotalMinutes < 3)
                                linha.Mais2++;
                            else
                                linha.Mais3++;

                            linha.Count++;
                        }

                        listaAux.Add(linha);
                    }

                    // Rows are sorted by RazaoSocial. Two clients with the same RazaoSocial stay
                    // separate rows.
                    return Ok(listaAux.OrderBy(o => o.Cliente).ToArray());
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Lists one client's L110 and T110 events arriving strictly between the two dates,
        /// excluding the automatically closed ones.
        /// </summary>
        [HttpGet]
        [Route("RetornaLigacoesCliente/")]
        public ActionResult RetornaLigacoesCliente([FromHeader] string token, [FromHeader] string dataInicio, [FromHeader] string dataFim, [FromHeader] string codCliente)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                DateTime dataInicial = Convert.ToDateTime(dataInicio);
                DateTime dataFinal = Convert.ToDateTime(dataFim);
                int cod = Convert.ToInt32(codCliente);

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    List<PRT_EventoFechadoDTO> lista = bd.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && w.DataHoraChegada > dataInicial && w.DataHoraChegada < dataFinal && w.CodigoCliente == cod && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                    return Ok(lista);
                }
            }
            catch (Exception)
            {
                // Rethrowing means a bad date or code is not turned into a 400 here. The exception
                // leaves the action, unlike in the other endpoints.
                throw;
            }
        }

        /// <summary>
        /// Counts, for each user and each of 24 hour slots, how many L110 events arrived in that
        /// slot summed over every day of the range.
        /// </summary>
        [HttpGet]
        [Route("RetornaProdutividadeHora/")]
        public ActionResult RetornaProdutividadeHora([FromHeader] string token, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                DateTime dataInicial = Convert.ToDateTime(dataInicio);
                DateTime dataFinal = Convert.ToDateTime(dataFim);
                // The end is moved to 23:59:59 of its day. Convert.ToInt32 rounds TotalDays to the
                // nearest integer, for example 2.99999 days to 3, so the day loop runs j = 0..3
                // over four days. Slots past dataFinal find no events, because the list stops
                // there.
                dataFinal = new DateTime(dataFinal.Year, dataFinal.Month, dataFinal.Day, 23, 59, 59);
                int diastotal = Convert.ToInt32(dataFinal.Subtract(dataInicial).TotalDays);

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    List<ADM_UsuarioDTO> listaUsuario = bd.ADM_Usuario.ToList();
                    // Events with an empty NomeUsuario are dropped in the query. Names that are
                    // null or only spaces are removed in the next step.
                    List<PRT_EventoFechadoDTO> lista = bd.PRT_EventoFechado.Where(w => w.NomeUsuario != "" && w.ContactID == "L110" && w.DataHoraChegada > dataInicial && w.DataHoraChegada < dataFinal && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                    List<CountProducaoUsuario> listaRetorno = new List<CountProducaoUsuario>();

                    string[] listaUsuariosPref = lista.Select(s => s.NomeUsuario).Distinct().OrderBy(o => o).Where(w => w != null && w.Trim() != "").ToArray();
                    foreach (string item in listaUsuariosPref)
                    {
                        // A name with no matching ADM_Usuario row produces no rows at all. Each
                        // matched user produces exactly 24 rows, including hours with Quant 0.
                        var usuario = listaUsuario.Where(w => w.NomeUsuario == item).FirstOrDefault();
                        if (usuario != null)
                        {
                            for (int i = 0; i <= 23; i++)
                            {
                                int total = 0;

                                // Slots are measured from dataInicial's time of day. With a start
                                // at 08:00, Hora 0 covers 08:00 to 09:00 on each day.
                                var datainicio = dataInicial.AddHours(i);
                                var datafim = datainicio.AddHours(1);

                                CountProducaoUsuario retorno = new CountProducaoUsuario();
                                for (int j = 0; j <= diastotal; j++)
                                {
                                    var data2 = datainicio.AddDays(j);
                                    var datafim2 = datafim.AddDays(j);

                                    // Both bounds are strict, so an event stamped exactly on the
                                    // hour, for example 09:00:00, is counted in neither
                                    // neighbouring slot. The user name is matched by substring,
                                    // not equality.
                                    total += lista.Where(w => w.DataHoraChegada > data2 && w.DataHoraChegada < datafim2 && w.NomeUsuario.Contains(usuario.NomeUsuario)).Count();

                                }

                                retorno.Quant = total;
                                retorno.Hora = i;
                                // Rows carry NomeCompleto, while grouping used NomeUsuario. Two
                                // logins with the same full name give rows that look alike.
                                retorno.Usuario = usuario.NomeCompleto;

                                listaRetorno.Add(retorno);

                            }
                        }
                    }
                    return Ok(listaRetorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Reports, hour by hour for one day, how many L110 and T110 calls were handled and how
        /// many were not answered, leaving out hours with no calls.
        /// </summary>
        [HttpGet]
        [Route("RetornaPerdidasHora/")]
        public ActionResult RetornaPerdidasHora([FromHeader] string token, [FromHeader] string data)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    DateTime dataAux = Convert.ToDateTime(data);

                    // The day bounds are built by formatting the date in long form and parsing it
                    // back with a time, both in the current culture. This yields 00:00:00 and
                    // 23:59:59 of the given date.
                    DateTime dataInicio = System.DateTime.Parse(Convert.ToDateTime(data).ToLongDateString() + " 00:00:00");
                    DateTime dataFim = System.DateTime.Parse(Convert.ToDateTime(data).ToLongDateString() + " 23:59:59");

                    // Events are selected by arrival time (DataHoraChegada) within the day, but
                    // the hourly buckets below use DataHoraAtendimento. A call that arrives at
                    // 23:59 and is handled after midnight is loaded but falls in no bucket.
                    List<PRT_EventoFechadoDTO> lista = bd.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && w.DataHoraChegada >= dataInicio && w.DataHoraChegada <= dataFim && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                    List<RelatorioLigacaoCliente> listaRetorno = new List<RelatorioLigacaoCliente>();
                    for (int i = 0; i <= 23; i++)
                    {
                        var dado = new RelatorioLigacaoCliente();

                        dataAux = dataInicio.AddHours(i);
                        // Each bucket runs from the full hour to one second before the next, both
                        // inclusive, for example 14:00:00 to 14:59:59.
                        dataFim = dataInicio.AddHours(i + 1).AddSeconds(-1);

                        int total = lista.Where(w => w.DataHoraAtendimento >= dataAux && w.DataHoraAtendimento <= dataFim).ToList().Count;
                        dado.Total = total;

                        int count = lista.Where(w => w.DataHoraAtendimento >= dataAux && w.DataHoraAtendimento <= dataFim && w.Observacoes != "LIGAÇÃO ATENDIDA").ToList().Count;
                        dado.Count = count;

                        // CountMenor and CountMaior split the unanswered calls by waiting time.
                        // One minute or less goes to CountMenor and more than one minute to
                        // CountMaior, so together they equal Count.
                        dado.CountMenor = lista.Where(w => w.DataHoraAtendimento >= dataAux && w.DataHoraAtendimento <= dataFim && w.Observacoes != "LIGAÇÃO ATENDIDA" && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes <= 1).ToList().Count;
                        dado.CountMaior = lista.Where(w => w.DataHoraAtendimento >= dataAux && w.DataHoraAtendimento <= dataFim && w.Observacoes != "LIGAÇÃO ATENDIDA" && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes > 1).ToList().Count;
                        dado.Descricao = dataAux.ToShortTimeString() + " - " + dataFim.ToShortTimeString();

                        // Count over Total as a percentage, guarded against division by zero.
                        // Decimal.Round rounds halves to even, so 3 of 8 (37.5) becomes "38%" and
                        // 1 of 8 (12.5) becomes "12%".
                        double tp = (total <= 0) ? 0 : (count * 100) / Convert.ToDouble(total);
                        string totalpercent = Convert.ToString(Decimal.Round(Convert.ToDecimal(tp)) + "%");

                        dado.TotalPorCent = totalpercent;

                        // Hours with no handled calls are omitted, so the list can have fewer than
                        // 24 entries and gaps between hours.
                        if (dado.Total != 0)
                            listaRetorno.Add(dado);
                    }
                    return Ok(listaRetorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Ranks clients by the share of their L110 and T110 calls in the period that were not
        /// answered.
        /// </summary>
        [HttpGet]
        [Route("RetornaPerdidasPeriodo/")]
        public ActionResult RetornaPerdidasPeriodo([FromHeader] string token, [FromHeader] string dataInicial, [FromHeader] string dataFinal)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    DateTime dataInicio = Convert.ToDateTime(dataInicial);
                    // The time is appended to the raw text before parsing, so dataFinal must hold
                    // a date only. A value that already has a time becomes text that
                    // Convert.ToDateTime cannot parse, and the request fails.
                    dataFinal += " 23:59:59";
                    DateTime dataFim = Convert.ToDateTime(dataFinal);

                    List<PRT_EventoFechadoDTO> lista = bd.PRT_EventoFechado.Where(w => w.DataHoraChegada >= dataInicio && w.DataHoraChegada <= dataFim && (w.ContactID == "L110" || w.ContactID == "T110") && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                    List<PRT_ClienteDTO> listaCliente = bd.PRT_Cliente.ToList();
                    List<PRT_ClienteDTO> novaLista = new List<PRT_ClienteDTO>();
                    foreach (var item in listaCliente)
                    {
                        // Clients whose NomeFantasia contains CANCELADO are left out of the
                        // report.
                        if (!item.NomeFantasia.Contains("CANCELADO"))
                        {
                            novaLista.Add(item);
                        }
                    }
                    List<RelatorioLigacaoCliente> listaRetorno = new List<RelatorioLigacaoCliente>();
                    foreach (var item in novaLista)
                    {
                        var dado = new RelatorioLigacaoCliente();

                        dado.Cliente = item.RazaoSocial;
                        // Here CountMaior holds the unanswered calls and Count all calls of the
                        // client. This differs from RetornaPerdidasHora, where these fields mean
                        // other things.
                        dado.CountMaior = lista.Where(w => w.CodigoCliente == item.Codigo && w.Observacoes != "LIGAÇÃO ATENDIDA").Count();
                        dado.Count = lista.Where(w => w.CodigoCliente == item.Codigo).Count();
                        double tp = (dado.Count <= 0) ? 0 : (dado.CountMaior * 100) / Convert.ToDouble(dado.Count);
                        string totalpercent = Convert.ToString(Decimal.Round(Convert.ToDecimal(tp)) + "%");

                        dado.TotalPorCent = totalpercent;
                        // Total is the same percentage rounded to an integer (halves to even) and
                        // is used only for ordering. For example, 1 of 3 gives "33%" and Total 33.
                        dado.Total = Convert.ToInt32(tp);

                        if (dado.Count != 0)
                            listaRetorno.Add(dado);
                    }
                    return Ok(listaRetorno.OrderByDescending(o => o.Total));
                }
            }
            catch (Exception t)
            {
                // The exception object itself, not only its message, is passed to BadRequest and
                // serialised into the 400 response.
                return BadRequest(t);
            }

        }

        /// <summary>
        /// Same unanswered-share ranking as RetornaPerdidasPeriodo, but summed per monitoring group
        /// whose Descricao contains MON.
        /// </summary>
        [HttpGet]
        [Route("RetornaPerdidasGrupo/")]
        public ActionResult RetornaPerdidasGrupo([FromHeader] string token, [FromHeader] string dataInicial, [FromHeader] string dataFinal)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    DateTime dataInicio = Convert.ToDateTime(dataInicial);
                    dataFinal += " 23:59:59";
                    DateTime dataFim = Convert.ToDateTime(dataFinal);

                    List<PRT_EventoFechadoDTO> lista = bd.PRT_EventoFechado.Where(w => w.DataHoraChegada >= dataInicio && w.DataHoraChegada <= dataFim && (w.ContactID == "L110" || w.ContactID == "T110") && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                    // The MON test is a substring match on the description, so any group whose
                    // text contains those letters anywhere is included.
                    List<ADM_GrupoMonitoramentoDTO> listaGrupo = bd.ADM_GrupoMonitoramento.Where(w => w.Descricao.Contains("MON")).ToList();
                    List<RelatorioLigacaoCliente> listaRetorno = new List<RelatorioLigacaoCliente>();
                    List<ADM_AssociaClienteGrupoMonitoramentoDTO> novaLista = new List<ADM_AssociaClienteGrupoMonitoramentoDTO>();

                    foreach (var item1 in listaGrupo)
                    {
                        // There is one association query per group. A client associated with
                        // several groups adds its calls to each of them.
                        List<ADM_AssociaClienteGrupoMonitoramentoDTO> listaAssociaGrupoCliente = bd.ADM_AssociaClienteGrupoMonitoramento.Where(w => w.CodigoGrupoMonitoramento == item1.Codigo).ToList();
                        var dado = new RelatorioLigacaoCliente();

                        foreach (var item in listaAssociaGrupoCliente)
                        {

                            dado.CountMaior += lista.Where(w => w.CodigoCliente == item.CodigoCliente && w.Observacoes != "LIGAÇÃO ATENDIDA").Count();
                            dado.Count += lista.Where(w => w.CodigoCliente == item.CodigoCliente).Count();
                        }
                        // Unlike the per-client report, groups with no calls are still added, with
                        // Count 0, Total 0 and "0%".
                        double tp = (dado.Count <= 0) ? 0 : (dado.CountMaior * 100) / Convert.ToDouble(dado.Count);
                        string totalpercent = Convert.ToString(Decimal.Round(Convert.ToDecimal(tp)) + "%");

                        dado.TotalPorCent = totalpercent;
                        dado.Total = Convert.ToInt32(tp);
                        // The group description is placed in the Cliente field, so callers read it
                        // the same way as the per-client report.
                        dado.Cliente = item1.Descricao;

                        listaRetorno.Add(dado);
                    }
                    return Ok(listaRetorno.OrderByDescending(o => o.Total));
                }
            }
            catch (Exception e)
            {

                return BadRequest(e);
            }

        }

        /// <summary>
        /// Lists a client's closed events arriving strictly between two date strings. The client
        /// code is bound from the header directly as an int.
        /// </summary>
        [HttpGet]
        [Route("RetornaListaEventosPorClienteDataHora/")]
        public ActionResult RetornaListaEventosPorClienteDataHora([FromHeader] string token, [FromHeader] int pCodigoCliente, [FromHeader] string pDataInicial, [FromHeader] string pDataFinal)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    // The date strings are converted inside the query expression, with the same
                    // culture-dependent parsing as elsewhere. Automatically closed events are
                    // excluded as in the other event queries.
                    List<PRT_EventoFechadoDTO> lista = bd.PRT_EventoFechado.Where(w => w.CodigoCliente == pCodigoCliente && w.DataHoraChegada > Convert.ToDateTime(pDataInicial) && w.DataHoraChegada < Convert.ToDateTime(pDataFinal) && w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") == false).ToList();
                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Lists a client's passages strictly between two date strings, excluding those whose
        /// InformacaoEvento contains Negado.
        /// </summary>
        [HttpGet]
        [Route("RetornaListaAcessosPorClienteDataHora/")]
        public ActionResult RetornaListaAcessosPorClienteDataHora([FromHeader] string token, [FromHeader] int pCodigoCliente, [FromHeader] string pDataInicial, [FromHeader] string pDataFinal)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    List<PRO_PassagemDTO> lista = bd.PRO_Passagem.Where(w => w.CodigoCliente == pCodigoCliente && w.DataHora > Convert.ToDateTime(pDataInicial) && w.DataHora < Convert.ToDateTime(pDataFinal) && w.InformacaoEvento.Contains("Negado") == false).ToList();
                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// The only POST. It takes an array of event codes in the body and returns the visitor
        /// records that reference those events.
        /// </summary>
        [HttpPost]
        [Route("RetornaListaAtendimentoPorListaCodigoEvento/")]
        public ActionResult RetornaListaAtendimentoPorListaCodigoEvento([FromHeader] string token, [FromBody] int[] pLista)

        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    // Only rows whose TipoReferencia is EVENTO are matched, so codes of other
                    // reference types are ignored. An empty array matches nothing and gives an
                    // empty list.
                    List<PRT_VisitanteDTO> lista = bd.PRT_Visitante.Where(w => w.TipoReferencia == "EVENTO" && pLista.Contains(w.CodigoReferencia)).ToList();
                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns all apartment rows of the given client. A client with none gives 200 with an
        /// empty list.
        /// </summary>
        [HttpGet]
        [Route("RetornaListaUndiadePorCliente/")]
        public ActionResult RetornaListaUndiadePorCliente([FromHeader] string token, [FromHeader] int pCodigoCliente)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess bd = new API.DataAccess.DataAccess())
                {
                    List<PRT_ApartamentoDTO> lista = bd.PRT_Apartamento.Where(w => w.CodigoCliente == pCodigoCliente).ToList();
                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
    }
}
