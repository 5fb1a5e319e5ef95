/*
 * Adds endpoints to DashboardController that read, insert, update and delete rows of the PRO_PABX,
 * PRO_CentralDeAlarme, PRO_Link, PRO_FXO, PRO_VPN, PRO_ModuloGuarita, PRT_DVR and
 * PRO_TerminalBiometrico sets through the DataAccess context. Each action compares the pToken
 * route value with TokenRecados, a member declared elsewhere in the class, and touches data only
 * when the two are equal. Each action opens its own DataAccess context in a using block, so no
 * state is shared between calls and each write is committed by its own SaveChanges. Per-client
 * reads filter on CodigoCliente and deletes look up one row by Codigo, both parsed from the
 * pCodigo string with Convert.ToInt32, while updates take the row's key from the request body.
 * Error handling differs by action: some rethrow, most turn any exception into BadRequest, and
 * reads return null or NoContent when the token does not match.
 */
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;

namespace Rennerio.Web.API.Controllers
{
    public partial class DashboardController : ControllerBase
    {
        /// <summary>
        /// Metodo para cadastro de infos de PABX
        /// </summary>
        /// <param name="pPABX"></param>
        /// <returns>Status OK ou Status BadRequest</returns>

        [HttpPost]
        [Route("{pToken}/")]
        public ActionResult PostPABX(String pToken, [FromBody] PRO_PABXDTO pPABX)
        {
            // The catch below rethrows, so here a failed insert or database error reaches the
            // caller as an exception instead of becoming BadRequest as in most other Post actions.
            try
            {
                // A new context per request; the using block disposes it on every exit path,
                // including the return of Ok() from inside it.
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {

                    // Both tests must pass: a token other than TokenRecados or a null body skips
                    // the insert and the action falls through to BadRequest.
                    if (pToken.Equals(TokenRecados) && pPABX != null)
                    {
                        context.PRO_PABX.Add(pPABX);
                        // Add only stages the entity; nothing reaches the database until
                        // SaveChanges runs.
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {
                // throw; rethrows the original exception with its stack trace intact, so the
                // BadRequest below is reached only when the token or body test fails.
                throw;
            }
            return BadRequest();
        }

        /// <summary>
        /// Metodo para atualizar infos de PABX 
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <param name="pPABX"></param>
        /// <returns>Status OK ou Status BadRequest</returns>

        [HttpPut]
        [Route("{pToken}/{pCodigo}")]
        public ActionResult UpdatePABX(String pToken, String pCodigo, [FromBody] PRO_PABXDTO pPABX)
        {
            try
            {
                // A token mismatch skips the update entirely and ends in BadRequest.
                if (pToken.Equals(TokenRecados))
                {
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // Attach starts tracking the body object as an existing row and Update
                        // marks it modified, so SaveChanges writes the row whose key is carried
                        // inside pPABX.
                        context.PRO_PABX.Attach(pPABX);
                        context.PRO_PABX.Update(pPABX);
                        // Any exception from Attach, Update or SaveChanges is swallowed by the
                        // empty catch below and reported to the caller as BadRequest.
                        context.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {
            }
            return BadRequest();
        }
        /// <summary>
        /// Metodo para deletar infos de PABX 
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns>Status OK ou Status BadRequest</returns>

        [HttpDelete]
        [Route("{pToken}/{pCodigo}")]
        public ActionResult DeletePABX(String pToken, String pCodigo)
        {
            try
            {
                // Parsed before the token check, so a bad code gives BadRequest even with a wrong
                // token: "15" becomes 15, "abc" throws FormatException and "3000000000" throws
                // OverflowException, both handled by the filtered catch.
                Int32 codigo = Convert.ToInt32(pCodigo);
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    
                    if (pToken.Equals(TokenRecados))
                    {
                        // Matches on Codigo, not on CodigoCliente as the read actions do, so at
                        // most one row, the first match, is removed.
                        PRO_PABXDTO pabx = context.PRO_PABX.Where(w => w.Codigo == codigo).FirstOrDefault();
                        // A missing row ends the request with 404 before Remove is reached.
                        if (pabx == null) { return NotFound(); }
                        context.PRO_PABX.Remove(pabx);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                // The filter catches only the two Convert.ToInt32 failures; any other exception,
                // database errors included, goes to the next catch and is rethrown.
                return BadRequest();
            }
            catch (Exception e)
            {
                throw;
            }
            // Reached only when the token does not match.
            return BadRequest();
        }


        #region PRO_CentralDeAlarme
        /// <summary>
        /// Metodo para retornar infos do Alarme 
        /// </summary>
        /// <param name="pCodigo"></param>
        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public PRO_CentralDeAlarmeDTO[] RetornaAlarme(String pToken, String pCodigo)
        {
            try
            {
                // Converted before the token check, so a non-numeric code throws even with a wrong
                // token, and the catch below rethrows it to the caller.
                Int32 codigo = Convert.ToInt32(pCodigo);
                if (pToken.Equals(TokenRecados))
                {
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // ToArray runs the query while the context is still open, so the rows are
                        // loaded before the using block disposes it; a client with no alarms
                        // yields an empty array.
                        return context.PRO_CentralDeAlarme.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }
            }
            catch (Exception e)
            {
                throw;
            }
            // A token mismatch returns null rather than an error status.
            return null;
        }

        /// <summary>
        /// Metodo para cadastrar infos do Alarme 
        /// </summary>
        /// <param name="pAlarme"></param>
        /// <returns>Status OK ou BadRequest</returns>
        [HttpPost]
        [Route("{pToken}/")]
        public ActionResult PostAlarme(String pToken, [FromBody] PRO_CentralDeAlarmeDTO pAlarme)
        {
            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    // Same gate as PostPABX, but here every exception, including a failed insert,
                    // is swallowed by the empty catch and reported as BadRequest.
                    if (pToken.Equals(TokenRecados) && pAlarme != null)
                    {
                        context.PRO_CentralDeAlarme.Add(pAlarme);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// Metodo para atualizar infos do Alarme 
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <param name="pAlarme"></param>
        /// <returns>Status OK ou BadRequest</returns>
        [HttpPut]
        [Route("{pToken}/{pCodigo}/")]
        public ActionResult UpdateAlarme(String pToken, String pCodigo, [FromBody] PRO_CentralDeAlarmeDTO pAlarme)
        {
            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    // The conversion runs first, so a non-numeric pCodigo throws FormatException
                    // and the request ends in BadRequest before the token or body is checked.
                    Int32 codigo = Convert.ToInt32(pCodigo);
                    if (pToken.Equals(TokenRecados) && pAlarme != null)
                    {

                        // As in UpdatePABX, the row to change is identified by the key inside
                        // pAlarme.
                        context.PRO_CentralDeAlarme.Attach(pAlarme);
                        context.PRO_CentralDeAlarme.Update(pAlarme);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// Metodo para deletar infos do Alarme 
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns>Status OK ou BadRequest</returns>

        [HttpDelete]
        [Route("{pToken}/{pCodigo}")]
        public ActionResult DeleteAlarme(String pToken, String pCodigo)
        {
            // This conversion sits outside the try, so a FormatException or OverflowException
            // leaves the action instead of becoming BadRequest; Convert.ToInt32 on a null string
            // yields 0.
            Int32 codigo = Convert.ToInt32(pCodigo);
            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    if (pToken.Equals(TokenRecados))
                    {
                        // There is no NotFound branch as in DeletePABX; whatever FirstOrDefault
                        // returns goes to Remove, and any exception from Remove or SaveChanges
                        // ends in BadRequest.
                        PRO_CentralDeAlarmeDTO alarme = context.PRO_CentralDeAlarme.Where(w => w.Codigo == codigo).FirstOrDefault();
                        context.PRO_CentralDeAlarme.Remove(alarme);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }
        #endregion PRO_CentralDeAlarme

        #region PRO_Link
        /// <summary>
        /// Metodo para retornar infos dos links 
        /// </summary>
        /// <param name="pCodigo"></param>

        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public PRO_LinkDTO[] RetornaLink(String pToken, String pCodigo)
        {
            try
            {

                // Unlike RetornaAlarme, the token is tested before the conversion, and every
                // exception, including a FormatException for pCodigo, is swallowed so the caller
                // receives null.
                if (pToken.Equals(TokenRecados))
                {
                    Int32 codigo = Convert.ToInt32(pCodigo);
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // All links whose CodigoCliente equals the parsed code; ToArray loads them
                        // before the context is disposed.
                        return context.PRO_Link.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }
            }
            catch (Exception e)
            {
            }
            return null;
        }

        /// <summary>
        /// Metodo para cadastrar infos links 
        /// </summary>
        /// <param name="pLink"></param>
        /// <returns>Status OK ou Status BadRequest</returns> 

        [HttpPost]
        [Route("{pToken}/")]
        public ActionResult PostLink(String pToken, [FromBody] PRO_LinkDTO pLink)
        {
            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    // A wrong token or null body skips the insert; any exception from Add or
                    // SaveChanges is swallowed and also ends in BadRequest.
                    if (pToken.Equals(TokenRecados) && pLink != null)
                    {
                        context.PRO_Link.Add(pLink);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// Metodo para atualizar infos dos links 
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <param name="pLink"></param>
        /// <returns>Status OK ou Status BadRequest</returns>

        [HttpPut]
        [Route("{pToken}/{pCodigo}/")]
        public ActionResult UpdateLink(String pToken, String pCodigo, [FromBody] PRO_LinkDTO pLink)
        {
            try
            {
                // With the right token the row is chosen by the key carried in pLink; any failure
                // in the update is swallowed into BadRequest.
                if (pToken.Equals(TokenRecados))
                {
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // Attach then Update marks every tracked value of pLink as changed, so
                        // SaveChanges writes the body's full state over the stored row.
                        context.PRO_Link.Attach(pLink);
                        context.PRO_Link.Update(pLink);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }



        /// <summary>
        /// Metodo para deletar infos dos links 
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns>Status OK ou Status BadRequest</returns> 

        [HttpDelete]
        [Route("{pToken}/{pCodigo}/")]
        public ActionResult DeleteLink(String pToken, String pCodigo)
        {
            // Parsed outside the try, as in DeleteAlarme, so an invalid pCodigo leaves the action
            // as an exception; "7" selects the link whose Codigo is 7.
            Int32 codigo = Convert.ToInt32(pCodigo);
            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    if (pToken.Equals(TokenRecados))
                    {
                        // FirstOrDefault gives null when no link has this Codigo; that value goes
                        // on to Remove, and any exception from there ends in BadRequest.
                        PRO_LinkDTO link = context.PRO_Link.Where(w => w.Codigo == codigo).FirstOrDefault();
                        context.PRO_Link.Remove(link);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }
        #endregion PRO_Link

        #region PRO_FXO

        /// <summary>
        /// Metodo para retornar infos dos FXO 
        /// </summary>
        /// <param name="pCodigo"></param>

        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public PRO_FXODTO[] RetornaFxo(String pToken, String pCodigo)
        {
            try
            {
                // Same flow as RetornaLink: token first, then conversion inside the try, so a bad
                // code, a wrong token or a database error all produce null.
                if (pToken.Equals(TokenRecados))
                {
                    Int32 codigo = Convert.ToInt32(pCodigo);
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // ToArray loads the client's rows while the context is open.
                        return context.PRO_FXO.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }
            }
            catch (Exception e)
            {
            }
            return null;
        }

        /// <summary>
        /// Metodo para cadastrar infos dos FXO 
        /// </summary>
        /// <param name="pFxo"></param>

        [HttpPost]
        [Route("{pToken}/")]
        public ActionResult PostFxo(String pToken, [FromBody] PRO_FXODTO pFxo)
        {
            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    // A wrong token or null body gives BadRequest, as does any exception raised
                    // while saving.
                    if (pToken.Equals(TokenRecados) && pFxo != null)
                    {
                        context.PRO_FXO.Add(pFxo);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// Metodo para atualizar infos do fxo 
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <param name="pFXO"></param>

        [HttpPut]
        [Route("{pToken}/{pCodigo}")]
        public ActionResult UpdateFXO(String pToken, String pCodigo, [FromBody] PRO_FXODTO pFXO)
        {
            try
            {
                if (pToken.Equals(TokenRecados))
                {
                    // The conversion runs only after the token matches; a non-numeric code throws
                    // FormatException and ends in BadRequest before the body is attached.
                    Int32 codigo = Convert.ToInt32(pCodigo);
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // The row to update is the one whose key pFXO carries.
                        context.PRO_FXO.Attach(pFXO);
                        context.PRO_FXO.Update(pFXO);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// Metodo para deletar infos de FXO 
        /// </summary>
        /// <param name="pCodigo"></param>

        [HttpDelete]
        [Route("{pToken}/{pCodigo}/")]
        public ActionResult DeleteFXO(String pToken, String pCodigo)
        {
            // Parsed outside the try and before the token check, so an invalid code leaves the
            // action as an exception whatever the token is.
            Int32 codigo = Convert.ToInt32(pCodigo);

            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    if (pToken.Equals(TokenRecados))
                    {
                        // The first FXO row with this Codigo, or null when none matches; any
                        // exception from Remove or SaveChanges ends in BadRequest.
                        PRO_FXODTO fxo = context.PRO_FXO.Where(w => w.Codigo == codigo).FirstOrDefault();
                        context.PRO_FXO.Remove(fxo);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }
        #endregion PRO_FXO

        #region PRO_VPN

        /// <summary>
        /// Metodo para retornar infos de VPN 
        /// </summary>
        /// <param name="pCodigo"></param>

        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public PRO_VPNDTO[] RetornaVPN(String pToken, String pCodigo)
        {
            try
            {
                if (pToken.Equals(TokenRecados))
                {
                    // Parsed only after the token matches; a FormatException here is swallowed and
                    // the action returns null.
                    Int32 codigo = Convert.ToInt32(pCodigo);
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // Every VPN row of the client, loaded by ToArray before the context is
                        // disposed.
                        return context.PRO_VPN.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Metodo para cadastrar infos de VPN 
        /// </summary>
        /// <param name="pVPN"></param>
        /// <returns>Status OK ou Status BadRequest</returns>

        [HttpPost]
        [Route("{pToken}/")]
        public ActionResult PostVPN(String pToken, [FromBody] PRO_VPNDTO pVPN)
        {
            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    // A wrong token or null body skips the insert; any exception while saving is
                    // swallowed into BadRequest.
                    if (pToken.Equals(TokenRecados) && pVPN != null)
                    {
                        context.PRO_VPN.Add(pVPN);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// Metodo para atualizar infos de VPN 
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <param name="pVPN"></param>
        /// <returns>Status OK ou Status BadRequest</returns>

        [HttpPut]
        [Route("{pToken}/{pcodigo}/")]
        public ActionResult UpdateVPN(String pToken, String pCodigo, [FromBody] PRO_VPNDTO pVPN)
        {
            // The route template spells the segment pcodigo; ASP.NET Core binds route values to
            // parameters case-insensitively, so it still reaches pCodigo.
            try
            {
                if (pToken.Equals(TokenRecados))
                {
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // The row to update is the one whose key pVPN carries; any failure here
                        // ends in BadRequest.
                        context.PRO_VPN.Attach(pVPN);
                        context.PRO_VPN.Update(pVPN);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// Metodo para deletar infos de VPN 
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns>Status OK ou Status BadRequest</returns>

        [HttpDelete]
        [Route("{pToken}/{pCodigo}/")]
        public ActionResult DeleteVPN(String pToken, String pCodigo)
        {
            try
            {
                if (pToken.Equals(TokenRecados))
                {
                    // Both the token test and the conversion sit inside the try, so an invalid
                    // code and a wrong token both end in BadRequest.
                    Int32 codigo = Convert.ToInt32(pCodigo);
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // First row with this Codigo, or null; any exception from Remove or
                        // SaveChanges is swallowed.
                        PRO_VPNDTO pvpn = context.PRO_VPN.Where(w => w.Codigo == codigo).FirstOrDefault();
                        context.PRO_VPN.Remove(pvpn);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }
        #endregion PRO_VPN

        #region ModuloGuarita
        /// <summary>
        /// Metodo para retornar infos do modulo guarita
        /// </summary>
        /// <param name="pCodigo"></param>

        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public PRO_ModuloGuaritaDTO[] RetornaModuloGuarita(String pToken, String pCodigo)
        {
            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    // The conversion runs before the token test, so a FormatException reaches the
                    // catch below and is rethrown even when the token is wrong.
                    Int32 codigo = Convert.ToInt32(pCodigo);
                    if (pToken.Equals(TokenRecados))
                    {
                        return context.PRO_ModuloGuarita.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                // throw ex rethrows the same exception object, with its stack trace restarting at
                // this line.
                throw ex;
            }
            // Reached only on a token mismatch.
            return null;
        }

        /// <summary>
        /// Returns every PRO_ModuloGuarita row of all clients, unfiltered, when the token matches,
        /// and null otherwise; any exception is rethrown to the caller.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public PRO_ModuloGuaritaDTO[] RetornaModuloGuaritaRelatorio(String pToken)
        {
            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    if (pToken.Equals(TokenRecados))
                    {
                        // ToArray loads the whole set while the context is still open.
                        return context.PRO_ModuloGuarita.ToArray();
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
        /// Inserts pGuarita when the token matches; any exception from Add or SaveChanges, whatever
        /// the body holds, is swallowed and reported as BadRequest.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/")]
        public ActionResult PostGuarita(String pToken, [FromBody] PRO_ModuloGuaritaDTO pGuarita)
        {

            try
            {
                if (pToken.Equals(TokenRecados))
                {
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {                        
                        context.PRO_ModuloGuarita.Add(pGuarita);
                        context.SaveChanges();
                        return Ok();                       
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// The route carries no code, so the row to update is identified only by the key inside the
        /// body; any failure becomes BadRequest.
        /// </summary>
        [HttpPut]
        [Route("{pToken}/")]
        public ActionResult UpdateGuarita(String pToken, [FromBody] PRO_ModuloGuaritaDTO pGuartita)
        {
            try
            {
                if (pToken.Equals(TokenRecados))
                {
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        context.PRO_ModuloGuarita.Attach(pGuartita);
                        context.PRO_ModuloGuarita.Update(pGuartita);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// pCodigo is not in the route template, so it binds from the query string, e.g.
        /// ?pCodigo=12; if it is absent Convert.ToInt32 receives null and returns 0, and the lookup
        /// then searches for Codigo 0.
        /// </summary>
        [HttpDelete]
        [Route("{pToken}/")]
        public ActionResult DeleteGuarita(String pToken, String pCodigo, [FromBody] PRO_ModuloGuaritaDTO pGuarita)
        {
            try
            {
                if (pToken.Equals(TokenRecados))
                {
                    Int32 codigo = Convert.ToInt32(pCodigo);
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        PRO_ModuloGuaritaDTO guarita = context.PRO_ModuloGuarita.Where(w => w.Codigo == codigo).FirstOrDefault();
                        // With no matching row, guarita is null here; any exception from Remove or
                        // SaveChanges is swallowed into BadRequest.
                        context.PRO_ModuloGuarita.Remove(guarita);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }
        #endregion ModuloGuarita

        #region PRT_DVR
        /// <summary>
        /// Metodo para retornar infos do dvr
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns>Status OK ou Status, NoContent</returns>

        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public ActionResult RetornaDVR(string pToken, string pCodigo)
        { 
            try
            {
                // Converted before the token test; the catch rethrows, so an invalid code surfaces
                // as an exception, not as NoContent.
                Int32 codigo = Convert.ToInt32(pCodigo);
                if (pToken.Equals(TokenRecados))
                {
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // ToList loads the rows before the context is disposed and lets Count be
                        // read without a second query.
                        var dvr = context.PRT_DVR.Where(w => w.CodigoCliente == codigo).ToList();
                        // The cast gives both branches of the conditional the common type
                        // ActionResult; a client with 3 DVRs gets 200 with all 3, a client with
                        // none gets 204.
                        return (dvr.Count > 0) ? Ok(dvr) : (ActionResult)NoContent();
                    }
                }
            }
            catch (Exception e)
            {
                throw;
            }
            // A token mismatch also answers 204, so the caller sees the same status as for a
            // client with no DVRs.
            return NoContent();
        }

        /// <summary>
        /// Metodo para cadastrar infos do DVR 
        /// </summary>
        /// <param name="pDVR"></param>
        /// <returns>Status OK ou Status BadRequest</returns>

        [HttpPost]
        [Route("{pToken}/")]
        public ActionResult PostDVR(String pToken, [FromBody] PRT_DVRDTO pDVR)
        {
            try
            {
                // Inserts pDVR only when the token matches; otherwise BadRequest.
                if (pToken.Equals(TokenRecados))
                {
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // Any exception from Add or SaveChanges is swallowed by the empty catch
                        // and reported as BadRequest.
                        context.PRT_DVR.Add(pDVR);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }
        /// <summary>
        /// Metodo para atualizar infos do DVR
        /// </summary>
        /// <param name="pDVR"></param>
        /// <returns>Status OK ou Status BadRequest</returns>

        [HttpPut]
        [Route("{pToken}/")]
        public ActionResult UpdateDVR(String pToken, [FromBody] PRT_DVRDTO pDVR)
        {
            try
            {
                if (pToken.Equals(TokenRecados))
                {
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {

                        // No code in the route: the row to update is the one whose key pDVR
                        // carries, and any failure ends in BadRequest.
                        context.PRT_DVR.Attach(pDVR);
                        context.PRT_DVR.Update(pDVR);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// Metodo para deletar infos do dvr
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns>Status OK ou Status BadRequest</returns>

        [HttpDelete]
        [Route("{pToken}/{pCodigo}/")]
        public ActionResult DeleteDVR(String pToken, String pCodigo)
        {
            try
            {
                if (pToken.Equals(TokenRecados))
                {
                    // Parsed only after the token matches; a FormatException is swallowed and the
                    // caller gets BadRequest.
                    Int32 codigo = Convert.ToInt32(pCodigo);
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        // First DVR with this Codigo, or null when none matches; any exception
                        // from Remove or SaveChanges ends in BadRequest.
                        PRT_DVRDTO dvr = context.PRT_DVR.Where(w => w.Codigo == codigo).FirstOrDefault();
                        context.PRT_DVR.Remove(dvr);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }
        #endregion PRT_DVR

        #region TERMINAL BIOMETRICO
        /// <summary>
        /// Returns every PRO_TerminalBiometrico row, unfiltered, when the token matches, and null
        /// on a mismatch; any exception is rethrown.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public PRO_TerminalBiometricoDTO[] RetornaTerminalBiometricoRelatorio(String pToken)
        {
            try
            {
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    if (pToken.Equals(TokenRecados))
                    {
                        // ToArray loads the whole set while the context is open.
                        return context.PRO_TerminalBiometrico.ToArray();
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
        /// Per-client read filtered on CodigoCliente; the code is parsed before the context is
        /// created, so a non-numeric pCodigo throws and is rethrown whatever the token.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public PRO_TerminalBiometricoDTO[] RetornaTerminalBiometrico(String pToken, String pCodigo)
        {
            try
            {
                Int32 codigo = Convert.ToInt32(pCodigo);
                using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                {
                    if (pToken.Equals(TokenRecados))
                    {
                        return context.PRO_TerminalBiometrico.Where(w => w.CodigoCliente == codigo).ToArray();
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
        /// Inserts pTerminal when the token matches; any exception from Add or SaveChanges is
        /// swallowed and the caller gets BadRequest, as it does for a wrong token.
        /// </summary>
        [HttpPost]
        [Route("{pToken}")]
        public ActionResult PostTerminalBiometrico(String pToken, [FromBody] PRO_TerminalBiometricoDTO pTerminal)
        {

            try
            {
                if (pToken.Equals(TokenRecados))
                {
                    using (DataAccess.DataAccess context = new DataAccess.DataAccess())
                    {
                        context.PRO_TerminalBiometrico.Add(pTerminal);
                        context.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {

            }
            return BadRequest();
        }
        #endregion TERMINAL BIOMETRICO
    }
}
