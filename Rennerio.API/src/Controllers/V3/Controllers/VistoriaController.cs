/*
 * Exposes HTTP endpoints under Vistoria/ for an inspection record and its sections. The sections
 * are two initial-data forms, the external area, internal doors, pedestrian and vehicle gates,
 * perimeter protection, CFTV, communication, energy and telephony; users and a client lookup are
 * served here too. Every action first compares the token header with TokenAPI and answers 401 on a
 * mismatch. Sections hang off an inspection through codVistoria: the Salvar actions upsert by it,
 * most Atualizar actions look up by the section's own key, and the Excluir actions delete by it.
 * Each request opens and disposes its own data context, and most failures come back as 400
 * carrying the exception message.
 */
#region Usings
using Rennerio.API.Classes.Vistoria;
using Rennerio.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Rennerio.Classes;
#endregion

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// Parameters reach these actions only through request headers or a JSON body, never through
    /// the query string.
    /// </summary>
    [Route("Vistoria/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class VistoriaController : ControllerBase
    {
        /// <summary>
        /// Shared secret, read once from the RENNERIO_API_TOKEN environment variable when the class
        /// is first used, with a literal fallback when the variable is unset. Changing the variable
        /// later has no effect until the process restarts. Because of the fallback this value is
        /// not null, so a request without a token header (bound as null) fails the comparison.
        /// </summary>
        static readonly string TokenAPI = Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN") ?? "YOUR_API_TOKEN";

        #region Vistorias

         /// <summary>
         /// Returns the inspection whose codVistoria equals the header value. A missing header
         /// converts to 0, and a non-numeric one throws FormatException, which becomes 400. When
         /// nothing matches, Ok(null) is sent, and ASP.NET Core's default output formatters write
         /// that as 204 No Content.
         /// </summary>
         [HttpGet]
         [Route("RetornaVistoria/")]
         public ActionResult RetornaVistoria([FromHeader] string token, [FromHeader] string codigoVistoria)
         {
            // Ordinal string comparison of the whole header value; a mismatch answers 401 before
            // any database work.
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    // Converted inside the try, so a bad code is reported as 400 with the
                    // FormatException message.
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.Vistoria.Where(w => w.codVistoria == cod).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Finds an inspection by the link token that SalvarVistoria or GerarLinkVistoria stored
         /// on it. The match is exact string equality.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.Vistoria.Where(w => w.token == tokenLink).FirstOrDefault();

                    // Unlike RetornaVistoria, this action answers 204 explicitly when no
                    // inspection carries the token. After GerarLinkVistoria runs again for an
                    // inspection, its previous token lands here.
                    if (retorno != null)
                    {
                        return Ok(retorno);
                    }
                    else
                    {
                        return NoContent();
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


         /// <summary>
         /// Lists inspections whose supervisor contains nomeSup and whose date falls in the
         /// inclusive day range from dataInicio to dataFim, sorted by day. Convert.ToDateTime
         /// parses with the server's culture. An unparsable date throws and becomes 400, while a
         /// missing date header converts to DateTime.MinValue.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    DateTime ini = Convert.ToDateTime(dataInicio);
                    DateTime fim = Convert.ToDateTime(dataFim);

                    // Counts days including both ends: 2024-03-01 to 2024-03-05 gives TotalDays 4,
                    // plus 1, so 5. Convert.ToInt32 rounds TotalDays to the nearest whole number,
                    // so times of day in the headers can shift the count by one. An end one day
                    // before the start gives -1 + 1 = 0, and any count below 1 leaves the list
                    // empty.
                    int qtdeDias = Convert.ToInt32(((fim.Subtract(ini)).TotalDays)) + 1;

                    var retorno = new List<VistoriaModel>();

                    if (qtdeDias > 0)
                    {
                        // The end is rebuilt as the start plus qtdeDias - 1, so in the example
                        // above diaFinal is 2024-03-05. Both bounds use yyyy-MM-dd, so plain
                        // string comparison orders them as dates.
                        string diaInicial = ini.ToString("yyyy-MM-dd");
                        string diaFinal = ini.AddDays(qtdeDias - 1).ToString("yyyy-MM-dd");

                        // The filter compares the first ten characters of the stored dataVistoria
                        // text, which presumes it begins with a yyyy-MM-dd date. ToList runs the
                        // query, then OrderBy sorts the rows in memory. Math.Min there keeps a
                        // value shorter than ten characters from throwing during the sort.
                        retorno = db.Vistoria.Where(w => w.supervisor.Contains(nomeSup)
                                && string.Compare(w.dataVistoria.Substring(0, 10), diaInicial) >= 0
                                && string.Compare(w.dataVistoria.Substring(0, 10), diaFinal) <= 0)
                            .ToList()
                            .OrderBy(o => o.dataVistoria.Substring(0, Math.Min(10, o.dataVistoria.Length)))
                            .ToList();
                    }

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Same inclusive day-range listing as RetornaVistoriaPorSupervisor, without the
         /// supervisor filter.
         /// </summary>
         [HttpGet]
         [Route("RetornaTodasVistorias/")]
         public ActionResult RetornaTodasVistorias([FromHeader] string token, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                // Here the token check sits inside the try. It cannot throw, so the 401 outcome is
                // the same as in the actions that check before the try.
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                // The dates are parsed before the context is opened, so a bad date fails with 400
                // without touching the database.
                DateTime ini = Convert.ToDateTime(dataInicio);
                DateTime fim = Convert.ToDateTime(dataFim);

                // Same day count as above: equal start and end dates give 0 + 1 = 1, a single day.
                int qtdeDias = Convert.ToInt32(((fim.Subtract(ini)).TotalDays)) + 1;

                var retorno = new List<VistoriaModel>();

                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    if (qtdeDias > 0)
                    {
                        string diaInicial = ini.ToString("yyyy-MM-dd");
                        string diaFinal = ini.AddDays(qtdeDias - 1).ToString("yyyy-MM-dd");

                        retorno = db.Vistoria.Where(w => string.Compare(w.dataVistoria.Substring(0, 10), diaInicial) >= 0
                                && string.Compare(w.dataVistoria.Substring(0, 10), diaFinal) <= 0)
                            .ToList()
                            .OrderBy(o => o.dataVistoria.Substring(0, Math.Min(10, o.dataVistoria.Length)))
                            .ToList();
                    } 
                    
                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert keyed by account and month. If an inspection already exists for the same conta
         /// with a date starting with the same yyyy-MM, it is overwritten; otherwise a new one is
         /// inserted and given a link token. A null dataVistoria, or one shorter than seven
         /// characters, makes Substring throw, which is reported as 400.
         /// </summary>
         [HttpPost]
         [Route("SalvarVistoria/")]
         public ActionResult SalvarVistoria([FromHeader] string token,[FromBody] VistoriaModel objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    // For "2024-03-15", AnoMes is "2024-03", so a second save in March 2024 for
                    // the same conta updates the first inspection instead of adding a row.
                    string AnoMes = objeto.dataVistoria.Substring(0, 7);

                    // When both sides are seven characters, Contains on the stored seven-character
                    // prefix behaves as equality with AnoMes. With several matches, the first
                    // returned by the database is the one updated.
                    var retorno = db.Vistoria.Where(w => w.conta == objeto.conta && w.dataVistoria.Substring(0, 7).Contains(AnoMes)).FirstOrDefault();

                    if (retorno != null)
                    {
                        // Only conta, date, razao and supervisor are copied. The stored
                        // codVistoria and token are kept, so a link generated earlier stays valid
                        // after the update.
                        retorno.conta = objeto.conta;
                        retorno.dataVistoria = objeto.dataVistoria;
                        retorno.razao = objeto.razao;
                        retorno.supervisor = objeto.supervisor;

                        // Whatever state Attach leaves the already-tracked row in, the Update that
                        // follows marks it Modified, so SaveChanges writes every column.
                        db.Vistoria.Attach(retorno);
                        db.Vistoria.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);

                    }
                    else
                    {
                        // The first SaveChanges runs before the token is built, so any key
                        // generated on insert is already in codVistoria when GerarToken embeds it.
                        // The second SaveChanges stores the token.
                        db.Vistoria.Add(objeto);
                        db.SaveChanges();

                        objeto.token = GerarToken(objeto.conta, objeto.codVistoria);

                        db.Vistoria.Update(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }
                }
            }
            catch (Exception e)
            {
                // A DbUpdateException carries the database's own error in InnerException, so that
                // message is preferred when present.
                return BadRequest(e.InnerException?.Message ?? e.Message);
            }
        }

         /// <summary>
         /// Updates the same four fields as SalvarVistoria on the inspection whose codVistoria
         /// comes from the body, and returns 404 when it does not exist. There is no
         /// month-per-account lookup here; the body's codVistoria alone picks the row, and the
         /// token is left untouched.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    // Primary lookup by codVistoria; a body without it binds 0 and normally finds
                    // nothing, giving 404.
                    var retorno = db.Vistoria.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.conta = objeto.conta;
                        retorno.dataVistoria = objeto.dataVistoria;
                        retorno.razao = objeto.razao;
                        retorno.supervisor = objeto.supervisor;

                        db.Vistoria.Attach(retorno);
                        db.Vistoria.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.InnerException?.Message ?? e.Message);
            }
        }

         /// <summary>
         /// Deletes one inspection by codVistoria and answers "SUCESSO!", or 404 when it is absent.
         /// Only the Vistoria row is removed here; section records that share the codVistoria are
         /// deleted through their own Excluir actions.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    // Missing header converts to 0; non-numeric text throws FormatException and
                    // becomes 400.
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.Vistoria.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        db.Vistoria.Remove(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         #region LinkVistoria

         /// <summary>
         /// Replaces the link token of an existing inspection with a freshly generated one and
         /// returns the record. Any earlier token then stops matching in RetornaVistoriaPorToken.
         /// Data-layer exceptions are not caught in this action.
         /// </summary>
         [HttpPut]
         [Route("GerarLinkVistoria/")]
         public ActionResult GerarLinkVistoria([FromHeader] string token, [FromHeader] string codigoVistoria)
         {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            using (VistoriaDataAccess db = new VistoriaDataAccess())
             {
                // TryParse turns an empty or non-numeric header into a plain 400 before any query,
                // instead of the FormatException message the other actions return.
                if (!int.TryParse(codigoVistoria, out var cod))
                {
                    return BadRequest();
                }

                var retorno = db.Vistoria.Where(w => w.codVistoria == cod).FirstOrDefault();

                if (retorno != null)
                {
                    // conta and codVistoria come from the stored row, not from headers, so the new
                    // token reflects the saved account.
                    retorno.token = GerarToken(retorno.conta, retorno.codVistoria);

                    db.Vistoria.Update(retorno);
                    db.SaveChanges();

                    return Ok(retorno);
                }

                // An unknown inspection code also gives 400 here, not the 404 used by the delete
                // and update actions.
                return BadRequest();
             }
         }

        /// <summary>
        /// Builds a link token from ten random characters, the account, ten more random characters
        /// and the inspection code. For conta "123" and codVistoria 45, the result is 10 + 3 + 10 +
        /// 2 = 25 characters. NonAction keeps this public method from being routed as an endpoint.
        /// </summary>
        [NonAction]
        public string GerarToken(string conta, int codVistoria)
        {
            // 26 upper-case letters, 10 digits and 26 lower-case letters: 62 symbols in all.
            string StringCaracteres = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789abcdefghijklmnopqrstuvwxyz";
            // Enumerable.Repeat supplies the alphabet ten times, and each copy yields one
            // character at an index drawn from RandomNumberGenerator.GetInt32 over 0 to 61.
            string Codigo1 = new string(Enumerable.Repeat(StringCaracteres, 10).Select(s => s[RandomNumberGenerator.GetInt32(s.Length)]).ToArray());
            string Codigo2 = new string(Enumerable.Repeat(StringCaracteres, 10).Select(s => s[RandomNumberGenerator.GetInt32(s.Length)]).ToArray());

            // Plain concatenation, so conta and the inspection code appear unchanged inside the
            // token, between and after the random parts.
            string noEncriptKey = Codigo1 + conta + Codigo2 + codVistoria.ToString();

            return noEncriptKey;
        }

        #endregion


        #endregion


        #region VistoriaInicial

         /// <summary>
         /// Returns the first initial-data record attached to the inspection, or 204 through
         /// Ok(null) when there is none. The header parsing rules are those of RetornaVistoria.
         /// </summary>
         [HttpGet]
         [Route("RetornaVistoriaInicial/")]
         public ActionResult RetornaVistoriaInicial([FromHeader] string token,[FromHeader] string codigoVistoria)
         {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.VistoriaInicial.Where(w => w.codVistoria == cod).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert keyed by codVistoria. If the inspection already has an initial-data record, its
         /// fields are overwritten from the body; otherwise the body is inserted as a new row. The
         /// body's own record key is not used to choose the row, so repeated saves for one
         /// inspection keep updating the same record.
         /// </summary>
         [HttpPost]
         [Route("SalvarVistoriaInicial/")]
         public ActionResult SalvarVistoriaInicial([FromHeader] string token,[FromBody] VistoriaInicialModel objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.VistoriaInicial.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (retorno != null)
                    {
                        // Every field except the keys is copied. A field left out of the JSON body
                        // binds to its type's default and overwrites the stored value.
                        retorno.clienteDesde = objeto.clienteDesde;
                        retorno.conta = objeto.conta;
                        retorno.dataVistoria = objeto.dataVistoria;
                        retorno.estruturaPredial = objeto.estruturaPredial;
                        retorno.m2Unidade = objeto.m2Unidade;
                        retorno.qtdeAndares = objeto.qtdeAndares;
                        retorno.qtdeElevadores = objeto.qtdeElevadores;
                        retorno.qtdeFuncionarios = objeto.qtdeFuncionarios;
                        retorno.qtdeMoradores = objeto.qtdeMoradores;
                        retorno.qtdeSubsolos = objeto.qtdeSubsolos;
                        retorno.qtdeTorres = objeto.qtdeTorres;
                        retorno.qtdeUnidades = objeto.qtdeUnidades;
                        retorno.qtdeVagas = objeto.qtdeVagas;
                        retorno.razao = objeto.razao;
                        retorno.tipoImovel = objeto.tipoImovel;
                        retorno.valorUnidade = objeto.valorUnidade;
                        retorno.zelador = objeto.zelador;

                        // No Attach here: the row is already tracked from the query, and Update
                        // marks all its columns for writing.
                        db.VistoriaInicial.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        // On insert, the body object itself is tracked and saved, so the returned
                        // JSON includes any key the database generated.
                        db.VistoriaInicial.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }


                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Updates by the record's own codVistoriaInicial and answers 404 when it does not exist.
         /// Unlike SalvarVistoriaInicial, it also copies codVistoria, so this action can move a
         /// record to another inspection.
         /// </summary>
         [HttpPut]
         [Route("AtualizarVistoriaInicial/")]
         public ActionResult AtualizarVistoriaInicial([FromHeader] string token,[FromBody] VistoriaInicialModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.VistoriaInicial.Where(w => w.codVistoriaInicial == objeto.codVistoriaInicial).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.clienteDesde = objeto.clienteDesde;
                        // Whatever codVistoria the body carries is stored, including 0 when the
                        // client omits it.
                        retorno.codVistoria = objeto.codVistoria;
                        retorno.conta = objeto.conta;
                        retorno.dataVistoria = objeto.dataVistoria;
                        retorno.estruturaPredial = objeto.estruturaPredial;
                        retorno.m2Unidade = objeto.m2Unidade;
                        retorno.qtdeAndares = objeto.qtdeAndares;
                        retorno.qtdeElevadores = objeto.qtdeElevadores;
                        retorno.qtdeFuncionarios = objeto.qtdeFuncionarios;
                        retorno.qtdeMoradores = objeto.qtdeMoradores;
                        retorno.qtdeSubsolos = objeto.qtdeSubsolos;
                        retorno.qtdeTorres = objeto.qtdeTorres;
                        retorno.qtdeUnidades = objeto.qtdeUnidades;
                        retorno.qtdeVagas = objeto.qtdeVagas;
                        retorno.razao = objeto.razao;
                        retorno.tipoImovel = objeto.tipoImovel;
                        retorno.valorUnidade = objeto.valorUnidade;
                        retorno.zelador = objeto.zelador;

                        db.VistoriaInicial.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Deletes the first initial-data record of the inspection by codVistoria. If several
         /// records share that code, the others stay.
         /// </summary>
         [HttpDelete]
         [Route("ExcluirVistoriaInicial/")]
         public ActionResult ExcluirVistoriaInicial([FromHeader] string token,[FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.VistoriaInicial.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        db.VistoriaInicial.Remove(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion


        #region VistoriaInicial2

         /// <summary>
         /// Same lookup as RetornaVistoriaInicial, over the second initial-data set.
         /// </summary>
         [HttpGet]
         [Route("RetornaVistoriaInicial2/")]
         public ActionResult RetornaVistoriaInicial2([FromHeader] string token,[FromHeader] string codigoVistoria)
         {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.VistoriaInicial2.Where(w => w.codVistoria == cod).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert by codVistoria like SalvarVistoriaInicial, covering the door-type, door-count
         /// and system fields of the second form. The body's codVistoriaInicial2 is ignored when a
         /// row already exists.
         /// </summary>
         [HttpPost]
         [Route("SalvarVistoriaInicial2/")]
         public ActionResult SalvarVistoriaInicial2([FromHeader] string token,[FromBody] VistoriaInicial2Model objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.VistoriaInicial2.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.conta = objeto.conta;
                        retorno.clienteDesde = objeto.clienteDesde;
                        retorno.descritivoSistema = objeto.descritivoSistema;
                        retorno.qtdePorta1 = objeto.qtdePorta1;
                        retorno.qtdePorta2 = objeto.qtdePorta2;
                        retorno.qtdePorta3 = objeto.qtdePorta3;
                        retorno.razao = objeto.razao;
                        retorno.tipoPorta1 = objeto.tipoPorta1;
                        retorno.tipoPorta2 = objeto.tipoPorta2;
                        retorno.tipoPorta3 = objeto.tipoPorta3;
                        retorno.tipoSistema = objeto.tipoSistema;
                        retorno.zelador = objeto.zelador;

                        // Whatever state Attach leaves the tracked row in, the Update that follows
                        // marks it Modified, so SaveChanges writes every column.
                        db.VistoriaInicial2.Attach(retorno);

                        db.VistoriaInicial2.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        // New record: the body is inserted as-is, keyed to whatever codVistoria it
                        // carries.
                        db.VistoriaInicial2.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }

                    


                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Updates by codVistoriaInicial2 and returns 404 when that key is absent. codVistoria is
         /// not copied, so the record stays with its inspection. Database errors report the inner
         /// exception's message when there is one.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.VistoriaInicial2.Where(w => w.codVistoriaInicial2 == objeto.codVistoriaInicial2).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.conta = objeto.conta;
                        retorno.clienteDesde = objeto.clienteDesde;
                        retorno.descritivoSistema = objeto.descritivoSistema;
                        retorno.qtdePorta1 = objeto.qtdePorta1;
                        retorno.qtdePorta2 = objeto.qtdePorta2;
                        retorno.qtdePorta3 = objeto.qtdePorta3;
                        retorno.razao = objeto.razao;
                        retorno.tipoPorta1 = objeto.tipoPorta1;
                        retorno.tipoPorta2 = objeto.tipoPorta2;
                        retorno.tipoPorta3 = objeto.tipoPorta3;
                        retorno.tipoSistema = objeto.tipoSistema;
                        retorno.zelador = objeto.zelador;

                        db.VistoriaInicial2.Attach(retorno);

                        db.VistoriaInicial2.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.InnerException?.Message ?? e.Message);
            }
        }

         /// <summary>
         /// The route is ExcluirVistoriaVistoriaInicial2/, which differs from the method name;
         /// clients must call the route text. Deletes the first second-form record of the
         /// inspection.
         /// </summary>
         [HttpDelete]
         [Route("ExcluirVistoriaVistoriaInicial2/")]
         public ActionResult ExcluirVistoriaInicial2([FromHeader] string token,[FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.VistoriaInicial2.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        db.VistoriaInicial2.Remove(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion


        #region VistoriaAreaExterna
         /// <summary>
         /// Returns the external-area record with all six photo fields filled, or 204 when there is
         /// none.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.VistoriaAreaExterna.Where(w => w.codVistoria == cod).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


         /// <summary>
         /// Variant without images, for lighter responses. The six photo fields are blanked on the
         /// tracked entity before it is serialized. SaveChanges is not called, so the blanks are
         /// discarded with the context and the stored photos stay intact. Unlike the full variant,
         /// a missing record gives 404 here.
         /// </summary>
         [HttpGet]
         [Route("RetornaVistoriaAreaExternaSFoto/")]
         public ActionResult RetornaVistoriaAreaExternaSFoto([FromHeader] string token,[FromHeader] string codigoVistoria)
         {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.VistoriaAreaExterna.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        // Empty strings rather than null keep the photo properties present in the
                        // JSON, just with no content.
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        retorno.foto4 = "";
                        retorno.foto5 = "";
                        retorno.foto6 = "";
                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert by codVistoria. Every field, including foto1 to foto6, comes from the body, so
         /// the stored photos are replaced by whatever the body carries, including the empty
         /// strings returned by the SFoto variant.
         /// </summary>
         [HttpPost]
         [Route("SalvarVistoriaAreaExterna/")]
         public ActionResult SalvarVistoriaAreaExterna([FromHeader] string token,[FromBody] VistoriaAreaExternaModel objeto)
         {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.VistoriaAreaExterna.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.acessoPedestres = objeto.acessoPedestres;
                        retorno.acessoVeiculos = objeto.acessoVeiculos;
                        retorno.caixaCorreio = objeto.caixaCorreio;
                        retorno.cameras = objeto.cameras;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.placaCity = objeto.placaCity;
                        retorno.placaDelta = objeto.placaDelta;
                        retorno.pontosIluminacao = objeto.pontosIluminacao;
                        retorno.protecaoPerimetral = objeto.protecaoPerimetral;
                        retorno.sinaleiraGaragem = objeto.sinaleiraGaragem;
                        retorno.totemAtendimento = objeto.totemAtendimento;

                        db.VistoriaAreaExterna.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        // Insert path: the body becomes the new external-area row for its
                        // codVistoria.
                        db.VistoriaAreaExterna.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Updates by codAreaExterna and returns 404 when it is absent. The field set is the same
         /// as the Salvar update branch, and codVistoria keeps its stored value.
         /// </summary>
         [HttpPut]
         [Route("AtualizarVistoriaAreaExterna/")]
         public ActionResult AtualizarVistoriaAreaExterna([FromHeader] string token,[FromBody] VistoriaAreaExternaModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.VistoriaAreaExterna.Where(w => w.codAreaExterna == objeto.codAreaExterna).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.acessoPedestres = objeto.acessoPedestres;
                        retorno.acessoVeiculos = objeto.acessoVeiculos;
                        retorno.caixaCorreio = objeto.caixaCorreio;
                        retorno.cameras = objeto.cameras;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.placaCity = objeto.placaCity;
                        retorno.placaDelta = objeto.placaDelta;
                        retorno.pontosIluminacao = objeto.pontosIluminacao;
                        retorno.protecaoPerimetral = objeto.protecaoPerimetral;
                        retorno.sinaleiraGaragem = objeto.sinaleiraGaragem;
                        retorno.totemAtendimento = objeto.totemAtendimento;

                        db.VistoriaAreaExterna.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Removes the first external-area record of the inspection; answers 404 when there is
         /// none.
         /// </summary>
         [HttpDelete]
         [Route("ExcluirVistoriaAreaExterna/")]
         public ActionResult ExcluirVistoriaAreaExterna([FromHeader] string token,[FromHeader] string codigoVistoria)
         {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.VistoriaAreaExterna.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        db.VistoriaAreaExterna.Remove(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion


        #region PortaInterna

         /// <summary>
         /// Doors are keyed by inspection plus numeroPortao, compared as strings, so "1" and "01"
         /// count as different doors. Returns 204 when that door is not found.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.PortaInterna.Where(w => w.codVistoria == cod && w.numeroPortao == numeroPortao).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Photo-free door lookup. The six photos are blanked in memory only and never saved, and
         /// a missing door gives 404.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.PortaInterna.Where(w => w.codVistoria == cod && w.numeroPortao == numeroPortao).FirstOrDefault();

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
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert by inspection plus numeroPortao, so each numbered door of an inspection keeps
         /// its own row. The numeroPortao assignment writes back the same value that was used to
         /// find the row.
         /// </summary>
         [HttpPost]
         [Route("SalvarPortaInterna/")]
         public ActionResult SalvarPortaInterna([FromHeader] string token,[FromBody] PortaInternaModel objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.PortaInterna.Where(w => w.codVistoria == objeto.codVistoria && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.alarmePAExt = objeto.alarmePAExt;
                        retorno.aspectoPortaExt = objeto.aspectoPortaExt;
                        retorno.aspectoTotemExt = objeto.aspectoTotemExt;
                        retorno.botaoAcionadorLivre = objeto.botaoAcionadorLivre;
                        retorno.botaoEmergencial = objeto.botaoEmergencial;
                        retorno.cameraVisaoExt = objeto.cameraVisaoExt;
                        retorno.cameraVisaoInt = objeto.cameraVisaoInt;
                        retorno.descricao = objeto.descricao;
                        retorno.fechaduraEletroExt = objeto.fechaduraEletroExt;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.gatilhoArme = objeto.gatilhoArme;
                        retorno.marcaLeitor = objeto.marcaLeitor;
                        retorno.modeloLeitor = objeto.modeloLeitor;
                        retorno.molaFechamentoExt = objeto.molaFechamentoExt;
                        retorno.obsLeitor = objeto.obsLeitor;
                        retorno.placaSinalizacaoAuxExt = objeto.placaSinalizacaoAuxExt;
                        retorno.placaSinalizacaoSaida = objeto.placaSinalizacaoSaida;
                        retorno.testeAudioExt = objeto.testeAudioExt;
                        retorno.tipoLeitor = objeto.tipoLeitor;
                        retorno.numeroPortao = objeto.numeroPortao;

                        // Whatever state Attach leaves the tracked door in, the Update that
                        // follows marks it Modified, so the whole row is written.
                        db.PortaInterna.Attach(retorno);
                        db.PortaInterna.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        db.PortaInterna.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }
                }
            }
            catch (Exception e)
            {
                // Prefers the database's inner message, so constraint errors from the insert or
                // update reach the client.
                return BadRequest(e.InnerException?.Message ?? e.Message);
            }
        }

         /// <summary>
         /// Both codPortaInterna and numeroPortao from the body must match. A correct key with a
         /// different door number gives 404, so this action cannot renumber a door.
         /// </summary>
         [HttpPut]
         [Route("AtualizarPortaInterna/")]
         public ActionResult AtualizarPortaInterna([FromHeader] string token,[FromBody] PortaInternaModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.PortaInterna.Where(w => w.codPortaInterna == objeto.codPortaInterna && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.alarmePAExt = objeto.alarmePAExt;
                        retorno.aspectoPortaExt = objeto.aspectoPortaExt;
                        retorno.aspectoTotemExt = objeto.aspectoTotemExt;
                        retorno.botaoAcionadorLivre = objeto.botaoAcionadorLivre;
                        retorno.botaoEmergencial = objeto.botaoEmergencial;
                        retorno.cameraVisaoExt = objeto.cameraVisaoExt;
                        retorno.cameraVisaoInt = objeto.cameraVisaoInt;
                        retorno.descricao = objeto.descricao;
                        retorno.fechaduraEletroExt = objeto.fechaduraEletroExt;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.gatilhoArme = objeto.gatilhoArme;
                        retorno.marcaLeitor = objeto.marcaLeitor;
                        retorno.modeloLeitor = objeto.modeloLeitor;
                        retorno.molaFechamentoExt = objeto.molaFechamentoExt;
                        retorno.obsLeitor = objeto.obsLeitor;
                        retorno.placaSinalizacaoAuxExt = objeto.placaSinalizacaoAuxExt;
                        retorno.placaSinalizacaoSaida = objeto.placaSinalizacaoSaida;
                        retorno.testeAudioExt = objeto.testeAudioExt;
                        retorno.tipoLeitor = objeto.tipoLeitor;
                        retorno.numeroPortao = objeto.numeroPortao;

                        db.PortaInterna.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Deletes every door of the inspection in one SaveChanges, not a single numbered door. It
         /// answers 404 only when the inspection has no doors.
         /// </summary>
         [HttpDelete]
         [Route("ExcluirPortaInterna/")]
         public ActionResult ExcluirPortaInterna([FromHeader] string token,[FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    // ToList loads all matching doors so that RemoveRange can mark each one
                    // deleted.
                    var retorno = db.PortaInterna.Where(w => w.codVistoria == cod).ToList();

                    if (retorno.Count > 0)
                    {
                        db.PortaInterna.RemoveRange(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion


        #region PortaoPedestre

         /// <summary>
         /// Pedestrian gate by inspection plus numeroPortao. Here the code is converted before the
         /// context is created, so a bad header fails without opening it.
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
                var cod = Convert.ToInt32(codigoVistoria);
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.PortaoPedestre.Where(w => w.codVistoria == cod && w.numeroPortao == numeroPortao).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Photo-free pedestrian gate lookup: six photos blanked on the unsaved tracked entity,
         /// and 404 when the gate is missing.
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
                var cod = Convert.ToInt32(codigoVistoria);
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.PortaoPedestre.Where(w => w.codVistoria == cod && w.numeroPortao == numeroPortao).FirstOrDefault();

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
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert by inspection plus numeroPortao, copying both the exterior and interior check
         /// fields. Errors report the outer exception message only, unlike SalvarPortaInterna.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.PortaoPedestre.Where(w => w.codVistoria == objeto.codVistoria && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.alarmePAExt = objeto.alarmePAExt;
                        retorno.alarmeViolacaoExt = objeto.alarmeViolacaoExt;
                        retorno.aspectoPortaoExt = objeto.aspectoPortaoExt;
                        retorno.aspectoTotemExt = objeto.aspectoTotemExt;
                        retorno.aspectoTotemInt = objeto.aspectoTotemInt;
                        retorno.botaoAcionadorLivre = objeto.botaoAcionadorLivre;
                        retorno.botaoEmergencial = objeto.botaoEmergencial;
                        retorno.cameraVisaoExt = objeto.cameraVisaoExt;
                        retorno.cameraVisaoInt = objeto.cameraVisaoInt;
                        retorno.descricao = objeto.descricao;
                        retorno.fechaduraEletroExt = objeto.fechaduraEletroExt;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.gatilhoArme = objeto.gatilhoArme;
                        retorno.intertravamentoExt = objeto.intertravamentoExt;
                        retorno.marcaLeitor = objeto.marcaLeitor;
                        retorno.modeloLeitor = objeto.modeloLeitor;
                        retorno.molaFechamentoExt = objeto.molaFechamentoExt;
                        retorno.obsLeitor = objeto.obsLeitor;
                        retorno.placaSinalizacaoAuxExt = objeto.placaSinalizacaoAuxExt;
                        retorno.placaSinalizacaoAuxInt = objeto.placaSinalizacaoAuxInt;
                        retorno.placaSinalizacaoSaida = objeto.placaSinalizacaoSaida;
                        retorno.testeAudioExt = objeto.testeAudioExt;
                        retorno.testeAudioInt = objeto.testeAudioInt;
                        retorno.tipoLeitor = objeto.tipoLeitor;
                        retorno.numeroPortao = objeto.numeroPortao;

                        // The row came tracked from the query, so Update without Attach is enough
                        // to write every column.
                        db.PortaoPedestre.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        db.PortaoPedestre.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Needs both codPortaoPedestre and numeroPortao to match the stored row; otherwise 404.
         /// </summary>
         [HttpPut]
         [Route("AtualizarPortaoPedestre/")]
         public ActionResult AtualizarPortaoPedestre([FromHeader] string token,[FromBody] PortaoPedestreModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.PortaoPedestre.Where(w => w.codPortaoPedestre == objeto.codPortaoPedestre && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.alarmePAExt = objeto.alarmePAExt;
                        retorno.alarmeViolacaoExt = objeto.alarmeViolacaoExt;
                        retorno.aspectoPortaoExt = objeto.aspectoPortaoExt;
                        retorno.aspectoTotemExt = objeto.aspectoTotemExt;
                        retorno.aspectoTotemInt = objeto.aspectoTotemInt;
                        retorno.botaoAcionadorLivre = objeto.botaoAcionadorLivre;
                        retorno.botaoEmergencial = objeto.botaoEmergencial;
                        retorno.cameraVisaoExt = objeto.cameraVisaoExt;
                        retorno.cameraVisaoInt = objeto.cameraVisaoInt;
                        retorno.descricao = objeto.descricao;
                        retorno.fechaduraEletroExt = objeto.fechaduraEletroExt;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.gatilhoArme = objeto.gatilhoArme;
                        retorno.intertravamentoExt = objeto.intertravamentoExt;
                        retorno.marcaLeitor = objeto.marcaLeitor;
                        retorno.modeloLeitor = objeto.modeloLeitor;
                        retorno.molaFechamentoExt = objeto.molaFechamentoExt;
                        retorno.obsLeitor = objeto.obsLeitor;
                        retorno.placaSinalizacaoAuxExt = objeto.placaSinalizacaoAuxExt;
                        retorno.placaSinalizacaoAuxInt = objeto.placaSinalizacaoAuxInt;
                        retorno.placaSinalizacaoSaida = objeto.placaSinalizacaoSaida;
                        retorno.testeAudioExt = objeto.testeAudioExt;
                        retorno.testeAudioInt = objeto.testeAudioInt;
                        retorno.tipoLeitor = objeto.tipoLeitor;
                        retorno.numeroPortao = objeto.numeroPortao;

                        db.PortaoPedestre.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Removes all pedestrian gates of the inspection together; 404 only when there are none.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    // Materialized so that the count check and RemoveRange work on the same loaded
                    // set.
                    var retorno = db.PortaoPedestre.Where(w => w.codVistoria == cod).ToList();

                    if (retorno.Count > 0)
                    {
                        db.PortaoPedestre.RemoveRange(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion


        #region PortaoVeiculos

        #region PortaoVeiculos

         /// <summary>
         /// Vehicle gates live in the PortaoVeiculo set and use the same inspection plus
         /// numeroPortao key as the doors. Returns 204 when none matches.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.PortaoVeiculo.Where(w => w.codVistoria == cod && w.numeroPortao == numeroPortao).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Photo-free vehicle gate lookup. The blanked photos are never saved, and a missing gate
         /// gives 404.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.PortaoVeiculo.Where(w => w.codVistoria == cod && w.numeroPortao == numeroPortao).FirstOrDefault();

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
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert by inspection plus numeroPortao over the vehicle-gate check fields. Omitted JSON
         /// fields overwrite stored values with their defaults.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.PortaoVeiculo.Where(w => w.codVistoria == objeto.codVistoria && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.alarmePA = objeto.alarmePA;
                        retorno.alarmeViolacao = objeto.alarmeViolacao;
                        retorno.antenaModulo = objeto.antenaModulo;
                        retorno.aspectoPortao = objeto.aspectoPortao;
                        retorno.cabosBracos = objeto.cabosBracos;
                        retorno.cameraVisaoExt = objeto.cameraVisaoExt;
                        retorno.cameraVisaoInt = objeto.cameraVisaoInt;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.intertravamento = objeto.intertravamento;
                        retorno.limpezaLubrificacao = objeto.limpezaLubrificacao;
                        retorno.movimento = objeto.movimento;
                        retorno.placasSinalizacaoExt = objeto.placasSinalizacaoExt;
                        retorno.placasSinalizacaoInt = objeto.placasSinalizacaoInt;
                        retorno.sensorAbertura = objeto.sensorAbertura;
                        retorno.sensorEsmagamentoExt = objeto.sensorEsmagamentoExt;
                        retorno.sensorEsmagamentoInt = objeto.sensorEsmagamentoInt;
                        retorno.sinaleiraGaragem = objeto.sinaleiraGaragem;
                        retorno.tempoAbertura = objeto.tempoAbertura;
                        retorno.testeControle = objeto.testeControle;
                        retorno.testePanico = objeto.testePanico;
                        retorno.trilhosRodas = objeto.trilhosRodas;
                        retorno.descricao = objeto.descricao;
                        retorno.numeroPortao = objeto.numeroPortao;

                        db.PortaoVeiculo.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        db.PortaoVeiculo.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Updates by codPortaoVeiculo and numeroPortao together; a mismatch on either gives 404.
         /// </summary>
         [HttpPut]
         [Route("AtualizarPortaoVeiculos/")]
         public ActionResult AtualizarPortaoVeiculos([FromHeader] string token,[FromBody] PortaoVeiculosModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.PortaoVeiculo.Where(w => w.codPortaoVeiculo == objeto.codPortaoVeiculo && w.numeroPortao == objeto.numeroPortao).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.alarmePA = objeto.alarmePA;
                        retorno.alarmeViolacao = objeto.alarmeViolacao;
                        retorno.antenaModulo = objeto.antenaModulo;
                        retorno.aspectoPortao = objeto.aspectoPortao;
                        retorno.cabosBracos = objeto.cabosBracos;
                        retorno.cameraVisaoExt = objeto.cameraVisaoExt;
                        retorno.cameraVisaoInt = objeto.cameraVisaoInt;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.intertravamento = objeto.intertravamento;
                        retorno.limpezaLubrificacao = objeto.limpezaLubrificacao;
                        retorno.movimento = objeto.movimento;
                        retorno.placasSinalizacaoExt = objeto.placasSinalizacaoExt;
                        retorno.placasSinalizacaoInt = objeto.placasSinalizacaoInt;
                        retorno.sensorAbertura = objeto.sensorAbertura;
                        retorno.sensorEsmagamentoExt = objeto.sensorEsmagamentoExt;
                        retorno.sensorEsmagamentoInt = objeto.sensorEsmagamentoInt;
                        retorno.sinaleiraGaragem = objeto.sinaleiraGaragem;
                        retorno.tempoAbertura = objeto.tempoAbertura;
                        retorno.testeControle = objeto.testeControle;
                        retorno.testePanico = objeto.testePanico;
                        retorno.trilhosRodas = objeto.trilhosRodas;
                        retorno.descricao = objeto.descricao;
                        retorno.numeroPortao = objeto.numeroPortao;

                        db.PortaoVeiculo.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// This header is named codVistoria, not codigoVistoria as in the other delete actions, so
         /// clients must send that name. Every vehicle gate of the inspection is removed.
         /// </summary>
         [HttpDelete]
         [Route("ExcluirPortaoVeiculo/")]
         public ActionResult ExcluirPortaoVeiculo([FromHeader] string token,[FromHeader] string codVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codVistoria);

                    // Loads all gates of the inspection so RemoveRange deletes them in one save.
                    var retorno = db.PortaoVeiculo.Where(w => w.codVistoria == cod).ToList();

                    if (retorno.Count > 0)
                    {
                        db.PortaoVeiculo.RemoveRange(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion
        #endregion

        #region ProtecaoPerimetral


         /// <summary>
         /// Returns the perimeter-protection record of the inspection with photos, or 204 when
         /// there is none.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.ProtecaoPerimetral.Where(w => w.codVistoria == cod).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Photo-free perimeter-protection lookup. The six photos are cleared only in the response
         /// object, and a missing record gives 404.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.ProtecaoPerimetral.Where(w => w.codVistoria == cod).FirstOrDefault();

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
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert by codVistoria over the fence, sensor, panel and test fields plus six photos.
         /// </summary>
         [HttpPost]
         [Route("SalvarProtecaoPerimetral/")]
         public ActionResult SalvarProtecaoPerimetral([FromHeader] string token,[FromBody] ProtecaoPerimetralModel objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.ProtecaoPerimetral.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();
                    if (retorno != null)
                    {
                        retorno.aspectoCerca = objeto.aspectoCerca;
                        retorno.aspectoSensores = objeto.aspectoSensores;
                        retorno.centralChoque = objeto.centralChoque;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.marcaPainel = objeto.marcaPainel;
                        retorno.modeloPainel = objeto.modeloPainel;
                        retorno.mtsCerca = objeto.mtsCerca;
                        retorno.obsCerca = objeto.obsCerca;
                        retorno.obsPainel = objeto.obsPainel;
                        retorno.placasSinalizacao = objeto.placasSinalizacao;
                        retorno.qtdeFios = objeto.qtdeFios;
                        retorno.qtdeZonas = objeto.qtdeZonas;
                        retorno.sensoresIVA = objeto.sensoresIVA;
                        retorno.testesCentralChoque = objeto.testesCentralChoque;
                        retorno.testesFeixeIVA = objeto.testesFeixeIVA;
                        retorno.testesFioRompido = objeto.testesFioRompido;

                        db.ProtecaoPerimetral.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        // Insert path: the body is saved as the inspection's perimeter record, and
                        // the returned object carries any generated key.
                        db.ProtecaoPerimetral.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Updates by codProtecaoPerimetral and returns 404 when it is absent; codVistoria is not
         /// changed.
         /// </summary>
         [HttpPut]
         [Route("AtualizarProtecaoPerimetral/")]
         public ActionResult AtualizarProtecaoPerimetral([FromHeader] string token,[FromBody] ProtecaoPerimetralModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.ProtecaoPerimetral.Where(w => w.codProtecaoPerimetral == objeto.codProtecaoPerimetral).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.aspectoCerca = objeto.aspectoCerca;
                        retorno.aspectoSensores = objeto.aspectoSensores;
                        retorno.centralChoque = objeto.centralChoque;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.marcaPainel = objeto.marcaPainel;
                        retorno.modeloPainel = objeto.modeloPainel;
                        retorno.mtsCerca = objeto.mtsCerca;
                        retorno.obsCerca = objeto.obsCerca;
                        retorno.obsPainel = objeto.obsPainel;
                        retorno.placasSinalizacao = objeto.placasSinalizacao;
                        retorno.qtdeFios = objeto.qtdeFios;
                        retorno.qtdeZonas = objeto.qtdeZonas;
                        retorno.sensoresIVA = objeto.sensoresIVA;
                        retorno.testesCentralChoque = objeto.testesCentralChoque;
                        retorno.testesFeixeIVA = objeto.testesFeixeIVA;
                        retorno.testesFioRompido = objeto.testesFioRompido;

                        db.ProtecaoPerimetral.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Deletes the first perimeter-protection record of the inspection, or answers 404.
         /// </summary>
         [HttpDelete]
         [Route("ExcluirProtecaoPerimetral/")]
         public ActionResult ExcluirProtecaoPerimetral([FromHeader] string token,[FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.ProtecaoPerimetral.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        db.ProtecaoPerimetral.Remove(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        #endregion


        #region SistemaCFTV


         /// <summary>
         /// Returns the CFTV record of the inspection with its photos, or 204 when there is none.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaCFTV.Where(w => w.codVistoria == cod).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


         /// <summary>
         /// Photo-free CFTV lookup. Clearing the six photos does not reach the database because
         /// nothing is saved.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaCFTV.Where(w => w.codVistoria == cod).FirstOrDefault();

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
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert by codVistoria over camera, DVR, room and count fields plus six photos.
         /// </summary>
         [HttpPost]
         [Route("SalvarSistemaCFTV/")]
         public ActionResult SalvarSistemaCFTV([FromHeader] string token,[FromBody] SistemaCFTVModel objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.SistemaCFTV.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();

                    // Existing record: fields are overwritten in place, and Update marks the whole
                    // row for writing.
                    if (retorno != null)
                    {
                        retorno.aspectoCam = objeto.aspectoCam;
                        retorno.aspectoDVR = objeto.aspectoDVR;
                        retorno.aspectoSala = objeto.aspectoSala;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.limpezaCam = objeto.limpezaCam;
                        retorno.imagensCam = objeto.imagensCam;
                        retorno.limpezaSala = objeto.limpezaSala;
                        retorno.obsCFTV = objeto.obsCFTV;
                        retorno.organizacaoSala = objeto.organizacaoSala;
                        retorno.placaSinaliza = objeto.placaSinaliza;
                        retorno.qtdeCamAbsor = objeto.qtdeCamAbsor;
                        retorno.qtdeCamEleva = objeto.qtdeCamEleva;
                        retorno.qtdeCamNovas = objeto.qtdeCamNovas;
                        retorno.qtdeDvrAbsor = objeto.qtdeDvrAbsor;
                        retorno.qtdeDvrNovos = objeto.qtdeDvrNovos;
                        retorno.quadrosAbertos = objeto.quadrosAbertos;

                        db.SistemaCFTV.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        db.SistemaCFTV.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Updates by codSistemaCFTV, with 404 when it does not exist.
         /// </summary>
         [HttpPut]
         [Route("AtualizarSistemaCFTV/")]
         public ActionResult AtualizarSistemaCFTV([FromHeader] string token,[FromBody] SistemaCFTVModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.SistemaCFTV.Where(w => w.codSistemaCFTV == objeto.codSistemaCFTV).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.aspectoCam = objeto.aspectoCam;
                        retorno.aspectoDVR = objeto.aspectoDVR;
                        retorno.aspectoSala = objeto.aspectoSala;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.foto4 = objeto.foto4;
                        retorno.foto5 = objeto.foto5;
                        retorno.foto6 = objeto.foto6;
                        retorno.limpezaCam = objeto.limpezaCam;
                        retorno.imagensCam = objeto.imagensCam;
                        retorno.limpezaSala = objeto.limpezaSala;
                        retorno.obsCFTV = objeto.obsCFTV;
                        retorno.organizacaoSala = objeto.organizacaoSala;
                        retorno.placaSinaliza = objeto.placaSinaliza;
                        retorno.qtdeCamAbsor = objeto.qtdeCamAbsor;
                        retorno.qtdeCamEleva = objeto.qtdeCamEleva;
                        retorno.qtdeCamNovas = objeto.qtdeCamNovas;
                        retorno.qtdeDvrAbsor = objeto.qtdeDvrAbsor;
                        retorno.qtdeDvrNovos = objeto.qtdeDvrNovos;
                        retorno.quadrosAbertos = objeto.quadrosAbertos;

                        db.SistemaCFTV.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Deletes the first CFTV record of the inspection, or answers 404.
         /// </summary>
         [HttpDelete]
         [Route("ExcluirSistemaCFTV/")]
         public ActionResult ExcluirSistemaCFTV([FromHeader] string token,[FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaCFTV.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        db.SistemaCFTV.Remove(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion


        #region SistemaComunicacao


         /// <summary>
         /// Returns the communication record, which carries three photo fields, or 204 when there
         /// is none.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaComunicacao.Where(w => w.codVistoria == cod).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Photo-free communication lookup. Only foto1 to foto3 exist here, and they are blanked
         /// without saving.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaComunicacao.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert by codVistoria over link, operator, speed and GPRS fields and three photos.
         /// </summary>
         [HttpPost]
         [Route("SalvarSistemaComunicacao/")]
         public ActionResult SalvarSistemaComunicacao([FromHeader] string token,[FromBody] SistemaComunicacaoModel objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.SistemaComunicacao.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.aspecto = objeto.aspecto;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.limpeza = objeto.limpeza;
                        retorno.obsGPRS = objeto.obsGPRS;
                        retorno.obsLink1 = objeto.obsLink1;
                        retorno.obsLink2 = objeto.obsLink2;
                        retorno.operadora1 = objeto.operadora1;
                        retorno.operadora2 = objeto.operadora2;
                        retorno.operadoraGPRS = objeto.operadoraGPRS;
                        retorno.organizacao = objeto.organizacao;
                        retorno.velocidade1 = objeto.velocidade1;
                        retorno.velocidade2 = objeto.velocidade2;

                        db.SistemaComunicacao.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        db.SistemaComunicacao.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Updates by codSistemaComunicacao, with 404 when it is absent.
         /// </summary>
         [HttpPut]
         [Route("AtualizarSistemaComunicacao/")]
         public ActionResult AtualizarSistemaComunicacao([FromHeader] string token,[FromBody] SistemaComunicacaoModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.SistemaComunicacao.Where(w => w.codSistemaComunicacao == objeto.codSistemaComunicacao).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.aspecto = objeto.aspecto;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.limpeza = objeto.limpeza;
                        retorno.obsGPRS = objeto.obsGPRS;
                        retorno.obsLink1 = objeto.obsLink1;
                        retorno.obsLink2 = objeto.obsLink2;
                        retorno.operadora1 = objeto.operadora1;
                        retorno.operadora2 = objeto.operadora2;
                        retorno.operadoraGPRS = objeto.operadoraGPRS;
                        retorno.organizacao = objeto.organizacao;
                        retorno.velocidade1 = objeto.velocidade1;
                        retorno.velocidade2 = objeto.velocidade2;

                        db.SistemaComunicacao.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Deletes the first communication record of the inspection, or answers 404.
         /// </summary>
         [HttpDelete]
         [Route("ExcluirSistemaComunicacao/")]
         public ActionResult ExcluirSistemaComunicacao([FromHeader] string token,[FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaComunicacao.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        db.SistemaComunicacao.Remove(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion


        #region SistemaEnergia


         /// <summary>
         /// Returns the energy record, which has three photo fields, or 204 when there is none.
         /// </summary>
         [HttpGet]
         [Route("RetornaSistemaEnergia/")]
         public ActionResult RetornaSistemaEnergia([FromHeader] string token,[FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaEnergia.Where(w => w.codVistoria == cod).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Photo-free energy lookup. The three photos are cleared in memory only, and a missing
         /// record gives 404.
         /// </summary>
         [HttpGet]
         [Route("RetornaSistemaEnergiaSFoto/")]
         public ActionResult RetornaSistemaEnergiaSFoto([FromHeader] string token,[FromHeader] string codigoVistoria)
         {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaEnergia.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.foto3 = "";
                        retorno.foto2 = "";
                        retorno.foto1 = "";
                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert by codVistoria over battery bank, generator and test fields and three photos.
         /// </summary>
         [HttpPost]
         [Route("SalvarSistemaEnergia/")]
         public ActionResult SalvarSistemaEnergia([FromHeader] string token,[FromBody] SistemaEnergiaModel objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.SistemaEnergia.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.aspecto = objeto.aspecto;
                        retorno.autonomiaBanco = objeto.autonomiaBanco;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.limpeza = objeto.limpeza;
                        retorno.marcaBanco = objeto.marcaBanco;
                        retorno.marcaGerador = objeto.marcaGerador;
                        retorno.modeloBanco = objeto.modeloBanco;
                        retorno.modeloGerador = objeto.modeloGerador;
                        retorno.obsBanco = objeto.obsBanco;
                        retorno.obsGerador = objeto.obsGerador;
                        retorno.organizacao = objeto.organizacao;
                        retorno.potenciaBanco = objeto.potenciaBanco;
                        retorno.potenciaGerador = objeto.potenciaGerador;
                        retorno.testeEnergia = objeto.testeEnergia;

                        db.SistemaEnergia.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        db.SistemaEnergia.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Looks up by codVistoria from the body, not by a record key as most other Atualizar
         /// actions do. The first energy record of that inspection is the one updated, and 404 is
         /// returned when the inspection has none.
         /// </summary>
         [HttpPut]
         [Route("AtualizarSistemaEnergia/")]
         public ActionResult AtualizarSistemaEnergia([FromHeader] string token,[FromBody] SistemaEnergiaModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.SistemaEnergia.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.aspecto = objeto.aspecto;
                        retorno.autonomiaBanco = objeto.autonomiaBanco;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.limpeza = objeto.limpeza;
                        retorno.marcaBanco = objeto.marcaBanco;
                        retorno.marcaGerador = objeto.marcaGerador;
                        retorno.modeloBanco = objeto.modeloBanco;
                        retorno.modeloGerador = objeto.modeloGerador;
                        retorno.obsBanco = objeto.obsBanco;
                        retorno.obsGerador = objeto.obsGerador;
                        retorno.organizacao = objeto.organizacao;
                        retorno.potenciaBanco = objeto.potenciaBanco;
                        retorno.potenciaGerador = objeto.potenciaGerador;
                        retorno.testeEnergia = objeto.testeEnergia;

                        db.SistemaEnergia.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Deletes the first energy record of the inspection, or answers 404.
         /// </summary>
         [HttpDelete]
         [Route("ExcluirSistemaEnergia/")]
         public ActionResult ExcluirSistemaEnergia([FromHeader] string token,[FromHeader] string codigoVistoria)
         {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaEnergia.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        db.SistemaEnergia.Remove(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion


        #region SistemaTelefonia


         /// <summary>
         /// Returns the telephony record, which has three photo fields, or 204 when there is none.
         /// </summary>
         [HttpGet]
         [Route("RetornaSistemaTelefonia/")]
         public ActionResult RetornaSistemaTelefonia([FromHeader] string token,[FromHeader] string codigoVistoria)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaTelefonia.Where(w => w.codVistoria == cod).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Photo-free telephony lookup; the three photos are blanked without saving.
         /// </summary>
         [HttpGet]
         [Route("RetornaSistemaTelefoniaSFoto/")]
         public ActionResult RetornaSistemaTelefoniaSFoto([FromHeader] string token,[FromHeader] string codigoVistoria)
         {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var cod = Convert.ToInt32(codigoVistoria);

                    var retorno = db.SistemaTelefonia.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.foto1 = "";
                        retorno.foto2 = "";
                        retorno.foto3 = "";
                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Upsert by codVistoria over the ATA, PABX and extension-count fields and three photos.
         /// </summary>
         [HttpPost]
         [Route("SalvarSistemaTelefonia/")]
         public ActionResult SalvarSistemaTelefonia([FromHeader] string token,[FromBody] SistemaTelefoniaModel objeto)
        {
            if (token != TokenAPI)
            {
                return Unauthorized();
            }
            try
            {
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.SistemaTelefonia.Where(w => w.codVistoria == objeto.codVistoria).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.aspecto = objeto.aspecto;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.limpeza = objeto.limpeza;
                        retorno.marcaATA = objeto.marcaATA;
                        retorno.marcaPABX = objeto.marcaPABX;
                        retorno.modeloATA = objeto.modeloATA;
                        retorno.modeloPABX = objeto.modeloPABX;
                        retorno.obsATA = objeto.obsATA;
                        retorno.obsPABX = objeto.obsPABX;
                        retorno.organizacao = objeto.organizacao;
                        retorno.qtdeRamais = objeto.qtdeRamais;

                        db.SistemaTelefonia.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        db.SistemaTelefonia.Add(objeto);
                        db.SaveChanges();

                        return Ok(objeto);
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Updates by codSistemaTelefonia, with 404 when it is absent.
         /// </summary>
         [HttpPut]
         [Route("AtualizarSistemaTelefonia/")]
         public ActionResult AtualizarSistemaTelefonia([FromHeader] string token,[FromBody] SistemaTelefoniaModel objeto)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.SistemaTelefonia.Where(w => w.codSistemaTelefonia == objeto.codSistemaTelefonia).FirstOrDefault();

                    if (retorno != null)
                    {
                        retorno.aspecto = objeto.aspecto;
                        retorno.foto1 = objeto.foto1;
                        retorno.foto2 = objeto.foto2;
                        retorno.foto3 = objeto.foto3;
                        retorno.limpeza = objeto.limpeza;
                        retorno.marcaATA = objeto.marcaATA;
                        retorno.marcaPABX = objeto.marcaPABX;
                        retorno.modeloATA = objeto.modeloATA;
                        retorno.modeloPABX = objeto.modeloPABX;
                        retorno.obsATA = objeto.obsATA;
                        retorno.obsPABX = objeto.obsPABX;
                        retorno.organizacao = objeto.organizacao;
                        retorno.qtdeRamais = objeto.qtdeRamais;

                        db.SistemaTelefonia.Update(retorno);
                        db.SaveChanges();

                        return Ok(retorno);
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Deletes the first telephony record of the inspection. The code is converted before the
         /// context is opened.
         /// </summary>
         [HttpDelete]
         [Route("ExcluirSistemaTelefonia/")]
         public ActionResult ExcluirSistemaTelefonia([FromHeader] string token,[FromHeader] string codigoVistoria)
        {
            try
            {
                if (token != TokenAPI)
                {
                    return Unauthorized();
                }
                var cod = Convert.ToInt32(codigoVistoria);
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.SistemaTelefonia.Where(w => w.codVistoria == cod).FirstOrDefault();

                    if (retorno != null)
                    {
                        db.SistemaTelefonia.Remove(retorno);
                        db.SaveChanges();

                        return Ok("SUCESSO!");
                    }
                    else
                    {
                        return NotFound("Registro não encontrado!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion


        #region Usuário


         /// <summary>
         /// Inserts the user when codUsuario is zero or negative, and otherwise updates by key
         /// without reading the row first. Update marks every property modified, so all columns
         /// take the body's values. A key with no matching row makes SaveChanges affect zero rows,
         /// which EF Core raises as a concurrency exception, returned here as 400.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    if (objeto.codUsuario <= 0)
                    {
                        db.Usuario.Add(objeto);                        
                    }
                    else
                    {
                        db.Usuario.Update(objeto);
                    }

                    // A single save covers both branches. After an insert, objeto carries any key
                    // generated by the database.
                    db.SaveChanges();

                    return Ok(objeto);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

         /// <summary>
         /// Returns the first user whose nome contains the header text, or 204 when none does. With
         /// no ordering, which of several matches comes back is up to the database.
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
                using (VistoriaDataAccess db = new VistoriaDataAccess())
                {
                    var retorno = db.Usuario.Where(w => w.nome.Contains(nome)).FirstOrDefault();

                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        #endregion

        #region Cliente


         /// <summary>
         /// Looks up a client in the main DataAccess context, not the inspection one, by a
         /// substring of RazaoSocial. The context is created before the token check here, so a call
         /// that fails the check still opens it.
         /// </summary>
         [HttpGet]
         [Route("RetornaCliente/")]
         public ActionResult RetornaCliente([FromHeader] string token, [FromHeader] string razao)
         {
            try
            {
                using (Rennerio.API.DataAccess.DataAccess db = new Rennerio.API.DataAccess.DataAccess())
                {
                    if (token != TokenAPI)
                    {
                        return Unauthorized();
                    }

                    // The projection reads only code, names and address columns into the DTO;
                    // other DTO members keep their defaults. Only the first match, in database
                    // order, is returned.
                    var retorno = db.PRT_Cliente.Where(w => w.RazaoSocial.Contains(razao)).Select(s => new PRT_ClienteDTO
                    {
                        Codigo = s.Codigo,
                        NomeFantasia = s.NomeFantasia,
                        RazaoSocial = s.RazaoSocial,
                        Logradouro = s.Logradouro,
                        Numero = s.Numero,
                        Bairro = s.Bairro,
                        Cidade = s.Cidade,
                        UF = s.UF,
                    }).FirstOrDefault();
                    // A missing client yields Ok(null), written as 204 by the default formatters.
                    return Ok(retorno);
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
