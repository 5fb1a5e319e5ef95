/*
 * Serves report endpoints for the recados and initial dashboard screens. Each action compares the
 * route token with TokenRecados, opens its own DataAccess in a using block, and either returns the
 * queried rows directly or reshapes them into report classes. The call reports load closed events
 * with ContactID L110 or T110 for a date range once, then count them per calendar day in memory.
 * The recado reports attach the client's RazaoSocial and keep one row per recado code. On a token
 * mismatch most actions return null, RetornaCliente returns 204 and PostRHFuncionario returns 400.
 */
using Rennerio.Web.API.Classes.Auxiliares.Dashboard;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Web.API.Controllers
{
    public partial class DashboardController : ControllerBase
    {
        #region GET
        /// <summary>
        /// Builds one row per calendar day in the range for a single client, splitting that day's
        /// calls into those answered within one minute and those that took longer.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pDataInicio}/{pDataFim}/{pCodigoCliente}")]
        public RelatorioLigacaoCliente[] RetornaLigacaoCliente(string pToken, string pDataInicio, string pDataFim, string pCodigoCliente)
        {
            // The dates are formatted as long date strings and parsed again with a fixed time, so
            // the range runs from 00:00:00 of the first day to 23:59:59 of the last. Both steps
            // use the current culture. These conversions sit outside the try block, so a bad date
            // or code throws straight to the caller.
            DateTime dataInicio = DateTime.Parse(Convert.ToDateTime(pDataInicio).ToLongDateString() + " 00:00:00");
            DateTime dataFim = DateTime.Parse(Convert.ToDateTime(pDataFim).ToLongDateString() + " 23:59:59");
            int cod = Convert.ToInt32(pCodigoCliente);
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                    {
                        // The upper bound is dataFim plus one second, so arrivals anywhere in the
                        // final second of the last day still match. Events whose InfoLOG contains
                        // the auto-close text are left out. ToList runs the query once, and the
                        // day loop below filters this list in memory.
                        List<Rennerio.Classes.PRT_EventoFechadoDTO> PRT_EventoFechado =
                                                             _repository.PRT_EventoFechado.Where(w => (w.CodigoCliente == cod )&& (w.ContactID == "L110"|| w.ContactID == "T110") && w.DataHoraChegada >= dataInicio && w.DataHoraChegada < dataFim.AddSeconds(1) && (!w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE"))).ToList();

                        if (PRT_EventoFechado == null)
                        {
                            PRT_EventoFechado = new List<Rennerio.Classes.PRT_EventoFechadoDTO>(); ;
                        }

                        List<RelatorioLigacaoCliente> lista = new List<RelatorioLigacaoCliente>();

                        

                        // Each pass starts at midnight and the end is 23:59:59, so the last day is
                        // included. For example, days 1 to 3 give i = day 1, day 2 and day 3, and
                        // day 4 at 00:00 stops the loop.
                        for (DateTime i = dataInicio; i <= dataFim; i = i.AddDays(1))
                        {
                            // Days are bucketed by DataHoraAtendimento (answer time), while the
                            // query above selected rows by DataHoraChegada (arrival time).
                            DateTime inicio = new DateTime(i.Year, i.Month, i.Day, 0, 0, 0);
                            DateTime fim = new DateTime(i.Year, i.Month, i.Day, 23, 59, 59);
                            RelatorioLigacaoCliente o = new RelatorioLigacaoCliente();
                            o.DiaReferencia = i;
                            //quando a ligação demorar mais que 1 minutos
                            int CountMaior = PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= inicio && w.DataHoraAtendimento <= fim && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes > 1).ToList().Count;
                            //quando a ligação demorar até 1 minutos
                            int CountMenor = PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= inicio && w.DataHoraAtendimento <= fim && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes <= 1).ToList().Count;
                            //TOTAL GERAL
                            int CountGeral = PRT_EventoFechado.Where(w => w.DataHoraAtendimento >= inicio && w.DataHoraAtendimento <= fim).ToList().Count;
                            
                            // The day label is always dd/MM/yyyy, whatever the server culture.
                            o.Descricao = i.ToString("dd/MM/yyyy");
                            o.CountMenor = CountMenor;
                            o.CountMaior = CountMaior;
                            o.Count = CountGeral;                            
                            o.Count = CountGeral;
                            // This is the share of calls answered after more than one minute. The
                            // zero guard returns 0 instead of dividing by zero. Math.Round rounds
                            // halves to even: 1 of 3 is 33.33, giving "33%", and 1 of 8 is 12.5,
                            // giving "12%".
                            double totPorCento = CountGeral <= 0 ? 0 : Math.Round(CountMaior * 100.0 / CountGeral);
                            string m = totPorCento + "%";

                            o.TotalPorCent = m;

                            // Because empty days are skipped, the returned array can have gaps
                            // between dates.
                            if (o.Count > 0) //seta a lista somente se tiver algum elemento que corresponda a descrição totalizada.
                                lista.Add(o);

                        }

                        return lista.ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            // Reached only when the token does not match.
            return null;
        }

        /// <summary>
        /// Returns every recado of one client, each labelled with that client's RazaoSocial.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public RelatorioRecados[] RetornaRecadosCliente(string pToken, string pCodigo)
        {
            try
            {
                // A non-numeric pCodigo throws a FormatException here, which the catch rethrows.
                int codigoCliente = Convert.ToInt32(pCodigo);

                using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                {                    
                    if (pToken == TokenRecados)
                    {
                        List<Rennerio.Classes.PRT_RecadoDTO> resultado = _repository.PRT_Recado.Where(w => w.CodigoCliente == codigoCliente ).ToList();

                        List<RelatorioRecados> lista = new List<RelatorioRecados>();
                                                                       
                        foreach (Rennerio.Classes.PRT_RecadoDTO item in resultado)
                        {
                            // The lookup uses the requested codigoCliente, not the item, so the
                            // same client row is queried on every pass. If that client does not
                            // exist, every recado is skipped and the result is an empty array.
                            Rennerio.Classes.PRT_ClienteDTO cliente = _repository.PRT_Cliente.Where(w => w.Codigo == codigoCliente).FirstOrDefault();
                            if (cliente != null)
                            {
                                // This is a linear search of the rows built so far. Only the first
                                // recado with a given Codigo is kept.
                                RelatorioRecados o = lista.Where(w => w.CodigoRecado == item.Codigo).FirstOrDefault();
                                if (o == null)
                                {
                                    o = new RelatorioRecados();

                                    o.CodigoRecado = item.Codigo;
                                    o.CodigoCliente = item.CodigoCliente;
                                    o.Descricao = item.Descricao;
                                    o.DataCriacao = item.DataCriacao;
                                    o.DataRecado = item.DataRecado;
                                    // Booleans are sent as the strings "S" and "N".
                                    o.Finalizado = item.Finalizado ? "S" : "N";
                                    o.SemPrazo = item.SemPrazo ? "S" : "N";
                                    o.Titulo = item.Titulo;
                                    o.UsuarioAbriu = item.UsuarioAbriu;
                                    o.UsuarioFechou = item.UsuarioFechou;
                                    o.RazaoSocial = cliente.RazaoSocial;


                                    lista.Add(o);
                                }
                            }
                        }

                        // OrderBy is stable, and every row here has the same client, so the rows
                        // keep the order in which they were loaded.
                        return lista.OrderBy(o => o.CodigoCliente).ToArray();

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
        /// Returns the recados created on one calendar day, for all clients, each with its client's
        /// RazaoSocial.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pData}/")]
        public RelatorioRecados[] RetornaRecadosData(string pToken, string pData)
        {

            // The time part of pData is discarded. The window runs from midnight up to, but not
            // including, the next midnight (dataFim plus one second).
            DateTime dtAllDay = Convert.ToDateTime(pData);
            DateTime dataInicio = new DateTime(dtAllDay.Year, dtAllDay.Month, dtAllDay.Day, 00, 00, 00);
            DateTime dataFim = new DateTime(dtAllDay.Year, dtAllDay.Month, dtAllDay.Day, 23, 59, 59);
            try
            {
                using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                {
                    if (pToken == TokenRecados)
                    {
                        List<Rennerio.Classes.PRT_RecadoDTO> listaRecados = _repository.PRT_Recado.Where(w => w.DataCriacao >= dataInicio && w.DataCriacao < dataFim.AddSeconds(1)).ToList();
                        // Only the clients whose Codigo appears among the loaded recados are
                        // fetched, so the loop below can match them in memory.
                        List<Rennerio.Classes.PRT_ClienteDTO> listaClientes = _repository.PRT_Cliente.Where(w => listaRecados.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();

                        List<RelatorioRecados> lista = new List<RelatorioRecados>();

                        foreach (Rennerio.Classes.PRT_RecadoDTO item in listaRecados)
                        {
                            // Recados whose client row is not found are dropped from the report.
                            Rennerio.Classes.PRT_ClienteDTO cliente = listaClientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                            if (cliente != null)
                            {
                                RelatorioRecados o = lista.Where(w => w.CodigoRecado == item.Codigo).FirstOrDefault();
                                if (o == null)
                                {
                                    o = new RelatorioRecados();

                                    o.CodigoRecado = item.Codigo;
                                    o.CodigoCliente = item.CodigoCliente;
                                    o.Descricao = item.Descricao;
                                    o.DataCriacao = item.DataCriacao;
                                    o.DataRecado = item.DataRecado;
                                    o.Finalizado = item.Finalizado ? "S" : "N";
                                    o.SemPrazo = item.SemPrazo ? "S" : "N";
                                    o.Titulo = item.Titulo;
                                    o.UsuarioAbriu = item.UsuarioAbriu;
                                    o.UsuarioFechou = item.UsuarioFechou;
                                    o.RazaoSocial = cliente.RazaoSocial;


                                    lista.Add(o);
                                }
                            }
                        }

                        // Rows are grouped by client code. The stable sort keeps each client's
                        // recados in load order.
                        return lista.OrderBy(o => o.CodigoCliente).ToArray();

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
        /// Returns the raw ADM_LOG entries whose DataHora falls on the given calendar day.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pData}/")]
        public Rennerio.Classes.ADM_LOGDTO[] RetornaLogData(string pToken, string pData)
        {

            DateTime dtAllDay = Convert.ToDateTime(pData);
            DateTime dataInicial = new DateTime(dtAllDay.Year, dtAllDay.Month, dtAllDay.Day, 00, 00, 00);
            DateTime dataFinal = new DateTime(dtAllDay.Year, dtAllDay.Month, dtAllDay.Day, 23, 59, 59);
            try
            {
                using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                {
                    if (pToken == TokenRecados)
                    {
                        return _repository.ADM_LOG.Where(w => w.DataHora >= dataInicial && w.DataHora < dataFinal.AddSeconds(1)).ToArray();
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
        /// Returns the whole PRO_Placa set without any filter.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public Rennerio.Classes.PRO_PlacaDTO[] RetornaPlaca(string pToken)
        {
            try
            {
                using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                {
                    if (pToken == TokenRecados)
                    {
                        return _repository.PRO_Placa.ToArray();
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
        /// Per-day call totals for all clients over the range, for the initial dashboard chart.
        /// Unlike RetornaLigacaoCliente, days with zero calls are kept.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pDataInicio}/{pDataFim}/")]
        public DashInicial_TotalLigacoes[] RetornaDashInicialLigacao(string pToken, string pDataInicio, string pDataFim)
        {
            // These conversions use the same long-date round trip as RetornaLigacaoCliente, from
            // 00:00:00 of the first day to 23:59:59 of the last.
            DateTime dataInicio = DateTime.Parse(Convert.ToDateTime(pDataInicio).ToLongDateString() + " 00:00:00");
            DateTime dataFim = DateTime.Parse(Convert.ToDateTime(pDataFim).ToLongDateString() + " 23:59:59");
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                    {
                        List<Rennerio.Classes.PRT_EventoFechadoDTO> _lista = _repository.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && w.DataHoraChegada >= dataInicio && w.DataHoraChegada < dataFim.AddSeconds(1) && (!w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE"))).ToList();
                        // Not-answered events are those whose Observacoes is anything other than
                        // "LIGAÇÃO ATENDIDA". They are taken from the list already in memory.
                        List<Rennerio.Classes.PRT_EventoFechadoDTO> _listaEventosNaoAtendidos = _lista.Where(w => w.Observacoes != "LIGAÇÃO ATENDIDA").ToList();
                        

                        if (_lista == null)
                        {
                            _lista = new List<Rennerio.Classes.PRT_EventoFechadoDTO>(); ;
                        }

                        List<DashInicial_TotalLigacoes> lista = new List<DashInicial_TotalLigacoes>();
                        

                        // i advances at the end of the body. Since i is midnight and dataFim is
                        // 23:59:59, the last day still satisfies i < dataFim.
                        for (DateTime i = dataInicio; i < dataFim;)
                        {
                            DashInicial_TotalLigacoes o = new DashInicial_TotalLigacoes();
                            DateTime dtFimDoDia = new DateTime(i.Year, i.Month, i.Day, 23, 59, 59);
                            // Like the per-client report, this counts by answer time within each
                            // day's window.
                            int CountGeral = _lista.Where(w => w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia).ToList().Count;
                            // The label is the short date in the current culture, followed by the
                            // count in parentheses.
                            o.Descricao = $"{i.ToShortDateString()} ({CountGeral})";
                            o.DiaReferencia = i;
                            o.Count = CountGeral;
                            // Only not-answered events more than one minute apart from arrival are
                            // counted. An unanswered event whose time difference is one minute or
                            // less adds nothing here.
                            o.CountNaoAtendidas = _listaEventosNaoAtendidos.Where(w => w.DataHoraAtendimento >= i && w.DataHoraAtendimento <= dtFimDoDia && (w.DataHoraAtendimento - w.DataHoraChegada).TotalMinutes > 1).ToList().Count;

                            lista.Add(o);

                            i = i.AddDays(1);
                        }
                        // The days are already in ascending order, and this sort keeps them that
                        // way.
                        return lista.OrderBy(o => o.DiaReferencia).ToArray();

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
        /// Returns a single-element array holding the total counts of apartments and clients.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public DashInicial_Cards[] RetornaDashInicialCards(string pToken)
        {
            try
            {
                #region Dashboard

                if (pToken == TokenRecados)
                {
                    List<DashInicial_Cards> lista = new List<DashInicial_Cards>();
                    using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                    {
                        // ToList loads each whole table into memory before counting it.
                        int CountApartamento = _repository.PRT_Apartamento.ToList().Count;
                        int CountCliente= _repository.PRT_Cliente.ToList().Count;     

                        DashInicial_Cards o = new DashInicial_Cards();


                        o.CountApartamento = CountApartamento;
                        o.CountCliente = CountCliente;

                        lista.Add(o);                                                                                                                      
                    }
                    return lista.OrderBy(o => o.CountCliente).ToArray();
                }
                #endregion


            }
            catch (Exception) { throw; }


            return null;
        }

        /// <summary>
        /// Returns all RH_Funcionario rows without any filter.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public Rennerio.Classes.RH_FuncionarioDTO[] RetornaFuncionarios(string pToken)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                    {
                        return _repository.RH_Funcionario.ToArray();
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
        /// Lists clients whose RazaoSocial does not contain "CANCELADO", wrapped in HTTP results
        /// instead of a bare array.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public ActionResult RetornaCliente(string pToken)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                    {
                        // Only Codigo, RazaoSocial and NomeFantasia are projected. The other DTO
                        // properties keep their defaults.
                        List<Rennerio.Classes.PRT_ClienteDTO> lista = _repository.PRT_Cliente.Where(w => w.RazaoSocial.Contains("CANCELADO") == false).Select(s => new Rennerio.Classes.PRT_ClienteDTO { Codigo = s.Codigo, RazaoSocial = s.RazaoSocial, NomeFantasia = s.NomeFantasia }).ToList();

                        return Ok(lista);
                    }
                }

            }
            catch (Exception e)
            {
                // Any failure returns a 400 carrying the exception message.
                return BadRequest(e.Message);
            }

            return NoContent();
        }

        #endregion


        #region POST

        /// <summary>
        /// Inserts the posted employee as a new row. Route values bind without regard to case, so
        /// {ptoken} fills pToken.
        /// </summary>
        [HttpPost]
        [Route("{ptoken}/")]
        public ActionResult PostRHFuncionario(string pToken, [FromBody] Rennerio.Classes.RH_FuncionarioDTO pFuncionario)
        {
            try
            {
                using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                {
                    // A wrong token or a missing body skips the insert and falls through to 400.
                    if ((pToken == TokenRecados) && (pFuncionario != null))
                    {
                        _repository.RH_Funcionario.Add(pFuncionario);

                        // Exceptions thrown by SaveChanges are rethrown rather than turned into a
                        // 400.
                        _repository.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return BadRequest();
        }


        #endregion


        #region GET

        /// <summary>
        /// Returns the PRO_PABX rows for one client code. A non-numeric pCodigo throws a
        /// FormatException, which is rethrown.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public Rennerio.Classes.PRO_PABXDTO[] RetornaPabx(string pToken, string pCodigo)
        {
            try
            {
                int codigo = Convert.ToInt32(pCodigo);
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess _repository = new DataAccess.DataAccess())
                    {
                        return _repository.PRO_PABX.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }

            }
            catch (Exception) { throw; }


            return null;
        }
        #endregion
    }
}
