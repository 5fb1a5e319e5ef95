/*
 * Mobile endpoints that let residents and síndicos (users whose Tipo is "SINDICO") list, save and
 * delete vehicles and authorized people, and attach pictures to them, within one client. Each
 * action first compares the pTokenAPI header with Tokeb. It then opens its own DataAccess context
 * and resolves the caller from pTokenUser among unblocked APT_Usuario rows. Resident routes
 * ("User/...") limit rows to the caller's CodigoCliente and NumeroApartamento. Síndico routes
 * limit rows only by CodigoCliente and take the unit from the pUnidade header where one is needed.
 * Image routes save a PRT_Imagem row first so it has a Codigo, pass the decoded bytes and that row
 * to _imagensService.SalvarArquivo, and then store the Codigo on the owning record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.DataAccess;
using Rennerio.API.Negocios;
using Rennerio.Classes;
using Microsoft.EntityFrameworkCore;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Creates or replaces the picture of an authorized person. Only a síndico may do this, and
        /// the person is matched by Codigo within the síndico's client only, so any unit of that
        /// client can be reached.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Autorizado/Imagem/")]
        public async Task<IActionResult> SaveOrUpdateSindicoImagemAutorizado([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoAutorizado, [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            // The API token check comes before the try block and before any database access, so a
            // wrong token gives a bare 401 without touching the database.
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var db = new DataAccess.DataAccess())
                {

                    // SingleOrDefault returns null when no row matches and throws when more than
                    // one row matches. A thrown exception ends in the catch below as a 400
                    // carrying the exception message.
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        // The CodigoCliente filter keeps a síndico from reaching authorized people
                        // of another client, even when the Codigo exists.
                        var autorizado = db.PRT_Autorizado.SingleOrDefault(s => s.Codigo == pCodigoAutorizado && s.CodigoCliente == usuario.CodigoCliente);
                        if (autorizado != null)
                        {
                            PRT_ImagemDTO imagemDTO = null;
                            // A CodigoImagem of 0 or less means no picture is linked yet, so the
                            // lookup is skipped and a new row is created.
                            if (autorizado.CodigoImagem > 0)
                            {
                                // The image is looked up by client as well, so a linked Codigo
                                // that belongs to another client is treated as missing and a new
                                // row is made.
                                imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == autorizado.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
                            }
                            
                            // This also covers a CodigoImagem that points to a row that no longer
                            // exists; in that case a fresh row replaces the stale link.
                            if (imagemDTO == null)
                                imagemDTO = new PRT_ImagemDTO();

                            // The metadata is reset on every save: Rosto is false and
                            // ReconhecimentoFacial is emptied. A replaced picture therefore
                            // carries no earlier face data.
                            imagemDTO.CodigoCliente = usuario.CodigoCliente;                           

                            imagemDTO.Rosto = false;
                            imagemDTO.ReconhecimentoFacial = "";
                            // Codigo greater than 0 means the row came from the database, so it is
                            // updated; otherwise it is inserted.
                            if (imagemDTO.Codigo > 0)
                            {
                                db.PRT_Imagem.Update(imagemDTO);
                            }
                            else
                            {
                                db.PRT_Imagem.Add(imagemDTO);
                                // This SaveChanges runs right after Add so the database assigns
                                // imagemDTO.Codigo. The PRT_Pessoa link below needs that value;
                                // before saving it would still be 0.
                                db.SaveChanges();

                                // The PRT_Pessoa row that mirrors this authorized person
                                // (TipoReferencia "AUTORIZADO", CodigoReferencia = its Codigo)
                                // gets the same image Codigo. This happens only when the image is
                                // new; an updated image keeps its Codigo, so the existing link is
                                // still valid.
                                var pessoa = db.PRT_Pessoa.SingleOrDefault(p => p.CodigoReferencia == autorizado.Codigo && p.CodigoCliente == autorizado.CodigoCliente && p.TipoReferencia == "AUTORIZADO");
                                if (pessoa != null)
                                {
                                    pessoa.CodigoImagem = imagemDTO.Codigo;
                                    db.PRT_Pessoa.Update(pessoa);
                                }

                            }
                            // Commits either the image update or the pessoa link, whichever branch
                            // ran.
                            db.SaveChanges();                            

                            // The base64 payload is decoded only here, after the image row has
                            // been committed. An invalid string throws FormatException, which the
                            // catch returns as a 400, while the image row saved above stays in the
                            // database.
                            await _imagensService.SalvarArquivo(Convert.FromBase64String(pBase64Imagem.base64), imagemDTO, null, false);
                            
                            // The authorized person is linked last, so CodigoImagem changes only
                            // after SalvarArquivo has completed without throwing.
                            autorizado.CodigoImagem = imagemDTO.Codigo;
                            db.PRT_Autorizado.Update(autorizado);
                            db.SaveChanges();                            

                            return Ok();
                        }
                        else
                        {
                            return BadRequest("Autorizado não encontrado na base!");
                        }
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try, from database errors to bad base64, is returned as
                // a 400 whose body is the exception message.
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Lets a resident delete one of their own authorized people. Unlike the síndico route, it
        /// requires no particular Tipo.
        /// </summary>
        [HttpDelete]
        [Route("User/Autorizado/Deletar")]
        public ActionResult DeleteAutorizado([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoAutorizado)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // The Tipo is not checked, so any unblocked user with this token may continue.
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // The filter includes the caller's unit, so a resident can only delete
                        // authorized people registered to their own NumeroApartamento.
                        var autorizado = db.PRT_Autorizado.SingleOrDefault(w => w.Codigo == pCodigoAutorizado && w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento);

                        // A Codigo outside the caller's client or unit gives 404 here, the same as
                        // a Codigo that does not exist.
                        if (autorizado == null) return NotFound();
                        db.PRT_Autorizado.Remove(autorizado);
                        db.SaveChanges();

                        return Ok();
                    }
                    else
                    {
                        // An unknown or blocked user token returns 204, not 401.
                        return NoContent();
                    }

                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// Same as DeleteAutorizado, but for síndicos. The unit filter is dropped, so any
        /// authorized person of the síndico's client may be removed.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Autorizado/Deletar")]
        public ActionResult SindicoDeleteAutorizado([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoAutorizado)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        // Only Codigo and CodigoCliente are matched; NumeroApartamento is not part
                        // of the filter.
                        var autorizado = db.PRT_Autorizado.SingleOrDefault(w => w.Codigo == pCodigoAutorizado && w.CodigoCliente == usuario.CodigoCliente);
                        
                        if (autorizado == null) return NotFound();
                        db.PRT_Autorizado.Remove(autorizado);
                        db.SaveChanges();

                        return Ok();
                    }
                    else
                    {
                        // A token that is not a síndico, is blocked or is unknown returns 204, the
                        // same as in the resident route.
                        return NoContent();
                    }

                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// Lists every vehicle of the caller's unit. An empty list comes back as 200 with an empty
        /// array; 204 means the user token was not resolved.
        /// </summary>
        [HttpGet]
        [Route("User/Veiculo/")]
        public IActionResult GetAllUserVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var db = new DataAccess.DataAccess())
                {

                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // ToList runs the query before the using block disposes the context, so
                        // serialization works on rows already in memory.
                        var veiculos = db.PRT_Veiculo.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento).ToList();
                        return Ok(veiculos);
                    }
                    else
                    {
                        return NoContent();
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Lists the vehicles of the unit named in the pUnidade header, within the síndico's
        /// client.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Veiculo/")]
        public IActionResult GetAllSindicoVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pUnidade)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var db = new DataAccess.DataAccess())
                {

                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        // pUnidade is compared as-is with NumeroApartamento, so the header must
                        // match the stored unit text exactly.
                        var veiculos = db.PRT_Veiculo.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == pUnidade).ToList();
                        return Ok(veiculos);
                    }
                    else
                    {
                        return NoContent();
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns every vehicle of the síndico's client across all units, with no paging.
        /// </summary>
        [HttpGet]
        [Route("Sindico/VeiculoTotal/")]
        public IActionResult GetAllSindicoVeiculoTotal([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var db = new DataAccess.DataAccess())
                {

                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        var veiculos = db.PRT_Veiculo.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                        return Ok(veiculos);
                    }
                    else
                    {
                        return NoContent();
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Creates a vehicle when Codigo is 0 or less and updates it when Codigo is greater than 0.
        /// Client and unit always come from the caller, never from the body.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Veiculo/")]
        public IActionResult SaveOrUpdateVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] PRT_VeiculoDTO pVeiculo)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            // The plate is required only when creating (Codigo 0). Updates may omit it, but see
            // the Update note below.
            if(pVeiculo.Codigo == 0 && (pVeiculo.Placa == null || pVeiculo.Placa.Trim().Length <= 0))
            {
                return BadRequest("A placa deve ser preenchida!");
            }
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    
                    if (usuario != null)
                    {
                        // logBefore stays empty on inserts, so GravarLogV2 gets no prior state for
                        // a new vehicle.
                        string logBefore = "";

                        // These overwrite whatever the body sent, so a vehicle cannot be saved
                        // into another client or unit through this route.
                        pVeiculo.CodigoCliente = usuario.CodigoCliente;
                        pVeiculo.NumeroApartamento = usuario.NumeroApartamento;

                        if (pVeiculo.Codigo > 0)
                        {
                            // AsNoTracking is needed here. If the context already tracked a
                            // PRT_Veiculo with this key, the Attach below would throw, because EF
                            // Core does not track two instances with the same key. The filter also
                            // makes sure the vehicle belongs to the caller's unit before it is
                            // overwritten.
                            var objBefore = db.PRT_Veiculo.AsNoTracking().FirstOrDefault(u => u.Codigo == pVeiculo.Codigo && u.CodigoCliente == usuario.CodigoCliente && u.NumeroApartamento == usuario.NumeroApartamento);
                            if (objBefore == null)
                            {
                                return BadRequest("Veiculo não encontrado na base!");
                            }
                            // The snapshot of the stored row is taken before pVeiculo is attached,
                            // so the log records the values that were in the database before this
                            // request.
                            if (objBefore != null && objBefore.Codigo > 0) logBefore = db.RetornaLogObjeto(objBefore);


                            // Update marks every property of pVeiculo as modified, so fields
                            // missing from the body are written as their default values rather
                            // than kept. For example, a null Placa on an update clears the stored
                            // plate.
                            db.PRT_Veiculo.Attach(pVeiculo);
                            db.PRT_Veiculo.Update(pVeiculo);
                        }
                        else
                        {
                            db.PRT_Veiculo.Add(pVeiculo);
                        }

                        // The text chooses "Atualizou" or "Salvou" with the same Codigo > 0 test
                        // as the branch above. The log is queued before SaveChanges, so it is
                        // written together with the vehicle change.
                        db.GravarLogV2(usuario.NomeUsuario, $"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pVeiculo.Codigo > 0 ? "Atualizou" : "Salvou"), "Veiculo", pVeiculo, logBefore);

                        db.SaveChanges();

                        // Returns the entity after SaveChanges; on inserts it carries the Codigo
                        // the database generated.
                        return Ok(pVeiculo);
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }





        /// <summary>
        /// Síndico version of SaveOrUpdateVeiculo. The unit comes from the pUnidade header, and
        /// existing vehicles are matched by client only.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Veiculo/")]
        public IActionResult SindicoSaveOrUpdateVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] PRT_VeiculoDTO pVeiculo, [FromHeader] string pUnidade)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            // Same plate rule as the resident route: required only when Codigo is 0.
            if (pVeiculo.Codigo == 0 && (pVeiculo.Placa == null || pVeiculo.Placa.Trim().Length <= 0))
            {
                return BadRequest("A placa deve ser preenchida!");
            }
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {
                        string logBefore = "";

                        pVeiculo.CodigoCliente = usuario.CodigoCliente;
                        // The vehicle is stored under pUnidade. On an update this can move an
                        // existing vehicle to another unit of the same client.
                        pVeiculo.NumeroApartamento = pUnidade;

                        if (pVeiculo.Codigo > 0)
                        {
                            // There is no unit filter here, so any vehicle of the síndico's client
                            // can be updated, and it is then stored under pUnidade.
                            var objBefore = db.PRT_Veiculo.AsNoTracking().FirstOrDefault(u => u.Codigo == pVeiculo.Codigo && u.CodigoCliente == usuario.CodigoCliente);
                            if (objBefore == null)
                            {
                                return BadRequest("Veiculo não encontrado na base!");
                            }
                            if (objBefore != null && objBefore.Codigo > 0) logBefore = db.RetornaLogObjeto(objBefore);


                            db.PRT_Veiculo.Attach(pVeiculo);
                            db.PRT_Veiculo.Update(pVeiculo);
                        }
                        else
                        {
                            db.PRT_Veiculo.Add(pVeiculo);
                        }

                        // The log text writes the síndico's own NumeroApartamento as "Unidade",
                        // not pUnidade. The vehicle record itself holds pUnidade.
                        db.GravarLogV2(usuario.NomeUsuario, $"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pVeiculo.Codigo > 0 ? "Atualizou" : "Salvou"), "Veiculo", pVeiculo, logBefore);

                        db.SaveChanges();

                        return Ok(pVeiculo);
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// Creates or replaces the picture of one of the caller's vehicles. Unlike the síndico
        /// version, it also stores the bytes on the PRT_Imagem row.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Veiculo/Imagem/")]
        public async Task<IActionResult> SaveOrUpdateImagemVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoVeiculo, [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // The vehicle must belong to the caller's client and unit; otherwise the
                        // request gets the 400 below.
                        var veiculo = db.PRT_Veiculo.SingleOrDefault(s => s.Codigo == pCodigoVeiculo && s.CodigoCliente == usuario.CodigoCliente && s.NumeroApartamento == usuario.NumeroApartamento);
                        if (veiculo != null)
                        {

                            PRT_ImagemDTO imagemDTO = null;
                            if (veiculo.CodigoImagem > 0)
                            {
                                imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == veiculo.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
                            }

                            if (imagemDTO == null)
                                imagemDTO = new PRT_ImagemDTO();

                            imagemDTO.CodigoCliente = usuario.CodigoCliente;
                            // Decoding happens before any SaveChanges, so malformed base64 throws
                            // into the catch before anything is written. The same string is
                            // decoded a second time for SalvarArquivo.
                            imagemDTO.Imagem = Convert.FromBase64String(pBase64Imagem.base64);
                            imagemDTO.Rosto = false;
                            imagemDTO.ReconhecimentoFacial = "";


                            if (imagemDTO.Codigo > 0)
                            {
                                db.PRT_Imagem.Update(imagemDTO);
                            }
                            else
                            {
                                db.PRT_Imagem.Add(imagemDTO);
                            }


                            // One SaveChanges both commits an update and, on inserts, assigns
                            // imagemDTO.Codigo, which the vehicle link below needs.
                            db.SaveChanges();

                            // Awaited before the vehicle is linked, so a failure here leaves
                            // CodigoImagem unchanged, even though the image row is already saved.
                            await _imagensService.SalvarArquivo(Convert.FromBase64String(pBase64Imagem.base64), imagemDTO, null, false);

                            veiculo.CodigoImagem = imagemDTO.Codigo;
                            db.PRT_Veiculo.Update(veiculo);
                            db.SaveChanges();

                            return Ok();
                        }
                        else
                        {
                            return BadRequest("Veiculo não encontrado na base!");
                        }
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Síndico version of the vehicle image route. pUnidade is bound but not used in the body,
        /// so the vehicle is found by Codigo within the client only.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Veiculo/Imagem/")]
        public async Task<IActionResult> SindicoSaveOrUpdateImagemVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoVeiculo, [FromBody] ReceberImageBase64 pBase64Imagem, [FromHeader] string pUnidade)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        // Any vehicle of the síndico's client matches, whatever its unit.
                        var veiculo = db.PRT_Veiculo.SingleOrDefault(s => s.Codigo == pCodigoVeiculo && s.CodigoCliente == usuario.CodigoCliente);
                        if (veiculo != null)
                        {

                            PRT_ImagemDTO imagemDTO = null;
                            if (veiculo.CodigoImagem > 0)
                            {
                                imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == veiculo.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
                            }

                            if (imagemDTO == null)
                                imagemDTO = new PRT_ImagemDTO();

                            imagemDTO.CodigoCliente = usuario.CodigoCliente;
                            imagemDTO.Rosto = false;
                            imagemDTO.ReconhecimentoFacial = "";


                            if (imagemDTO.Codigo > 0)
                            {
                                db.PRT_Imagem.Update(imagemDTO);
                            }
                            else
                            {
                                db.PRT_Imagem.Add(imagemDTO);
                            }


                            // The image row is committed before the payload is decoded, so it gets
                            // its Codigo even if the base64 later turns out to be malformed.
                            db.SaveChanges();

                            // A malformed base64 string throws here, after the commit above, and
                            // the catch returns a 400. The vehicle keeps its previous
                            // CodigoImagem.
                            await _imagensService.SalvarArquivo(Convert.FromBase64String(pBase64Imagem.base64), imagemDTO, null, false);

                            veiculo.CodigoImagem = imagemDTO.Codigo;
                            db.PRT_Veiculo.Update(veiculo);
                            db.SaveChanges();

                            return Ok();
                        }
                        else
                        {
                            return BadRequest("Veiculo não encontrado na base!");
                        }
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other actions, the exception message is returned as the body of the
                // 400.
                return BadRequest(ex.Message);
            }
        }
    }
}
