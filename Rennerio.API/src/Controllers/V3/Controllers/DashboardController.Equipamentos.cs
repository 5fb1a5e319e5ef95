/*
 * Exposes HTTP create, read, update and delete actions for customer equipment records (PABX, alarm
 * centrals, links, FXO, VPN, guard-house modules, DVRs and biometric terminals), each stored in
 * its own set on a DataAccess context. Every action compares the pToken route value with the
 * shared TokenEquipamentos value and reads or writes rows only when they match; otherwise it ends
 * in BadRequest, NoContent or a null result. Each action opens its own context in a using block,
 * so no entity stays tracked between requests, and writes take effect only when SaveChanges runs.
 * Per-customer reads filter on CodigoCliente, report reads return a whole set, and deletes look
 * rows up by Codigo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class DashboardController : ControllerBase
    {
        #region PABX

        /// <summary>
        /// Attach starts tracking the posted object under the key it carries, and Update marks it
        /// as modified, so SaveChanges writes every posted field over the stored PABX row with that
        /// key.
        /// </summary>
        [HttpPut("{pToken}/{pCodigo}")]
        public ActionResult UpdatePABX(string pToken, string pCodigo, [FromBody] PRO_PABXDTO pPABX)
        {
            try
            {
                // Plain string equality; a mismatch skips the database and falls through to the
                // BadRequest at the end.
                if (pToken == TokenEquipamentos)
                {
                    using (var conn = new DataAccess.DataAccess())
                    {
                        conn.PRO_PABX.Attach(pPABX);
                        conn.PRO_PABX.Update(pPABX);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            // Reached on a token mismatch or after any exception from the block above, which the
            // empty catch absorbs.
            return BadRequest();
        }

        /// <summary>
        /// Deletes the PABX row whose Codigo equals pCodigo. The results are NotFound when no row
        /// has that code, Ok after the delete is saved, and BadRequest for an unparsable code or a
        /// token mismatch; any other exception propagates.
        /// </summary>
        [HttpDelete("{pToken}/{pCodigo}")]
        public ActionResult DeletePABX(string pToken, string pCodigo)
        {
            try
            {
                // Convert.ToInt32 throws FormatException for text such as "12a" and
                // OverflowException for "3000000000", which is beyond Int32 range; a null pCodigo
                // converts to 0. Parsing runs before the token check, so a bad code gives
                // BadRequest even with a wrong token.
                int codigo = Convert.ToInt32(pCodigo);
                using (var conn = new DataAccess.DataAccess())
                {
                    if (pToken == TokenEquipamentos)
                    {
                        // FirstOrDefault yields null when no row matches, and that is checked
                        // before Remove is reached.
                        var pabxdto = conn.PRO_PABX.Where(w => w.Codigo == codigo).FirstOrDefault();
                        if (pabxdto == null)
                            return NotFound();
                        conn.PRO_PABX.Remove(pabxdto);
                        conn.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                // The exception filter maps only parse failures to BadRequest and lets database
                // errors pass to the next catch.
                return BadRequest();
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace and sends the exception to the
                // caller instead of turning it into a status code.
                throw;
            }

            // Reached only on a token mismatch, because every path with a matching token returns
            // or throws.
            return BadRequest();
        }
        #endregion

        #region Alarme

        /// <summary>
        /// Returns all alarm central rows for the customer number in pCodigo, or null on a token
        /// mismatch; parse and database errors are rethrown rather than mapped to a status.
        /// </summary>
        [HttpGet("{pToken}/{pCodigo}/")]
        public PRO_CentralDeAlarmeDTO[] RetornaAlarme(string pToken, string pCodigo)
        {
            try
            {
                // Because this runs before the token check, a non-numeric code throws even when
                // the token is wrong.
                int codigo = Convert.ToInt32(pCodigo);
                if (pToken == TokenEquipamentos)
                {
                    using (var conn = new DataAccess.DataAccess())
                    {
                        // ToArray runs the query while the context is still open. A deferred query
                        // returned instead would be enumerated only after the using block had
                        // disposed the context.
                        return conn.PRO_CentralDeAlarme.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            // Token mismatch path; ASP.NET Core's default formatters send a null action result as
            // 204 No Content.
            return null;
        }

        /// <summary>
        /// Inserts a new alarm central row. A null body, a token mismatch or any error raised by
        /// SaveChanges ends in BadRequest.
        /// </summary>
        [HttpPost("{pToken}/")]
        public ActionResult PostAlarme(string pToken, [FromBody] PRO_CentralDeAlarmeDTO pAlarme)
        {
            try
            {
                using (var conn = new DataAccess.DataAccess())
                {
                    // The null check stops a missing or unreadable body from reaching Add.
                    if (pToken == TokenEquipamentos && pAlarme != null)
                    {
                        conn.PRO_CentralDeAlarme.Add(pAlarme);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return BadRequest();
        }

        /// <summary>
        /// Overwrites the alarm central row identified by the key inside pAlarme with all of the
        /// posted values.
        /// </summary>
        [HttpPut("{pToken}/{pCodigo}/")]
        public ActionResult UpdateAlarme(string pToken, string pCodigo, [FromBody] PRO_CentralDeAlarmeDTO pAlarme)
        {
            try
            {
                using (var conn = new DataAccess.DataAccess())
                {
                    // A malformed pCodigo throws here, inside the try, so it ends in BadRequest
                    // before anything is attached.
                    int codigo = Convert.ToInt32(pCodigo);
                    if (pToken == TokenEquipamentos && pAlarme != null)
                    {
                        conn.PRO_CentralDeAlarme.Attach(pAlarme);
                        conn.PRO_CentralDeAlarme.Update(pAlarme);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }

        /// <summary>
        /// Deletes the alarm central row whose Codigo matches pCodigo and returns Ok once
        /// SaveChanges completes.
        /// </summary>
        [HttpDelete("{pToken}/{pCodigo}")]
        public ActionResult DeleteAlarme(string pToken, string pCodigo)
        {
            // This conversion sits outside the try, so a non-numeric or out-of-range code escapes
            // the action as an exception instead of producing BadRequest.
            int codigo = Convert.ToInt32(pCodigo);

            try
            {
                using (var conn = new DataAccess.DataAccess())
                {
                    if (pToken == TokenEquipamentos)
                    {
                        var alarmeDTO = conn.PRO_CentralDeAlarme.Where(w => w.Codigo == codigo).FirstOrDefault();
                        conn.PRO_CentralDeAlarme.Remove(alarmeDTO);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }
        #endregion

        #region Link

        /// <summary>
        /// Returns the customer's link rows. The code is parsed only after the token check, and
        /// every exception is absorbed, so a bad code or a database error also yields null, just as
        /// a token mismatch does.
        /// </summary>
        [HttpGet("{pToken}/{pCodigo}/")]
        public PRO_LinkDTO[] RetornaLink(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    int codigo = Convert.ToInt32(pCodigo);
                    using (var conn = new DataAccess.DataAccess())
                    {
                        return conn.PRO_Link.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Inserts a link row; a null body, a token mismatch or a save failure gives BadRequest.
        /// </summary>
        [HttpPost("{pToken}/")]
        public ActionResult PostLink(string pToken, [FromBody] PRO_LinkDTO pLink)
        {
            try
            {
                using (var conn = new DataAccess.DataAccess())
                {
                    if (pToken == TokenEquipamentos && pLink != null)
                    {
                        conn.PRO_Link.Add(pLink);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }



            return BadRequest();
        }

        /// <summary>
        /// Overwrites the stored link row that has the key carried by pLink. Any exception from
        /// Attach, Update or SaveChanges ends in BadRequest.
        /// </summary>
        [HttpPut("{pToken}/{pCodigo}/")]
        public ActionResult UpdateLink(string pToken, string pCodigo, [FromBody] PRO_LinkDTO pLink)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    using (var conn = new DataAccess.DataAccess())
                    {

                        conn.PRO_Link.Attach(pLink);
                        conn.PRO_Link.Update(pLink);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }



            return BadRequest();
        }

        /// <summary>
        /// Deletes the link row whose Codigo matches pCodigo.
        /// </summary>
        [HttpDelete("{pToken}/{pCodigo}/")]
        public ActionResult DeleteLink(string pToken, string pCodigo)
        {
            // Parsed outside the try, so a malformed code throws out of the action rather than
            // returning BadRequest.
            int codigo = Convert.ToInt32(pCodigo);

            try
            {
                using (var conn = new DataAccess.DataAccess())
                {
                    if (pToken == TokenEquipamentos)
                    {
                        var LinkDTO = conn.PRO_Link.Where(w => w.Codigo == codigo).FirstOrDefault();
                        conn.PRO_Link.Remove(LinkDTO);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }
        #endregion

        #region FXO

        /// <summary>
        /// Same pattern as the link lookup: per-customer FXO rows, with null for a token mismatch,
        /// a bad code or a database error.
        /// </summary>
        [HttpGet("{pToken}/{pCodigo}/")]
        public PRO_FXODTO[] RetornaFxo(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    int codigo = Convert.ToInt32(pCodigo);
                    using (var conn = new DataAccess.DataAccess())
                    {
                        return conn.PRO_FXO.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Inserts an FXO row; the null check and the BadRequest cases match those of the link
        /// post.
        /// </summary>
        [HttpPost("{pToken}/")]
        public ActionResult PostFxo(string pToken, [FromBody] PRO_FXODTO pFxo)
        {
            try
            {
                using (var conn = new DataAccess.DataAccess())
                {
                    if (pToken == TokenEquipamentos && pFxo != null)
                    {
                        conn.PRO_FXO.Add(pFxo);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }



            return BadRequest();
        }

        /// <summary>
        /// Overwrites the FXO row whose key is inside pFXO with the posted values.
        /// </summary>
        [HttpPut("{pToken}/{pCodigo}")]
        public ActionResult UpdateFXO(string pToken, string pCodigo, [FromBody] PRO_FXODTO pFXO)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    // A malformed pCodigo throws here, inside the try, and ends in BadRequest
                    // before the entity is attached.
                    int codigo = Convert.ToInt32(pCodigo);
                    using (var conn = new DataAccess.DataAccess())
                    {
                        conn.PRO_FXO.Attach(pFXO);
                        conn.PRO_FXO.Update(pFXO);
                        conn.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }

        /// <summary>
        /// Deletes the FXO row whose Codigo matches pCodigo.
        /// </summary>
        [HttpDelete("{pToken}/{pCodigo}/")]
        public ActionResult DeleteFXO(string pToken, string pCodigo)
        {
            // Outside the try, so parse exceptions escape the action instead of becoming
            // BadRequest.
            int codigo = Convert.ToInt32(pCodigo);
            try
            {
                using (var conn = new DataAccess.DataAccess())
                {
                    if (pToken == TokenEquipamentos)
                    {
                        var FxoDTO = conn.PRO_FXO.Where(w => w.Codigo == codigo).FirstOrDefault();
                        conn.PRO_FXO.Remove(FxoDTO);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }
        #endregion

        #region SRV

        #region VPN

        /// <summary>
        /// Returns the customer's VPN rows, or null for a token mismatch, a bad code or any
        /// database error.
        /// </summary>
        [HttpGet("{pToken}/{pCodigo}/")]
        public PRO_VPNDTO[] RetornaVPN(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    int codigo = Convert.ToInt32(pCodigo);
                    using (var conn = new DataAccess.DataAccess())
                    {
                        return conn.PRO_VPN.Where(w => w.CodigoCliente == codigo).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return null;
        }

        /// <summary>
        /// Inserts a VPN row; a null body, a token mismatch or a save failure gives BadRequest.
        /// </summary>
        [HttpPost("{pToken}/")]
        public ActionResult PostVPN(string pToken, [FromBody] PRO_VPNDTO pVPN)
        {
            try
            {
                using (var conn = new DataAccess.DataAccess())
                {
                    if (pToken == TokenEquipamentos && pVPN != null)
                    {
                        conn.PRO_VPN.Add(pVPN);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }



            return BadRequest();
        }

        /// <summary>
        /// The route segment is spelled pcodigo. ASP.NET Core matches route values to parameters
        /// without regard to case, so it still binds to pCodigo.
        /// </summary>
        [HttpPut("{pToken}/{pcodigo}/")]
        public ActionResult UpdateVPN(string pToken, string pCodigo, [FromBody] PRO_VPNDTO pVPN)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    using (var conn = new DataAccess.DataAccess())
                    {
                        conn.PRO_VPN.Attach(pVPN);
                        conn.PRO_VPN.Update(pVPN);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }



            return BadRequest();
        }

        /// <summary>
        /// Deletes the VPN row by Codigo. Here the parse runs inside the try after the token check,
        /// so a malformed code gives BadRequest instead of escaping.
        /// </summary>
        [HttpDelete("{pToken}/{pCodigo}/")]
        public ActionResult DeleteVPN(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    int codigo = Convert.ToInt32(pCodigo);

                    using (var conn = new DataAccess.DataAccess())
                    {
                        var VPNDTO = conn.PRO_VPN.Where(w => w.Codigo == codigo).FirstOrDefault();
                        conn.PRO_VPN.Remove(VPNDTO);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }
        #endregion

        #region MODULO GUARITA
        /// <summary>
        /// Returns the customer's guard-house module rows, or null on a token mismatch; parse and
        /// database errors are rethrown.
        /// </summary>
        [HttpGet("{pToken}/{pCodigo}/")]
        public PRO_ModuloGuaritaDTO[] RetornaModuloGuarita(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    using (var conn = new DataAccess.DataAccess())
                    {
                        int codigo = Convert.ToInt32(pCodigo);
                        if (pToken == TokenEquipamentos)
                        {
                            return conn.PRO_ModuloGuarita.Where(w => w.CodigoCliente == codigo).ToArray();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // throw ex rethrows the same exception object but restarts its stack trace at this
                // line.
                throw ex;
            }

            return null;
        }

        /// <summary>
        /// Report variant: returns every module row regardless of customer, or null when the token
        /// does not match.
        /// </summary>
        [HttpGet("{pToken}/")]
        public PRO_ModuloGuaritaDTO[] RetornaModuloGuaritaRelatorio(string pToken)
        {
            try
            {
                using (var c = new DataAccess.DataAccess())
                {
                    if (pToken == TokenEquipamentos)
                    {
                        return c.PRO_ModuloGuarita.ToArray();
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
        /// Unlike the alarm, link, FXO and VPN posts, there is no null check on the body, so a null
        /// pGuarita fails inside Add and ends in BadRequest.
        /// </summary>
        [HttpPost("{pToken}/")]
        public ActionResult PostGuarita(string pToken, [FromBody] PRO_ModuloGuaritaDTO pGuarita)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    using (var conn = new DataAccess.DataAccess())
                    {
                        conn.PRO_ModuloGuarita.Add(pGuarita);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }

        /// <summary>
        /// The route carries only the token, so the row overwritten is chosen solely by the key
        /// inside the posted module.
        /// </summary>
        [HttpPut("{pToken}/")]
        public ActionResult UpdateGuarita(string pToken, [FromBody] PRO_ModuloGuaritaDTO pGuartita)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    using (var conn = new DataAccess.DataAccess())
                    {
                        conn.PRO_ModuloGuarita.Attach(pGuartita);
                        conn.PRO_ModuloGuarita.Update(pGuartita);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }

        /// <summary>
        /// pCodigo is not in the route template, so model binding takes it from other request
        /// values such as the query string. The row removed is the one whose Codigo matches it.
        /// </summary>
        [HttpDelete("{pToken}/")]
        public ActionResult DeleteGuarita(string pToken,string pCodigo, [FromBody] PRO_ModuloGuaritaDTO pGuarita)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    // A missing pCodigo converts to 0, so the lookup then searches for Codigo 0.
                    int codigo = Convert.ToInt32(pCodigo);
                    using (var conn = new DataAccess.DataAccess())
                    {
                        var Guaritadto = conn.PRO_ModuloGuarita.Where(w => w.Codigo == codigo).FirstOrDefault();
                        conn.PRO_ModuloGuarita.Remove(Guaritadto);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception)
            {

            }
            return BadRequest();
        }


        #endregion

        #region DVR

        /// <summary>
        /// Returns 200 with the customer's DVR list, or 204 NoContent when the list is empty or the
        /// token does not match; errors are rethrown.
        /// </summary>
        [HttpGet("{pToken}/{pCodigo}/")]
        public ActionResult RetornaDVR(string pToken,string pCodigo)
        {
            try
            {
                int codigo = Convert.ToInt32(pCodigo);
                if (pToken == TokenEquipamentos)
                {
                    using (var conn = new DataAccess.DataAccess())
                    {
                        var DvrDTO = conn.PRT_DVR.Where(w => w.CodigoCliente == codigo).ToList();

                        // For example, a customer with three DVRs gets Ok carrying three items,
                        // and a customer with none gets NoContent rather than an empty array.
                        if (DvrDTO.Count > 0)
                        {
                            return Ok(DvrDTO);
                        }
                        else
                        {
                            return NoContent();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            // Reached only when the token does not match.
            return NoContent();
        }

        /// <summary>
        /// Inserts a DVR row with no null check on the body; a token mismatch or any failure gives
        /// BadRequest.
        /// </summary>
        [HttpPost("{pToken}/")]
        public ActionResult PostDVR(string pToken, [FromBody] PRT_DVRDTO pDVR)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    using (var conn = new DataAccess.DataAccess())
                    {
                        conn.PRT_DVR.Add(pDVR);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }

        /// <summary>
        /// Overwrites the DVR row whose key is inside pDVR; no code is taken from the route.
        /// </summary>
        [HttpPut("{pToken}/")]
        public ActionResult UpdateDVR(string pToken, [FromBody] PRT_DVRDTO pDVR)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    using (var conn = new DataAccess.DataAccess())
                    {
                        conn.PRT_DVR.Attach(pDVR);
                        conn.PRT_DVR.Update(pDVR);
                        conn.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }

        /// <summary>
        /// Deletes the DVR row by Codigo, parsing inside the try so a malformed code ends in
        /// BadRequest.
        /// </summary>
        [HttpDelete("{pToken}/{pCodigo}/")]
        public ActionResult DeleteDVR(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    int codigo = Convert.ToInt32(pCodigo);
                    using (var conn = new DataAccess.DataAccess())
                    {
                        var DvrDTO = conn.PRT_DVR.Where(w => w.Codigo == codigo).FirstOrDefault();
                        conn.PRT_DVR.Remove(DvrDTO);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }
        #endregion

        #region Terminal Biometrico

        /// <summary>
        /// Report variant: returns every biometric terminal row, or null on a token mismatch;
        /// errors are rethrown.
        /// </summary>
        [HttpGet("{pToken}/")]
        public PRO_TerminalBiometricoDTO[] RetornaTerminalBiometricoRelatorio(string pToken)

        {
            try
            {
                using (var c = new DataAccess.DataAccess())
                {
                    if (pToken == TokenEquipamentos)
                    {
                        return c.PRO_TerminalBiometrico.ToArray();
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
        /// Returns the customer's biometric terminals. Parsing happens before the token check, so a
        /// bad code throws even with a wrong token.
        /// </summary>
        [HttpGet("{pToken}/{pCodigo}/")]
        public PRO_TerminalBiometricoDTO[] RetornaTerminalBiometrico(string pToken, string pCodigo)
        {
            try
            {
                int codigo = Convert.ToInt32(pCodigo);
                using (var conn = new DataAccess.DataAccess())
                {
                    if (pToken == TokenEquipamentos)
                    {
                       return conn.PRO_TerminalBiometrico.Where(w => w.CodigoCliente == codigo).ToArray();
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
        /// Inserts a biometric terminal row; a token mismatch or any failure while saving gives
        /// BadRequest.
        /// </summary>
        [HttpPost("{pToken}")]
        public ActionResult PostTerminalBiometrico(string pToken, [FromBody] PRO_TerminalBiometricoDTO pTerminal)
        {
            try
            {
                if(pToken == TokenEquipamentos)
                {
                    using(var conn = new DataAccess.DataAccess())
                    {
                        conn.PRO_TerminalBiometrico.Add(pTerminal);
                        conn.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return BadRequest();
        }

        /// <summary>
        /// Overwrites the terminal row identified by the key inside pTerminal with all of the
        /// posted values; failures give BadRequest.
        /// </summary>
        [HttpPut("{pToken}/")]
        public ActionResult UpdateTerminalbiometrico(string pToken, [FromBody] PRO_TerminalBiometricoDTO pTerminal)
        {
            try
            {
                if (pToken == TokenEquipamentos)
                {
                    using(var conn = new DataAccess.DataAccess())
                    {
                        conn.PRO_TerminalBiometrico.Attach(pTerminal);
                        conn.PRO_TerminalBiometrico.Update(pTerminal);
                        conn.SaveChanges();


                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return BadRequest();
        }
   

    

        #endregion
        #endregion


    }
}
