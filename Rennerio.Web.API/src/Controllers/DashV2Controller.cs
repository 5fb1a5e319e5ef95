/*
 * Serves read-only dashboard endpoints under dashboard/V2/: 27 GET actions and one POST action.
 * Each action first compares a token header with a value read once from an environment variable.
 * It then opens its own DataAccess instance in a using block and queries passages, closed events,
 * clients, groups or visitors. Results come back as raw rows, per-client or per-group counts,
 * hourly buckets or percentage reports. Header values arrive as strings and are converted with
 * Convert.ToInt32 or Convert.ToDateTime inside the try block, so in most actions a malformed value
 * ends as a 400 response carrying the exception message. The only state shared between calls is
 * the token.
 */
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares.Dashboard;
using Rennerio.Web.API.Classes.Auxiliares.DashboardV2;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// The class-level route prefixes every action route, so RetornaClienteLista/ answers at
    /// dashboard/V2/RetornaClienteLista/. IgnoreApi keeps all these actions out of the API
    /// description that explorer-based tools such as Swagger generators read.
    /// </summary>
    [Route("dashboard/V2/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class DashV2Controller : ControllerBase
    {
        /// <summary>
        /// Read once when the type is initialised, so a change to the environment variable only
        /// takes effect after a process restart; when the variable is absent, the fixed literal is
        /// used. Every action compares the token header to this value with ordinal string equality,
        /// so case and whitespace matter, and a null header never matches.
        /// </summary>
        static readonly string TokenDashV2 = Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN_WEB") ?? "YOUR_DASHBOARD_TOKEN";

        #region "Pagina Home V2 Dashboard"

        /// <summary>
        /// Returns passages whose DataHora lies strictly between the two header dates, leaving out
        /// rows whose Codigo is 0.
        /// </summary>
        [HttpGet]
        [Route("RetornaAcessosPorData/")]
        public ActionResult RetornaAcessos([FromHeader] string token, [FromHeader] string dataInicial, [FromHeader] string dataFinal)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }
                // Convert.ToDateTime returns DateTime.MinValue for a null string and throws
                // FormatException for unparsable text, which the catch turns into a 400 carrying
                // the message. Parsing follows the server's current culture.
                var dataInicio = Convert.ToDateTime(dataInicial);
                var dataFim = Convert.ToDateTime(dataFinal);
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    // Both bounds are exclusive, so a passage stamped exactly at dataInicio or
                    // dataFim is left out.
                    var listaDados = dataAccess.PRO_Passagem.Where(w => w.DataHora > dataInicio && w.DataHora < dataFim && w.Codigo != 0).ToList();
                    return Ok(listaDados);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns the whole PRT_Cliente table with no filter and no ordering.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var listaDados = dataAccess.PRT_Cliente.ToList();
                    return Ok(listaDados);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns the highest passage Codigo as a string; callers can pass that value back as
        /// codUltimo to RetornaUltimoAcesso2.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    // On an empty table dados is null, the next line throws
                    // NullReferenceException, and the client receives a 400 with that message.
                    var dados = dataAccess.PRO_Passagem.OrderByDescending(o => o.Codigo).Take(1).FirstOrDefault();
                    var dado = dados.Codigo.ToString();
                    return Ok(dado);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Finds a passage newer than codUltimo, preferring one that belongs to codCliente, and
        /// returns its Codigo as an int.
        /// </summary>
        [HttpGet]
        [Route("RetornacodigoUltimoAcesso2/")]
        public ActionResult RetornaUltimoAcesso2([FromHeader] string token, [FromHeader] string codCliente, [FromHeader] string codUltimo)
        {
            try
            {
                // A missing codUltimo header is answered with 401 even when the token is right.
                // codCliente is not checked here, and Convert.ToInt32 turns a null codCliente into
                // 0.
                if (token != TokenDashV2 || codUltimo == null)
                {
                    return Unauthorized();
                }
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var codigoCliente = Convert.ToInt32(codCliente);
                    var ultimoCodigo = Convert.ToInt32(codUltimo);
                    // All newer passages of every client are loaded and then narrowed in memory.
                    // No ordering is applied, so "first" below means the first row in the order
                    // the query returned them.
                    var dados = dataAccess.PRO_Passagem.Where(w => w.Codigo > ultimoCodigo).ToList();
                    var DadosCliente = dados.Where(w => w.CodigoCliente == codigoCliente).ToList();
                    int dado = 0;

                    // Example: codUltimo is 100 and the newer rows come back as 101 for client 7,
                    // then 102 for client 3. Client 3 yields 102, while client 9 has no newer row
                    // and falls back to 101, the first newer row of any client. When no row is
                    // newer than codUltimo at all, First() throws and the response is 400.
                    if (DadosCliente.Count() != 0)
                    {
                        dado = DadosCliente.Select(s => s.Codigo).First();
                        
                    }
                    else
                    {
                        dado = dados.Select(s => s.Codigo).First(); 
                    }

                    return Ok(dado);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Selects passages whose Codigo equals the header code exactly and that also match the
        /// client and equipment numbers. It answers 204 No Content when nothing matches.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    // Each header goes through Convert.ToInt32, so null becomes 0 and non-numeric
                    // text throws FormatException, ending as a 400.
                    int equip = Convert.ToInt32(equipamento);
                    int cod = Convert.ToInt32(codigo);
                    var codCliente = Convert.ToInt32(cliente);
                    var obj = dataAccess.PRO_Passagem.Where(w => w.Codigo == cod && w.CodigoCliente == codCliente && w.CodigoEquipamento == equip).ToList();
                    return obj.Any() ? Ok(obj) : NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Same selection as RetornaAcessosAcimaDoUltimoComEquipamento without the equipment test:
        /// an exact Codigo match plus the client code, with 204 when the list is empty.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    int cod = Convert.ToInt32(codigo);
                    var codCliente= Convert.ToInt32(cliente);
                    var obj = dataAccess.PRO_Passagem.Where(w => w.Codigo == cod && w.CodigoCliente == codCliente).ToList();
                    return obj.Any() ? Ok(obj) : NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Collects image rows for the residents, authorised persons and employees registered at
        /// one unit of a client. NumeroApartamento is compared as an exact string, so leading zeros
        /// or spaces change the match.
        /// </summary>
        [HttpGet]
        [Route("RetornaFotoUnd/")]
        public ActionResult RetornaFotoUnd([FromHeader] string token, [FromHeader] string cliente, [FromHeader] string unidade)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }
                var codCliente = Convert.ToInt32(cliente);
                 
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var res = dataAccess.PRT_Residente.Where(w => w.CodigoCliente == codCliente && w.NumeroApartamento == unidade).ToList();
                    var fun = dataAccess.PRT_Funcionario.Where(w => w.CodigoCliente == codCliente && w.NumeroApartamento == unidade).ToList();
                    var aut = dataAccess.PRT_Autorizado.Where(w => w.CodigoCliente == codCliente && w.NumeroApartamento == unidade).ToList();
                    var listaDados = new List<PRT_ImagemDTO>();
                    // Residents are appended first, then authorised persons, then employees, and
                    // anyone with CodigoImagem 0 is skipped. Each remaining person costs one image
                    // query. A person whose image code has no PRT_Imagem row adds a null entry,
                    // which still makes the list non-empty. Two people sharing one image produce
                    // two entries.
                    foreach(var item in res)
                    {
                        if (item.CodigoImagem != 0)
                        {
                            var teste = dataAccess.PRT_Imagem.Where(w => w.Codigo == item.CodigoImagem).Select(s => new PRT_ImagemDTO { Imagem = s.Imagem, Codigo = s.Codigo }).FirstOrDefault();
                            listaDados.Add(teste);
                        }
                    }
                    foreach (var item in aut)
                    {
                        if (item.CodigoImagem != 0)
                        {
                            var teste = dataAccess.PRT_Imagem.Where(w => w.Codigo == item.CodigoImagem).Select(s => new PRT_ImagemDTO { Imagem = s.Imagem, Codigo = s.Codigo }).FirstOrDefault();
                            listaDados.Add(teste);
                        }
                    }
                    foreach (var item in fun)
                    {
                        if (item.CodigoImagem != 0)
                        {
                            var teste = dataAccess.PRT_Imagem.Where(w => w.Codigo == item.CodigoImagem).Select(s => new PRT_ImagemDTO { Imagem = s.Imagem, Codigo = s.Codigo }).FirstOrDefault();
                            listaDados.Add(teste);
                        }
                    }
                    // Returns 204 only when no person had a non-zero image code.
                    return listaDados.Any() ? Ok(listaDados) : NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Lists the biometric terminal rows of one client code. An empty result is returned as 200
        /// with an empty array rather than 204.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var cod = Convert.ToInt32(cliente); 
                    var obj = dataAccess.PRO_TerminalBiometrico.Where(w => w.CodigoCliente == cod).ToList();
                    return Ok(obj);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Builds visit records for one client from closed events whose DataHoraAtendimento lies
        /// within the inclusive date range.
        /// </summary>
        [HttpGet]
        [Route("RetornaVisitasPorCategoria/")]
        public ActionResult RetornaVisitasPorCategoria([FromHeader] string token, [FromHeader] string cliente, [FromHeader] string dataInicio, [FromHeader] string dataFim, [FromHeader] string categoria)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var cod = Convert.ToInt32(cliente);
                    var dataInicial = Convert.ToDateTime(dataInicio);
                    var dataFinal = Convert.ToDateTime(dataFim);
                    // Events whose InfoLOG contains the automatic-closure literal are dropped in
                    // the query. Everything after ToList runs in memory, so the category tests
                    // below use case-sensitive string.Contains, and a null CategoriaEvento or
                    // InfoLOG throws, giving a 400.
                    var objBanco = dataAccess.PRT_EventoFechado.Where(w => w.CodigoCliente == cod &&
                                                                      w.DataHoraAtendimento >= dataInicial &&
                                                                      w.DataHoraAtendimento <= dataFinal &&
                                                                      !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    var obj = new List<PRT_EventoFechadoDTO>();

                    if (categoria == "Todos")
                    {
                        obj = objBanco.Where
                            (w => w.CategoriaEvento.Contains("MORADOR") ||
                                  w.InfoLOG.Contains("MORADOR") ||
                                  w.CategoriaEvento.Contains("PRESTADOR") ||
                                  w.InfoLOG.Contains("PRESTADOR") ||
                                  w.CategoriaEvento.Contains("VISITANTE") ||
                                  w.InfoLOG.Contains("VISITANTE") ||
                                  w.CategoriaEvento.Contains("ENTREGADOR") ||
                                  w.InfoLOG.Contains("ENTREGADOR")).ToList();
                    }
                    else
                    {
                        obj = objBanco.Where
                            (w => w.CategoriaEvento.Contains(categoria) ||
                                  w.InfoLOG.Contains(categoria)).ToList();
                    }

                    var listReturn = new List<VisitaComVisitante>();
                    foreach (var item in obj)
                    {
                        var objLogica = new VisitaComVisitante();
                        // One visitor query per event, linking PRT_Visitante.CodigoReferencia to
                        // the event's CodigoEventoAberto. Only the first match is used: its
                        // Observacao goes into the record, or an empty string when no visitor
                        // exists.
                        var visitante = dataAccess.PRT_Visitante.Where(w => w.CodigoReferencia == item.CodigoEventoAberto).FirstOrDefault();

                        objLogica.NumeroApartamento = item.NumeroApartamento;
                        objLogica.CodigoVisita = item.Codigo;
                        objLogica.CodigoCliente = item.CodigoCliente;
                        objLogica.DataHoraBaixa = item.DataHoraFechamento;
                        objLogica.DataHoraVisita = item.DataHoraAtendimento;
                        objLogica.TipoVisitante = item.CategoriaEvento;
                        objLogica.InfoLog = item.InfoLOG;
                        if (visitante != null)
                        {
                            objLogica.Observacao = visitante.Observacao;
                        }
                        else
                        {
                            objLogica.Observacao = "";
                        }

                        // DataHoraExpiracao is filled from DataHoraChegada, the event's arrival
                        // time.
                        objLogica.DataHoraExpiracao = item.DataHoraChegada;
                        listReturn.Add(objLogica);
                        
                    }
                    return Ok(listReturn);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns all monitoring groups. Here the catch discards the exception, and the method
        /// falls through to a 400 with no body.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var obj = dataAccess.ADM_GrupoMonitoramento.ToList();
                    return Ok(obj);
                }
            }
            catch (Exception) { }
            return BadRequest();
        }

        /// <summary>
        /// Gathers visit records on a single day for every client associated with a monitoring
        /// group.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    // Only the date part of the header is kept, and the day runs from 00:00:00 to
                    // 23:59:59 inclusive, so an event stamped after 23:59:59.000 falls outside. A
                    // null header becomes DateTime.MinValue, which selects that day instead.
                    var data1 = Convert.ToDateTime(data);
                    var dataInicial = new DateTime(data1.Year, data1.Month, data1.Day, 0, 0, 0);
                    var dataFinal = new DateTime(data1.Year, data1.Month, data1.Day, 23, 59, 59);
                    var cod = Convert.ToInt32(codigo);
                    var objGrupo = dataAccess.ADM_AssociaClienteGrupoMonitoramento.Where(w => w.CodigoGrupoMonitoramento == cod).ToList();
                    var objSL = new List<PRT_EventoFechadoDTO>();
                    var list = new List<VisitaComVisitante>();
                    foreach (var item in objGrupo)
                    {
                        List<PRT_EventoFechadoDTO> objBanco = new List<PRT_EventoFechadoDTO>();
                        if (categoria != "Todos")
                        {
                            objBanco = dataAccess.PRT_EventoFechado.Where(w => w.CodigoCliente == item.CodigoCliente &&
                           w.DataHoraAtendimento >= dataInicial &&
                           w.DataHoraAtendimento <= dataFinal &&
                           w.CategoriaEvento.Contains(categoria) &&
                           !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();

                        }
                        else
                        {
                            objBanco = dataAccess.PRT_EventoFechado.Where(w => w.CodigoCliente == item.CodigoCliente &&
                           !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE") &&
                           w.DataHoraAtendimento >= dataInicial &&
                           w.DataHoraAtendimento <= dataFinal &&
                           (w.CategoriaEvento.Contains("MORADOR") ||
                           w.CategoriaEvento.Contains("PRESTADOR") ||
                           w.CategoriaEvento.Contains("VISITANTE") ||
                           w.CategoriaEvento.Contains("ENTREGADOR"))).ToList();
                        }
                       
                        // Results are concatenated in association order, so a client associated
                        // twice with the group contributes its events twice.
                        foreach (var item1 in objBanco)
                        {
                            objSL.Add(item1);
                        }
                    }
                    // Uses the same mapping as RetornaVisitasPorCategoria, with one visitor query
                    // per event, except that InfoLog is not set here. Exceptions are swallowed and
                    // end as a 400 with no body.
                    foreach (var item in objSL)
                    {
                        var objLogica = new VisitaComVisitante();
                        var visitante = dataAccess.PRT_Visitante.Where(w => w.CodigoReferencia == item.CodigoEventoAberto).FirstOrDefault();

                        objLogica.NumeroApartamento = item.NumeroApartamento;
                        objLogica.CodigoVisita = item.Codigo;
                        objLogica.CodigoCliente = item.CodigoCliente;
                        objLogica.DataHoraBaixa = item.DataHoraFechamento;
                        objLogica.DataHoraVisita = item.DataHoraAtendimento;
                        objLogica.TipoVisitante = item.CategoriaEvento;
                        if (visitante != null)
                        {
                            objLogica.Observacao = visitante.Observacao;
                        }
                        else
                        {
                            objLogica.Observacao = "";
                        }

                        objLogica.DataHoraExpiracao = item.DataHoraChegada;
                        list.Add(objLogica);
                       
                    }
                    return Ok(list);
                }
            }
            catch (Exception) { }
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var data1 = Convert.ToDateTime(data);
                    var dataInicial = new DateTime(data1.Year, data1.Month, data1.Day, 0, 0, 0);
                    var dataFinal = new DateTime(data1.Year, data1.Month, data1.Day, 23, 59, 59);

                    var obj = new List<PRT_EventoFechadoDTO>();
                    if (contactID == "Todos")
                    {
                        obj = dataAccess.PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    }
                    else
                    {
                        obj = dataAccess.PRT_EventoFechado.Where(w => w.ContactID == contactID && w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    }

                    return Ok(obj);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Resolves each association of the group to its client row, in association order. An
        /// association pointing at a missing client adds a null to the list instead of failing.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var grupo = Convert.ToInt32(codGrupo);
                    var asClienteGrupo = dataAccess.ADM_AssociaClienteGrupoMonitoramento.Where(w => w.CodigoGrupoMonitoramento == grupo).ToList();
                    var listaClientes = new List<PRT_ClienteDTO>();
                    foreach (var item in asClienteGrupo)
                    {
                        var cliente = dataAccess.PRT_Cliente.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();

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
        /// Produces one row per client of a group, with per-ContactID counts of closed events over
        /// a range of whole days.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    // The start moves to 00:00:00 of its day and the end to 23:59:59 of its day,
                    // so any times given in the headers are ignored.
                    var data1 = Convert.ToDateTime(dataInicio);
                    var data2 = Convert.ToDateTime(dataFim);
                    var dataInicial = new DateTime(data1.Year, data1.Month, data1.Day, 0, 0, 0);
                    var dataFinal = new DateTime(data2.Year, data2.Month, data2.Day, 23, 59, 59);
                    var cod = Convert.ToInt32(codigo);

                    var objEventoCount = new List<PRT_EventoFechadoDTO>();

                    var obj = new List<Eventos_Count>();
                    var objGrupo = dataAccess.ADM_AssociaClienteGrupoMonitoramento.Where(w => w.CodigoGrupoMonitoramento == cod).ToList();
                    var objCliente = new List<PRT_ClienteDTO>();
                    foreach (var item in objGrupo)
                    {
                        // First() throws when an association references a client code that is
                        // absent from PRT_Cliente, so one dangling association turns the whole
                        // response into a 400.
                        var obgCliente = dataAccess.PRT_Cliente.Where(w => w.Codigo == item.CodigoCliente).First();
                        objCliente.Add(obgCliente);
                    }


                    // Events of every client in the range are loaded once; the per-client counts
                    // below filter this list in memory.
                    objEventoCount = dataAccess.PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    foreach (var item in objCliente)
                    {
                        var objEventos = new Eventos_Count();
                        objEventos.CodCliente = item.Codigo;
                        objEventos.RazaoSocial = item.RazaoSocial;
                        // Each property counts this client's events whose ContactID equals that
                        // exact code. Thirty-six codes are tallied, and events with any other
                        // ContactID are counted nowhere. Every line rescans the whole loaded list,
                        // so cost grows with clients times events times 36.
                        objEventos.A130 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "A130").Count();
                        objEventos.C110 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "C110").Count();
                        objEventos.C112 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "C112").Count();
                        objEventos.D150 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "D150").Count();
                        objEventos.E112 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E112").Count();
                        objEventos.E115 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E115").Count();
                        objEventos.E130 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E130").Count();
                        objEventos.E131 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E131").Count();
                        objEventos.E132 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E132").Count();
                        objEventos.E133 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E133").Count();
                        objEventos.E135 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E135").Count();
                        objEventos.E137 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E137").Count();
                        objEventos.E139 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E139").Count();
                        objEventos.E140 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E140").Count();
                        objEventos.E150 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E150").Count();
                        objEventos.E152 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E152").Count();
                        objEventos.E231 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E231").Count();
                        objEventos.E232 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E232").Count();
                        objEventos.E233 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E233").Count();
                        objEventos.E234 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E234").Count();
                        objEventos.E832 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E832").Count();
                        objEventos.E855 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "E855").Count();
                        objEventos.G110 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "G110").Count();
                        objEventos.IA10 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "IA10").Count();
                        objEventos.L110 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "L110").Count();
                        objEventos.P130 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "P130").Count();
                        objEventos.QL10 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "QL10").Count();
                        objEventos.R100 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "R100").Count();
                        objEventos.R132 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "R132").Count();
                        objEventos.R135 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "R135").Count();
                        objEventos.R137 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "R137").Count();
                        objEventos.R152 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "R152").Count();
                        objEventos.T110 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "T110").Count();
                        objEventos.U132 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "U132").Count();
                        objEventos.U134 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "U134").Count();
                        objEventos.V110 = objEventoCount.Where(w => w.CodigoCliente == item.Codigo && w.ContactID == "V110").Count();
                        obj.Add(objEventos);
                    }

                    // Rows come back sorted by client code, highest first.
                    return Ok(obj.OrderByDescending(o => o.CodCliente));
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns the closed events of a group's clients over a range of whole days, keeping only
        /// those whose ContactID is in a comma-separated list.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var data1 = Convert.ToDateTime(dataInicio);
                    var data2 = Convert.ToDateTime(dataFim);
                    var dataInicial = new DateTime(data1.Year, data1.Month, data1.Day, 0, 0, 0);
                    var dataFinal = new DateTime(data2.Year, data2.Month, data2.Day, 23, 59, 59);

                    var cod = Convert.ToInt32(codigo);

                    var vString = contactID;

                    // Empty pieces are removed, but pieces are not trimmed. "E130,,E131" gives two
                    // codes, while "E130, E131" gives "E130" and " E131", and the second matches
                    // nothing. A null header throws here and yields a 400.
                    var vStatus = vString.Split(',', StringSplitOptions.RemoveEmptyEntries);

                    // Events in the range are loaded once for all clients and then filtered in
                    // memory per client and per code.
                    var obj = dataAccess.PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    var objGrupo = dataAccess.ADM_AssociaClienteGrupoMonitoramento.Where(w => w.CodigoGrupoMonitoramento == cod).ToList();

                    var objLog = new List<PRT_EventoFechadoDTO>();

                    // Output is ordered by association first, then by each code's position in the
                    // list: for "E131,E130", a client's E131 events precede its E130 events. A
                    // code listed twice returns its events twice.
                    foreach (var item in objGrupo)
                    {
                        var objLogList = new List<PRT_EventoFechadoDTO>();
                        for (int i = 0; i < vStatus.Length; i++)
                        {
                            var vStatusLoop = vStatus[i];

                            objLogList = obj.Where(w => w.CodigoCliente == item.CodigoCliente && w.ContactID == vStatusLoop).ToList();

                            foreach (var item1 in objLogList)
                            {
                                objLog.Add(item1);
                            }
                        }

                    }

                    return Ok(objLog);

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

                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var data1 = Convert.ToDateTime(data);
                    var dataInicial = new DateTime(data1.Year, data1.Month, data1.Day, 0, 0, 0);
                    var dataFinal = new DateTime(data1.Year, data1.Month, data1.Day, 23, 59, 59);

                    var listaEventos = new List<PRT_EventoFechadoDTO>();
                    if (codigo == "Todos" && contactID == "Todos")
                    {
                        // Only this branch leaves the order unspecified; the other three sort by
                        // DataHoraAtendimento, newest first.
                        listaEventos = dataAccess.PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    }
                    else if (codigo == "Todos" && contactID != "Todos")
                    {
                        // The ContactID header is matched as a substring of ADM_ContactID.Codigo,
                        // and the first hit is used, so a partial code picks one of possibly
                        // several matches. When nothing matches, CodContactID is null, the next
                        // query fails, and the client gets a 400.
                        var CodContactID = dataAccess.ADM_ContactID.Where(w => w.Codigo.Contains(contactID)).FirstOrDefault();

                        listaEventos = dataAccess.PRT_EventoFechado.Where(w => w.ContactID == CodContactID.Codigo && w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).OrderByDescending(o => o.DataHoraAtendimento).ToList();
                    }
                    else if (codigo != "Todos" && contactID == "Todos")
                    {
                        var cod = Convert.ToInt32(codigo);
                        listaEventos = dataAccess.PRT_EventoFechado.Where(w => w.CodigoCliente == cod && w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).OrderByDescending(o => o.DataHoraAtendimento).ToList();
                    }
                    else
                    {
                        var cod = Convert.ToInt32(codigo);
                        var CodContactID = dataAccess.ADM_ContactID.Where(w => w.Codigo.Contains(contactID)).FirstOrDefault();
                        listaEventos = dataAccess.PRT_EventoFechado.Where(w => w.CodigoCliente == cod && w.ContactID == CodContactID.Codigo && w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).OrderByDescending(o => o.DataHoraAtendimento).ToList();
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
        /// ADM_ContactID rows sorted by Descricao. Exceptions are discarded and give a 400 with no
        /// body.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var obj = dataAccess.ADM_ContactID.OrderBy(o => o.Descricao).ToList();
                    return Ok(obj);
                }
            }
            catch (Exception) { }
            return BadRequest();
        }

        /// <summary>
        /// Groups L110 and T110 events by each client's daytime monitoring group. It counts events
        /// not marked with the answered literal and buckets the others by answer delay in whole
        /// minutes.
        /// </summary>
        [HttpGet]
        [Route("RetornaSlaPorDataGrupo/")]
        public ActionResult RetornaSLADiarioPorDataGrupo([FromHeader] string token, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }
                // The header values are used as given, time included; unlike the event reports,
                // the range is not widened to whole days. Both bounds are exclusive on
                // DataHoraChegada.
                var dataInicial = Convert.ToDateTime(dataInicio);
                var dataFinal = Convert.ToDateTime(dataFim);
                var listSlaDiario = new List<SLADiarioPorGrupo>();

                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var usuarios = dataAccess.ADM_Usuario.ToList();
                    var listaLigacoes = dataAccess.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && w.DataHoraChegada > dataInicial && w.DataHoraChegada < dataFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();

                    // With no matching events the method falls through to a 200 with an empty body
                    // rather than an empty array.
                    if (listaLigacoes != null && listaLigacoes.Count > 0)
                    {
                        // Loads only clients that appear among the events. Events of a client code
                        // missing from PRT_Cliente are skipped by the null check below.
                        var listaClientes = dataAccess.PRT_Cliente.Where(w => listaLigacoes.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();
                        var listaGrupo = new List<SLADiarioPorGrupo>();

                        DateTime agora = DateTime.Now;

                        foreach (var item in listaLigacoes)
                        {
                            var cliente = listaClientes.FirstOrDefault(w => w.Codigo == item.CodigoCliente);

                            if (cliente != null)
                            {
                                // Group rows are created lazily and keyed on CodigoGrupoDiurno.
                                // .Value throws when a client has no daytime group, and the whole
                                // request becomes a 400.
                                var retornoConsulta = listSlaDiario.Where(w => w.Codigo == cliente.CodigoGrupoDiurno).FirstOrDefault();

                                if (retornoConsulta == null)
                                {
                                    retornoConsulta = new SLADiarioPorGrupo();
                                    retornoConsulta.Grupo = cliente.GrupoDescricaoDiurno;
                                    retornoConsulta.Codigo = cliente.CodigoGrupoDiurno.Value;
                                    listSlaDiario.Add(retornoConsulta);
                                }

                                // Any Observacoes other than the exact literal counts as
                                // NaoAtendido and skips the timing buckets. Otherwise the delay is
                                // DataHoraAtendimento minus DataHoraChegada: arrival at 10:00:00
                                // and answer at 10:01:30 give 1.5 minutes, which fails "< 1" but
                                // passes "< 2", landing in TempoAntesDeAtender2. Three minutes or
                                // more goes to TempoAntesDeAtender4.
                                if (item.Observacoes != "LIGAÇÃO ATENDIDA")
                                {
                                    retornoConsulta.NaoAtendido++;
                                }
                                else if ((item.DataHoraAtendimento - item.DataHoraChegada).TotalMinutes < 1)
                                {
                                    retornoConsulta.TempoAntesDeAtender1++;
                                }
                                else if ((item.DataHoraAtendimento - item.DataHoraChegada).TotalMinutes < 2)
                                {
                                    retornoConsulta.TempoAntesDeAtender2++;
                                }
                                else if ((item.DataHoraAtendimento - item.DataHoraChegada).TotalMinutes < 3)
                                {
                                    retornoConsulta.TempoAntesDeAtender3++;
                                }
                                else
                                {
                                    retornoConsulta.TempoAntesDeAtender4++;
                                }

                                // Quantidade counts every event of the group, so it equals the sum
                                // of the five buckets.
                                retornoConsulta.Quantidade++;
                            }
                        }

                        // Groups are sorted by their description.
                        return Ok(listSlaDiario.OrderBy(o => o.Grupo).ToArray());
                    }
                }

                return Ok();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Per-client version of the delay report, using the same event selection, plus an extra
        /// bucket for waits under 30 seconds.
        /// </summary>
        [HttpGet]
        [Route("RetornaSlaPorCliente/")]
        public ActionResult RetornaSLADiarioPorCliente([FromHeader] string token, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }
                var dataInicial = Convert.ToDateTime(dataInicio);
                var dataFinal = Convert.ToDateTime(dataFim);
                var listSlaCliente = new List<SLACliente>();

                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var listaLigacoes = dataAccess.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && w.DataHoraChegada > dataInicial && w.DataHoraChegada < dataFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    // Only clients that appear in at least one event get a row, so every row has a
                    // Count of at least 1.
                    var listaClientes = dataAccess.PRT_Cliente.Where(w => listaLigacoes.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();

                    foreach (var cliente in listaClientes)
                    {
                        var retornoConsulta = new SLACliente();
                        retornoConsulta.Cliente = cliente.RazaoSocial;

                        foreach (var item in listaLigacoes.Where(w => w.CodigoCliente == cliente.Codigo))
                        {
                            // Example: a 45-second wait fails TotalSeconds < 30 but passes
                            // TotalMinutes < 1, so it counts in Ate1. A 20-second wait counts in
                            // Menos30, and exactly 2 minutes goes to Mais2. Events lacking the
                            // answered literal skip these buckets and go to NaoAtendido.
                            var espera = item.DataHoraAtendimento - item.DataHoraChegada;

                            if (item.Observacoes != "LIGAÇÃO ATENDIDA")
                            {
                                retornoConsulta.NaoAtendido++;
                            }
                            else if (espera.TotalSeconds < 30)
                            {
                                retornoConsulta.Menos30++;
                            }
                            else if (espera.TotalMinutes < 1)
                            {
                                retornoConsulta.Ate1++;
                            }
                            else if (espera.TotalMinutes < 2)
                            {
                                retornoConsulta.Mais1++;
                            }
                            else if (espera.TotalMinutes < 3)
                            {
                                retornoConsulta.Mais2++;
                            }
                            else
                            {
                                retornoConsulta.Mais3++;
                            }

                            retornoConsulta.Count++;
                        }

                        listSlaCliente.Add(retornoConsulta);
                    }
                }

                // Rows are sorted by RazaoSocial. When no event matches, this returns 200 with an
                // empty array.
                return Ok(listSlaCliente.OrderBy(o => o.Cliente).ToArray());
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns one client's raw L110 and T110 events between the two header instants, both
        /// bounds exclusive, leaving out auto-closed events.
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
                var dataInicial = Convert.ToDateTime(dataInicio);
                var dataFinal = Convert.ToDateTime(dataFim);
                var cod = Convert.ToInt32(codCliente);

                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var listaLigacoes = dataAccess.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && (w.DataHoraChegada > dataInicial && w.DataHoraChegada < dataFinal) && w.CodigoCliente == cod && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();

                    return Ok(listaLigacoes);
                }

            }
            catch (Exception)
            {
                // Rethrows instead of mapping to a 400, so an unparsable date or client code
                // propagates to ASP.NET Core's exception handling.
                throw;
            }
        }

        /// <summary>
        /// For each known user, counts L110 events per hour-of-day slot, summed over every day of
        /// the range.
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

                // The end moves to 23:59:59 of its day, while the start keeps its time. The hour
                // slots below are offsets from the start, so a start at 00:00 makes slot i match
                // clock hour i.
                var dataInicial = Convert.ToDateTime(dataInicio);
                var dataFinal = Convert.ToDateTime(dataFim);
                dataFinal = new DateTime(dataFinal.Year, dataFinal.Month, dataFinal.Day, 23, 59, 59);
                // Convert.ToInt32 rounds the fractional day count to the nearest integer. A start
                // at 00:00 with the end on the same day gives about 0.99999 days, rounded to 1, so
                // the day loop runs twice. The second pass adds nothing, because the events were
                // already filtered to the range. An end two days later gives about 2.99999,
                // rounded to 3.
                var qtdDias = Convert.ToInt32(dataFinal.Subtract(dataInicial).TotalDays);

                using (var dataAccess = new DataAccess.DataAccess())
                {

                    var usuarios = dataAccess.ADM_Usuario.ToList();

                    // Rows with an empty NomeUsuario are dropped by the query, and null or
                    // whitespace-only names are removed from listaNomes afterwards.
                    var listaLigacoes = dataAccess.PRT_EventoFechado.Where(w => w.NomeUsuario != "" && w.ContactID == "L110" && (w.DataHoraChegada > dataInicial && w.DataHoraChegada < dataFinal) && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    var list = new List<CountProducaoUsuario>();
                    var listaNomes = listaLigacoes.Select(s => s.NomeUsuario).Distinct().OrderBy(o => o).Where(w => w != null && w.Trim() != "").ToArray();

                    foreach (var item in listaNomes)
                    {
                        // Names without an ADM_Usuario row are skipped entirely. Every matched
                        // user produces exactly 24 entries, zeros included.
                        var usuario = usuarios.Where(w => w.NomeUsuario == item).FirstOrDefault();
                        if (usuario != null)
                        {
                            for (int i = 0; i <= 23; i++)
                            {
                                int soma = 0;
                                var vHora1 = dataInicial.AddHours(i);
                                var vHora2 = vHora1.AddHours(1);


                                var obj = new CountProducaoUsuario();
                                // For hour i, each day contributes events with DataHoraChegada
                                // strictly between vHora1 plus dias days and vHora2 plus dias
                                // days, so an event stamped exactly on an hour boundary falls in
                                // neither slot. The user test is a substring match, so an event
                                // whose NomeUsuario merely contains this user's name also counts
                                // for this user.
                                for (int dias = 0; dias <= qtdDias; dias++)
                                {
                                    var data2 = vHora1.AddDays(dias);
                                    var datafim2 = vHora2.AddDays(dias);
                                    soma += listaLigacoes.Where(w => w.DataHoraChegada > data2 && w.DataHoraChegada < datafim2 && w.NomeUsuario.Contains(usuario.NomeUsuario)).Count();

                                }

                                obj.Quant = soma;
                                obj.Hora = i;
                                // The output carries NomeCompleto from ADM_Usuario, while the
                                // matching above used NomeUsuario.
                                obj.Usuario = usuario.NomeCompleto;


                                list.Add(obj);

                            }

                        }
                    }

                    return Ok(list);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Per-hour report for one day of L110 and T110 events: the total per slot, the count not
        /// marked with the answered literal, and that count as a percentage.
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
                using (var dataAccess = new DataAccess.DataAccess())
                {
                    DateTime data1 = Convert.ToDateTime(data);
                    // The day bounds are built by formatting the date as a long date string,
                    // appending a time and parsing the result again, so this relies on the current
                    // culture reading back its own long-date format.
                    var dataInicio = DateTime.Parse(Convert.ToDateTime(data).ToLongDateString() + " 00:00:00");
                    var dataFim = DateTime.Parse(Convert.ToDateTime(data).ToLongDateString() + " 23:59:59");

                    // The day is selected on DataHoraChegada, but the slots below test
                    // DataHoraAtendimento. An event arriving at 08:59 and attended at 09:01
                    // therefore lands in the 09:00 slot, and one attended after midnight belongs
                    // to no slot.
                    var listData = dataAccess.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && w.DataHoraChegada >= dataInicio && w.DataHoraChegada <= dataFim && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    var list = new List<RelatorioLigacaoCliente>();
                    for (int i = 0; i <= 23; i++)
                    {
                        var obj = new RelatorioLigacaoCliente();
                        // dataFim is reused as the slot end, so slot i runs from dataInicio plus i
                        // hours to one second before the next hour, inclusive. listData was
                        // already loaded, so overwriting dataFim does not change the day filter.
                        data1 = dataInicio.AddHours(i);
                        dataFim = dataInicio.AddHours(i + 1).AddSeconds(-1);
                        var vTotal = listData.Where(w => w.DataHoraAtendimento >= data1 && w.DataHoraAtendimento <= dataFim).ToList().Count;
                        obj.Total = vTotal;
                        var vCount = listData.Where(w => w.DataHoraAtendimento >= data1 && w.DataHoraAtendimento <= dataFim && w.Observacoes != "LIGAÇÃO ATENDIDA").ToList().Count;
                        obj.Count = vCount;
                        // CountMenor and CountMaior split the unanswered events at a delay of one
                        // minute (up to and including one minute, and more than one), so together
                        // they equal Count.
                        obj.CountMenor = listData.Where(w => w.DataHoraAtendimento >= data1 && w.DataHoraAtendimento <= dataFim && w.Observacoes != "LIGAÇÃO ATENDIDA" && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes <= 1).ToList().Count;
                        obj.CountMaior = listData.Where(w => w.DataHoraAtendimento >= data1 && w.DataHoraAtendimento <= dataFim && w.Observacoes != "LIGAÇÃO ATENDIDA" && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes > 1).ToList().Count;
                        obj.Descricao = data1.ToShortTimeString() + " - " + dataFim.ToShortTimeString();
                        // Unanswered share of the slot, rounded by decimal.Round, which sends
                        // halves to the even neighbour: 1 of 8 is 12.5 and shows "12%", while 3 of
                        // 8 is 37.5 and shows "38%". The guard keeps a zero total at 0.
                        Double total1 = vTotal <= 0 ? 0 : (vCount * 100) / Convert.ToDouble(vTotal);
                        String total = Convert.ToString(decimal.Round(Convert.ToDecimal(total1)) + "%");
                        obj.TotalPorCent = total;
                        // Hours without events are dropped, so the list can have fewer than 24
                        // rows.
                        if (obj.Total != 0)
                        {
                            list.Add(obj);
                        }
                    }

                    return Ok(list);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Per-client unanswered share of L110 and T110 events over a day range, for clients whose
        /// NomeFantasia does not contain the cancelled literal.
        /// </summary>
        [HttpGet]
        [Route("RetornaPerdidasPeriodo/")]
        public ActionResult RetornaPerdidasPeriodo([FromHeader] string token, [FromHeader] string dataInicial, [FromHeader] String dataFinal)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var dataInicio = Convert.ToDateTime(dataInicial);
                    // The end header is extended with " 23:59:59" as text before parsing, so it
                    // must contain only a date. A header that already carries a time becomes
                    // unparsable, and the request ends in the catch.
                    dataFinal = dataFinal + " 23:59:59";
                    var dataFim = Convert.ToDateTime(dataFinal);

                    var listData = dataAccess.PRT_EventoFechado.Where(w => w.DataHoraChegada >= dataInicio && w.DataHoraChegada <= dataFim && (w.ContactID == "L110" || w.ContactID == "T110") && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    var listCliente = dataAccess.PRT_Cliente.ToList();
                    var listCliente1 = new List<PRT_ClienteDTO>();

                    foreach (var item in listCliente)
                    {
                        // A null NomeFantasia throws here and fails the whole request.
                        if (!item.NomeFantasia.Contains("CANCELADO"))
                        {
                            listCliente1.Add(item);
                        }
                    }
                    var list = new List<RelatorioLigacaoCliente>();
                    foreach (var item in listCliente1)
                    {
                        var obj = new RelatorioLigacaoCliente();
                        obj.Cliente = item.RazaoSocial;

                        // Here CountMaior holds the unanswered events and Count holds all events
                        // of the client. For example, 5 of 20 gives 25.0, "25%" and a Total of 25.
                        obj.CountMaior = listData.Where(w => w.CodigoCliente == item.Codigo && w.Observacoes != "LIGAÇÃO ATENDIDA").ToList().Count;
                        obj.Count = listData.Where(w => w.CodigoCliente == item.Codigo).ToList().Count;
                        double total1 = obj.Count <= 0 ? 0 : (obj.CountMaior * 100) / Convert.ToDouble(obj.Count);
                        String total = Convert.ToString(decimal.Round(Convert.ToDecimal(total1)) + "%");
                        obj.TotalPorCent = total;
                        // Convert.ToInt32 also rounds halves to even, so a share of 12.5 is stored
                        // as 12 and 13.5 as 14; the list is sorted by this rounded value.
                        obj.Total = Convert.ToInt32(total1);
                        // Clients without events are left out.
                        if (obj.Count != 0)
                        {
                            list.Add(obj);
                        }
                    }

                    // The highest unanswered percentage comes first.
                    return Ok(list.OrderByDescending(o => o.Total));
                }
            }
            catch (Exception e)
            {
                // The whole exception object, not just its message, is passed to BadRequest, so
                // the response body is the serialized exception.
                return BadRequest(e);
            }
        }

        /// <summary>
        /// The same percentage report, aggregated over monitoring groups whose Descricao contains
        /// the literal "MON".
        /// </summary>
        [HttpGet]
        [Route("RetornaPerdidasGrupo/")]
        public ActionResult RetornaPerdidasGrupo([FromHeader] string token, [FromHeader] string dataInicial, [FromHeader] String dataFinal)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var dataInicio = Convert.ToDateTime(dataInicial);
                    dataFinal = dataFinal + " 23:59:59";
                    var dataFim = Convert.ToDateTime(dataFinal);

                    var listData = dataAccess.PRT_EventoFechado.Where(w => w.DataHoraChegada >= dataInicio && w.DataHoraChegada <= dataFim && (w.ContactID == "L110" || w.ContactID == "T110") && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    var listGrupo = dataAccess.ADM_GrupoMonitoramento.Where(w => w.Descricao.Contains("MON")).ToList();

                    var list = new List<RelatorioLigacaoCliente>();
                    foreach (var item in listGrupo)
                    {
                        var listCliente = new List<ADM_AssociaClienteGrupoMonitoramentoDTO>();
                        // One association query per group. A client that belongs to several groups
                        // is counted in each of them.
                        listCliente = dataAccess.ADM_AssociaClienteGrupoMonitoramento.Where(w => w.CodigoGrupoMonitoramento == item.Codigo).ToList();

                        var obj = new RelatorioLigacaoCliente();
                        foreach (var item1 in listCliente)
                        {
                            obj.CountMaior += listData.Where(w => w.CodigoCliente == item1.CodigoCliente && w.Observacoes != "LIGAÇÃO ATENDIDA").ToList().Count;
                            obj.Count += listData.Where(w => w.CodigoCliente == item1.CodigoCliente).ToList().Count;
                        }
                        double total1 = obj.Count <= 0 ? 0 : (obj.CountMaior * 100) / Convert.ToDouble(obj.Count);
                        String total = Convert.ToString(decimal.Round(Convert.ToDecimal(total1)) + "%");
                        obj.TotalPorCent = total;
                        obj.Total = Convert.ToInt32(total1);
                        obj.Cliente = item.Descricao;
                        // Groups without events are still listed with 0 and "0%", whereas the
                        // per-client report drops such rows.
                        list.Add(obj);
                    }

                    return Ok(list.OrderByDescending(o => o.Total));
                }
            }
            catch (Exception e)
            {
                return BadRequest(e);
            }
        }

        /// <summary>
        /// Returns one client's closed events between two instants, both bounds exclusive, leaving
        /// out auto-closed events.
        /// </summary>
        [HttpGet]
        [Route("RetornaListaEventosPorClienteDataHora/")]
        public ActionResult RetornaListaEventosPorClienteDataHora([FromHeader] string token, [FromHeader] int pCodigoCliente, [FromHeader] string pDataInicial, [FromHeader]string pDataFinal)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (var dataAccess = new DataAccess.DataAccess())
                {
                    // The header dates are converted inside the predicate, so a bad date surfaces
                    // when the query runs and is reported as a 400 with the message.
                    var listRetorno = dataAccess.PRT_EventoFechado.Where(w => w.CodigoCliente == pCodigoCliente && w.DataHoraChegada > Convert.ToDateTime(pDataInicial) && w.DataHoraChegada < Convert.ToDateTime(pDataFinal) && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();
                    return Ok(listRetorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns one client's passages between two instants, both bounds exclusive, skipping
        /// those whose InformacaoEvento contains "Negado".
        /// </summary>
        [HttpGet]
        [Route("RetornaListaAcessosPorClienteDataHora/")]
        public ActionResult RetornaListaAcessosPorClienteDataHora([FromHeader] string token, [FromHeader] int pCodigoCliente, [FromHeader] string pDataInicial, [FromHeader]string pDataFinal)
        {
            try
            {
                if (token != TokenDashV2)
                {
                    return Unauthorized();
                }

                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var listRetorno = dataAccess.PRO_Passagem.Where(w => w.CodigoCliente == pCodigoCliente && w.DataHora > Convert.ToDateTime(pDataInicial) && w.DataHora < Convert.ToDateTime(pDataFinal) && !w.InformacaoEvento.Contains("Negado")).ToList();
                    return Ok(listRetorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// The only POST action: it reads a JSON array of event codes from the body and returns
        /// visitor rows whose TipoReferencia is "EVENTO" and whose CodigoReferencia appears in that
        /// array. An empty array yields an empty list.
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

                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var listRetorno = dataAccess.PRT_Visitante.Where(w => w.TipoReferencia == "EVENTO" && pLista.Contains(w.CodigoReferencia)).ToList();
                    return Ok(listRetorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Lists the PRT_Apartamento rows of one client code, with no ordering; an unknown code
        /// returns 200 with an empty array.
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

                using (var dataAccess = new DataAccess.DataAccess())
                {
                    var listRetorno = dataAccess.PRT_Apartamento.Where(w => w.CodigoCliente == pCodigoCliente).ToList();
                    return Ok(listRetorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
        #endregion
    }
}
