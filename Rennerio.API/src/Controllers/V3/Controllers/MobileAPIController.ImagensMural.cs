/*
 * Serves further mobile endpoints of the same controller: deleting vehicles, returning stored
 * images as base64 text or as files with a default picture when none exists, and listing, reading
 * and saving mural messages. Each action compares the API token with Tokeb using ordinal
 * comparison, then requires an unblocked APT_Usuario with the user token. Tokens come from the
 * pTokenAPI and pTokenUser headers, except on the BaseImage, FileImage, thumbnail and download
 * routes, which read them from the TA and TU query parameters. Image bytes come first from
 * PRT_Imagem.Imagem and, when that column is empty, from _imagensService. Saving a mural logs the
 * change and sends a push through UtilPush.notificaCondominio.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Rennerio.API.Framework.Push;
using Rennerio.API.Negocios;
using Rennerio.API.Properties;
using Rennerio.Classes;
using Emgu.CV;
using Emgu.CV.Structure;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;

namespace Rennerio.API.Controllers.V3.Controllers;

public partial class MobileAPIController : ControllerBase
{
    /// <summary>
    /// Deletes a vehicle belonging to the caller's own client and apartment. An unknown vehicle
    /// code, or one from another unit, gives 404, and an unrecognized user token gives 204.
    /// </summary>
    [HttpDelete]
    [Route("User/Veiculo/Deletar")]
    public ActionResult DeleteVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoVeiculo)
    {
        if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) return Unauthorized();

        try
        {
            using (var context = new DataAccess.DataAccess())
            { 
                    var usuario = context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                    if (usuario != null)
                    {
                        var veiculo = context.PRT_Veiculo.SingleOrDefault(w =>
                            w.Codigo == pCodigoVeiculo && w.CodigoCliente == usuario.CodigoCliente &&
                            w.NumeroApartamento == usuario.NumeroApartamento);

                        if (veiculo == null) return NotFound();

                        context.PRT_Veiculo.Remove(veiculo);
                        context.SaveChanges();
                        return Ok();
                    }else return NoContent();
            }
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }

    /// <summary>
    /// Síndico variant: the vehicle only has to belong to the síndico's client, so a vehicle of any
    /// unit in that client can be removed.
    /// </summary>
    [HttpDelete]
    [Route("Sindico/Veiculo/Deletar")]
    public ActionResult SindicoDeleteVeiculo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoVeiculo)
    {
        if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) return Unauthorized();

        try
        {
            using (var context = new DataAccess.DataAccess())
            {

                    var usuario = context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado &&
                        s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {
                        var veiculo = context.PRT_Veiculo.SingleOrDefault(w =>
                            w.Codigo == pCodigoVeiculo && w.CodigoCliente == usuario.CodigoCliente);

                        if (veiculo == null) return NotFound();

                        context.PRT_Veiculo.Remove(veiculo);
                        context.SaveChanges();
                        return Ok();
                    }
                    else return NoContent();
            }
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }

    /// <summary>
    /// Returns an image as a base64 string, trying three sources in order: the bytes stored in
    /// PRT_Imagem, then _imagensService for rows whose Imagem column is empty, then a built-in
    /// default picture. For example, code 7 with bytes in the database returns them encoded, while
    /// a code with no row goes straight to the default.
    /// </summary>
    [HttpGet]
    [Route("User/BaseImage/{pCodigoImagem}/")]
    [Route("User/BaseImage/{pCodigoImagem}/{pDefault}/")]
    public async Task<IActionResult> GetBaseImageByIdBase([FromQuery] string TA, [FromQuery] string TU, int pCodigoImagem, string pDefault = "P")
    {
        if (!Tokeb.Equals(TA, StringComparison.Ordinal)) return Unauthorized();

        try
        {
            using (var db = new DataAccess.DataAccess())
            {
                var user = db.APT_Usuario.SingleOrDefault(s => s.Token == TU && !s.Bloqueado);
                if (user != null)
                {
                    // SingleOrDefault returns null for an unknown code, which skips both branches
                    // below and leads to the default picture.
                    var pessoaImagem = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == pCodigoImagem);

                    if (pessoaImagem != null && pessoaImagem.Imagem != null &&
                        pessoaImagem.Imagem.Length > 0)
                        return Ok(Convert.ToBase64String(pessoaImagem.Imagem));
                    // Reached only for an existing row whose Imagem is null or empty; if the
                    // service also returns null, control falls through to the default picture.
                    if (pessoaImagem != null && (pessoaImagem.Imagem == null || pessoaImagem.Imagem?.Length <= 0))
                    {
                        var imgBase64 = await _imagensService.GetBaseImageByIdBaseAsync(pessoaImagem.Codigo);
                        if (imgBase64 != null)
                            return Ok(imgBase64);
                    }

                    using (var stream = new MemoryStream())
                    {
                        // pDefault selects the fallback: null or "P" gives peson, "F" gives
                        // personWork, "V" gives car, and any other value gives pessoa. For
                        // example, a route ending in /X/ gets pessoa. Each picture is encoded as
                        // JPEG before the base64 conversion.
                        if (pDefault == null || pDefault == "P")
                            Resources.peson.Save(stream, ImageFormat.Jpeg);
                        else if (pDefault == "F")
                            Resources.personWork.Save(stream, ImageFormat.Jpeg);
                        else if (pDefault == "V")
                            Resources.car.Save(stream, ImageFormat.Jpeg);
                        else
                            Resources.pessoa.Save(stream, ImageFormat.Jpeg);

                        return Ok(Convert.ToBase64String(stream.ToArray()));
                    }
                }

                // Reached only when no unblocked user has the TU token; answered with 400 rather
                // than 401.
                return BadRequest("Usuário sem permissão!");
            }
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }

    /// <summary>
    /// Uses the same three-step lookup as GetBaseImageByIdBase, but sends the result as a binary
    /// file. Database bytes and the default picture are labelled image/jpeg with range requests
    /// enabled, while service files use the MIME type the service reports.
    /// </summary>
    [HttpGet]
    [Route("User/FileImage/{pCodigoImagem}/")]
    [Route("User/FileImage/{pCodigoImagem}/{pDefault}/")]
    public async Task<IActionResult> GetFileImageById([FromQuery] string TA, [FromQuery] string TU, int pCodigoImagem, string pDefault = "P")
    {
        if (!Tokeb.Equals(TA, StringComparison.Ordinal)) return Unauthorized();

        try
        {
            using (var db = new DataAccess.DataAccess())
            {
                var user = db.APT_Usuario.SingleOrDefault(s => s.Token == TU && !s.Bloqueado);
              
                    if (user != null)
                    {
                        var pessoaImagem = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == pCodigoImagem);

                        if (pessoaImagem != null && pessoaImagem.Imagem != null &&
                            pessoaImagem.Imagem.Length > 0)
                            return File(pessoaImagem.Imagem, "image/jpeg", true);

                        if (pessoaImagem != null && (pessoaImagem.Imagem == null || pessoaImagem.Imagem?.Length <= 0))
                        {
                                    // pDefault is passed to the service as well; a null result
                                    // falls through to the built-in default.
                                    var file = _imagensService.GetFileImageById(pessoaImagem.Codigo, out var mime, pDefault);
                                    if (file != null) return File(file, mime);
                        }

                        using (var stream = new MemoryStream())
                        {
                            if (pDefault == null || pDefault == "P")
                                Resources.peson.Save(stream, ImageFormat.Jpeg);
                            else if (pDefault == "F")
                                Resources.personWork.Save(stream, ImageFormat.Jpeg);
                            else if (pDefault == "V")
                                Resources.car.Save(stream, ImageFormat.Jpeg);
                            else
                                Resources.pessoa.Save(stream, ImageFormat.Jpeg);

                            return File(stream.ToArray(), "image/jpeg", true);
                        }
                    }

                return BadRequest("Usuário sem permissão!");
            }
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }

    /// <summary>
    /// Returns a thumbnail file from _imagensService. There is no default picture here: a missing
    /// thumbnail gives 404.
    /// </summary>
    [HttpGet]
    [Route("User/FileThumbImage/{pCodigoImagem}/")]
    [Route("User/FileThumbImage/{pCodigoImagem}/{pDefault}/")]
    public IActionResult GetFileThumbImageById([FromQuery] string TA, [FromQuery] string TU, int pCodigoImagem, string pDefault = "P")
    {
        if (!Tokeb.Equals(TA, StringComparison.Ordinal)) return Unauthorized();
        // The using covers only the following if statement, so the context is disposed before the
        // thumbnail lookup runs.
        using (var db = new DataAccess.DataAccess())
            if (db.APT_Usuario.SingleOrDefault(s => s.Token == TU && !s.Bloqueado) == null) return BadRequest("Usuário sem permissão!");

        var file = _imagensService.GetFileThumbImageById(pCodigoImagem, out var mime);
        if (file != null) return File(file, mime);

        return NotFound("Thumbnail não encontrada.");
    }

    /// <summary>
    /// Base64 counterpart of GetFileThumbImageById: a null or empty string from the service gives
    /// 404, and exceptions are answered with 400.
    /// </summary>
    [HttpGet]
    [Route("User/BaseThumbImage/{pCodigoImagem}/")]
    [Route("User/BaseThumbImage/{pCodigoImagem}/{pDefault}/")]
    public async Task<IActionResult> GetBaseThumbImageById([FromQuery] string TA, [FromQuery] string TU, int pCodigoImagem, string pDefault = "P")
    {
        if (!Tokeb.Equals(TA, StringComparison.Ordinal)) return Unauthorized();

        try
        {
            using (var db = new DataAccess.DataAccess())
                if (db.APT_Usuario.SingleOrDefault(s => s.Token == TU && !s.Bloqueado) == null) return BadRequest("Usuário sem permissão!");
            var img = await _imagensService.GetBase64ThumbImageByIdAsync(pCodigoImagem);
            if (!string.IsNullOrEmpty(img)) return Ok(img);

            return NotFound("Imagem ou thumbnail não encontrada.");
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }

    /// <summary>
    /// Returns the image as a named download. The service supplies bytes, file name and MIME type
    /// together; when bytes is null, the default picture is sent instead.
    /// </summary>
    [HttpGet]
    [Route("User/FileDownloadImage/{pCodigoImagem}/")]
    [Route("User/FileDownloadImage/{pCodigoImagem}/{pDefault}/")]
    public IActionResult GetFileDownloadImageById([FromQuery] string TA, [FromQuery] string TU, int pCodigoImagem, string pDefault = "P")
    {
        if (!Tokeb.Equals(TA, StringComparison.Ordinal)) return Unauthorized();

        try
        {
            using (var db = new DataAccess.DataAccess())
            {
                var user = db.APT_Usuario.SingleOrDefault(s => s.Token == TU && !s.Bloqueado);
                if (user != null)
                {
                    var (bytes, file, mime) =
                        _imagensService.GetFileDownloadImageById(pCodigoImagem); 
                    
                    if (bytes != null)
                        return File(bytes, mime, file); 

                    using (var stream = new MemoryStream())
                    {
                        if (pDefault == null || pDefault == "P")
                            Resources.peson.Save(stream, ImageFormat.Jpeg);
                        else if (pDefault == "F")
                            Resources.personWork.Save(stream, ImageFormat.Jpeg);
                        else if (pDefault == "V")
                            Resources.car.Save(stream, ImageFormat.Jpeg);
                        else
                            Resources.pessoa.Save(stream, ImageFormat.Jpeg);

                        // The fallback file name is built from the requested code, e.g. code 42
                        // gives "MySelf - 42.jpeg".
                        return File(stream.ToArray(), "image/jpeg", $"MySelf - {pCodigoImagem}.jpeg", true);
                    }
                }

                return BadRequest("Usuário sem permissão!");
            }
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }

    /// <summary>
    /// Returns the whole PRT_Imagem record as JSON, with Imagem replaced by the output of
    /// EnsureMinSize160x160Skia. The change to the loaded entity stays in the response only,
    /// because this method never calls SaveChanges.
    /// </summary>
    [HttpGet]
    [Route("User/ObjectImage/{pCodigoImagem}/")]
    public async Task<IActionResult> GetObjectImageById([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigoImagem)
    {
        if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) return Unauthorized();

        try
        {
            using (var db = new DataAccess.DataAccess())
            {
               
                    if (db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado) == null) return BadRequest("Usuário sem permissão!");
                    var imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == pCodigoImagem);

                    if (imagemDTO != null && imagemDTO.Imagem != null &&
                        imagemDTO.Imagem.Length > 0)
                    {
                        // The bytes are round-tripped through base64 because
                        // EnsureMinSize160x160Skia takes and returns base64 text.
                        var img64 = _imagensService.EnsureMinSize160x160Skia(Convert.ToBase64String(imagemDTO.Imagem));
                        imagemDTO.Imagem = Convert.FromBase64String(img64);
                        return Ok(imagemDTO);
                    }
                    
                    // Bytes from the service are returned as they come, without the minimum-size
                    // step. An unknown code, or an empty service result, gives 204.
                    if (imagemDTO != null && (imagemDTO.Imagem == null || imagemDTO.Imagem?.Length <= 0))
                    {
                        
                        var imgBase64 = await _imagensService.GetBaseImageByIdBaseAsync(imagemDTO.Codigo);
                        if (!string.IsNullOrEmpty(imgBase64))
                        {
                            imagemDTO.Imagem = Convert.FromBase64String(imgBase64);
                            return Ok(imagemDTO);
                        }

                        return NoContent();
                    }

                    return NoContent();
            }
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }

    /// <summary>
    /// Returns every mural message of the caller's client, including inactive and expired ones;
    /// GetAllUserMural is the variant that filters both.
    /// </summary>
    [HttpGet]
    [Route("Mural/")]
    public IActionResult GetAllMural([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
    {
        if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) return Unauthorized();

        try
        {
            using (var context = new DataAccess.DataAccess())
            {
              
                    var usuario = context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        var muralDtO = context.APT_Mural.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                        return Ok(muralDtO);
                    }
            }

            // Reached when no unblocked user matches the token.
            return NoContent();
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }

    /// <summary>
    /// Looks up one mural message by code within the caller's client; when none matches, null is
    /// passed to Ok.
    /// </summary>
    [HttpGet]
    [Route("Mural/{pCodigo}/")]
    public IActionResult GetByIdMural([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigo)
    {
        if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) return Unauthorized();

        try
        {
            using (var context = new DataAccess.DataAccess())
            {
                 
                    var usuario = context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        var muralDtO = context.APT_Mural.SingleOrDefault(w =>
                            w.CodigoCliente == usuario.CodigoCliente && w.Codigo == pCodigo);
                        return Ok(muralDtO);
                    }
            }
            return NoContent();
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }

    /// <summary>
    /// Creates (Codigo 0) or updates (Codigo above 0) a mural message for the caller's client, logs
    /// the change and then sends a push announcement. The field checks run before the database is
    /// opened.
    /// </summary>
    [HttpPost]
    [HttpPut]
    [Route("Mural/")]
    public IActionResult SaveOrUpdateMural([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser,
        [FromBody] APT_MuralDTO pMural)
    {
        if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) return Unauthorized();

       
        {
            // DataHoraMinima marks a message with no expiry, so only new messages carrying a real
            // expiry date are checked; an update may keep a past date.
            if (pMural.DataExpiracao != Rennerio.Classes.Base.UtilClasses.DataHoraMinima && pMural.Codigo == 0 &&
                pMural.DataExpiracao < DateTime.Now)
                return BadRequest("Data de expiração não pode ser menor que a atual!");

            if (pMural.Codigo == 0)
            {
                // Title and message are required only on creation.
                if (string.IsNullOrWhiteSpace(pMural.Titulo) || string.IsNullOrWhiteSpace(pMural.Mensagem))
                    return BadRequest("Deve conter titulo e mensagem!");
            }
            
            try
            {
                using (var context = new DataAccess.DataAccess())
                {
                   
                        var usuario = context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                        if (usuario != null)
                        {
                            // The client is always set to the caller's, so a client code sent in
                            // the body is ignored.
                            pMural.CodigoCliente = usuario.CodigoCliente;

                            if (pMural.Codigo > 0)
                            {
                                // Any confirms the code belongs to the caller's client without
                                // tracking the row, so the Attach below does not meet a second
                                // tracked instance with the same key.
                                if (!context.APT_Mural.Any(w =>
                                        w.Codigo == pMural.Codigo && w.CodigoCliente == usuario.CodigoCliente))
                                    return Unauthorized("Usuario sem permissão!");

                                context.APT_Mural.Attach(pMural);
                                context.APT_Mural.Update(pMural); 
                            }
                            else
                            { 
                                context.APT_Mural.Add(pMural);
                            }

                            // Logged before SaveChanges, while a new message's Codigo is still 0,
                            // so the text reads "Salvou" for inserts and "Atualizou" for updates.
                            context.GravarLog(
                                $"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " +
                                (pMural.Codigo > 0 ? "Atualizou" : "Salvou"), "Mural",
                                pMural);
                            context.SaveChanges();

                            // Sent after the commit on every save, updates included. The body
                            // joins title and message with an underscore: title "Obra" and message
                            // "Sem água" give "A seguinte mensagem foi postada:Obra_Sem água". If
                            // the push throws, the message stays saved and the caller gets 400.
                            var notificationCondominio = new NotificationVisitante();
                            notificationCondominio.CodigoCliente = usuario.CodigoCliente;
                            notificationCondominio.TitleMensagem = "NOVA MENSAGEM NO MURAL";
                            notificationCondominio.BodyMensagem = "A seguinte mensagem foi postada:" + pMural.Titulo + "_" +
                                                                  pMural.Mensagem;
                            new UtilPush().notificaCondominio(context, notificationCondominio);


                            return Ok(pMural);
                        }

                        return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
    }

    /// <summary>
    /// Returns the client's active messages that have not expired. A DataExpiracao equal to
    /// DataHoraMinima means no expiry; any other value must be later than the current local time.
    /// </summary>
    [HttpGet]
    [Route("User/Mural/")]
    public IActionResult GetAllUserMural([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
    {
        if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) return Unauthorized();

        try
        {
            using (var context = new DataAccess.DataAccess())
            { 
                    var usuario = context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // For example, a message expiring one hour from now is listed, one that
                        // expired a minute ago is not, and an inactive message never is, whatever
                        // its date.
                        var muralDto = context.APT_Mural.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.Ativo
                                                                                                              && ( w.DataExpiracao == Rennerio.Classes.Base.UtilClasses.DataHoraMinima ||  w.DataExpiracao > DateTime.Now) 
                                                                                                              ).ToList();
                        return Ok(muralDto);
                    }

            }
            return NoContent();
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }
}
