/*
 * Serves a token-guarded CRUD API for inspections (Vistoria) and the section records filled in
 * during one inspection, plus inspection users and a client lookup. Every action compares a token
 * header with TokenAPI, then opens a fresh context that the using block disposes before the
 * response is written. Section records hang off an inspection through codVistoria, and gates and
 * internal doors are further split by numeroPortao. Salvar actions upsert by those keys, Atualizar
 * actions mostly update by the section's own key, and Excluir actions delete by codVistoria.
 * GerarToken gives an inspection the link token that RetornaVistoriaPorToken resolves.
 */
using Rennerio.Web.API.DataAccess;
using Rennerio.Web.API.Classes.Vistoria;
using System;
using Microsoft.AspNetCore.Mvc;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using Rennerio.Web.API.Classes;
using RestSharp;
using System.Net.NetworkInformation;
using Microsoft.AspNetCore.Hosting;
using System.Net.Mail;
using Rennerio.Classes;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// With ApiController, bodies bind from JSON and a model that fails validation gets an
    /// automatic 400 before the action runs; IgnoreApi keeps these routes out of the API explorer.
    /// </summary>
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("Vistoria/")]
    public class VistoriaController : ControllerBase
    {
        /// <summary>
        /// Read once when the class is first used, so a changed environment variable takes effect
        /// only after a restart. When the variable is unset, the literal fallback becomes the
        /// expected token. The comparisons against it are ordinal and case-sensitive, and a missing
        /// token header binds as null, which never equals it.
        /// </summary>
        static readonly string TokenAPI = Environment.GetEnvironmentVariable("RENNERIO_VISTORIA_TOKEN") ?? "VISTORIA_API_TOKEN";

        #region Vistoria
        /// <summary>
        /// Looks up one inspection by the codigoVistoria header. Convert.ToInt32 turns a missing
        /// header into 0 and a non-numeric one into a FormatException that the catch returns as
        /// 400. No match yields Ok(null), which ASP.NET Core's default output formatters send as
        /// 204 No Content.
        /// </summary>
        [HttpGet]
        [Route("RetornaVistoria/")]
        public ActionResult RetornaVistoria([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            // The token guard runs before any conversion or query. Across this controller it sits
            // sometimes inside and sometimes outside the try; the check cannot throw, so the
            // response is the same either way.
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                // Each action builds its own VistoriaDataAccess, and the using disposes it when
                // the method returns, so the entity handed to Ok is serialized after its context
                // is gone and nothing tracked carries over to the next request.
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    // FirstOrDefault returns a single row even when codVistoria repeats, and null
                    // when nothing matches.
                    return Ok(contexto.Vistoria.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                // Conversion and query failures both end here, and the client receives only the
                // exception message.
                return BadRequest(ex.Message);
            }

        }
        /// <summary>
        /// Resolves an inspection from the token built by GerarToken; once GerarLinkVistoria issues
        /// a new token, the previous one no longer matches.
        /// </summary>
        [HttpGet]
        [Route("RetornaVistoriaPorToken/")]
        public ActionResult RetornaVistoriaPorToken([FromHeader] string token, [FromHeader] string tokenLink)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    // string Equals inside the query becomes an SQL equality, so whether case
                    // matters depends on the column's collation.
                    var retorno = contexto.Vistoria.Where(w => w.token.Equals(tokenLink)).FirstOrDefault();
                    if (retorno != null)
                    {
                        return Ok(retorno);
                    }
                    // An explicit 204; RetornaVistoria reaches the same status through Ok(null).
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }
        /// <summary>
        /// Lists one supervisor's inspections whose dataVistoria falls in an inclusive day range,
        /// ordered by day. Both dates are parsed by Convert.ToDateTime under the server's current
        /// culture, and an unparsable value comes back as 400.
        /// </summary>
        [HttpGet]
        [Route("RetornaVistoriaPorSupervisor/")]
        public ActionResult RetornaVistoriaPorSupervisor([FromHeader] string token, [FromHeader] string nomeSup, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    // Convert.ToDateTime of a null string yields DateTime.MinValue, so a missing
                    // dataInicio opens the range at the earliest possible day instead of failing.
                    DateTime inicio = Convert.ToDateTime(dataInicio);
                    DateTime fim = Convert.ToDateTime(dataFim);
                    // Counts calendar days inclusively: inicio and fim nine whole days apart give
                    // 9 + 1 = 10. Convert.ToInt32 rounds the fractional TotalDays, so time parts
                    // count; midnight to 18:00 of the same day gives 0.75, rounded to 1, plus one
                    // makes 2 and pulls the next day into the range. When fim is a day or more
                    // before inicio the count is zero or below and the list stays empty.
                    int diasjaVistoriados = Convert.ToInt32((fim - inicio).TotalDays) + 1;

                    // Starts empty, so an empty range still answers 200 with an empty JSON array
                    // rather than 204.
                    List<VistoriaModel> retorno = new List<VistoriaModel>();

                    if (diasjaVistoriados > 0)
                    {
                        // Both bounds are written as ten-character yyyy-MM-dd text and compared as
                        // strings with the first ten characters of dataVistoria; that follows date
                        // order only while dataVistoria is stored beginning with the same
                        // zero-padded layout. ultimoDia is inicio plus count minus one days.
                        string primeiroDia = inicio.ToString("yyyy-MM-dd").Substring(0, 10);
                        string ultimoDia = inicio.AddDays(diasjaVistoriados - 1).ToString("yyyy-MM-dd").Substring(0, 10);
                        // supervisor.Contains is a substring match, so a short nomeSup can bring
                        // in several supervisors' inspections. Ordering uses the day text only,
                        // leaving the order within one day to the database.
                        retorno = (from w in contexto.Vistoria
                                   where (w.supervisor.Contains(nomeSup) &&
                                   string.Compare(w.dataVistoria.Substring(0, 10), primeiroDia) >= 0 &&
                                   string.Compare(w.dataVistoria.Substring(0, 10), ultimoDia) <= 0)
                                   orderby w.dataVistoria.Substring(0, 10)
                                   select w).ToList();
                    }

                    return Ok(retorno);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }
        /// <summary>
        /// Same inclusive day-range listing as RetornaVistoriaPorSupervisor without the supervisor
        /// filter. Dates are parsed and counted before the context opens, so a bad date fails
        /// without touching the database.
        /// </summary>
        [HttpGet]
        [Route("RetornaTodasVistorias/")]
        public ActionResult RetornaTodasVistorias([FromHeader] string token, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                DateTime inicio = Convert.ToDateTime(dataInicio);
                DateTime fim = Convert.ToDateTime(dataFim);
                // With dataInicio and dataFim at the same instant the count is 0 + 1 = 1, so
                // primeiroDia equals ultimoDia and only that day's inspections match.
                int diasjaVistoriados = Convert.ToInt32((fim - inicio).TotalDays) + 1;
                List<VistoriaModel> retorno = new List<VistoriaModel>();
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {

                    if (diasjaVistoriados > 0)
                    {
                        string primeiroDia = inicio.ToString("yyyy-MM-dd").Substring(0, 10);
                        string ultimoDia = inicio.AddDays(diasjaVistoriados - 1).ToString("yyyy-MM-dd").Substring(0, 10);
                        // The same text comparison on the first ten characters of dataVistoria,
                        // with no condition on supervisor.
                        retorno = (from w in contexto.Vistoria
                                   where (string.Compare(w.dataVistoria.Substring(0, 10), primeiroDia) >= 0 &&
                                   string.Compare(w.dataVistoria.Substring(0, 10), ultimoDia) <= 0)
                                   orderby w.dataVistoria.Substring(0, 10)
                                   select w).ToList();
                    }

                    return Ok(retorno);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }
        /// <summary>
        /// Creates or updates an inspection, keeping one per account per month: an existing row
        /// with the same conta whose dataVistoria shares the first seven characters of the posted
        /// one (the yyyy-MM part under the layout above) is overwritten instead of a new row being
        /// added.
        /// </summary>
        [HttpPost]
        [Route("SalvarVistoria/")]
        public ActionResult SalvarVistoria([FromHeader] string token, [FromBody] VistoriaModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }

                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    // A posted dataVistoria that is null or shorter than seven characters throws
                    // here and comes back as 400. On the stored side both strings are seven
                    // characters long, so Contains acts as equality.
                    string anoMes = objeto.dataVistoria.Substring(0, 7);
                    var vistoria = contexto.Vistoria.Where(w => w.conta == objeto.conta && w.dataVistoria.Substring(0, 7).Contains(anoMes)).FirstOrDefault();
                    // Found means overwrite; not found means insert and issue a link token.
                    if (vistoria != null)
                    {

                        //Atualiza
                        vistoria.conta = objeto.conta;
                        // Only conta, dataVistoria, razao and supervisor are copied; the stored
                        // codVistoria and token stay, so an existing link keeps working after a
                        // re-save in the same month.
                        vistoria.dataVistoria = objeto.dataVistoria;
                        vistoria.razao = objeto.razao;
                        vistoria.supervisor = objeto.supervisor;
                        // The row is already tracked from the query, so Attach changes nothing;
                        // Update marks every property Modified, and SaveChanges writes all columns
                        // rather than only the four copied.
                        contexto.Vistoria.Attach(vistoria);
                        contexto.Vistoria.Update(vistoria);
                        contexto.SaveChanges();
                        // Returns the stored row, carrying its original codVistoria and token.
                        return Ok(vistoria);
                    }

                    //Salva nova vistoria
                    contexto.Vistoria.Add(objeto);
                    // The first save inserts the row so that codVistoria holds the value the
                    // database stored (EF Core writes store-generated keys back onto the tracked
                    // entity); GerarToken needs that value for the token's tail.
                    contexto.SaveChanges();

                    //Gera token vistoria
                    objeto.token = GerarToken(objeto.conta, objeto.codVistoria);

                    //Atualiza no banco
                    contexto.Vistoria.Update(objeto);
                    // The second save stores the token on the same row. If it throws, the row from
                    // the first save remains with whatever token the client posted, and the caller
                    // receives 400.
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                // EF Core wraps provider errors from SaveChanges in DbUpdateException, so the
                // inner message, when present, carries the database's own text.
                return BadRequest(ex.InnerException?.Message ?? ex.Message);
            }
        }

        /// <summary>
        /// NonAction keeps this public method out of routing. The token is ten random characters,
        /// then conta, then ten more, then codVistoria; with conta "123" and codVistoria 45 that
        /// makes 10 + 3 + 10 + 2 = 25 characters. A null conta adds nothing to the concatenation.
        /// </summary>
        [NonAction]
        public string GerarToken(string conta, int codVistoria)
        {
            string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz";
            // Enumerable.Repeat yields the 62-character alphabet ten times, and each copy
            // contributes one character chosen by RandomNumberGenerator.GetInt32; its upper bound
            // is exclusive, so every index from 0 to 61 can be drawn with equal chance.
            var randon1 = new string(Enumerable.Repeat(chars, 10)
        .Select(s => s[RandomNumberGenerator.GetInt32(s.Length)]).ToArray());

            var randon2 = new string(Enumerable.Repeat(chars, 10)
              .Select(s => s[RandomNumberGenerator.GetInt32(s.Length)]).ToArray());

            return randon1 + conta + randon2 + codVistoria.ToString();
        }
        /// <summary>
        /// Updates an inspection found by codVistoria from the body, copying the same four fields
        /// as SalvarVistoria and leaving token untouched. It never inserts: no match gives 404 with
        /// a message. The lookup ignores account and month, so this call can move an inspection to
        /// another month or account.
        /// </summary>
        [HttpPut]
        [Route("AtualizarVistoria/")]
        public ActionResult AtualizarVistoria([FromHeader] string token, [FromBody] VistoriaModel objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {

                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    // Lookup by the inspection code alone; the body's account and date are not
                    // checked against the stored ones.
                    var vistoria = contexto.Vistoria.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (vistoria != null)
                    {

                        //Atualiza
                        vistoria.conta = objeto.conta;
                        vistoria.dataVistoria = objeto.dataVistoria;
                        vistoria.razao = objeto.razao;
                        vistoria.supervisor = objeto.supervisor;
                        // Attach is a no-op on the tracked row; Update then flags every column for
                        // the save.
                        contexto.Vistoria.Attach(vistoria);
                        contexto.Vistoria.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    // The 404 body is a plain message string, the same text every not-found branch
                    // in this controller uses.
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.InnerException?.Message ?? ex.Message);
            }
        }

        /// <summary>
        /// Deletes one inspection by the codigoVistoria header. This action removes only the
        /// Vistoria row; section records under the same codVistoria have their own Excluir actions.
        /// Missing row gives 404, a non-numeric header 400.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirVistoria/")]
        public ActionResult ExcluirVistoria([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var ret = contexto.Vistoria.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault();
                    if (ret != null)
                    {
                        // One Remove and one save, so exactly the first matching row is deleted.
                        contexto.Vistoria.Remove(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Gives an inspection a fresh GerarToken value, so any link issued earlier stops resolving
        /// in RetornaVistoriaPorToken. There is no try/catch, so database exceptions reach the
        /// ASP.NET Core pipeline instead of turning into a 400 with the message.
        /// </summary>
        [HttpPut]
        [Route("GerarLinkVistoria/")]
        public ActionResult GerarLinkVistoria([FromHeader] string token, [FromHeader] string codigoVistoria)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            using (VistoriaDataAccess contexto = new VistoriaDataAccess())
            {
                // TryParse turns a missing or non-numeric header into an empty 400 before any
                // query; zero or negative codes pass and simply find nothing.
                if (!int.TryParse(codigoVistoria, out var cod))
                {
                    return BadRequest();
                }
                var vistoria = contexto.Vistoria.Where(w => w.codVistoria == cod).FirstOrDefault();
                if (vistoria != null)
                {
                    //Gera linkVistoria
                    vistoria.token = GerarToken(vistoria.conta, vistoria.codVistoria);

                    //Atualiza no banco
                    contexto.Vistoria.Update(vistoria);
                    // Update marks all columns modified, so the save rewrites the whole row, not
                    // only token.
                    contexto.SaveChanges();
                    // The whole inspection is returned, and the caller reads the new token from
                    // it.
                    return Ok(vistoria);
                }

            }
            // Reached when no inspection has that code; the response is 400 with no body.
            return BadRequest();
        }

        #endregion

        #region Vistoria Inicial
        /// <summary>
        /// Returns the initial-data record of an inspection, the first one if several share
        /// codVistoria, or 204 through Ok(null) when there is none.
        /// </summary>
        [HttpGet]
        [Route("RetornaVistoriaInicial/")]
        public ActionResult RetornaVistoriaInicial([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    return Ok(contexto.VistoriaInicial.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }

        /// <summary>
        /// Upserts the initial-data record keyed by codVistoria: an existing row gets every
        /// descriptive field copied over and saved, otherwise the posted object is inserted.
        /// </summary>
        [HttpPost]
        [Route("SalvarVistoriaInicial/")]
        public ActionResult SalvarVistoriaInicial([FromHeader] string token, [FromBody] VistoriaInicialModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    // The match ignores codVistoriaInicial in the body, so posting twice for one
                    // inspection updates the first row instead of adding a second.
                    var vistoria = contexto.VistoriaInicial.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.clienteDesde = objeto.clienteDesde;
                        vistoria.conta = objeto.conta;
                        vistoria.dataVistoria = objeto.dataVistoria;
                        vistoria.estruturaPredial = objeto.estruturaPredial;
                        vistoria.m2Unidade = objeto.m2Unidade;
                        vistoria.qtdeAndares = objeto.qtdeAndares;
                        vistoria.qtdeElevadores = objeto.qtdeElevadores;
                        vistoria.qtdeFuncionarios = objeto.qtdeFuncionarios;
                        vistoria.qtdeMoradores = objeto.qtdeMoradores;
                        vistoria.qtdeSubsolos = objeto.qtdeSubsolos;
                        vistoria.qtdeTorres = objeto.qtdeTorres;
                        vistoria.qtdeUnidades = objeto.qtdeUnidades;
                        vistoria.qtdeVagas = objeto.qtdeVagas;
                        vistoria.razao = objeto.razao;
                        vistoria.tipoImovel = objeto.tipoImovel;
                        vistoria.valorUnidade = objeto.valorUnidade;
                        vistoria.zelador = objeto.zelador;
                        // No Attach here; the row came from the query and is already tracked, so
                        // Update alone marks all columns modified.
                        contexto.VistoriaInicial.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    // On the insert path the posted object itself is returned after the save,
                    // including any values EF Core wrote back onto it.
                    contexto.VistoriaInicial.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                // Only the outer message is returned, so a database error wrapped by EF Core shows
                // the wrapper's text here.
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Updates by the record's own key codVistoriaInicial and also copies codVistoria, so this
        /// call can move the record to another inspection; SalvarVistoriaInicial never changes
        /// codVistoria because it is the lookup key there.
        /// </summary>
        [HttpPut]
        [Route("AtualizarVistoriaInicial/")]
        public ActionResult AtualizarVistoriaInicial([FromHeader] string token, [FromBody] VistoriaInicialModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.VistoriaInicial.Where(w => w.codVistoriaInicial == objeto.codVistoriaInicial).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.clienteDesde = objeto.clienteDesde;
                        vistoria.codVistoria = objeto.codVistoria;
                        vistoria.conta = objeto.conta;
                        vistoria.dataVistoria = objeto.dataVistoria;
                        vistoria.estruturaPredial = objeto.estruturaPredial;
                        vistoria.m2Unidade = objeto.m2Unidade;
                        vistoria.qtdeAndares = objeto.qtdeAndares;
                        vistoria.qtdeElevadores = objeto.qtdeElevadores;
                        vistoria.qtdeFuncionarios = objeto.qtdeFuncionarios;
                        vistoria.qtdeMoradores = objeto.qtdeMoradores;
                        vistoria.qtdeSubsolos = objeto.qtdeSubsolos;
                        vistoria.qtdeTorres = objeto.qtdeTorres;
                        vistoria.qtdeUnidades = objeto.qtdeUnidades;
                        vistoria.qtdeVagas = objeto.qtdeVagas;
                        vistoria.razao = objeto.razao;
                        vistoria.tipoImovel = objeto.tipoImovel;
                        vistoria.valorUnidade = objeto.valorUnidade;
                        vistoria.zelador = objeto.zelador;
                        contexto.VistoriaInicial.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    // No record has that codVistoriaInicial; nothing is inserted.
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the first initial-data record whose codVistoria matches; any others with the
        /// same code remain.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirVistoriaInicial/")]
        public ActionResult ExcluirVistoriaInicial([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var ret = contexto.VistoriaInicial.Where(w => w.codVistoria == cod).FirstOrDefault();
                    if (ret != null)
                    {
                        contexto.VistoriaInicial.Remove(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        #endregion

        #region Vistoria Inicial2

        /// <summary>
        /// Returns the second initial-data record of an inspection, with tipoSistema,
        /// descritivoSistema and the three door type and quantity pairs; 204 when absent.
        /// </summary>
        [HttpGet]
        [Route("RetornaVistoriaInicial2/")]
        public ActionResult RetornaVistoriaInicial2([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    return Ok(contexto.VistoriaInicial2.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }


        /// <summary>
        /// Upsert keyed by codVistoria, shaped like SalvarVistoriaInicial; the update branch copies
        /// conta, clienteDesde, razao, zelador, tipoSistema, descritivoSistema and the three
        /// tipoPorta/qtdePorta pairs.
        /// </summary>
        [HttpPost]
        [Route("SalvarVistoriaInicial2/")]
        public ActionResult SalvarVistoriaInicial2([FromHeader] string token, [FromBody] VistoriaInicial2Model objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.VistoriaInicial2.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.conta = objeto.conta;
                        vistoria.clienteDesde = objeto.clienteDesde;
                        vistoria.descritivoSistema = objeto.descritivoSistema;
                        vistoria.qtdePorta1 = objeto.qtdePorta1;
                        vistoria.qtdePorta2 = objeto.qtdePorta2;
                        vistoria.qtdePorta3 = objeto.qtdePorta3;
                        vistoria.razao = objeto.razao;
                        vistoria.tipoPorta1 = objeto.tipoPorta1;
                        vistoria.tipoPorta2 = objeto.tipoPorta2;
                        vistoria.tipoPorta3 = objeto.tipoPorta3;
                        vistoria.tipoSistema = objeto.tipoSistema;
                        vistoria.zelador = objeto.zelador;
                        // Attach on the tracked row changes nothing; Update marks every column for
                        // writing.
                        contexto.VistoriaInicial2.Attach(vistoria);
                        contexto.VistoriaInicial2.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    contexto.VistoriaInicial2.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Updates by codVistoriaInicial2 and copies the same fields as the save but not
        /// codVistoria, so the record stays with its inspection. Database errors report the inner
        /// message when there is one.
        /// </summary>
        [HttpPut]
        [Route("AtualizarVistoriaInicial2/")]
        public ActionResult AtualizarVistoriaInicial2([FromHeader] string token, [FromBody] VistoriaInicial2Model objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.VistoriaInicial2.Where(w => w.codVistoriaInicial2 == objeto.codVistoriaInicial2).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.conta = objeto.conta;
                        vistoria.clienteDesde = objeto.clienteDesde;
                        vistoria.descritivoSistema = objeto.descritivoSistema;
                        vistoria.qtdePorta1 = objeto.qtdePorta1;
                        vistoria.qtdePorta2 = objeto.qtdePorta2;
                        vistoria.qtdePorta3 = objeto.qtdePorta3;
                        vistoria.razao = objeto.razao;
                        vistoria.tipoPorta1 = objeto.tipoPorta1;
                        vistoria.tipoPorta2 = objeto.tipoPorta2;
                        vistoria.tipoPorta3 = objeto.tipoPorta3;
                        vistoria.tipoSistema = objeto.tipoSistema;
                        vistoria.zelador = objeto.zelador;
                        contexto.VistoriaInicial2.Attach(vistoria);
                        contexto.VistoriaInicial2.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.InnerException?.Message ?? ex.Message);
            }
        }
        /// <summary>
        /// Routed as ExcluirVistoriaVistoriaInicial2/, which differs from the action name, so
        /// clients must call that exact route. Removes the first record matching codVistoria.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirVistoriaVistoriaInicial2/")]
        public ActionResult ExcluirVistoriaInicial2([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var ret = contexto.VistoriaInicial2.Where(w => w.codVistoria == cod).FirstOrDefault();
                    if (ret != null)
                    {
                        contexto.VistoriaInicial2.Remove(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        #endregion

        #region Area Externa
        /// <summary>
        /// Returns the external-area record with its six photo fields filled, matched by
        /// codVistoria; 204 when absent.
        /// </summary>
        [HttpGet]
        [Route("RetornaVistoriaAreaExterna/")]
        public ActionResult RetornaVistoriaAreaExterna([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    return Ok(contexto.VistoriaAreaExterna.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }
        /// <summary>
        /// Returns the same record with its six photo fields emptied, so the response carries no
        /// photo content. A missing record gives 404 here, where the full variant gives 204.
        /// </summary>
        [HttpGet]
        [Route("RetornaVistoriaAreaExternaSFoto/")]
        public ActionResult RetornaVistoriaAreaExternaSFoto([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var retorno = contexto.VistoriaAreaExterna.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault();
                    if (retorno != null)
                    {
                        // The empty strings change only the tracked copy; this action never calls
                        // SaveChanges and the context is disposed on return, so the stored photos
                        // stay as they were. Adding a save here would erase them.
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        retorno.foto4 = "";
                        retorno.foto5 = "";
                        retorno.foto6 = "";
                        return Ok(retorno);
                    }
                    return NotFound("Registro não encontrado!");

                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }

        /// <summary>
        /// Upserts the external-area record keyed by codVistoria. The update branch overwrites all
        /// six photos with what was posted, so a photo left out of the body is replaced by the
        /// property's default.
        /// </summary>
        [HttpPost]
        [Route("SalvarVistoriaAreaExterna/")]
        public ActionResult SalvarVistoriaAreaExterna([FromHeader] string token, [FromBody] VistoriaAreaExternaModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    // The body's codAreaExterna plays no part in the match; codVistoria alone
                    // decides between update and insert.
                    var vistoria = contexto.VistoriaAreaExterna.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.acessoPedestres = objeto.acessoPedestres;
                        vistoria.acessoVeiculos = objeto.acessoVeiculos;
                        vistoria.caixaCorreio = objeto.caixaCorreio;
                        vistoria.cameras = objeto.cameras;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.placaCity = objeto.placaCity;
                        vistoria.placaDelta = objeto.placaDelta;
                        vistoria.pontosIluminacao = objeto.pontosIluminacao;
                        vistoria.protecaoPerimetral = objeto.protecaoPerimetral;
                        vistoria.sinaleiraGaragem = objeto.sinaleiraGaragem;
                        vistoria.totemAtendimento = objeto.totemAtendimento;
                        // Update without Attach, since the row is tracked from the query.
                        contexto.VistoriaAreaExterna.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    contexto.VistoriaAreaExterna.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Updates by codAreaExterna instead of codVistoria; codVistoria is not copied, so the
        /// record cannot be moved to another inspection through this action.
        /// </summary>
        [HttpPut]
        [Route("AtualizarVistoriaAreaExterna/")]
        public ActionResult AtualizarVistoriaAreaExterna([FromHeader] string token, [FromBody] VistoriaAreaExternaModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.VistoriaAreaExterna.Where(w => w.codAreaExterna == objeto.codAreaExterna).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.acessoPedestres = objeto.acessoPedestres;
                        vistoria.acessoVeiculos = objeto.acessoVeiculos;
                        vistoria.caixaCorreio = objeto.caixaCorreio;
                        vistoria.cameras = objeto.cameras;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.placaCity = objeto.placaCity;
                        vistoria.placaDelta = objeto.placaDelta;
                        vistoria.pontosIluminacao = objeto.pontosIluminacao;
                        vistoria.protecaoPerimetral = objeto.protecaoPerimetral;
                        vistoria.sinaleiraGaragem = objeto.sinaleiraGaragem;
                        vistoria.totemAtendimento = objeto.totemAtendimento;
                        contexto.VistoriaAreaExterna.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the first external-area record for codigoVistoria. A missing header converts to
        /// 0, so it deletes only if some row has codVistoria 0.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirVistoriaAreaExterna/")]
        public ActionResult ExcluirVistoriaAreaExterna([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var ret = contexto.VistoriaAreaExterna.Where(w => w.codVistoria == cod).FirstOrDefault();
                    if (ret != null)
                    {
                        contexto.VistoriaAreaExterna.Remove(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        #endregion

        #region Porta Interna
        /// <summary>
        /// Internal doors are stored per gate: the lookup needs codVistoria and the numeroPortao
        /// header, compared as exact text, so "1" and "01" are different doors.
        /// </summary>
        [HttpGet]
        [Route("RetornaPortaInterna/")]
        public ActionResult RetornaPortaInterna([FromHeader] string token, [FromHeader] string codigoVistoria, [FromHeader] string numeroPortao)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    // A gate number that the inspection lacks gives null and so 204.
                    return Ok(contexto.PortaInterna.Where(w => w.codVistoria.Equals(cod) && w.numeroPortao == numeroPortao).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }
        /// <summary>
        /// Photo-free variant of RetornaPortaInterna; the six blanked fields exist only in the
        /// response and are never saved.
        /// </summary>
        [HttpGet]
        [Route("RetornaPortaInternaSFoto/")]
        public ActionResult RetornaPortaInternaSFoto([FromHeader] string token, [FromHeader] string codigoVistoria, [FromHeader] string numeroPortao)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);

                    var retorno = contexto.PortaInterna.Where(w => w.codVistoria.Equals(cod) && w.numeroPortao == numeroPortao).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        retorno.foto4 = "";
                        retorno.foto5 = "";
                        retorno.foto6 = "";
                        return Ok(retorno);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }
        /// <summary>
        /// Upserts one internal door keyed by (codVistoria, numeroPortao), so each gate number gets
        /// its own row under an inspection. The update branch copies every checklist field and the
        /// six photos; it also reassigns numeroPortao, which already equals the posted value
        /// because it is part of the match.
        /// </summary>
        [HttpPost]
        [Route("SalvarPortaInterna/")]
        public ActionResult SalvarPortaInterna([FromHeader] string token, [FromBody] PortaInternaModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    // Both parts of the key come from the body, so a posting with a new gate
                    // number inserts a new door rather than renaming an old one.
                    var vistoria = contexto.PortaInterna.Where(w => w.codVistoria == objeto.codVistoria && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.alarmePAExt = objeto.alarmePAExt;
                        vistoria.aspectoPortaExt = objeto.aspectoPortaExt;
                        vistoria.aspectoTotemExt = objeto.aspectoTotemExt;
                        vistoria.botaoAcionadorLivre = objeto.botaoAcionadorLivre;
                        vistoria.botaoEmergencial = objeto.botaoEmergencial;
                        vistoria.cameraVisaoExt = objeto.cameraVisaoExt;
                        vistoria.cameraVisaoInt = objeto.cameraVisaoInt;
                        vistoria.descricao = objeto.descricao;
                        vistoria.fechaduraEletroExt = objeto.fechaduraEletroExt;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.gatilhoArme = objeto.gatilhoArme;
                        vistoria.marcaLeitor = objeto.marcaLeitor;
                        vistoria.modeloLeitor = objeto.modeloLeitor;
                        vistoria.molaFechamentoExt = objeto.molaFechamentoExt;
                        vistoria.obsLeitor = objeto.obsLeitor;
                        vistoria.placaSinalizacaoAuxExt = objeto.placaSinalizacaoAuxExt;
                        vistoria.placaSinalizacaoSaida = objeto.placaSinalizacaoSaida;
                        vistoria.testeAudioExt = objeto.testeAudioExt;
                        vistoria.tipoLeitor = objeto.tipoLeitor;
                        vistoria.numeroPortao = objeto.numeroPortao;
                        // Attach is a no-op on the row the query is tracking; Update then flags
                        // every column.
                        contexto.PortaInterna.Attach(vistoria);
                        contexto.PortaInterna.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    contexto.PortaInterna.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred, so a constraint error is reported in
                // the database's own words.
                return BadRequest(ex.InnerException?.Message ?? ex.Message);
            }
        }
        /// <summary>
        /// Matches on codPortaInterna and numeroPortao together; a body with a changed numeroPortao
        /// finds no row and gets 404, so the gate number cannot be renamed here.
        /// </summary>
        [HttpPut]
        [Route("AtualizarPortaInterna/")]
        public ActionResult AtualizarPortaInterna([FromHeader] string token, [FromBody] PortaInternaModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.PortaInterna.Where(w => w.codPortaInterna == objeto.codPortaInterna && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.alarmePAExt = objeto.alarmePAExt;
                        vistoria.aspectoPortaExt = objeto.aspectoPortaExt;
                        vistoria.aspectoTotemExt = objeto.aspectoTotemExt;
                        vistoria.botaoAcionadorLivre = objeto.botaoAcionadorLivre;
                        vistoria.botaoEmergencial = objeto.botaoEmergencial;
                        vistoria.cameraVisaoExt = objeto.cameraVisaoExt;
                        vistoria.cameraVisaoInt = objeto.cameraVisaoInt;
                        vistoria.descricao = objeto.descricao;
                        vistoria.fechaduraEletroExt = objeto.fechaduraEletroExt;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.gatilhoArme = objeto.gatilhoArme;
                        vistoria.marcaLeitor = objeto.marcaLeitor;
                        vistoria.modeloLeitor = objeto.modeloLeitor;
                        vistoria.molaFechamentoExt = objeto.molaFechamentoExt;
                        vistoria.obsLeitor = objeto.obsLeitor;
                        vistoria.placaSinalizacaoAuxExt = objeto.placaSinalizacaoAuxExt;
                        vistoria.placaSinalizacaoSaida = objeto.placaSinalizacaoSaida;
                        vistoria.testeAudioExt = objeto.testeAudioExt;
                        vistoria.tipoLeitor = objeto.tipoLeitor;
                        vistoria.numeroPortao = objeto.numeroPortao;
                        contexto.PortaInterna.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Unlike the single-row deletes, this removes every internal door of the inspection,
        /// whatever its numeroPortao, in one save; 404 only when there are none.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirPortaInterna/")]
        public ActionResult ExcluirPortaInterna([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    // ToList loads each door row in full, photos included, before RemoveRange
                    // marks them all deleted.
                    var ret = contexto.PortaInterna.Where(w => w.codVistoria == cod).ToList();
                    if (ret.Count > 0)
                    {
                        contexto.PortaInterna.RemoveRange(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion

        #region Portao Pedestre
        /// <summary>
        /// Pedestrian gate for one inspection and gate number. codigoVistoria is converted before
        /// the context opens, so a bad code fails without creating one.
        /// </summary>
        [HttpGet]
        [Route("RetornaPortaoPedestre/")]
        public ActionResult RetornaPortaoPedestre([FromHeader] string token, [FromHeader] string codigoVistoria, [FromHeader] string numeroPortao)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                int cod = Convert.ToInt32(codigoVistoria);
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    return Ok(contexto.PortaoPedestre.Where(w => w.codVistoria.Equals(cod) && w.numeroPortao == numeroPortao).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }

        /// <summary>
        /// Same lookup as RetornaPortaoPedestre with the six photos emptied in memory only; 404
        /// when the gate is absent.
        /// </summary>
        [HttpGet]
        [Route("RetornaPortaoPedestreSFoto/")]
        public ActionResult RetornaPortaoPedestreSFoto([FromHeader] string token, [FromHeader] string codigoVistoria, [FromHeader] string numeroPortao)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                int cod = Convert.ToInt32(codigoVistoria);
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var retorno = contexto.PortaoPedestre.Where(w => w.codVistoria.Equals(cod) && w.numeroPortao == numeroPortao).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        retorno.foto4 = "";
                        retorno.foto5 = "";
                        retorno.foto6 = "";
                        return Ok(retorno);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }
        /// <summary>
        /// Upsert keyed by (codVistoria, numeroPortao). Besides the fields shared with internal
        /// doors, the pedestrian gate carries alarmeViolacaoExt, aspectoTotemInt,
        /// intertravamentoExt, placaSinalizacaoAuxInt and testeAudioInt, all copied on update.
        /// </summary>
        [HttpPost]
        [Route("SalvarPortaoPedestre")]
        public ActionResult SalvarPortaoPedestre([FromHeader] string token, [FromBody] PortaoPedestreModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.PortaoPedestre.Where(w => w.codVistoria == objeto.codVistoria && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.alarmePAExt = objeto.alarmePAExt;
                        vistoria.alarmeViolacaoExt = objeto.alarmeViolacaoExt;
                        vistoria.aspectoPortaoExt = objeto.aspectoPortaoExt;
                        vistoria.aspectoTotemExt = objeto.aspectoTotemExt;
                        vistoria.aspectoTotemInt = objeto.aspectoTotemInt;
                        vistoria.botaoAcionadorLivre = objeto.botaoAcionadorLivre;
                        vistoria.botaoEmergencial = objeto.botaoEmergencial;
                        vistoria.cameraVisaoExt = objeto.cameraVisaoExt;
                        vistoria.cameraVisaoInt = objeto.cameraVisaoInt;
                        vistoria.descricao = objeto.descricao;
                        vistoria.fechaduraEletroExt = objeto.fechaduraEletroExt;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.gatilhoArme = objeto.gatilhoArme;
                        vistoria.intertravamentoExt = objeto.intertravamentoExt;
                        vistoria.marcaLeitor = objeto.marcaLeitor;
                        vistoria.modeloLeitor = objeto.modeloLeitor;
                        vistoria.molaFechamentoExt = objeto.molaFechamentoExt;
                        vistoria.obsLeitor = objeto.obsLeitor;
                        vistoria.placaSinalizacaoAuxExt = objeto.placaSinalizacaoAuxExt;
                        vistoria.placaSinalizacaoAuxInt = objeto.placaSinalizacaoAuxInt;
                        vistoria.placaSinalizacaoSaida = objeto.placaSinalizacaoSaida;
                        vistoria.testeAudioExt = objeto.testeAudioExt;
                        vistoria.testeAudioInt = objeto.testeAudioInt;
                        vistoria.tipoLeitor = objeto.tipoLeitor;
                        vistoria.numeroPortao = objeto.numeroPortao;
                        // Update marks every column modified, so unchanged photos are written back
                        // as well.
                        contexto.PortaoPedestre.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    contexto.PortaoPedestre.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Update by codPortaoPedestre together with numeroPortao; a body with a changed gate
        /// number misses the row and gets 404.
        /// </summary>
        [HttpPut]
        [Route("AtualizarPortaoPedestre/")]
        public ActionResult AtualizarPortaoPedestre([FromHeader] string token, [FromBody] PortaoPedestreModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    // Both key parts must match the stored row; codVistoria is neither checked nor
                    // copied.
                    var vistoria = contexto.PortaoPedestre.Where(w => w.codPortaoPedestre == objeto.codPortaoPedestre && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.alarmePAExt = objeto.alarmePAExt;
                        vistoria.alarmeViolacaoExt = objeto.alarmeViolacaoExt;
                        vistoria.aspectoPortaoExt = objeto.aspectoPortaoExt;
                        vistoria.aspectoTotemExt = objeto.aspectoTotemExt;
                        vistoria.aspectoTotemInt = objeto.aspectoTotemInt;
                        vistoria.botaoAcionadorLivre = objeto.botaoAcionadorLivre;
                        vistoria.botaoEmergencial = objeto.botaoEmergencial;
                        vistoria.cameraVisaoExt = objeto.cameraVisaoExt;
                        vistoria.cameraVisaoInt = objeto.cameraVisaoInt;
                        vistoria.descricao = objeto.descricao;
                        vistoria.fechaduraEletroExt = objeto.fechaduraEletroExt;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.gatilhoArme = objeto.gatilhoArme;
                        vistoria.intertravamentoExt = objeto.intertravamentoExt;
                        vistoria.marcaLeitor = objeto.marcaLeitor;
                        vistoria.modeloLeitor = objeto.modeloLeitor;
                        vistoria.molaFechamentoExt = objeto.molaFechamentoExt;
                        vistoria.obsLeitor = objeto.obsLeitor;
                        vistoria.placaSinalizacaoAuxExt = objeto.placaSinalizacaoAuxExt;
                        vistoria.placaSinalizacaoAuxInt = objeto.placaSinalizacaoAuxInt;
                        vistoria.placaSinalizacaoSaida = objeto.placaSinalizacaoSaida;
                        vistoria.testeAudioExt = objeto.testeAudioExt;
                        vistoria.testeAudioInt = objeto.testeAudioInt;
                        vistoria.tipoLeitor = objeto.tipoLeitor;
                        vistoria.numeroPortao = objeto.numeroPortao;
                        contexto.PortaoPedestre.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Removes all pedestrian gates of the inspection in one save; 404 only when it has none.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirPortaoPedestre/")]
        public ActionResult ExcluirPortaoPedestre([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    // Loads every matching gate row in full before deleting them together.
                    var ret = contexto.PortaoPedestre.Where(w => w.codVistoria == cod).ToList();
                    if (ret.Count > 0)
                    {
                        contexto.PortaoPedestre.RemoveRange(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion

        #region Portao Veiculos

        /// <summary>
        /// Vehicle gate lookup, again by codVistoria and the exact numeroPortao text, reading the
        /// PortaoVeiculo set.
        /// </summary>
        [HttpGet]
        [Route("RetornaPortaoVeiculos/")]
        public ActionResult RetornaPortaoVeiculos([FromHeader] string token, [FromHeader] string codigoVistoria, [FromHeader] string numeroPortao)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    return Ok(contexto.PortaoVeiculo.Where(w => w.codVistoria.Equals(cod) && w.numeroPortao == numeroPortao).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }

        /// <summary>
        /// Vehicle gate with its six photos emptied in the response only; nothing is saved.
        /// </summary>
        [HttpGet]
        [Route("RetornaPortaoVeiculosSFoto/")]
        public ActionResult RetornaPortaoVeiculosSFoto([FromHeader] string token, [FromHeader] string codigoVistoria, [FromHeader] string numeroPortao)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var retorno = contexto.PortaoVeiculo.Where(w => w.codVistoria.Equals(cod) && w.numeroPortao == numeroPortao).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        retorno.foto4 = "";
                        retorno.foto5 = "";
                        retorno.foto6 = "";
                        return Ok(retorno);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

        }

        /// <summary>
        /// Upsert keyed by (codVistoria, numeroPortao). The update branch copies each checklist
        /// field from alarmePA to trilhosRodas, the six photos, descricao and numeroPortao.
        /// </summary>
        [HttpPost]
        [Route("SalvarPortaoVeiculos")]
        public ActionResult SalvarPortaoVeiculos([FromHeader] string token, [FromBody] PortaoVeiculosModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.PortaoVeiculo.Where(w => w.codVistoria == objeto.codVistoria && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.alarmePA = objeto.alarmePA;
                        vistoria.alarmeViolacao = objeto.alarmeViolacao;
                        vistoria.antenaModulo = objeto.antenaModulo;
                        vistoria.aspectoPortao = objeto.aspectoPortao;
                        vistoria.cabosBracos = objeto.cabosBracos;
                        vistoria.cameraVisaoExt = objeto.cameraVisaoExt;
                        vistoria.cameraVisaoInt = objeto.cameraVisaoInt;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.intertravamento = objeto.intertravamento;
                        vistoria.limpezaLubrificacao = objeto.limpezaLubrificacao;
                        vistoria.movimento = objeto.movimento;
                        vistoria.placasSinalizacaoExt = objeto.placasSinalizacaoExt;
                        vistoria.placasSinalizacaoInt = objeto.placasSinalizacaoInt;
                        vistoria.sensorAbertura = objeto.sensorAbertura;
                        vistoria.sensorEsmagamentoExt = objeto.sensorEsmagamentoExt;
                        vistoria.sensorEsmagamentoInt = objeto.sensorEsmagamentoInt;
                        vistoria.sinaleiraGaragem = objeto.sinaleiraGaragem;
                        vistoria.tempoAbertura = objeto.tempoAbertura;
                        vistoria.testeControle = objeto.testeControle;
                        vistoria.testePanico = objeto.testePanico;
                        vistoria.trilhosRodas = objeto.trilhosRodas;
                        vistoria.descricao = objeto.descricao;
                        vistoria.numeroPortao = objeto.numeroPortao;

                        // A single Update and save rewrite the whole gate row, photos included.
                        contexto.PortaoVeiculo.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    contexto.PortaoVeiculo.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Updates by codPortaoVeiculo with numeroPortao; no match, including a renamed gate, gives
        /// 404.
        /// </summary>
        [HttpPut]
        [Route("AtualizarPortaoVeiculos/")]
        public ActionResult AtualizarPortaoVeiculos([FromHeader] string token, [FromBody] PortaoVeiculosModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.PortaoVeiculo.Where(w => w.codPortaoVeiculo == objeto.codPortaoVeiculo && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.alarmePA = objeto.alarmePA;
                        vistoria.alarmeViolacao = objeto.alarmeViolacao;
                        vistoria.antenaModulo = objeto.antenaModulo;
                        vistoria.aspectoPortao = objeto.aspectoPortao;
                        vistoria.cabosBracos = objeto.cabosBracos;
                        vistoria.cameraVisaoExt = objeto.cameraVisaoExt;
                        vistoria.cameraVisaoInt = objeto.cameraVisaoInt;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.intertravamento = objeto.intertravamento;
                        vistoria.limpezaLubrificacao = objeto.limpezaLubrificacao;
                        vistoria.movimento = objeto.movimento;
                        vistoria.placasSinalizacaoExt = objeto.placasSinalizacaoExt;
                        vistoria.placasSinalizacaoInt = objeto.placasSinalizacaoInt;
                        vistoria.sensorAbertura = objeto.sensorAbertura;
                        vistoria.sensorEsmagamentoExt = objeto.sensorEsmagamentoExt;
                        vistoria.sensorEsmagamentoInt = objeto.sensorEsmagamentoInt;
                        vistoria.sinaleiraGaragem = objeto.sinaleiraGaragem;
                        vistoria.tempoAbertura = objeto.tempoAbertura;
                        vistoria.testeControle = objeto.testeControle;
                        vistoria.testePanico = objeto.testePanico;
                        vistoria.trilhosRodas = objeto.trilhosRodas;
                        vistoria.descricao = objeto.descricao;
                        vistoria.numeroPortao = objeto.numeroPortao;
                        contexto.PortaoVeiculo.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Reads the code from a header named codVistoria, where every other delete reads
        /// codigoVistoria, and removes all vehicle gates of that inspection.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirPortaoVeiculo/")]
        public ActionResult ExcluirPortaoVeiculo([FromHeader] string token, [FromHeader] string codVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codVistoria);
                    // All vehicle gates of the inspection are loaded and then removed in a single
                    // save.
                    var ret = contexto.PortaoVeiculo.Where(w => w.codVistoria == cod).ToList();
                    if (ret.Count > 0)
                    {
                        contexto.PortaoVeiculo.RemoveRange(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        #endregion

        #region Protecao Perimetral
        /// <summary>
        /// Returns the first perimeter-protection record for codVistoria with its photos; 204 when
        /// absent.
        /// </summary>
        [HttpGet]
        [Route("RetornaProtecaoPerimetral/")]
        public ActionResult RetornaProtecaoPerimetral([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    return Ok(contexto.ProtecaoPerimetral.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Perimeter record with its six photos emptied; the emptied values are never saved.
        /// </summary>
        [HttpGet]
        [Route("RetornaProtecaoPerimetralSFoto/")]
        public ActionResult RetornaProtecaoPerimetralSFoto([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var retorno = contexto.ProtecaoPerimetral.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        retorno.foto4 = "";
                        retorno.foto5 = "";
                        retorno.foto6 = "";
                        return Ok(retorno);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Upsert keyed by codVistoria; the update branch copies aspectoCerca through
        /// testesFioRompido, the panel brand, model and notes, and the six photos.
        /// </summary>
        [HttpPost]
        [Route("SalvarProtecaoPerimetral/")]
        public ActionResult SalvarProtecaoPerimetral([FromHeader] string token, [FromBody] ProtecaoPerimetralModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.ProtecaoPerimetral.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.aspectoCerca = objeto.aspectoCerca;
                        vistoria.aspectoSensores = objeto.aspectoSensores;
                        vistoria.centralChoque = objeto.centralChoque;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.marcaPainel = objeto.marcaPainel;
                        vistoria.modeloPainel = objeto.modeloPainel;
                        vistoria.mtsCerca = objeto.mtsCerca;
                        vistoria.obsCerca = objeto.obsCerca;
                        vistoria.obsPainel = objeto.obsPainel;
                        vistoria.placasSinalizacao = objeto.placasSinalizacao;
                        vistoria.qtdeFios = objeto.qtdeFios;
                        vistoria.qtdeZonas = objeto.qtdeZonas;
                        vistoria.sensoresIVA = objeto.sensoresIVA;
                        vistoria.testesCentralChoque = objeto.testesCentralChoque;
                        vistoria.testesFeixeIVA = objeto.testesFeixeIVA;
                        vistoria.testesFioRompido = objeto.testesFioRompido;

                        contexto.ProtecaoPerimetral.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    contexto.ProtecaoPerimetral.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Updates by codProtecaoPerimetral; codVistoria stays as stored.
        /// </summary>
        [HttpPut]
        [Route("AtualizarProtecaoPerimetral/")]
        public ActionResult AtualizarProtecaoPerimetral([FromHeader] string token, [FromBody] ProtecaoPerimetralModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    // The body's codVistoria is ignored by this lookup.
                    var vistoria = contexto.ProtecaoPerimetral.Where(w => w.codProtecaoPerimetral == objeto.codProtecaoPerimetral).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.aspectoCerca = objeto.aspectoCerca;
                        vistoria.aspectoSensores = objeto.aspectoSensores;
                        vistoria.centralChoque = objeto.centralChoque;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.marcaPainel = objeto.marcaPainel;
                        vistoria.modeloPainel = objeto.modeloPainel;
                        vistoria.mtsCerca = objeto.mtsCerca;
                        vistoria.obsCerca = objeto.obsCerca;
                        vistoria.obsPainel = objeto.obsPainel;
                        vistoria.placasSinalizacao = objeto.placasSinalizacao;
                        vistoria.qtdeFios = objeto.qtdeFios;
                        vistoria.qtdeZonas = objeto.qtdeZonas;
                        vistoria.sensoresIVA = objeto.sensoresIVA;
                        vistoria.testesCentralChoque = objeto.testesCentralChoque;
                        vistoria.testesFeixeIVA = objeto.testesFeixeIVA;
                        vistoria.testesFioRompido = objeto.testesFioRompido;
                        contexto.ProtecaoPerimetral.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the first perimeter record of the inspection; 404 when there is none.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirProtecaoPerimetral/")]
        public ActionResult ExcluirProtecaoPerimetral([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var ret = contexto.ProtecaoPerimetral.Where(w => w.codVistoria == cod).FirstOrDefault();
                    if (ret != null)
                    {
                        contexto.ProtecaoPerimetral.Remove(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion

        #region Sistema CFTV
        /// <summary>
        /// CFTV record of the inspection with photos; 204 when absent.
        /// </summary>
        [HttpGet]
        [Route("RetornaSistemaCFTV/")]
        public ActionResult RetornaSistemaCFTV([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    return Ok(contexto.SistemaCFTV.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Empties the six CFTV photos in the response only; the stored row keeps them.
        /// </summary>
        [HttpGet]
        [Route("RetornaSistemaCFTVSFoto/")]
        public ActionResult RetornaSistemaCFTVSFoto([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var retorno = contexto.SistemaCFTV.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        retorno.foto4 = "";
                        retorno.foto5 = "";
                        retorno.foto6 = "";
                        return Ok(retorno);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Upsert keyed by codVistoria; copies the camera and DVR counts (qtdeCam and qtdeDvr
        /// fields), the condition fields, obsCFTV, quadrosAbertos and the six photos.
        /// </summary>
        [HttpPost]
        [Route("SalvarSistemaCFTV/")]
        public ActionResult SalvarSistemaCFTV([FromHeader] string token, [FromBody] SistemaCFTVModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.SistemaCFTV.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.aspectoCam = objeto.aspectoCam;
                        vistoria.aspectoDVR = objeto.aspectoDVR;
                        vistoria.aspectoSala = objeto.aspectoSala;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.limpezaCam = objeto.limpezaCam;
                        vistoria.imagensCam = objeto.imagensCam;
                        vistoria.limpezaSala = objeto.limpezaSala;
                        vistoria.obsCFTV = objeto.obsCFTV;
                        vistoria.organizacaoSala = objeto.organizacaoSala;
                        vistoria.placaSinaliza = objeto.placaSinaliza;
                        vistoria.qtdeCamAbsor = objeto.qtdeCamAbsor;
                        vistoria.qtdeCamEleva = objeto.qtdeCamEleva;
                        vistoria.qtdeCamNovas = objeto.qtdeCamNovas;
                        vistoria.qtdeDvrAbsor = objeto.qtdeDvrAbsor;
                        vistoria.qtdeDvrNovos = objeto.qtdeDvrNovos;
                        vistoria.quadrosAbertos = objeto.quadrosAbertos;
                        contexto.SistemaCFTV.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    contexto.SistemaCFTV.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Updates by codSistemaCFTV; 404 when no row has that key.
        /// </summary>
        [HttpPut]
        [Route("AtualizarSistemaCFTV/")]
        public ActionResult AtualizarSistemaCFTV([FromHeader] string token, [FromBody] SistemaCFTVModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.SistemaCFTV.Where(w => w.codSistemaCFTV == objeto.codSistemaCFTV).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.aspectoCam = objeto.aspectoCam;
                        vistoria.aspectoDVR = objeto.aspectoDVR;
                        vistoria.aspectoSala = objeto.aspectoSala;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.foto4 = objeto.foto4;
                        vistoria.foto5 = objeto.foto5;
                        vistoria.foto6 = objeto.foto6;
                        vistoria.limpezaCam = objeto.limpezaCam;
                        vistoria.imagensCam = objeto.imagensCam;
                        vistoria.limpezaSala = objeto.limpezaSala;
                        vistoria.obsCFTV = objeto.obsCFTV;
                        vistoria.organizacaoSala = objeto.organizacaoSala;
                        vistoria.placaSinaliza = objeto.placaSinaliza;
                        vistoria.qtdeCamAbsor = objeto.qtdeCamAbsor;
                        vistoria.qtdeCamEleva = objeto.qtdeCamEleva;
                        vistoria.qtdeCamNovas = objeto.qtdeCamNovas;
                        vistoria.qtdeDvrAbsor = objeto.qtdeDvrAbsor;
                        vistoria.qtdeDvrNovos = objeto.qtdeDvrNovos;
                        vistoria.quadrosAbertos = objeto.quadrosAbertos;
                        contexto.SistemaCFTV.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the first CFTV record of the inspection.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirSistemaCFTV/")]
        public ActionResult ExcluirSistemaCFTV([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var ret = contexto.SistemaCFTV.Where(w => w.codVistoria == cod).FirstOrDefault();
                    if (ret != null)
                    {
                        contexto.SistemaCFTV.Remove(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion

        #region Sistema Comunicacao

        /// <summary>
        /// Communication record of the inspection with photos; 204 when absent.
        /// </summary>
        [HttpGet]
        [Route("RetornaSistemaComunicacao/")]
        public ActionResult RetornaSistemaComunicacao([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    return Ok(contexto.SistemaComunicacao.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// This section has three photo fields, so only foto1 to foto3 are emptied; nothing is
        /// saved.
        /// </summary>
        [HttpGet]
        [Route("RetornaSistemaComunicacaoSFoto/")]
        public ActionResult RetornaSistemaComunicacaoSFoto([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var retorno = contexto.SistemaComunicacao.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        return Ok(retorno);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Upsert keyed by codVistoria; copies operadora, velocidade and obsLink for both links,
        /// operadoraGPRS, obsGPRS, the condition fields and the three photos.
        /// </summary>
        [HttpPost]
        [Route("SalvarSistemaComunicacao/")]
        public ActionResult SalvarSistemaComunicacao([FromHeader] string token, [FromBody] SistemaComunicacaoModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.SistemaComunicacao.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.aspecto = objeto.aspecto;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.limpeza = objeto.limpeza;
                        vistoria.obsGPRS = objeto.obsGPRS;
                        vistoria.obsLink1 = objeto.obsLink1;
                        vistoria.obsLink2 = objeto.obsLink2;
                        vistoria.operadora1 = objeto.operadora1;
                        vistoria.operadora2 = objeto.operadora2;
                        vistoria.operadoraGPRS = objeto.operadoraGPRS;
                        vistoria.organizacao = objeto.organizacao;
                        vistoria.velocidade1 = objeto.velocidade1;
                        vistoria.velocidade2 = objeto.velocidade2;
                        contexto.SistemaComunicacao.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    contexto.SistemaComunicacao.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Updates by codSistemaComunicacao; codVistoria is not copied.
        /// </summary>
        [HttpPut]
        [Route("AtualizarSistemaComunicacao/")]
        public ActionResult AtualizarSistemaComunicacao([FromHeader] string token, [FromBody] SistemaComunicacaoModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.SistemaComunicacao.Where(w => w.codSistemaComunicacao == objeto.codSistemaComunicacao).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.aspecto = objeto.aspecto;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.limpeza = objeto.limpeza;
                        vistoria.obsGPRS = objeto.obsGPRS;
                        vistoria.obsLink1 = objeto.obsLink1;
                        vistoria.obsLink2 = objeto.obsLink2;
                        vistoria.operadora1 = objeto.operadora1;
                        vistoria.operadora2 = objeto.operadora2;
                        vistoria.operadoraGPRS = objeto.operadoraGPRS;
                        vistoria.organizacao = objeto.organizacao;
                        vistoria.velocidade1 = objeto.velocidade1;
                        vistoria.velocidade2 = objeto.velocidade2;
                        contexto.SistemaComunicacao.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the first communication record of the inspection; 404 when none.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirSistemaComunicacao/")]
        public ActionResult ExcluirSistemaComunicacao([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var ret = contexto.SistemaComunicacao.Where(w => w.codVistoria == cod).FirstOrDefault();
                    if (ret != null)
                    {
                        contexto.SistemaComunicacao.Remove(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion

        #region Sistema Energia
        /// <summary>
        /// Power record of the inspection with photos; 204 when absent.
        /// </summary>
        [HttpGet]
        [Route("RetornaSistemaEnergia/")]
        public ActionResult RetornaSistemaEnergia([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    return Ok(contexto.SistemaEnergia.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Three photo fields here as well, emptied in reverse order, which does not change the
        /// result; the emptied values are never saved.
        /// </summary>
        [HttpGet]
        [Route("RetornaSistemaEnergiaSFoto/")]
        public ActionResult RetornaSistemaEnergiaSFoto([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var retorno = contexto.SistemaEnergia.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.foto3 = "";
                        retorno.foto2 = "";
                        retorno.foto1 = "";
                        return Ok(retorno);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Upsert keyed by codVistoria; copies the marca, modelo, potencia and obs fields for Banco
        /// and Gerador, autonomiaBanco, testeEnergia, the condition fields and three photos.
        /// </summary>
        [HttpPost]
        [Route("SalvarSistemaEnergia/")]
        public ActionResult SalvarSistemaEnergia([FromHeader] string token, [FromBody] SistemaEnergiaModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.SistemaEnergia.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.aspecto = objeto.aspecto;
                        vistoria.autonomiaBanco = objeto.autonomiaBanco;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.limpeza = objeto.limpeza;
                        vistoria.marcaBanco = objeto.marcaBanco;
                        vistoria.marcaGerador = objeto.marcaGerador;
                        vistoria.modeloBanco = objeto.modeloBanco;
                        vistoria.modeloGerador = objeto.modeloGerador;
                        vistoria.obsBanco = objeto.obsBanco;
                        vistoria.obsGerador = objeto.obsGerador;
                        vistoria.organizacao = objeto.organizacao;
                        vistoria.potenciaBanco = objeto.potenciaBanco;
                        vistoria.potenciaGerador = objeto.potenciaGerador;
                        vistoria.testeEnergia = objeto.testeEnergia;
                        contexto.SistemaEnergia.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    contexto.SistemaEnergia.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Unlike the other Atualizar actions, this one finds the row by codVistoria instead of the
        /// section's own key, so it acts as the update half of SalvarSistemaEnergia and answers 404
        /// where the save would insert.
        /// </summary>
        [HttpPut]
        [Route("AtualizarSistemaEnergia/")]
        public ActionResult AtualizarSistemaEnergia([FromHeader] string token, [FromBody] SistemaEnergiaModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.SistemaEnergia.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.aspecto = objeto.aspecto;
                        vistoria.autonomiaBanco = objeto.autonomiaBanco;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.limpeza = objeto.limpeza;
                        vistoria.marcaBanco = objeto.marcaBanco;
                        vistoria.marcaGerador = objeto.marcaGerador;
                        vistoria.modeloBanco = objeto.modeloBanco;
                        vistoria.modeloGerador = objeto.modeloGerador;
                        vistoria.obsBanco = objeto.obsBanco;
                        vistoria.obsGerador = objeto.obsGerador;
                        vistoria.organizacao = objeto.organizacao;
                        vistoria.potenciaBanco = objeto.potenciaBanco;
                        vistoria.potenciaGerador = objeto.potenciaGerador;
                        vistoria.testeEnergia = objeto.testeEnergia;
                        contexto.SistemaEnergia.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the first power record of the inspection.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirSistemaEnergia/")]
        public ActionResult ExcluirSistemaEnergia([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var ret = contexto.SistemaEnergia.Where(w => w.codVistoria == cod).FirstOrDefault();
                    if (ret != null)
                    {
                        contexto.SistemaEnergia.Remove(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion

        #region Sistema Telefonia
        /// <summary>
        /// Telephony record of the inspection with photos; 204 when absent.
        /// </summary>
        [HttpGet]
        [Route("RetornaSistemaTelefonia/")]
        public ActionResult RetornaSistemaTelefonia([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    return Ok(contexto.SistemaTelefonia.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Empties the three telephony photos in the response only.
        /// </summary>
        [HttpGet]
        [Route("RetornaSistemaTelefoniaSFoto/")]
        public ActionResult RetornaSistemaTelefoniaSFoto([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    int cod = Convert.ToInt32(codigoVistoria);
                    var retorno = contexto.SistemaTelefonia.Where(w => w.codVistoria.Equals(cod)).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        return Ok(retorno);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Upsert keyed by codVistoria; copies the ATA and PABX brand, model and notes, qtdeRamais,
        /// the condition fields and three photos.
        /// </summary>
        [HttpPost]
        [Route("SalvarSistemaTelefonia/")]
        public ActionResult SalvarSistemaTelefonia([FromHeader] string token, [FromBody] SistemaTelefoniaModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.SistemaTelefonia.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.aspecto = objeto.aspecto;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.limpeza = objeto.limpeza;
                        vistoria.marcaATA = objeto.marcaATA;
                        vistoria.marcaPABX = objeto.marcaPABX;
                        vistoria.modeloATA = objeto.modeloATA;
                        vistoria.modeloPABX = objeto.modeloPABX;
                        vistoria.obsATA = objeto.obsATA;
                        vistoria.obsPABX = objeto.obsPABX;
                        vistoria.organizacao = objeto.organizacao;
                        vistoria.qtdeRamais = objeto.qtdeRamais;

                        contexto.SistemaTelefonia.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    contexto.SistemaTelefonia.Add(objeto);
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Updates by codSistemaTelefonia; 404 when no row has that key.
        /// </summary>
        [HttpPut]
        [Route("AtualizarSistemaTelefonia/")]
        public ActionResult AtualizarSistemaTelefonia([FromHeader] string token, [FromBody] SistemaTelefoniaModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var vistoria = contexto.SistemaTelefonia.Where(w => w.codSistemaTelefonia == objeto.codSistemaTelefonia).FirstOrDefault();
                    if (vistoria != null)
                    {
                        vistoria.aspecto = objeto.aspecto;
                        vistoria.foto1 = objeto.foto1;
                        vistoria.foto2 = objeto.foto2;
                        vistoria.foto3 = objeto.foto3;
                        vistoria.limpeza = objeto.limpeza;
                        vistoria.marcaATA = objeto.marcaATA;
                        vistoria.marcaPABX = objeto.marcaPABX;
                        vistoria.modeloATA = objeto.modeloATA;
                        vistoria.modeloPABX = objeto.modeloPABX;
                        vistoria.obsATA = objeto.obsATA;
                        vistoria.obsPABX = objeto.obsPABX;
                        vistoria.organizacao = objeto.organizacao;
                        vistoria.qtdeRamais = objeto.qtdeRamais;

                        contexto.SistemaTelefonia.Update(vistoria);
                        contexto.SaveChanges();
                        return Ok(vistoria);
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// The code is converted before the context opens, so a bad header fails without creating
        /// one.
        /// </summary>
        [HttpDelete]
        [Route("ExcluirSistemaTelefonia/")]
        public ActionResult ExcluirSistemaTelefonia([FromHeader] string token, [FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                int cod = Convert.ToInt32(codigoVistoria);
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    var ret = contexto.SistemaTelefonia.Where(w => w.codVistoria == cod).FirstOrDefault();
                    if (ret != null)
                    {
                        contexto.SistemaTelefonia.Remove(ret);
                        contexto.SaveChanges();
                        return Ok("SUCESSO!");
                    }
                    return NotFound("Registro não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion

        #region Usuario
        /// <summary>
        /// Saves an inspection user: a codUsuario of zero or below inserts, any other value updates
        /// the row with that key using every posted column. An update on a key that does not exist
        /// changes no rows, which EF Core raises as DbUpdateConcurrencyException and this action
        /// returns as 400.
        /// </summary>
        [HttpPost]
        [Route("SalvarUsuario/")]
        public ActionResult SalvarUsuario([FromHeader] string token, [FromBody] UsuarioModel objeto)
        {

            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    // A numeric key defaults to 0 when the body leaves it out, so an omitted
                    // codUsuario also creates a new user.
                    if (objeto.codUsuario <= 0)
                    {
                        contexto.Usuario.Add(objeto);
                    }
                    else
                    {
                        // Update starts tracking the posted object and marks every property
                        // modified, so fields the client left out are written with their defaults.
                        contexto.Usuario.Update(objeto);
                    }
                    contexto.SaveChanges();
                    return Ok(objeto);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// Returns the first user whose nome contains the header text, so a partial name matches
        /// and, with several matches, the database decides which comes back. The whole entity is
        /// returned; 204 when none.
        /// </summary>
        [HttpGet]
        [Route("RetornaUsuario/")]
        public ActionResult RetornaUsuario([FromHeader] string token, [FromHeader] string nome)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess contexto = new VistoriaDataAccess())
                {
                    return Ok(contexto.Usuario.Where(w => w.nome.Contains(nome)).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion

        #region Cliente
        /// <summary>
        /// Looks up a client in the main DataAccess context rather than VistoriaDataAccess, by a
        /// substring of RazaoSocial, and returns only code, names and address fields as a
        /// PRT_ClienteDTO; every other DTO property keeps its default. The token check here runs
        /// after the context is created.
        /// </summary>
        [HttpGet]
        [Route("RetornaCliente/")]
        public ActionResult RetornaCliente([FromHeader] string token, [FromHeader] string razao)
        {
            try
            {
                using (Rennerio.Web.API.DataAccess.DataAccess contexto = new Rennerio.Web.API.DataAccess.DataAccess())
                {
                    if (token != TokenAPI)
                    {
                        return Unauthorized();
                    }
                    // The projection is part of the query, so only these eight columns are read;
                    // FirstOrDefault gives null when no client matches, and Ok(null) becomes 204.
                    var cliente = contexto.PRT_Cliente.Where(w => w.RazaoSocial.Contains(razao)).Select(s => new PRT_ClienteDTO()
                    {
                        Codigo = s.Codigo,
                        NomeFantasia = s.NomeFantasia,
                        RazaoSocial = s.RazaoSocial,
                        Logradouro = s.Logradouro,
                        Numero = s.Numero,
                        Bairro = s.Bairro,
                        Cidade = s.Cidade,
                        UF = s.UF
                    }).FirstOrDefault();

                    return Ok(cliente);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        #endregion
    }
}
