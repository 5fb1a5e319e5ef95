/*
 * Declares the dashboard route, the shared access tokens, and the actions guarded by
 * TokenDashboard: login checking, monitoring groups, live calls, the daily SLA per group, and raw
 * listings. The tokens are read from environment variables once, when the type is initialized, and
 * a built-in fallback is used when a variable is unset. The other part of the class reads
 * TokenRecados from here. Live and SLA views load calls, then only the referenced clients, and
 * join them in memory. A token mismatch generally yields null.
 */
using Rennerio.API.DataAccess;
using Rennerio.API.Framework;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;

namespace Rennerio.API.Controllers.V3.Controllers
{
    [Route("dashboard/[action]/"), ApiController, ApiExplorerSettings(IgnoreApi = true)]
    public partial class DashboardController : ControllerBase
    {
        /// <summary>
        /// Because the fields are static readonly, a changed environment variable takes effect only
        /// after the process restarts.
        /// </summary>
        static readonly string TokenDashboard = Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN") ?? "Dash2019";
        static readonly string TokenEquipamentos = Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN_EQUIPAMENTOS") ?? "CHANGE_ME_DASHBOARD_TOKEN";
        static readonly string TokenRecados = Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN_RECADOS") ?? "DASHBOARD_TOKEN_PLACEHOLDER";
        static readonly string TokenAcessos = Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN_ACESSOS") ?? "<DASHBOARD_TOKEN>";

        /// <summary>
        /// This combines with the class route as dashboard/Login/{pToken}/{pUsuario}/{pSenha}/. It
        /// returns a status message, and "Erro" on a token mismatch.
        /// </summary>
        [HttpGet, Route("{pToken}/{pUsuario}/{pSenha}/")]
        public String Login(String pToken, String pUsuario, String pSenha)
        {
            try
            {
                String retorno = "Erro";
                if (pToken == TokenDashboard)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // The first user with that exact name is used.
                        var user = db.ADM_Usuario.Where(w => w.NomeUsuario == pUsuario).FirstOrDefault();
                        if (user != null)
                        {
                            // The Hash flag picks the check: a plain comparison with Senha, or
                            // Util.VerifyHash against SenhaHash.
                            if ((!user.Hash && user.Senha == pSenha) || (user.Hash && Util.VerifyHash(pSenha, user.SenhaHash)))
                            {
                                // Login succeeds only if the user's profile has at least one
                                // association with the screen named "• DASHBOARD".
                                var telas = db.ADM_AssociaTelaPorPerfil.Where(w => w.CodigoPerfil == user.CodigoPerfil && w.NomeTela == "• DASHBOARD").ToList();
                                if (telas != null && telas.Count > 0)
                                {
                                    retorno = "Sucesso";
                                }
                                else
                                {
                                    retorno = "O usuário " + user.NomeCompleto + " não tem permissão de acesso a esta tela.\nFicará gravado sua tentativa de login.";
                                    // A refused login that had a correct password is written to
                                    // ADM_LOG before the message is returned.
                                    ADM_LOGDTO log = new ADM_LOGDTO()
                                    {
                                        Codigo = 0,
                                        Modulo = "DASHBOARD",
                                        NomeUsuario = pUsuario.ToUpper(),
                                        DataHora = DateTime.Now,
                                        NomeTela = "LOGIN",
                                        PC = "WEB",
                                        Antes = "",
                                        Depois = "",
                                    };
                                    // The date and time in the text follow the server's culture
                                    // formats.
                                    log.Observacao = "Usuário tentou efetuar login sem permissão." + " (" + log.DataHora.ToShortDateString() + " - " + log.DataHora.ToLongTimeString() + ")" + " - USUARIO: " + user.NomeUsuario;
                                    db.ADM_LOG.Add(log);
                                    db.SaveChanges();
                                }
                            }
                            else
                            {
                                // A wrong password and an unknown user return different messages
                                // and write no log entry.
                                retorno = "Senha está incorreta.";
                            }
                        }
                        else
                        {
                            retorno = "Usuário não existe.";
                        }
                    }
                }
                return retorno;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        [HttpGet, Route("{pToken}/")]
        public ADM_GrupoMonitoramentoDTO[] RetornaGruposMonitoramento(String pToken)
        {
            try
            {
                if (pToken == TokenDashboard)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // This returns every monitoring group.
                        return db.ADM_GrupoMonitoramento.ToArray();
                    }
                }
            }
            catch (System.Exception ex)
            {

                throw ex;
            }
            return null;
        }

        [HttpGet, Route("{pToken}/{pCodigoGrupo}/")]
        public Rennerio.API.Classes.Auxiliares.Dashboard.LigacaoTempoReal[] PorGrupo(String pToken, Int32 pCodigoGrupo = 0)
        {
            try
            {
                if (pToken == TokenDashboard)
                {
                    List<Rennerio.API.Classes.Auxiliares.Dashboard.LigacaoTempoReal> retorno = new List<Rennerio.API.Classes.Auxiliares.Dashboard.LigacaoTempoReal>();
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        var listaUsuarios = db.ADM_Usuario.ToList();
                        List<PRT_EventoDTO> listaLigacoes;
                        // A positive group code limits calls to clients associated with that
                        // group. Zero or a negative code returns calls for all clients.
                        if (pCodigoGrupo > 0)
                        {
                            // This reads PRT_Evento rather than PRT_EventoFechado, so it lists the
                            // events currently present there.
                            listaLigacoes = db.PRT_Evento.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && db.ADM_AssociaClienteGrupoMonitoramento.Where(w1 => w1.CodigoGrupoMonitoramento == pCodigoGrupo).Select(s => s.CodigoCliente).Contains(w.CodigoCliente)).ToList();
                        }
                        else
                        {
                            listaLigacoes = db.PRT_Evento.Where(w => w.ContactID == "L110" || w.ContactID == "T110").ToList();
                        }

                        if (listaLigacoes != null && listaLigacoes.Count > 0)
                        {
                            var listaClientes = db.PRT_Cliente.Where(w => listaLigacoes.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();

                            // A single "now" is taken once, so every row's durations are measured
                            // against the same instant.
                            DateTime dthrAgora = DateTime.Now;
                            foreach (var item in listaLigacoes)
                            {
                                var cliente = listaClientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                                // Calls whose client row was not found produce no row.
                                if (cliente == null)
                                    continue;
                                // When the attendance time's text equals "01/01/1800 00:00:00",
                                // both attendance durations show "NÃO ATENDIDO". The hh format
                                // shows only the hours component of a TimeSpan, so any whole days
                                // are not displayed. The operator is empty when the event has no
                                // user name or the name matches no user.
                                retorno.Add(new Rennerio.API.Classes.Auxiliares.Dashboard.LigacaoTempoReal()
                                {
                                    Cliente = cliente.Codigo + " - " + cliente.RazaoSocial,
                                    Grupo = cliente.GrupoDescricaoDiurno,
                                    Status = item.Observacoes,
                                    Operador = item.NomeUsuario != "" ? listaUsuarios.Where(w => w.NomeUsuario == item.NomeUsuario).FirstOrDefault()?.NomeCompleto ?? "" : "",
                                    DataChegadaLigacao = item.DataHoraChegada.ToString(),
                                    TempoTotalAntesDeAtender = item.DataHoraAtendimento.ToString() != "01/01/1800 00:00:00" ? (item.DataHoraAtendimento - item.DataHoraChegada).ToString(@"hh\:mm\:ss") : "NÃO ATENDIDO",
                                    TempoTotalDeAtendimento = item.DataHoraAtendimento.ToString() != "01/01/1800 00:00:00" ? (dthrAgora - item.DataHoraAtendimento).ToString(@"hh\:mm\:ss") : "NÃO ATENDIDO",
                                    TempoTotalDoEvento = (dthrAgora - item.DataHoraChegada).ToString(@"hh\:mm\:ss"),
                                    Cor = item.Observacoes == "LIGAÇÃO ATENDIDA" ? "success" : "danger",
                                });
                            }
                        }
                    }

                    return retorno.ToArray();
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return null;
        }

        [HttpGet, Route("{pToken}/{pData}/")]
        public Rennerio.API.Classes.Auxiliares.Dashboard.SLADiarioPorGrupo[] RetornaSLADiarioPorGrupo(String pToken, String pData)
        {
            try
            {
                var dt = Convert.ToDateTime(pData);
                // The window runs from midnight of pData up to the next midnight, excluding that
                // next midnight.
                var dtInicial = new DateTime(dt.Year, dt.Month, dt.Day, 00, 00, 00);
                var dtFinal = dtInicial.AddDays(1);
                if (pToken == TokenDashboard)
                {
                    List<Rennerio.API.Classes.Auxiliares.Dashboard.LigacaoTempoReal> retorno = new List<Rennerio.API.Classes.Auxiliares.Dashboard.LigacaoTempoReal>();
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        var listaUsuarios = db.ADM_Usuario.ToList();
                        var listaLigacoes = db.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110") && w.DataHoraChegada >= dtInicial && w.DataHoraChegada < dtFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();

                        // A day with no calls falls through to return null rather than an empty
                        // array.
                        if (listaLigacoes != null && listaLigacoes.Count > 0)
                        {
                            var listaClientes = db.PRT_Cliente.Where(w => listaLigacoes.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();

                            DateTime dthrAgora = DateTime.Now;
                            List<Rennerio.API.Classes.Auxiliares.Dashboard.SLADiarioPorGrupo> sla = new List<Rennerio.API.Classes.Auxiliares.Dashboard.SLADiarioPorGrupo>();
                            foreach (var item in listaLigacoes)
                            {
                                var cliente = listaClientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                                if (cliente != null)
                                {
                                    // Groups are keyed by CodigoGrupoDiurno, with null mapped to
                                    // 0, so all clients without a day group share one entry.
                                    var slaExiste = sla.Where(w => w.Codigo == cliente.CodigoGrupoDiurno.GetValueOrDefault()).FirstOrDefault();
                                    if (slaExiste == null)
                                    {
                                        slaExiste = new Rennerio.API.Classes.Auxiliares.Dashboard.SLADiarioPorGrupo();
                                        slaExiste.Grupo = cliente.GrupoDescricaoDiurno;
                                        slaExiste.Codigo = cliente.CodigoGrupoDiurno.GetValueOrDefault();
                                        sla.Add(slaExiste);
                                    }

                                    // Unanswered calls are counted first. Answered calls go into
                                    // bands of under 1, 2 or 3 minutes, or 3 minutes and over: 90
                                    // seconds is 1.5 minutes and lands in TempoAntesDeAtender2.
                                    if (item.Observacoes != "LIGAÇÃO ATENDIDA")
                                    {
                                        slaExiste.NaoAtendido++;
                                    }
                                    else if ((item.DataHoraAtendimento - item.DataHoraChegada).TotalMinutes < 1)
                                    {
                                        slaExiste.TempoAntesDeAtender1++;
                                    }
                                    else if ((item.DataHoraAtendimento - item.DataHoraChegada).TotalMinutes < 2)
                                    {
                                        slaExiste.TempoAntesDeAtender2++;
                                    }
                                    else if ((item.DataHoraAtendimento - item.DataHoraChegada).TotalMinutes < 3)
                                    {
                                        slaExiste.TempoAntesDeAtender3++;
                                    }
                                    else
                                    {
                                        slaExiste.TempoAntesDeAtender4++;
                                    }
                                    // Quantidade counts every call of the group, including
                                    // unanswered ones.
                                    slaExiste.Quantidade++;
                                }
                            }
                            // Groups are returned ordered by their description.
                            return sla.OrderBy(o => o.Grupo).ToArray();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return null;
        }

        [HttpGet, Route("{pToken}/")]
        public ADM_UsuarioDTO[] RetornaUsuariosConectados(String pToken)
        {
            if (pToken == TokenDashboard)
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var usuarios = db.ADM_Usuario.Where(w => w.UsuarioConectado == true).ToArray();
                    foreach (var usuario in usuarios)
                    {
                        // Credentials are blanked on the tracked entities before they are
                        // returned. No SaveChanges follows, so the stored rows keep their values.
                        usuario.Senha = null;
                        usuario.SenhaHash = default;
                    }
                    return usuarios;
                }
            }
            return null;
        }

        [HttpGet, Route("{pToken}/")]
        public ADM_MesaDTO[] RetornaMesasAtendimento(String pToken)
        {
            if (pToken == TokenDashboard)
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // This returns every desk row, unfiltered.
                    return db.ADM_Mesa.ToArray();
                }
            }
            return null;
        }

        [HttpGet, Route("{pToken}/")]
        public PRT_ClienteDTO[] RetornaListaClientes(String pToken)
        {
            if (pToken == TokenDashboard)
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // This returns full client rows, unfiltered.
                    return db.PRT_Cliente.ToArray();
                }
            }
            return null;
        }

        /// <summary>
        /// The dates come from request headers named pDataInicial and pDataFinal.
        /// </summary>
        [HttpGet, Route("{pToken}/")]
        public PRT_EventoFechadoDTO[] RetornaEventosPorDataInicialFinal(String pToken, [FromHeader] String pDataInicial, [FromHeader] String pDataFinal)
        {
            if (pToken == TokenDashboard)
            {
                // These are used as given, with no widening to whole days. A missing header
                // converts to DateTime.MinValue.
                var dtInicial = Convert.ToDateTime(pDataInicial);
                var dtFinal = Convert.ToDateTime(pDataFinal);
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    try
                    {
                        // The filter is on the closing time, inclusive at both ends, and skips
                        // automatically closed events. An end date given without a time means
                        // midnight at the start of that day.
                        return db.PRT_EventoFechado.Where(w => w.DataHoraFechamento >= dtInicial && w.DataHoraFechamento <= dtFinal && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToArray();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            return null;
        }
    }
}
