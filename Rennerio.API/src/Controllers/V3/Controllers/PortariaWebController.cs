/*
 * Serves a condominium gate (portaria) web client with endpoints to list, save and delete
 * visitors, list and update visits, and fetch a client's latest passage event. Every action first
 * compares the pTokenAPI header with the shared static token. It then opens its own DataAccess
 * context and resolves a non-blocked APT_Usuario from a user token header. Every read and write is
 * limited to that user's CodigoCliente. Writes take the client and unit from the user, snapshot
 * the stored row before an update, log through GravarLogV2 and only then call SaveChanges.
 * Exceptions inside the try blocks become 400 responses carrying the exception message.
 */
using Rennerio.API.Classes;
using Rennerio.API.Classes.Auxiliares.PortariaWeb;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace Rennerio.API.Controllers.V3.Controllers
{
    [Route("PortariaWEB/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class PortariaWebController : ControllerBase
    {
        /// <summary>
        /// Read once when the type is initialised; if the environment variable is unset, the fixed
        /// fallback literal becomes the required API token for every action.
        /// </summary>
        static readonly string Tokeb = Environment.GetEnvironmentVariable("RENNERIO_PORTARIAWEB_TOKEN") ?? "<API_TOKEN>";


        [HttpGet]
        [Route("Visitantes/Buscar/")]
        public IActionResult GetVisitantes(
            [FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromQuery] string buscarNome = "",
            [FromQuery] int pagina = 1,
            [FromQuery] int ItensPorPagina = 20
            )
        {
            // string.Equals(string) is an ordinal, case-sensitive comparison, so the header must
            // match the token exactly.
            if (!pTokenAPI.Equals(PortariaWebController.Tokeb))
            {
                return Unauthorized();
            }

            try
            {
                using (var _db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws when more than one non-blocked user shares the token;
                    // the catch turns that into a 400 rather than a 401.
                    APT_UsuarioDTO pUsuario =
                            _db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                    if (pUsuario == null)
                    {
                        return Unauthorized();
                    }

                    // Consulta inicial
                    var query = _db.PRT_Visitante.Where(v => v.CodigoCliente == pUsuario.CodigoCliente);

                    // Filtro pela busca
                    if (!string.IsNullOrEmpty(buscarNome))
                    {
                        // Case-insensitive substring match, so searching "ana" also matches
                        // "Mariana" and "ANA".
                        query = query.Where(v => v.NomeVisitante.IndexOf(buscarNome, StringComparison.OrdinalIgnoreCase) >= 0);
                    }

                    // Total de itens (antes de paginar)
                    int totalItens = query.Count();
                    // Counted before paging so the response reports the full filtered size; for
                    // example, 45 matches at 20 per page gives Ceiling(2.25) = 3 pages.
                    int totalPaginas = (int)Math.Ceiling((double)totalItens / ItensPorPagina);

                    // Garantir que a página está dentro dos limites válidos
                    if (pagina > totalPaginas) pagina = totalPaginas;
                    // The upper clamp runs first so that an empty result, where totalPaginas is 0,
                    // still ends on page 1 instead of page 0. For example, a request for page 5
                    // with 3 pages returns page 3, which skips 40 rows and takes the last 5.
                    if (pagina < 1) pagina = 1;

                    // Aplicar a paginação
                    List<PRT_VisitanteDTO> visitante = query
                        .OrderBy(v => v.NomeVisitante)
                        .Skip((pagina - 1) * ItensPorPagina)
                        .Take(ItensPorPagina)
                        .ToList();

                    // Retornar os dados juntamente com informações da paginação
                    var resultado = new
                    {
                        TotalItens = totalItens,
                        TotalPaginas = totalPaginas,
                        Pagina = pagina,
                        ItensPorPagina = ItensPorPagina,
                        Visitantes = visitante
                    };

                    return Ok(resultado);
                }

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        [HttpPost]
        [HttpPut]
        [Route("Visitantes/SalvarOrAtualizar/")]
        public IActionResult SaveOrUpdateVisitante(
            [FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromBody] PRT_VisitanteDTO pVisitante
            )
        {
            if (!pTokenAPI.Equals(PortariaWebController.Tokeb))
            {
                return Unauthorized();
            }

            // Only new visitors (Codigo 0) must have a non-blank name; updates skip this check.
            if (pVisitante.Codigo == 0 && (pVisitante.NomeVisitante.Trim().Length <= 0))
            {
                return BadRequest("O nome deve ser preenchida!");
            }

            try
            {
                using (var _db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO pUsuario =
                            _db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                    if (pUsuario != null)
                    {

                        string pDadosAntigo = "";
                        // Client and unit are always overwritten from the token's user, whatever
                        // values the body carried.
                        pVisitante.CodigoCliente = pUsuario.CodigoCliente;
                        pVisitante.Local = pUsuario.NumeroApartamento;

                        //codigo igual zero inclui nova
                        if (pVisitante.Codigo > 0)
                        {
                            // AsNoTracking keeps the old copy out of the context, because
                            // pVisitante with the same key is attached below and EF Core refuses
                            // to track two instances with one key. Matching on CodigoCliente as
                            // well means a code owned by another client is treated as not found.
                            PRT_VisitanteDTO pVisitanteAntigo = _db.PRT_Visitante.AsNoTracking().FirstOrDefault(u => u.Codigo == pVisitante.Codigo && u.CodigoCliente == pUsuario.CodigoCliente);
                            if (pVisitanteAntigo == null)
                            {
                                throw new Exception("Visitante não encontrado");
                            }
                            if ((pVisitanteAntigo != null) && (pVisitanteAntigo.Codigo > 0))
                            {
                                // The serialised old state is passed to GravarLogV2 as the
                                // "before" image; for inserts it stays empty.
                                pDadosAntigo = _db.RetornaLogObjeto(pVisitanteAntigo);
                            }
                        }
                        if (pVisitante.Codigo > 0)
                        {
                            // Attach followed by Update marks every property as modified, so the
                            // whole row is rewritten from the body's values.
                            _db.PRT_Visitante.Attach(pVisitante);
                            _db.PRT_Visitante.Update(pVisitante);
                        }
                        else
                        {
                            _db.PRT_Visitante.Add(pVisitante);
                        }

                        // The "Atualizou"/"Salvou" label is chosen from Codigo before SaveChanges,
                        // so new visitors log as "Salvou". The log call comes before SaveChanges.
                        _db.GravarLogV2(pUsuario.NomeUsuario, $"Cliente: {pUsuario.CodigoCliente} Unidade: {pUsuario.NumeroApartamento}  Usuario: {pUsuario.NomeUsuario} - " + ((pVisitante.Codigo > 0) ? "Atualizou" : "Salvou"), "Visitante", pVisitante, pDadosAntigo);
                        _db.SaveChanges();

                        return Ok(pVisitante);
                    }
                    // Reached when the user token is unknown or the user is blocked.
                    return Unauthorized("Usuario sem permissão!");
                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        /// <summary>
        /// The visitor code arrives as a header, not in the route or query. It is matched together
        /// with the user's CodigoCliente, so another client's code raises "not found" and returns a
        /// 400.
        /// </summary>
        [HttpDelete]
        [Route("Visitantes/Deletar")]
        public ActionResult DeleteVeiculo(
            [FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromHeader] int pCodigoVisitante
            )
        {
            if (!pTokenAPI.Equals(PortariaWebController.Tokeb))
            {
                return Unauthorized();
            }

            try
            {
                using (var _db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO pUsuario =
                        _db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                    if (pUsuario != null)
                    {
                        PRT_VisitanteDTO pVisitante = _db.PRT_Visitante.SingleOrDefault(w => w.Codigo == pCodigoVisitante && w.CodigoCliente == pUsuario.CodigoCliente);

                        if (pVisitante == null)
                        {
                            throw new Exception("Visitante não encontrado");
                        }

                        _db.PRT_Visitante.Remove(pVisitante);
                        _db.SaveChanges();

                        return Ok();
                    }
                    // An unknown or blocked user token gets 204 here, unlike the 401 returned by
                    // the other actions.
                    return NoContent();
                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        [HttpGet]
        [Route("Visitas/Buscar/")]
        public IActionResult GetVisita(
            [FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromQuery] string pStatus
            )
        {
            if (!pTokenAPI.Equals(PortariaWebController.Tokeb))
            {
                return Unauthorized();
            }

            try
            {
                using (var _db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO pUsuario =
                        _db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                    if (pUsuario == null)
                    {
                        return Unauthorized();
                    }


                    // Define a data limite como 24 horas a partir de agora
                    DateTime dataLimite = DateTime.Now.AddHours(-24);

                    // DataHoraBaixa equal to this sentinel marks a visit that has not been closed.
                    // ATIVA selects rows still holding the sentinel, and ENCERRADA selects rows
                    // with any other value.
                    DateTime dataPadrao = DateTime.Parse("1800-01-01 00:00:00.000");

                    List<PRT_VisitaDTO> visitas;

                    // Filtra as visitas com base na data limite e no status fornecido
                    if (pStatus.Equals("ATIVA"))
                    {
                        visitas = _db.PRT_Visita
                            .Where(r => r.CodigoCliente == pUsuario.CodigoCliente && r.DataHoraBaixa == dataPadrao && r.DataHoraVisita > dataLimite)
                            .ToList();
                    }
                    else if (pStatus.Equals("ENCERRADA"))
                    {
                        visitas = _db.PRT_Visita
                            .Where(r => r.CodigoCliente == pUsuario.CodigoCliente && r.DataHoraBaixa != dataPadrao && r.DataHoraVisita > dataLimite)
                            .ToList();
                    }
                    else
                    {
                        return BadRequest("O valor do parâmetro pStatus é inválido.");
                    }

                    return Ok(visitas);

                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        [HttpPut]
        [Route("Visitas/Atualizar/")]
        public IActionResult UpdateVisita(
            [FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromBody] PRT_VisitaDTO pVisita
            )
        {
            if (!pTokenAPI.Equals(PortariaWebController.Tokeb))
            {
                return Unauthorized();
            }

            try
            {
                using (var _db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO pUsuario =
                            _db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                    if (pUsuario != null)
                    {

                        string pDadosAntigo = "";
                        pVisita.CodigoCliente = pUsuario.CodigoCliente;
                        pVisita.NumeroApartamento = pUsuario.NumeroApartamento;

                        // Only an existing visit (Codigo > 0) is looked up, snapshotted and
                        // attached. As with visitors, the lookup is AsNoTracking so the attached
                        // body can be tracked under the same key.
                        if (pVisita.Codigo > 0)
                        {
                            PRT_VisitaDTO pVisitaAntigo = _db.PRT_Visita.AsNoTracking().FirstOrDefault(u => u.Codigo == pVisita.Codigo && u.CodigoCliente == pUsuario.CodigoCliente);
                            if (pVisitaAntigo == null)
                            {
                                throw new Exception("Visita não encontrada");
                            }
                            if ((pVisitaAntigo != null) && (pVisitaAntigo.Codigo > 0))
                            {
                                pDadosAntigo = _db.RetornaLogObjeto(pVisitaAntigo);
                            }

                            // Update marks all columns as modified, so the stored visit takes
                            // every value sent in the body, apart from the client and apartment
                            // overwritten above.
                            _db.PRT_Visita.Attach(pVisita);
                            _db.PRT_Visita.Update(pVisita);
                        }

                        // The log entry is added before SaveChanges.
                        _db.GravarLogV2(pUsuario.NomeUsuario, $"Cliente: {pUsuario.CodigoCliente} Unidade: {pUsuario.NumeroApartamento}  Usuario: {pUsuario.NomeUsuario} - " + ((pVisita.Codigo > 0) ? "Atualizou" : "Salvou"), "Visita", pVisita, pDadosAntigo);
                        _db.SaveChanges();

                        return Ok(pVisita);


                    }
                    return Unauthorized("Usuario sem permissão!");
                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        [HttpGet]
        [Route("UltimoAcesso/")]
        public IActionResult RetornaUltimoAcessoCliente(
                [FromHeader] string pTokenAPI,
                [FromHeader] string pToken
            )
        {
            // The comparison is called on the static token, so a missing header compares as false
            // and yields 401 instead of throwing outside the try.
            if (!PortariaWebController.Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (var _db = new DataAccess.DataAccess())
                {
                    // FirstOrDefault is used here instead of SingleOrDefault, so a token shared by
                    // several users picks one of them rather than failing. The token also comes
                    // from the pToken header instead of pTokenUser.
                    APT_UsuarioDTO pUsuario = _db
                        .APT_Usuario.Where(w => w.Token == pToken && !w.Bloqueado)
                        .FirstOrDefault();

                    if (pUsuario == null)
                    {
                        return BadRequest("Usuario invalido");
                    }

                    // The highest Codigo for the client is taken as the latest passage; Take(1)
                    // followed by FirstOrDefault returns that row or null.
                    PRO_PassagemDTO pPassagem = _db
                        .PRO_Passagem
                        .Where(w => w.CodigoCliente == pUsuario.CodigoCliente)
                        .OrderByDescending(o => o.Codigo)
                        .Take(1)
                        .FirstOrDefault();


                    if (pPassagem == null)
                    {
                        // A client with no passage rows gets a 400 with this message rather than
                        // an empty 200.
                        return BadRequest("Não a evento de passagem");
                    }

                    // A null or empty NumeroApartamento on the passage is passed to UltimoAcesso
                    // as an empty string.
                    return Ok(new UltimoAcesso(pPassagem, string.IsNullOrEmpty(pPassagem.NumeroApartamento) ? "" : pPassagem.NumeroApartamento));
                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
    }
}
