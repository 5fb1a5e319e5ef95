/*
 * Serves the mobile app's vehicle endpoints and the image downloads. Each action checks the API
 * token against Tokeb, opens its own DataAccess context and resolves the caller as an unblocked
 * APT_Usuario by user token. User routes confine vehicles to the caller's client and apartment.
 * Sindico routes require Tipo SINDICO and confine vehicles only to the client, taking the unit
 * from the pUnidade header where they filter or set one. Vehicle pictures are PRT_Imagem rows
 * linked through PRT_Veiculo.CodigoImagem, and the two image readers fall back to a bundled
 * picture encoded as JPEG when the requested row is missing or empty. Exceptions are returned as a
 * 400 carrying their message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using System.IO;
using Rennerio.Web.API.Classes.Auxiliares;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {        
        #region Veiculo
        /// <summary>
        /// Lists the caller's own vehicles, meaning rows matching the user's client and apartment,
        /// returned as full PRT_VeiculoDTO entities. An unknown or blocked token gets 204.
        /// </summary>
        [HttpGet]
        [Route("User/Veiculo/")]
        public IActionResult GetAllUserVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            // With no comparison argument, string Equals compares ordinally and case-sensitively,
            // the same test as the Ordinal checks in the profile endpoints.
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {

                    // SingleOrDefault gives null for an unknown or blocked token. It throws if two
                    // unblocked users share the token, and the exception is returned as a 400.
                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        var qVeiculo = (from w in dq.PRT_Veiculo where (w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento) select w).ToList<PRT_VeiculoDTO>();
                        return Ok(qVeiculo);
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
        /// This is the síndico variant: only the client scopes the query and the unit comes from
        /// the pUnidade header, so any unit of the client can be listed. A non-síndico user gets
        /// 204.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Veiculo/")]
        public IActionResult GetAllSindicoVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {

                    // Tipo must equal SINDICO, so an ordinary resident's token lands in the 204
                    // branch.
                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        var qVeiculo = (from w in dq.PRT_Veiculo where (w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == pUnidade) select w).ToList<PRT_VeiculoDTO>();
                        return Ok(qVeiculo);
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
        /// Returns every vehicle of the síndico's client, with no unit filter.
        /// </summary>
        [HttpGet]
        [Route("Sindico/VeiculoTotal/")]
        public IActionResult GetAllSindicoVeiculoTotal([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {

                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        // A client with no vehicles gets 200 with an empty list.
                        var qVeiculo = (from w in dq.PRT_Veiculo where (w.CodigoCliente == usuario.CodigoCliente) select w).ToList<PRT_VeiculoDTO>();
                        return Ok(qVeiculo);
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
        /// Creates or updates a vehicle in the caller's own unit. The same route accepts both POST
        /// and PUT, and Codigo in the body decides between insert and update.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Veiculo/")]
        public IActionResult SaveOrUpdateVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] PRT_VeiculoDTO pVeiculo)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            // A Placa is demanded only on creation (Codigo 0). The check runs before any database
            // work, so a missing plate costs no query; an update keeps whatever plate the body
            // carries.
            if (pVeiculo.Codigo == 0)
            {
                if (pVeiculo.Placa == null || pVeiculo.Placa.Trim().Length <= 0)
                    return BadRequest("A placa deve ser preenchida!");
            }

            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {                   
                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                        
                    if (usuario != null)
                    {
                        // The flag is captured up front so the log verb follows the request:
                        // Codigo 0 logs Salvou, Codigo 7 logs Atualizou.
                        bool atualizacao = pVeiculo.Codigo > 0;
                        // Client and apartment are forced from the caller, so a body cannot place
                        // a vehicle in another unit.
                        pVeiculo.CodigoCliente = usuario.CodigoCliente;
                        pVeiculo.NumeroApartamento = usuario.NumeroApartamento;
                        if (pVeiculo.Codigo > 0)
                        {
                            // The id must already belong to the caller's client and apartment,
                            // otherwise the action returns 400 and writes nothing. Any loads no
                            // entity, so the following Attach does not meet a tracked duplicate.
                            if (!dq.PRT_Veiculo.Any(w => w.Codigo == pVeiculo.Codigo && w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento))
                                return BadRequest("Veiculo não encontrado na base!");
                            dq.PRT_Veiculo.Attach(pVeiculo);
                            // Update marks each mapped column as modified, so the body replaces
                            // the stored row as a whole, CodigoImagem included. A body sent with
                            // CodigoImagem 0 writes 0 over the stored link.
                            dq.PRT_Veiculo.Update(pVeiculo);
                        }
                        else
                        {
                            dq.PRT_Veiculo.Add(pVeiculo);
                        }

                        dq.GravarLog("Cliente: " + usuario.CodigoCliente.ToString() + " Unidade: " + usuario.NumeroApartamento + "  Usuario: " + usuario.NomeUsuario + " - " + (atualizacao ? "Atualizou" : "Salvou"), "Veiculo", pVeiculo);
                        dq.SaveChanges();
                        // The response is the entity after the save, carrying any key the save
                        // assigned.
                        return Ok(pVeiculo);
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// This is the síndico variant of the vehicle save. The unit is whatever pUnidade says, and
        /// an existing vehicle only needs to belong to the síndico's client.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Veiculo/")]
        public IActionResult SindicoSaveOrUpdateVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] PRT_VeiculoDTO pVeiculo, [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            if (pVeiculo.Codigo == 0)
            {
                if (pVeiculo.Placa == null || pVeiculo.Placa.Trim().Length <= 0)
                    return BadRequest("A placa deve ser preenchida!");
            }

            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {
                        bool atualizacao = pVeiculo.Codigo > 0;
                        pVeiculo.CodigoCliente = usuario.CodigoCliente;
                        // An update carrying a different pUnidade moves the vehicle to that unit.
                        pVeiculo.NumeroApartamento = pUnidade;
                        if (pVeiculo.Codigo > 0)
                        {
                            // Ownership is checked by client only, not by unit.
                            if (!dq.PRT_Veiculo.Any(w => w.Codigo == pVeiculo.Codigo && w.CodigoCliente == usuario.CodigoCliente))
                                return BadRequest("Veiculo não encontrado na base!");
                            dq.PRT_Veiculo.Attach(pVeiculo);
                            dq.PRT_Veiculo.Update(pVeiculo);
                        }
                        else
                        {
                            dq.PRT_Veiculo.Add(pVeiculo);
                        }
                        // The log line records the síndico's own NumeroApartamento, not pUnidade.
                        dq.GravarLog("Cliente: " + usuario.CodigoCliente.ToString() + " Unidade: " + usuario.NumeroApartamento + "  Usuario: " + usuario.NomeUsuario + " - " + (atualizacao ? "Atualizou" : "Salvou"), "Veiculo", pVeiculo);
                        dq.SaveChanges();
                        return Ok(pVeiculo);
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Stores a base64 picture for one of the caller's vehicles and links it through
        /// CodigoImagem. The vehicle id arrives in the pCodigoVeiculo header and the picture in the
        /// body.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Veiculo/Imagem/")]
        public IActionResult SaveOrUpdateImagemVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoVeiculo, [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    
                    if (usuario != null)
                    {
                        // The vehicle must belong to the caller's client and apartment. A vehicle
                        // id from another unit yields 400 Veiculo não encontrado.
                        PRT_VeiculoDTO veiculo = dq.PRT_Veiculo.SingleOrDefault(s => s.Codigo == pCodigoVeiculo && s.CodigoCliente == usuario.CodigoCliente && s.NumeroApartamento == usuario.NumeroApartamento);
                        if (veiculo != null)
                        {

                            PRT_ImagemDTO imagem = null;
                            // A CodigoImagem of zero or less means no picture yet. The image
                            // lookup is also filtered by client, so a dangling id leads to a new
                            // row rather than an error.
                            if (veiculo.CodigoImagem > 0)
                            {
                                imagem = dq.PRT_Imagem.SingleOrDefault(s => s.Codigo == veiculo.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
                            }
                            if (imagem == null)
                            {
                                imagem = new PRT_ImagemDTO();
                            }

                            imagem.CodigoCliente = usuario.CodigoCliente;
                            // Invalid base64 throws FormatException before anything is saved, and
                            // the exception surfaces as a 400.
                            imagem.Imagem = Convert.FromBase64String(pBase64Imagem.base64);
                            imagem.Rosto = false;
                            imagem.ReconhecimentoFacial = "";
                            // A reused row has a Codigo above zero and is updated in place, while
                            // a new one is added. Either way the vehicle keeps a single image row
                            // across uploads.
                            if (imagem.Codigo > 0)
                            {
                                dq.PRT_Imagem.Update(imagem);
                            }
                            else
                            {
                                dq.PRT_Imagem.Add(imagem);
                            }
                            // The first save persists the image. The link below reads
                            // imagem.Codigo after it, which is when a new row's store-assigned key
                            // becomes available.
                            dq.SaveChanges();

                            // The second save writes the link, and this path calls no GravarLog.
                            veiculo.CodigoImagem = imagem.Codigo;
                            dq.PRT_Veiculo.Update(veiculo);
                            dq.SaveChanges();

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
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// This is the síndico variant of the vehicle picture upload. The vehicle only has to
        /// belong to the síndico's client, and the answers match the resident variant.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Veiculo/Imagem/")]
        public IActionResult SindicoSaveOrUpdateImagemVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoVeiculo, [FromBody] ReceberImageBase64 pBase64Imagem, [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {
                        // There is no apartment filter, so a síndico can set the picture of any
                        // vehicle of the client.
                        PRT_VeiculoDTO veiculo = dq.PRT_Veiculo.SingleOrDefault(s => s.Codigo == pCodigoVeiculo && s.CodigoCliente == usuario.CodigoCliente);
                        if (veiculo != null)
                        {

                            PRT_ImagemDTO imagem = null;
                            if (veiculo.CodigoImagem > 0)
                            {
                                imagem = dq.PRT_Imagem.SingleOrDefault(s => s.Codigo == veiculo.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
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
                                dq.PRT_Imagem.Update(imagem);
                            }
                            else
                            {
                                dq.PRT_Imagem.Add(imagem);
                            }
                            // This is the same two-step save as the resident variant: image first,
                            // then the link that needs its Codigo.
                            dq.SaveChanges();

                            veiculo.CodigoImagem = imagem.Codigo;
                            dq.PRT_Veiculo.Update(veiculo);
                            dq.SaveChanges();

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
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Deletes one of the caller's vehicles, identified by the pCodigoVeiculo header. It
        /// returns 404 when no vehicle with that id exists in the caller's client and apartment,
        /// and 204 for an unknown or blocked token.
        /// </summary>
        [HttpDelete]
        [Route("User/Veiculo/Deletar")]
        public ActionResult DeleteVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoVeiculo)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                    if (usuario != null)
                    {

                        var qVeiculo = (from w in dq.PRT_Veiculo where (w.Codigo == pCodigoVeiculo && w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento) select w).SingleOrDefault();
                        if (qVeiculo == null) return NotFound();
                        // Only the vehicle row is removed; this method does not touch the
                        // PRT_Imagem row it points to.
                        dq.PRT_Veiculo.Remove(qVeiculo);
                        dq.SaveChanges();
                        return Ok();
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
        /// In the síndico delete, the vehicle only has to belong to the client, in any unit; a
        /// non-síndico token gets 204.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Veiculo/Deletar")]
        public ActionResult SindicoDeleteVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoVeiculo)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {

                        var qVeiculo = (from w in dq.PRT_Veiculo where (w.Codigo == pCodigoVeiculo && w.CodigoCliente == usuario.CodigoCliente) select w).SingleOrDefault();
                        if (qVeiculo == null) return NotFound();
                        dq.PRT_Veiculo.Remove(qVeiculo);
                        dq.SaveChanges();
                        return Ok();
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


        #endregion

        #region Image
        /// <summary>
        /// Returns an image as a base64 string in the response body. Tokens come from the TA and TU
        /// query parameters rather than headers. pDefault picks the fallback picture, and the route
        /// without it leaves the value at P.
        /// </summary>
        [HttpGet]
        [Route("User/BaseImage/{pCodigoImagem}/")]
        [Route("User/BaseImage/{pCodigoImagem}/{pDefault}/")]
        public IActionResult GetBaseImageByIdBase([FromQuery] string TA, [FromQuery] string TU, int pCodigoImagem, string pDefault = "P")
        {
            if (!Tokeb.Equals(TA))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == TU && !s.Bloqueado);
                    if (usuario != null)
                    {
                        
                        // The lookup is filtered by client, so an image id belonging to another
                        // client is treated as missing and answered with the fallback, not an
                        // error.
                        PRT_ImagemDTO qimagem = dq.PRT_Imagem.SingleOrDefault(s => s.Codigo == pCodigoImagem && s.CodigoCliente == usuario.CodigoCliente);

                        // Null or zero-length bytes also count as missing.
                        if (qimagem != null && qimagem.Imagem != null && qimagem.Imagem.Length > 0)
                        {
                            return Ok(Convert.ToBase64String(qimagem.Imagem));
                        }
                        else
                        {
                            using (var ms = new MemoryStream())
                            {

                                // P or null gives peson, F gives personWork and V gives car; any
                                // other value gives pessoa. The match is exact, so a lowercase p
                                // falls through to pessoa.
                                if(pDefault == null || pDefault == "P")
                                    Rennerio.Web.API.Properties.Resources.peson.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                else if (pDefault == "F")
                                    Rennerio.Web.API.Properties.Resources.personWork.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                else if (pDefault == "V")
                                    Rennerio.Web.API.Properties.Resources.car.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                else
                                    Rennerio.Web.API.Properties.Resources.pessoa.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                                // The fallback resource is encoded to JPEG again on each such
                                // request and sent base64-encoded, in the same shape as a stored
                                // image.
                                return Ok(Convert.ToBase64String(ms.ToArray()));
                            }
                        }
                    }
                    else
                    {
                        // An unknown or blocked TU gets a 400 here, not a 401.
                        return BadRequest("Usuário sem permissão!");
                    }
                    
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same token, lookup and fallback rules as GetBaseImageByIdBase, but sends the
        /// raw bytes as a file response instead of base64 text.
        /// </summary>
        [HttpGet]
        [Route("User/FileImage/{pCodigoImagem}/")]
        [Route("User/FileImage/{pCodigoImagem}/{pDefault}/")]
        public IActionResult GetFileImageById([FromQuery] string TA, [FromQuery] string TU, int pCodigoImagem, string pDefault = "P")
        {
            if (!Tokeb.Equals(TA))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dq = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dq.APT_Usuario.SingleOrDefault(s => s.Token == TU && !s.Bloqueado);
                    if (usuario != null)
                    {
                        
                        PRT_ImagemDTO qimagem = dq.PRT_Imagem.SingleOrDefault(s => s.Codigo == pCodigoImagem && s.CodigoCliente == usuario.CodigoCliente);

                        if (qimagem != null && qimagem.Imagem != null && qimagem.Imagem.Length > 0)
                        {
                            // The content type is image/jpeg whatever format the stored bytes
                            // have. The third argument enables range processing, so a client can
                            // request byte ranges.
                            return File(qimagem.Imagem, "image/jpeg", true);
                        }
                        else
                        {
                            using (var ms = new MemoryStream())
                            {
                                if (pDefault == null || pDefault == "P")
                                    Rennerio.Web.API.Properties.Resources.peson.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                else if (pDefault == "F")
                                    Rennerio.Web.API.Properties.Resources.personWork.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                else if (pDefault == "V")
                                    Rennerio.Web.API.Properties.Resources.car.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                else
                                    Rennerio.Web.API.Properties.Resources.pessoa.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                                // Fallback bytes are sent the same way, as JPEG with range
                                // support.
                                return File(ms.ToArray(), "image/jpeg", true);
                            }
                        }
                    }
                    else
                    {
                        // An invalid user gets a 400 with a message, as in the base64 variant.
                        return BadRequest("Usuário sem permissão!");
                    }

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
