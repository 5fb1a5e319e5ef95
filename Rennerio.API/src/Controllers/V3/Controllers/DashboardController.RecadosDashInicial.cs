/*
 * Serves dashboard report and insert actions that are reachable only with TokenRecados, which is
 * declared in the other part of this class, so the route is dashboard/ plus the action name plus
 * the template shown. Each action compares the path token first and then opens its own DataAccess
 * context in a using block. Results are materialized with ToList or ToArray inside that block,
 * before the context is disposed. Date-based actions widen their input to whole days and filter on
 * a half-open range ending one second after 23:59:59. A token mismatch yields null, NoContent or
 * BadRequest, depending on the action.
 */
using Rennerio.API.Classes.Auxiliares.Dashboard;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.WebUtilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class DashboardController : ControllerBase
    {

        /// <summary>
        /// Obtem os dados das ligações do cliente, por dia, no período informado.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        /// <param name="pDataInicio">Data inicial do período.</param>
        /// <param name="pDataFim">Data final do período.</param>
        /// <param name="pCodigoCliente">Código do cliente.</param>
        [HttpGet("{pToken}/{pDataInicio}/{pDataFim}/{pCodigoCliente}")]
        public RelatorioLigacaoCliente[] RetornaLigacaoCliente(string pToken, string pDataInicio, string pDataFim, string pCodigoCliente)
        {
            // The long-date text keeps only the calendar day, and appending midnight before
            // re-parsing gives the start of that day, so any time in pDataInicio is dropped.
            // Parsing follows the server's current culture both ways.
            var dataInicio = DateTime.Parse(Convert.ToDateTime(pDataInicio).ToLongDateString() + " 00:00:00");
            // This is the last whole second of the end day. Queries compare against
            // dataFim.AddSeconds(1), which is the next midnight, so arrivals with fractional
            // seconds after 23:59:59 still fall inside the range.
            var dataFim = DateTime.Parse(Convert.ToDateTime(pDataFim).ToLongDateString() + " 23:59:59");
            // Conversions run before the try, so a malformed date or code surfaces as the
            // conversion exception itself.
            var cod = Convert.ToInt32(pCodigoCliente);
            try
            {
                // When the token does not match, control skips to the final return null.
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                    {
                        // Events are selected by arrival time, skipping those whose InfoLOG marks
                        // an automatic close. The day buckets below use the attendance time, so an
                        // event is counted only on the day its DataHoraAtendimento falls in.
                        var listEventos = dDataAccess.PRT_EventoFechado
                            .Where
                            (w =>
                                w.CodigoCliente == cod &&
                                (w.ContactID == "L110" || w.ContactID == "T110") &&
                                w.DataHoraChegada >= dataInicio &&
                                w.DataHoraChegada < dataFim.AddSeconds(1) &&
                                !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")
                            ).ToList();

                        if (listEventos == null)
                        {
                            listEventos = new List<PRT_EventoFechadoDTO>();
                        }


                        List<RelatorioLigacaoCliente> NovaLista = new List<RelatorioLigacaoCliente>();

                        // This steps from midnight by whole days. Because dataFim is 23:59:59 of
                        // the end day, that day is included: a start of day 1 and an end of day 3
                        // give three iterations.
                        for (DateTime data = dataInicio; data <= dataFim; data = data.AddDays(1))
                        {
                            var inicio = new DateTime(data.Year, data.Month, data.Day, 0, 0, 0);
                            var fim = new DateTime(data.Year, data.Month, data.Day, 23, 59, 59);

                            RelatorioLigacaoCliente novo = new RelatorioLigacaoCliente();
                            novo.DiaReferencia = data;

                            // This counts events attended more than one minute after arrival. An
                            // arrival at 10:00:00 attended at 10:01:30 is 1.5 minutes and lands
                            // here, while one attended at 10:00:50 lands in qteMenor. The two
                            // counts always add up to totalDoDia.
                            var qteMaior = listEventos.Where(w =>
                            {
                                return w.DataHoraAtendimento >= inicio && w.DataHoraAtendimento <= fim && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes > 1;
                            }).ToList().Count;

                            var qteMenor = listEventos.Where(w =>
                            {
                                return w.DataHoraAtendimento >= inicio && w.DataHoraAtendimento <= fim && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes <= 1;
                            }).ToList().Count;

                            var totalDoDia = listEventos.Where(w =>
                            {
                                return w.DataHoraAtendimento >= inicio && w.DataHoraAtendimento <= fim;
                            }).ToList().Count;

                            novo.Descricao = data.ToString("dd/MM/yyyy");
                            novo.CountMenor = qteMenor;
                            novo.CountMaior = qteMaior;
                            novo.Count = totalDoDia;

                            novo.Count = totalDoDia;
                            // This is the share of slow answers, with a guard against dividing by
                            // zero. Math.Round defaults to rounding half to even, so 1 slow call
                            // out of 8 is 12.5, which gives 12, and the label becomes "12%".
                            double porcentagem = totalDoDia <= 0 ? 0 : Math.Round(qteMaior * 100.0 / totalDoDia);
                            String porcentagemViewer = Convert.ToString(porcentagem) + "%";
                            novo.TotalPorCent = porcentagemViewer;

                            // Days with no attended event are left out, so the array can skip
                            // dates or be empty.
                            if (novo.Count > 0)
                            {
                                NovaLista.Add(novo);
                            }
                        }

                        return NovaLista.ToArray();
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
        /// Obtem os recados do cliente.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        /// <param name="pCodigo">Código do cliente.</param>
        [HttpGet("{pToken}/{pCodigo}/")]
        public RelatorioRecados[] RetornaRecadosCliente(string pToken, string pCodigo)
        {
            try
            {
                // A non-numeric code throws inside the try and is rethrown unchanged.
                var codigoCliente = Convert.ToInt32(pCodigo);

                using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                {
                    if (pToken == TokenRecados)
                    {
                        // This loads every message of the client, with no date filter.
                        var recados = dDataAccess.PRT_Recado.Where(w => w.CodigoCliente == codigoCliente).ToList();


                        List<RelatorioRecados> NovaLista = new List<RelatorioRecados>();

                        foreach (var item in recados)
                        {
                            // The same client row is looked up once per message. If the client
                            // does not exist, no message is returned even when some exist.
                            var cliente = dDataAccess.PRT_Cliente.Where(w => w.Codigo == codigoCliente).FirstOrDefault();

                            if (cliente != null)
                            {
                                // Messages are deduplicated by CodigoRecado, and the first
                                // occurrence wins.
                                var stored = NovaLista.Where(w => w.CodigoRecado == item.Codigo).FirstOrDefault();

                                if (stored == null)
                                {
                                    stored = new RelatorioRecados();
                                    stored.CodigoRecado = item.Codigo;
                                    stored.CodigoCliente = item.CodigoCliente;
                                    stored.Descricao = item.Descricao;
                                    stored.DataCriacao = item.DataCriacao;
                                    stored.DataRecado = item.DataRecado;
                                    // Flags are sent as "S" or "N" text rather than booleans.
                                    stored.Finalizado = item.Finalizado ? "S" : "N";
                                    stored.SemPrazo = item.SemPrazo ? "S" : "N";
                                    stored.Titulo = item.Titulo;
                                    stored.UsuarioAbriu = item.UsuarioAbriu;
                                    stored.UsuarioFechou = item.UsuarioFechou;
                                    stored.RazaoSocial = cliente.RazaoSocial;
                                    NovaLista.Add(stored);
                                }
                            }
                        }

                        // Every row has the same CodigoCliente here, and OrderBy is stable, so the
                        // query's own order is kept.
                        return NovaLista.OrderBy(o=> o.CodigoCliente).ToArray();
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }

            return null;
        }

        /// <summary>
        /// Obtem Os dados dos recados pela data de criação.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        /// <param name="pData">Data que será usada para filtrar os recados.</param>
        [HttpGet("{pToken}/{pData}/")]
        public RelatorioRecados[] RetornaRecadosData(string pToken, string pData)
        {
            // Only the date part of pData is used. The window runs from midnight up to, but not
            // including, the next midnight.
            var dtZerada = Convert.ToDateTime(pData);
            var dataInicio = new DateTime(dtZerada.Year, dtZerada.Month,dtZerada.Day,00,00,00);
            var dataFim = new DateTime(dtZerada.Year, dtZerada.Month,dtZerada.Day,23,59,59);

            try
            {
                using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                {
                    if (pToken == TokenRecados)
                    {
                        var listaRecados = dDataAccess.PRT_Recado.Where(w => w.DataCriacao >= dataInicio && w.DataCriacao < dataFim.AddSeconds(1)).ToList();
                        // This fetches only the clients referenced by the day's messages, then
                        // matches them in memory in the loop.
                        var listaCliente = dDataAccess.PRT_Cliente.Where(w => listaRecados.Select(s=>s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();

                        List<RelatorioRecados> NovaLista = new List<RelatorioRecados>();

                        foreach (var item in listaRecados)
                        {
                            var cliente = listaCliente.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();

                            // Messages whose client row is missing are skipped silently.
                            if (cliente != null)
                            {
                                var stored = NovaLista.Where(w => w.CodigoRecado == item.Codigo).FirstOrDefault();

                                if (stored == null)
                                {
                                    stored = new RelatorioRecados();
                                    stored.CodigoRecado = item.Codigo;
                                    stored.CodigoCliente = item.CodigoCliente;
                                    stored.Descricao = item.Descricao;
                                    stored.DataCriacao = item.DataCriacao;
                                    stored.DataRecado = item.DataRecado;
                                    stored.Finalizado = item.Finalizado ? "S" : "N";
                                    stored.SemPrazo = item.SemPrazo ? "S" : "N";
                                    stored.Titulo = item.Titulo;
                                    stored.UsuarioAbriu = item.UsuarioAbriu;
                                    stored.UsuarioFechou = item.UsuarioFechou;
                                    stored.RazaoSocial = cliente.RazaoSocial;
                                    NovaLista.Add(stored);
                                }
                            }
                        }

                        // The stable sort groups the messages by client and keeps the query order
                        // within each client.
                        return NovaLista.OrderBy(o => o.CodigoCliente).ToArray();
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }

            return null;
        }




        /// <summary>
        /// Obtem os registros de log pela data.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        /// <param name="pData">Data que será usada para filtrar os registros.</param>
        [HttpGet("{pToken}/{pData}/")]
        public ADM_LOGDTO[] RetornaLogData(string pToken, string pData)
        {
            var dtZerada = Convert.ToDateTime(pData);
            var dataInicial = new DateTime(dtZerada.Year, dtZerada.Month, dtZerada.Day, 00, 00, 00);
            var dataFinal = new DateTime(dtZerada.Year, dtZerada.Month, dtZerada.Day, 23, 59, 59);
            try
            {
                using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                {
                    if (pToken == TokenRecados)
                    {

                        // ToArray runs the query while the context is still open, before the using
                        // block disposes it.
                        return dDataAccess.ADM_LOG.Where(w => w.DataHora >= dataInicial && w.DataHora < dataFinal.AddSeconds(1)).ToArray();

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
        /// Obtem as placas.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        [HttpGet("{pToken}/")]
        public PRO_PlacaDTO[] RetornaPlaca(string pToken)
        {
            try
            {
                using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                {
                    if (pToken == TokenRecados)
                    {
                        // This returns every plate row, unfiltered.
                        return dDataAccess.PRO_Placa.ToArray();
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
        /// Obtem o total de ligações e de ligações não atendidas por dia no período.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        /// <param name="pDataInicio">Data inicial do período.</param>
        /// <param name="pDataFim">Data final do período.</param>
        [HttpGet("{pToken}/{pDataInicio}/{pDataFim}/")]
        public DashInicial_TotalLigacoes[] RetornaDashInicialLigacao(string pToken,string pDataInicio, string pDataFim)
        {
            // The start and end are whole days built the same way as in RetornaLigacaoCliente.
            // Unlike that action, there is no client filter, so the result covers all clients.
            var dataTime = DateTime.Parse(Convert.ToDateTime(pDataInicio).ToLongDateString()+" 00:00:00");
            var dataTimeOut = DateTime.Parse(Convert.ToDateTime(pDataFim).ToLongDateString()+" 23:59:59");

            try
            {
                if (pToken == TokenRecados)
                {

                    using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                    {
                        var listEventos = dDataAccess.PRT_EventoFechado
                            .Where
                            (w=> 
                                (w.ContactID == "L110" || w.ContactID == "T110") &&
                                w.DataHoraChegada >= dataTime &&
                                w.DataHoraChegada < dataTimeOut.AddSeconds(1) &&
                                !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")
                            ).ToList();

                        // An event counts as unanswered when its Observacoes text differs from
                        // "LIGAÇÃO ATENDIDA". This list is taken from the full period once and
                        // then bucketed per day below.
                        var listLigNAtendidas = listEventos.Where(w => w.Observacoes != "LIGAÇÃO ATENDIDA").ToList();

                        if (listEventos==null)
                        {
                            listEventos = new List<PRT_EventoFechadoDTO>();
                        }

                        List<DashInicial_TotalLigacoes> novaLista = new List<DashInicial_TotalLigacoes>();

                        // The loop starts at midnight and dataTimeOut is 23:59:59, so the last day
                        // is included. Every day is emitted, even those with a zero count.
                        for (DateTime i = dataTime; i < dataTimeOut; i = i.AddDays(1))
                        {
                            DashInicial_TotalLigacoes que = new DashInicial_TotalLigacoes();

                            var dtFimDoDia = new DateTime(i.Year, i.Month,i.Day,23,59,59);

                            var totalDoDia = listEventos.Where(w =>
                            {
                                return w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia;
                            }).ToList().Count;

                            // The label is the culture's short date followed by the day's total in
                            // parentheses, for example "(12)".
                            que.Descricao = i.ToShortDateString() + " (" + totalDoDia + ")";
                            que.DiaReferencia = i;
                            que.Count = totalDoDia;

                            // Only unanswered events attended more than one minute after arrival,
                            // on this day by attendance time, are counted here.
                            que.CountNaoAtendidas = listLigNAtendidas.Where(w =>
                            {
                                return w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia &&  (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes > 1;
                            }).ToList().Count;


                            novaLista.Add(que);
                        }


                        // The days are already generated in ascending order, so this sort keeps
                        // that order.
                        return novaLista.OrderBy(o => o.DiaReferencia).ToArray();
                    }
                }
            }
            catch (Exception )
            {
                throw;
            }
            return null;
        }


        /// <summary>
        /// Obtem a quantidade de apartamentos e de clientes.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        [HttpGet("{pToken}/")]
        public DashInicial_Cards[] RetornaDashInicialCards(string pToken)
        {
            try
            {
                if (pToken == TokenRecados)
                {

                    List<DashInicial_Cards> NovaLista = new List<DashInicial_Cards>();

                    using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                    {

                        // Both tables are loaded fully and then counted in memory.
                        var  qteApartamento = dDataAccess.PRT_Apartamento.ToList().Count();
                        var  qteClientes = dDataAccess.PRT_Cliente.ToList().Count();

                        DashInicial_Cards novo = new DashInicial_Cards();
                        novo.CountApartamento = qteApartamento;
                        novo.CountCliente = qteClientes;

                        NovaLista.Add(novo);
                    }
                    // The array always holds a single card, so this ordering has no effect.
                    return NovaLista.OrderBy(o =>   o.CountCliente).ToArray();
                }
            }
            catch (Exception ) { throw; }
            return null;
        }

        /// <summary>
        /// Obtem os funcionários.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        [HttpGet("{pToken}/")]
        public RH_FuncionarioDTO[] RetornaFuncionarios(string pToken)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                    {
                        // This returns every employee row, unfiltered.
                        return dDataAccess.RH_Funcionario.ToArray();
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
        /// Obtem os clientes
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        [HttpGet("{pToken}/")]
        public ActionResult RetornaCliente(string pToken)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                    {                        
                        // Clients whose RazaoSocial contains "CANCELADO" are excluded. Only code,
                        // RazaoSocial and NomeFantasia are projected.
                        var clientes = dDataAccess.PRT_Cliente.Where(w => !w.RazaoSocial.Contains("CANCELADO")).Select(s => new PRT_ClienteDTO() { Codigo = s.Codigo,RazaoSocial = s.RazaoSocial,NomeFantasia = s.NomeFantasia }).ToList();
                        return Ok(clientes);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure becomes a 400 response that carries the exception message.
                return BadRequest(ex.Message);
            }
            // This is reached only on a token mismatch, which gives a 204 response.
            return NoContent();
        }


        /// <summary>
        /// Cadastra um funcionário.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        /// <param name="pFuncionario">Funcionario que será cadastrado.</param>
        [HttpPost("{ptoken}/")]
        public ActionResult PostRHFuncionario(string pToken, [FromBody] RH_FuncionarioDTO pFuncionario)
        {
            try
            {
                using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                {
                    if (pToken == TokenRecados)
                    {                        
                        // A wrong token or a null body both fall through to BadRequest.
                        if (pFuncionario != null)
                        {
                            dDataAccess.RH_Funcionario.Add(pFuncionario);
                            // The row is inserted on SaveChanges, and database errors are rethrown
                            // to the caller.
                            dDataAccess.SaveChanges();
                            return Ok();
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return BadRequest();
        }

        /// <summary>
        /// Obtem os PABX do cliente.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        /// <param name="pCodigo">Código do cliente.</param>
        [HttpGet("{pToken}/{pCodigo}/")]
        public PRO_PABXDTO[] RetornaPabx(string pToken, string pCodigo)
        {
            try
            {
                // A non-numeric code throws before the token is checked.
                var codigo = Convert.ToInt32(pCodigo);

                if (pToken == TokenRecados)
                {

                    using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                    {
                        // This returns all PABX rows for the client; the result is empty when
                        // there are none.
                        return dDataAccess.PRO_PABX.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return null;
        }


        /// <summary>
        /// Cadastra um PABX.
        /// </summary>
        /// <param name="pToken">Token de comunicação.</param>
        /// <param name="pPABX">PABX que será cadastrado.</param>
        [HttpPost("{pToken}/")]
        public ActionResult PostPABX(string pToken, [FromBody] PRO_PABXDTO pPABX)
        {
            try
            {
                using (DataAccess.DataAccess dDataAccess = new DataAccess.DataAccess())
                {
                    if (pToken == TokenRecados)
                    {
                        // A null body or a wrong token ends in BadRequest. A valid one is inserted
                        // immediately and returns 200.
                        if (pPABX != null)
                        {
                            dDataAccess.PRO_PABX.Add(pPABX);
                            dDataAccess.SaveChanges();
                            return Ok();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return BadRequest();
        }







    }
}
