/*
 * Handles the mobile endpoints for employee (PRT_Funcionario) and authorized-person
 * (PRT_Autorizado) records. A resident user can list, save, delete and upload photos for these
 * records, and a user whose Tipo is "SINDICO" can do the same for records of a chosen unit or the
 * whole client. Each action first compares the pTokenAPI header with the controller's Tokeb value.
 * It then opens its own DataAccess context and finds the caller in APT_Usuario by pTokenUser,
 * skipping blocked users. Resident routes scope records by the caller's CodigoCliente and
 * NumeroApartamento, while SINDICO routes scope by CodigoCliente and, on some routes, by the
 * pUnidade header. Photo uploads store the PRT_Imagem row first and then write its Codigo onto the
 * owning record in a second SaveChanges. Any exception inside the try becomes a 400 carrying the
 * exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Lets a SINDICO user create or replace an employee's photo. The employee must match
        /// pCodigoFuncionario, the caller's CodigoCliente and the pUnidade header all at once;
        /// otherwise the answer is 400 "Funcionario não encontrado na base!".
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Funcionario/Imagem/")]
        public IActionResult SindicoSaveOrUpdateImagemFuncionario([FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromHeader] int pCodigoFuncionario,
            [FromBody] ReceberImageBase64 pBase64Imagem,
            [FromHeader] string pUnidade)
        {
            // Ordinal comparison is case- and culture-sensitive, so "abc" and "ABC" differ, and a
            // null header never matches. A mismatch returns a bare 401 before any database work.
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                // SingleOrDefault yields null when no unblocked SINDICO has this token. If two
                // users share the token it throws InvalidOperationException, which the catch turns
                // into a 400 with that message.
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s =>
                    s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    var funcionario = accessToken.PRT_Funcionario.SingleOrDefault(s =>
                        s.Codigo == pCodigoFuncionario && s.CodigoCliente == usuario.CodigoCliente &&
                        s.NumeroApartamento == pUnidade);
                    if (funcionario != null)
                    {
                        PRT_ImagemDTO imagem = null;
                        // A CodigoImagem of 0 or less means no photo is linked yet. A positive
                        // code whose image is not found for this client also ends up with a new
                        // PRT_ImagemDTO below, so the employee is relinked to the new row.
                        if (funcionario.CodigoImagem > 0)
                        {
                            imagem = accessToken.PRT_Imagem.SingleOrDefault(s =>
                                s.Codigo == funcionario.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
                        }

                        if (imagem == null)
                        {
                            imagem = new PRT_ImagemDTO();
                        }

                        imagem.CodigoCliente = usuario.CodigoCliente;
                        // Invalid base64 throws FormatException, and the catch turns it into a 400
                        // before anything is saved. Rosto and ReconhecimentoFacial are reset on
                        // every upload, so an existing row loses any earlier face data when its
                        // bytes are replaced.
                        imagem.Imagem = Convert.FromBase64String(pBase64Imagem.base64);
                        imagem.Rosto = false;
                        imagem.ReconhecimentoFacial = "";
                        // A positive Codigo means the row came from the query above and is
                        // updated. Otherwise it is a fresh object and is added.
                        if (imagem.Codigo > 0)
                        {
                            accessToken.PRT_Imagem.Update(imagem);
                        }
                        else
                        {
                            accessToken.PRT_Imagem.Add(imagem);
                        }

                        // The image is saved first so that imagem.Codigo, read on the next line,
                        // holds the key assigned when the row is stored. Linking before this save
                        // would copy the unsaved value onto the employee.
                        accessToken.SaveChanges();
                        funcionario.CodigoImagem = imagem.Codigo;
                        accessToken.PRT_Funcionario.Update(funcionario);
                        // The two SaveChanges calls are separate. If this second one throws, the
                        // image row from the first save stays stored and the request still returns
                        // 400.
                        accessToken.SaveChanges();
                        return Ok();
                    }
                    return BadRequest("Funcionario não encontrado na base!");
                }

                // Reached when the token matches no unblocked user, or the user's Tipo is not
                // "SINDICO".
                return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception db)
            {
                return BadRequest(db.Message);
            }

        }
        
        /// <summary>
        /// Resident delete. The employee must belong to the caller's client and the caller's own
        /// apartment, or the answer is 404 with a message. An unknown or blocked token yields 204
        /// NoContent rather than 401.
        /// </summary>
        [HttpDelete]
        [Route("User/Funcionario/Deletar")]
        public ActionResult DeleteFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser,
            [FromHeader] int pCodFuncionario)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                if (usuario != null)
                {
                    var funcionario = accessToken.PRT_Funcionario.SingleOrDefault(w =>
                        w.Codigo == pCodFuncionario && w.CodigoCliente == usuario.CodigoCliente &&
                        w.NumeroApartamento == usuario.NumeroApartamento);
                    if (funcionario == null)
                        return NotFound("Funcionario não encontrado na base!");
                    accessToken.PRT_Funcionario.Remove(funcionario);
                    accessToken.SaveChanges();
                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        
        /// <summary>
        /// SINDICO delete filters only by code and client, so an employee in any unit of the client
        /// can be removed. As in the resident version, an unknown caller gets 204.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Funcionario/Deletar")]
        public ActionResult SindicoDeleteFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser,
            [FromHeader] int pCodFuncionario)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s =>
                    s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    var funcionario = accessToken.PRT_Funcionario.SingleOrDefault(w =>
                        w.Codigo == pCodFuncionario && w.CodigoCliente == usuario.CodigoCliente );
                    if (funcionario == null)
                        return NotFound("Funcionario não encontrado na base!");
                    accessToken.PRT_Funcionario.Remove(funcionario);
                    accessToken.SaveChanges();
                    return Ok();
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Lists every authorized person of the caller's apartment. A matching user with no records
        /// still gets 200 with an empty JSON array, while an unknown token gets 204.
        /// </summary>
        [HttpGet]
        [Route("User/Autorizado/")]
        public IActionResult GetAllUserAutorizado([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                if (usuario != null)
                {
                    var pautorizado = accessToken.PRT_Autorizado.Where(w =>
                        w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento);
                    // ToList runs the query while the context is still open. Passing the
                    // IQueryable to Ok would defer execution until serialization, after the using
                    // declaration has already disposed the context.
                    List<PRT_AutorizadoDTO> lstautorizado = pautorizado.ToList();


                    return Ok(lstautorizado);
                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Same listing for a SINDICO user, but the unit comes from the pUnidade header instead of
        /// the caller's record. A unit with no authorized persons returns 200 with an empty list.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Autorizado/")]
        public IActionResult GetAllSindicoAutorizado([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser,
            [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s =>
                    s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    var pautorizado = accessToken.PRT_Autorizado.Where(w =>
                        w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == pUnidade);
                    List<PRT_AutorizadoDTO> lstautorizado = pautorizado.ToList();
                    
                    if (lstautorizado != null)
                    {
                        return Ok(lstautorizado);
                    }

                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        
        /// <summary>
        /// Returns the authorized persons of every unit in the SINDICO's client, with no unit
        /// filter.
        /// </summary>
        [HttpGet]
        [Route("Sindico/AutorizadoTotal/")]
        public IActionResult GetAllSindicoAutorizadoTotal([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s =>
                    s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    var pautorizado = accessToken.PRT_Autorizado.Where(w =>
                        w.CodigoCliente == usuario.CodigoCliente);
                    List<PRT_AutorizadoDTO> lstautorizado = pautorizado.ToList();
                    return Ok(lstautorizado);
                   

                }

                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Resident create-or-update. A Codigo of 0 creates a record, and a positive Codigo updates
        /// a record that must already exist in the caller's apartment. The saved entity is returned
        /// in the 200 body.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Autorizado/")]
        public IActionResult SaveOrUpdateAutorizado([FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromBody] PRT_AutorizadoDTO pAutorizado)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            // The name is required only when Codigo is exactly 0. For example, Nome "   " trims to
            // length 0 and gets 400, while an update with a blank name passes this check.
            if (pAutorizado.Codigo == 0 && (pAutorizado.Nome == null || pAutorizado.Nome.Trim().Length <= 0))
            {
                return BadRequest("O autorizado deve conter um nome!");
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                if (usuario != null)
                {
                    // Client and apartment are always overwritten from the caller, so the values
                    // in the body cannot point the record at another unit.
                    pAutorizado.CodigoCliente = usuario.CodigoCliente;
                    pAutorizado.NumeroApartamento = usuario.NumeroApartamento;
                    if (pAutorizado.Codigo > 0)
                    {
                        // Any checks ownership without loading the entity into the context. This
                        // keeps the context free of a tracked copy, so the detached body can be
                        // attached without a duplicate-key tracking conflict.
                        var existente = accessToken.PRT_Autorizado.Any(w =>
                            w.Codigo == pAutorizado.Codigo && w.CodigoCliente == usuario.CodigoCliente &&
                            w.NumeroApartamento == usuario.NumeroApartamento);
                        if (!existente)
                        {
                            return BadRequest("Autorizado não encontrado na base!");
                        }

                        // Update marks every property as modified. Fields left out of the JSON
                        // body are therefore written with their default values, not kept from the
                        // stored row.
                        accessToken.PRT_Autorizado.Attach(pAutorizado);
                        accessToken.PRT_Autorizado.Update(pAutorizado);
                    }
                    else
                    {
                        accessToken.PRT_Autorizado.Add(pAutorizado);
                    }

                    // The log entry is recorded before SaveChanges. Its verb comes from the
                    // incoming Codigo: a positive value logs "Atualizou", any other value logs
                    // "Salvou".
                    accessToken.GravarLog(
                        $"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " +
                        (pAutorizado.Codigo > 0 ? "Atualizou" : "Salvou"), "Autorizado", pAutorizado);
                    accessToken.SaveChanges();
                    return Ok(pAutorizado);
                }

                // Reached when no unblocked user has this token. Unlike the listing routes, the
                // save routes answer 401 with a message.
                return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        /// <summary>
        /// SINDICO create-or-update. NumeroApartamento is set from pUnidade, and the existence
        /// check filters only by code and client. Updating a record therefore moves it to pUnidade
        /// if it was stored under another unit.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Autorizado/")]
        public IActionResult SindicoSaveOrUpdateAutorizado([FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromBody] PRT_AutorizadoDTO pAutorizado,
            [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            // Same name rule as the resident save: checked only when Codigo is 0.
            if (pAutorizado.Codigo == 0 && (pAutorizado.Nome == null || pAutorizado.Nome.Trim().Length <= 0))
            {
                return BadRequest("O autorizado deve conter um nome!");
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s =>
                    s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    pAutorizado.CodigoCliente = usuario.CodigoCliente;
                    pAutorizado.NumeroApartamento = pUnidade;
                    if (pAutorizado.Codigo > 0)
                    {
                        // Ownership is checked at client level only, so any unit's authorized
                        // person within the client can be updated.
                        var existente = accessToken.PRT_Autorizado.Any(w =>
                            w.Codigo == pAutorizado.Codigo && w.CodigoCliente == usuario.CodigoCliente);
                        if (!existente)
                        {
                            return BadRequest("Autorizado não encontrado na base!");
                        }

                        accessToken.PRT_Autorizado.Attach(pAutorizado);
                        accessToken.PRT_Autorizado.Update(pAutorizado);
                    }
                    else
                    {
                        accessToken.PRT_Autorizado.Add(pAutorizado);
                    }

                    accessToken.GravarLog(
                        $"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " +
                        (pAutorizado.Codigo > 0 ? "Atualizou" : "Salvou"), "Autorizado", pAutorizado);
                    accessToken.SaveChanges();
                    return Ok(pAutorizado);
                }

                return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Resident photo upload for an authorized person. The record must match pCodigoAutorizado,
        /// the caller's client and the caller's apartment. It uses the same lookup-or-create image
        /// steps and the same two-save order as the employee photo route.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Autorizado/Imagem/")]
        public IActionResult SaveOrUpdateImagemAutorizado([FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromHeader] int pCodigoAutorizado,
            [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                if (usuario != null)
                {
                    var autorizado = accessToken.PRT_Autorizado.SingleOrDefault(s =>
                        s.Codigo == pCodigoAutorizado && s.CodigoCliente == usuario.CodigoCliente &&
                        s.NumeroApartamento == usuario.NumeroApartamento);
                    if (autorizado != null)
                    {
                        PRT_ImagemDTO imagem = null;
                        // An image is reused only when its code is positive and the row exists for
                        // the same client. Otherwise a new row is created and the record is
                        // relinked to it.
                        if (autorizado.CodigoImagem > 0)
                        {
                            imagem = accessToken.PRT_Imagem.SingleOrDefault(s =>
                                s.Codigo == autorizado.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
                        }

                        if (imagem == null)
                        {
                            imagem = new PRT_ImagemDTO();
                        }

                        imagem.CodigoCliente = usuario.CodigoCliente;
                        // A malformed base64 string, or a missing body that makes pBase64Imagem
                        // null, throws here and becomes a 400 before any save.
                        imagem.Imagem = Convert.FromBase64String(pBase64Imagem.base64);
                        imagem.Rosto = false;
                        imagem.ReconhecimentoFacial = "";
                        if (imagem.Codigo > 0)
                        {
                            accessToken.PRT_Imagem.Update(imagem);
                        }
                        else
                        {
                            accessToken.PRT_Imagem.Add(imagem);
                        }

                        // The image must be stored before its Codigo is copied to the authorized
                        // person, for the same reason as in the employee route.
                        accessToken.SaveChanges();
                        autorizado.CodigoImagem = imagem.Codigo;
                        accessToken.PRT_Autorizado.Update(autorizado);
                        accessToken.SaveChanges();
                        return Ok();
                    }
                    return BadRequest("Autorizado não encontrado na base!");
                }

                return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception db)
            {
                return BadRequest(db.Message);
            }

        }
        /// <summary>
        /// SINDICO photo upload for an authorized person. There is no unit header, and the record
        /// only has to match the code and the caller's client.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Autorizado/Imagem/")]
        public IActionResult SaveOrUpdateSindicoImagemAutorizado([FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromHeader] int pCodigoAutorizado,
            [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado
                    && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    var autorizado = accessToken.PRT_Autorizado.SingleOrDefault(s =>
                        s.Codigo == pCodigoAutorizado && s.CodigoCliente == usuario.CodigoCliente);
                    if (autorizado != null)
                    {
                        PRT_ImagemDTO imagem = null;
                        // A CodigoImagem of 0 or less, or a linked image missing for this client,
                        // leads to a new image row.
                        if (autorizado.CodigoImagem > 0)
                        {
                            imagem = accessToken.PRT_Imagem.SingleOrDefault(s =>
                                s.Codigo == autorizado.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
                        }

                        if (imagem == null)
                        {
                            imagem = new PRT_ImagemDTO();
                        }

                        imagem.CodigoCliente = usuario.CodigoCliente;
                        imagem.Imagem = Convert.FromBase64String(pBase64Imagem.base64);
                        imagem.Rosto = false;
                        imagem.ReconhecimentoFacial = "";
                        if (imagem.Codigo > 0)
                        {
                            accessToken.PRT_Imagem.Update(imagem);
                        }
                        else
                        {
                            accessToken.PRT_Imagem.Add(imagem);
                        }

                        // First save stores the image, then the link is written and saved
                        // separately. A failure in the second save leaves the stored image
                        // unlinked.
                        accessToken.SaveChanges();
                        autorizado.CodigoImagem = imagem.Codigo;
                        accessToken.PRT_Autorizado.Update(autorizado);
                        accessToken.SaveChanges();
                        return Ok();
                    }
                    return BadRequest("Autorizado não encontrado na base!");
                }

                return Unauthorized("Usuario sem permissão!");
            }
            catch (Exception db)
            {
                return BadRequest(db.Message);
            }

        }

        /// <summary>
        /// Resident delete of an authorized person in the caller's apartment. A record that is not
        /// found returns a bare 404 with no message, unlike the employee deletes.
        /// </summary>
        [HttpDelete]
        [Route("User/Autorizado/Deletar")]
        public ActionResult DeleteAutorizado([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser,
            [FromHeader] int pCodigoAutorizado)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                if (usuario != null)
                {
                    var autorizado = accessToken.PRT_Autorizado.SingleOrDefault(w =>
                        w.Codigo == pCodigoAutorizado && w.CodigoCliente == usuario.CodigoCliente &&
                        w.NumeroApartamento == usuario.NumeroApartamento);
                    if (autorizado == null)
                        return NotFound();
                    accessToken.PRT_Autorizado.Remove(autorizado);
                    accessToken.SaveChanges();
                    return Ok();
                }

                // An unknown or blocked token gives 204 NoContent, not 401.
                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        
        /// <summary>
        /// SINDICO delete of an authorized person, matched by code and client only, so any unit of
        /// the client is reachable.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Autorizado/Deletar")]
        public ActionResult SindicoDeleteAutorizado([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser,
            [FromHeader] int pCodigoAutorizado)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using var accessToken = new DataAccess.DataAccess();
                var usuario = accessToken.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado
                    && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    var autorizado = accessToken.PRT_Autorizado.SingleOrDefault(w =>
                        w.Codigo == pCodigoAutorizado && w.CodigoCliente == usuario.CodigoCliente );
                    if (autorizado == null)
                        return NotFound();
                    accessToken.PRT_Autorizado.Remove(autorizado);
                    accessToken.SaveChanges();
                    return Ok();
                }

                // Reached when no unblocked SINDICO has this token.
                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
    }
}
