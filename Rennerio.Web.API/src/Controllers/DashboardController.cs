/*
 * This part of DashboardController defines the route template dashboard/[action]/, so every action
 * is called by its method name followed by its route parameters. It also holds the tokens shared
 * by both parts of the class. The actions here check TokenDashboard: a login that also checks
 * screen permissions, a live call list with optional monitoring-group filter, a per-group SLA
 * bucket count for one day, and plain table reads. Each call opens its own DataAccess. A token
 * mismatch yields null, or "Erro" for Login.
 */
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;



namespace Rennerio.Web.API.Controllers
{
    [ApiExplorerSettings(IgnoreApi = false)]
    [Route("dashboard/[action]/")]
    [ApiController]
    public partial class DashboardController : ControllerBase
    {
        /// <summary>
        /// Static readonly fields are read once, when the type is first used, so later changes to
        /// the environment are not seen. When a variable is unset, the fixed fallback string is
        /// used instead.
        /// </summary>
        static readonly string TokenDashboard = Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN_V2") ?? "<dashboard-token>";
        static readonly string TokenRecados = Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN_RECADOS") ?? "DASHBOARD_TOKEN_PLACEHOLDER";
        static readonly string TokenAcessos = Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN_ACESSOS") ?? "<DASHBOARD_TOKEN>";
        static readonly string TokenPesquisas = Environment.GetEnvironmentVariable("RENNERIO_DASHBOARD_TOKEN_WEB") ?? "YOUR_DASHBOARD_TOKEN";

        /// <summary>
        /// Reports the outcome as a string rather than an HTTP status. It returns "Erro" for a
        /// wrong token, "Usuário não existe." for an unknown user, "Senha está incorreta." for a
        /// bad password, a permission message, or "Sucesso".
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pUsuario}/{pSenha}/")]
        public string Login(string pToken, string pUsuario, string pSenha)
        {
            string resultado = "Erro";
            try
            {
                if (pToken == TokenDashboard)
                {
                    using (var db = new DataAccess.DataAccess())
                    {
                        // FirstOrDefault takes the first user with that NomeUsuario, if several
                        // exist.
                        ADM_UsuarioDTO usuario = db.ADM_Usuario.Where(w => w.NomeUsuario == pUsuario).FirstOrDefault();
                        if (usuario != null)
                        {
                            // If the user's Hash flag is false, the plain Senha is compared.
                            // Otherwise pSenha is checked with Framework.Util.VerifyHash against
                            // SenhaHash.
                            if ((!usuario.Hash && usuario.Senha == pSenha) || (usuario.Hash && Framework.Util.VerifyHash(pSenha, usuario.SenhaHash)))
                            {
                                //Verifica se tem permissão para acessar a tela
                                List<ADM_AssociaTelaPorPerfilDTO> permissaoTela = db.ADM_AssociaTelaPorPerfil.Where(w => w.CodigoPerfil == usuario.CodigoPerfil
                                                                                                                            && w.NomeTela == "• DASHBOARD").ToList();
                                // Access needs at least one ADM_AssociaTelaPorPerfil row that
                                // links the user's profile to the screen named "• DASHBOARD".
                                if (permissaoTela != null && permissaoTela.Count > 0)
                                {
                                    resultado = "Sucesso";
                                }
                                else
                                {
                                    resultado = "O usuário " + usuario.NomeCompleto + " não tem permissão de acesso a esta tela.\nFicará gravado sua tentativa de login.";
                                    // A denied login is recorded in ADM_LOG with the user name in
                                    // upper case, and it is saved before the message is returned.
                                    ADM_LOGDTO log = new ADM_LOGDTO();
                                    {
                                        log.Codigo = 0;
                                        log.Modulo = "DASHBOARD";
                                        log.NomeUsuario = pUsuario.ToUpper();
                                        log.DataHora = DateTime.Now;
                                        log.NomeTela = "LOGIN";
                                        // The date and time in the observation text follow the
                                        // current culture's short-date and long-time formats.
                                        log.Observacao = "Usuário tentou efetuar login sem permissão." + " (" + log.DataHora.ToShortDateString() + " - " + log.DataHora.ToLongTimeString() + ")" + " - USUARIO: " + usuario.NomeUsuario; ;
                                        log.PC = "WEB";
                                        log.Antes = "";
                                        log.Depois = "";
                                    }
                                    db.ADM_LOG.Add(log);
                                    db.SaveChanges();

                                }
                            }
                            else
                            {
                                resultado = "Senha está incorreta.";
                            }

                        }
                        else
                        {
                            resultado = "Usuário não existe.";
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return resultado;
        }


        /// <summary>
        /// Returns every monitoring group without any filter.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public ADM_GrupoMonitoramentoDTO[] RetornaGruposMonitoramento(string pToken)
        {
            try
            {
                if (pToken == TokenDashboard)
                {
                    using (var db = new DataAccess.DataAccess())
                    {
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


        /// <summary>
        /// Builds the live call board from PRT_Evento rows with ContactID L110 or T110. A
        /// pCodigoGrupo of zero or less returns the calls of every client.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigoGrupo}/")]
        public Rennerio.Web.API.Classes.Auxiliares.Dashboard.LigacaoTempoReal[] PorGrupo(string pToken, int pCodigoGrupo = 0)
        {
            try
            {
                if (pToken == TokenDashboard)
                {
                    List<Rennerio.Web.API.Classes.Auxiliares.Dashboard.LigacaoTempoReal> lista = new List<Classes.Auxiliares.Dashboard.LigacaoTempoReal>();
                    using (var db = new DataAccess.DataAccess())
                    {
                        // All users are loaded once, so operator names can be found in memory for
                        // each call.
                        List<ADM_UsuarioDTO> usuarios = db.ADM_Usuario.ToList();

                        List<PRT_EventoDTO> listaLigacoes;

                        if (pCodigoGrupo > 0)
                        {
                            // A positive group code keeps only the events whose client is linked
                            // to that group in ADM_AssociaClienteGrupoMonitoramento.
                            listaLigacoes = db.PRT_Evento.Where(w => (w.ContactID == "L110" || w.ContactID == "T110")
                            && db.ADM_AssociaClienteGrupoMonitoramento.Where(w1 => w1.CodigoGrupoMonitoramento == pCodigoGrupo).Select(s => s.CodigoCliente).Contains(w.CodigoCliente)).ToList();
                        }
                        else
                        {
                            listaLigacoes = db.PRT_Evento.Where(w => w.ContactID == "L110" || w.ContactID == "T110").ToList();
                        }



                        if (listaLigacoes != null && listaLigacoes.Count > 0)
                        {
                            // Only the clients referenced by the loaded events are fetched. Events
                            // whose client is missing are skipped below.
                            List<PRT_ClienteDTO> listaClientes = db.PRT_Cliente.Where(w => listaLigacoes.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();

                            // The current time is taken once, so every row's elapsed times are
                            // measured against the same moment.
                            DateTime dataAtual = DateTime.Now;
                            foreach (var item in listaLigacoes)
                            {
                                var cliente = listaClientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                                if (cliente == null)
                                    continue;

                                Rennerio.Web.API.Classes.Auxiliares.Dashboard.LigacaoTempoReal novo = new Classes.Auxiliares.Dashboard.LigacaoTempoReal();
                                novo.Cliente = cliente.Codigo + " - " + cliente.RazaoSocial;
                                novo.Grupo = cliente.GrupoDescricaoDiurno;
                                novo.Status = item.Observacoes;
                                // Operador is empty when NomeUsuario is an empty string or matches
                                // no user. Otherwise it is that user's NomeCompleto.
                                novo.Operador = item.NomeUsuario != "" ? usuarios.Where(w => w.NomeUsuario == item.NomeUsuario).FirstOrDefault()?.NomeCompleto ?? "" : "";
                                novo.DataChegadaLigacao = item.DataHoraChegada.ToString();
                                // A call counts as not answered when DataHoraAtendimento formats
                                // as "01/01/1800 00:00:00", a check that depends on the current
                                // culture. The hh:mm:ss format drops whole days, so 25 h 3 min is
                                // shown as "01:03:00".
                                novo.TempoTotalAntesDeAtender = item.DataHoraAtendimento.ToString() != "01/01/1800 00:00:00" ? (item.DataHoraAtendimento - item.DataHoraChegada).ToString(@"hh\:mm\:ss") : "NÃO ATENDIDO";
                                novo.TempoTotalDeAtendimento = item.DataHoraAtendimento.ToString() != "01/01/1800 00:00:00" ? (dataAtual - item.DataHoraAtendimento).ToString(@"hh\:mm\:ss") : "NÃO ATENDIDO";
                                novo.TempoTotalDoEvento = (dataAtual - item.DataHoraChegada).ToString(@"hh\:mm\:ss");
                                // Cor maps answered calls to "success" and everything else to
                                // "danger".
                                novo.Cor = item.Observacoes == "LIGAÇÃO ATENDIDA" ? "success" : "danger";

                                lista.Add(novo);
                            }
                        }
                    }
                    // A valid token with no matching calls returns an empty array, not null.
                    return lista.ToArray();
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return null;
        }


        /// <summary>
        /// Counts one day's closed calls per client daytime group, splitting answered calls by how
        /// long they waited.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pData}/")]
        public Rennerio.Web.API.Classes.Auxiliares.Dashboard.SLADiarioPorGrupo[] RetornaSLADiarioPorGrupo(string pToken, string pData)
        {
            try
            {
                // The window is [midnight, next midnight). A date that cannot be parsed throws
                // here and is rethrown by the catch.
                DateTime dataConvertida = Convert.ToDateTime(pData);
                DateTime dataInicio = new DateTime(dataConvertida.Year, dataConvertida.Month, dataConvertida.Day, 0, 0, 0);
                DateTime dataFinal = dataInicio.AddDays(1);

                if (pToken == TokenDashboard)
                {
                    List<Rennerio.Web.API.Classes.Auxiliares.Dashboard.LigacaoTempoReal> lista = new List<Classes.Auxiliares.Dashboard.LigacaoTempoReal>();
                    using (var db = new DataAccess.DataAccess())
                    {
                        List<ADM_UsuarioDTO> usuarios = db.ADM_Usuario.ToList();
                        List<PRT_EventoFechadoDTO> listaLigacoes = db.PRT_EventoFechado.Where(w => (w.ContactID == "L110" || w.ContactID == "T110")
                                                                                  && w.DataHoraChegada >= dataInicio && w.DataHoraChegada < dataFinal
                                                                                  && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToList();



                        if (listaLigacoes != null && listaLigacoes.Count > 0)
                        {
                            List<PRT_ClienteDTO> listaClientes = db.PRT_Cliente.Where(w => listaLigacoes.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();

                            DateTime dataAtual = DateTime.Now;
                            List<Rennerio.Web.API.Classes.Auxiliares.Dashboard.SLADiarioPorGrupo> listaGrupos = new List<Classes.Auxiliares.Dashboard.SLADiarioPorGrupo>();
                            foreach (var item in listaLigacoes)
                            {
                                var cliente = listaClientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                                if (cliente != null)
                                {
                                    // Groups are keyed by CodigoGrupoDiurno, with null treated as
                                    // 0. The Grupo description comes from the first client seen
                                    // for each key.
                                    var grupo = listaGrupos.Where(w => w.Codigo == cliente.CodigoGrupoDiurno.GetValueOrDefault()).FirstOrDefault();
                                    if (grupo == null)
                                    {
                                        grupo = new Classes.Auxiliares.Dashboard.SLADiarioPorGrupo();
                                        grupo.Grupo = cliente.GrupoDescricaoDiurno;
                                        grupo.Codigo = cliente.CodigoGrupoDiurno.GetValueOrDefault();
                                        listaGrupos.Add(grupo);
                                    }

                                    // Anything whose Observacoes is not "LIGAÇÃO ATENDIDA" goes to
                                    // NaoAtendido and stays out of the time buckets.
                                    if (item.Observacoes != "LIGAÇÃO ATENDIDA")
                                    {
                                        grupo.NaoAtendido++;
                                    }
                                    else
                                    {
                                        // The buckets are under 1 minute, 1 to under 2, 2 to under
                                        // 3, and 3 or more. For example, a 90 s wait is 1.5
                                        // minutes and lands in TempoAntesDeAtender2.
                                        if ((item.DataHoraAtendimento - item.DataHoraChegada).TotalMinutes < 1)
                                        {
                                            grupo.TempoAntesDeAtender1++;
                                        }
                                        else if ((item.DataHoraAtendimento - item.DataHoraChegada).TotalMinutes < 2)
                                        {
                                            grupo.TempoAntesDeAtender2++;
                                        }
                                        else if ((item.DataHoraAtendimento - item.DataHoraChegada).TotalMinutes < 3)
                                        {
                                            grupo.TempoAntesDeAtender3++;
                                        }
                                        else
                                        {
                                            grupo.TempoAntesDeAtender4++;
                                        }
                                    }

                                    // Every counted event adds to Quantidade, so Quantidade equals
                                    // NaoAtendido plus the four buckets.
                                    grupo.Quantidade++;
                                }
                            }
                            // Groups are sorted by description. If the day has no calls, this
                            // return is skipped and the method returns null.
                            return listaGrupos.OrderBy(o => o.Grupo).ToArray();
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



        /// <summary>
        /// Returns the users whose UsuarioConectado flag is set.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public ADM_UsuarioDTO[] RetornaUsuariosConectados(string pToken)
        {
            if (pToken == TokenDashboard)
            {
                using (var db = new DataAccess.DataAccess())
                {
                    ADM_UsuarioDTO[] conectados = db.ADM_Usuario.Where(w => w.UsuarioConectado).ToArray();
                    foreach (var u in conectados)
                    {
                        // Password fields are blanked on the returned objects. SaveChanges is not
                        // called here.
                        u.Senha = default;
                        u.SenhaHash = default;
                    }
                    return conectados;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns every ADM_Mesa row without any filter.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public ADM_MesaDTO[] RetornaMesasAtendimento(string pToken)
        {
            if (pToken == TokenDashboard)
            {
                using (var db = new DataAccess.DataAccess())
                {
                    return db.ADM_Mesa.ToArray();
                }
            }
            return null;
        }


        /// <summary>
        /// Returns every client row with all of its fields.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public PRT_ClienteDTO[] RetornaListaClientes(string pToken)
        {
            if (pToken == TokenDashboard)
            {
                using (var db = new DataAccess.DataAccess())
                {
                    return db.PRT_Cliente.ToArray();
                }
            }
            return null;
        }


        /// <summary>
        /// The date range comes from the request headers, not the route. Convert.ToDateTime turns a
        /// missing header into DateTime.MinValue.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public PRT_EventoFechadoDTO[] RetornaEventosPorDataInicialFinal(string pToken, [FromHeader] string pDataInicial, [FromHeader] string pDataFinal)
        {
            if (pToken == TokenDashboard)
            {
                DateTime dtInicial = Convert.ToDateTime(pDataInicial);
                DateTime dtFinal = Convert.ToDateTime(pDataFinal);

                using (var db = new DataAccess.DataAccess())
                {
                    try
                    {
                        // Both ends are inclusive and filter on DataHoraFechamento (closing time).
                        // Auto-closed events are left out.
                        PRT_EventoFechadoDTO[] lista = db.PRT_EventoFechado.Where(w => w.DataHoraFechamento >= dtInicial && w.DataHoraFechamento <= dtFinal
                                                                                        && !w.InfoLOG.Contains("EVENTO FECHADO AUTOMATICAMENTE")).ToArray();
                        return lista;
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
