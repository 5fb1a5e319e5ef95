/*
 * Serves the mobile app's images, notice board (mural) and remotely operated triggers
 * (acionadores). Every action first compares the API token with Tokeb and returns 401 on a
 * mismatch. It then opens a DataAccess context, finds a non-blocked user by the user token, and
 * limits its queries to that user's CodigoCliente. Image actions read raw bytes from PRT_Imagem
 * and either resize them or stream them, falling back to built-in resource pictures when no bytes
 * are stored. Exceptions inside the try blocks become a 400 carrying the exception message.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Web.API.DataAccess;
using Rennerio.Web.API.Properties;

using Microsoft.AspNetCore.Mvc;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Returns a resized JPEG of the stored image as a file response. The image endpoints take
        /// both tokens from the query string (TA, TU), while the other actions read pTokenAPI and
        /// pTokenUser from headers. With no stored bytes, pDefault picks a placeholder:
        /// /User/FileThumbImage/15/V yields the car thumbnail.
        /// </summary>
        [HttpGet]
        [Route("User/FileThumbImage/{pCodigoImagem}/")]
        [Route("User/FileThumbImage/{pCodigoImagem}/{pDefault}/")]
        public IActionResult GetFileThumbImageById([FromQuery] string TA, [FromQuery] string TU, int pCodigoImagem, string pDefault = "P")//default P-Pessoa F-Funcionario V-Veiculo
        {
            // The check runs before the database is opened. A missing or different TA fails here
            // and never reaches the user lookup.
            if (!Tokeb.Equals(TA))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    // A blocked user is treated the same as an unknown token. SingleOrDefault
                    // throws if two users share a token, and the catch below turns that into a
                    // 400.
                    APT_UsuarioDTO usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == TU && !s.Bloqueado);
                    if (usuario != null)
                    {
                        PRT_ImagemDTO img = banco.PRT_Imagem.SingleOrDefault(s => s.Codigo == pCodigoImagem);
                        // A missing record, null bytes and a zero-length array all lead to the
                        // placeholder branch, so an unknown image code is not an error.
                        if (img != null && img.Imagem != null && img.Imagem.Length > 0)
                        {
                            using (MemoryStream ms = new MemoryStream(img.Imagem))
                            {
                                // GDI+ needs the source stream to stay open while the Bitmap
                                // lives, so the streams are nested rather than closed early. Bytes
                                // that are not a decodable image throw here and end as a 400.
                                using (Bitmap bitmapImg = new Bitmap(ms))
                                {
                                    Size thumbnailSize = GetThumbnailSize(bitmapImg);

                                    // The abort callback and its data pointer are passed as null
                                    // and IntPtr.Zero. Only the target width and height from
                                    // GetThumbnailSize matter.
                                    using (Image imgSource = bitmapImg.GetThumbnailImage(thumbnailSize.Width, thumbnailSize.Height, null, IntPtr.Zero))
                                    {
                                        using (MemoryStream msImageThumbBase64 = new MemoryStream())
                                        {
                                            // The thumbnail is re-encoded as JPEG whatever format
                                            // the stored bytes had, which keeps the image/jpeg
                                            // content type below accurate.
                                            imgSource.Save(msImageThumbBase64, ImageFormat.Jpeg);

                                            // ToArray copies the buffer before the using blocks
                                            // dispose the stream. The final true enables range
                                            // requests on the file result.
                                            return File(msImageThumbBase64.ToArray(), "image/jpeg", true);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            using (MemoryStream msImageNameBase64 = new MemoryStream())
                            {
                                // Comparisons are exact and case-sensitive: null or "P" gives the
                                // person thumbnail, "F" the worker one and "V" the vehicle one.
                                // Any other value, including lowercase "p", falls through to the
                                // generic pessoa picture.
                                if (pDefault == null || pDefault == "P")
                                {
                                    Resources.pesonThumb.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                else if (pDefault == "F")
                                {
                                    Resources.personWorkThumb.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                else if (pDefault == "V")
                                {
                                    Resources.carThumb.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                else
                                {
                                    Resources.pessoa.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                return File(msImageNameBase64.ToArray(), "image/jpeg", true);
                            }
                        }
                    }
                    else
                    {
                        // An unknown or blocked user gets 400 here, not the 401 used for a bad API
                        // token.
                        return BadRequest("Usuário sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is sent to the client as the 400 body.
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same lookup, resize and placeholder choice as GetFileThumbImageById, but
        /// returns the JPEG as a Base64 string in a 200 response instead of a file.
        /// </summary>
        [HttpGet]
        [Route("User/BaseThumbImage/{pCodigoImagem}/")]
        [Route("User/BaseThumbImage/{pCodigoImagem}/{pDefault}/")]
        public IActionResult GetBaseThumbImageById([FromQuery] string TA, [FromQuery] string TU, int pCodigoImagem, string pDefault = "P")//default P-Pessoa F-Funcionario V-Veiculo
        {
            if (!Tokeb.Equals(TA))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == TU && !s.Bloqueado);
                    if (usuario != null)
                    {
                        PRT_ImagemDTO img = banco.PRT_Imagem.SingleOrDefault(s => s.Codigo == pCodigoImagem);
                        if (img != null && img.Imagem != null && img.Imagem.Length > 0)
                        {
                            using (MemoryStream ms = new MemoryStream(img.Imagem))
                            {
                                using (Bitmap bitmapImg = new Bitmap(ms))
                                {
                                    Size thumbnailSize = GetThumbnailSize(bitmapImg);

                                    using (Image imgSource = bitmapImg.GetThumbnailImage(thumbnailSize.Width, thumbnailSize.Height, null, IntPtr.Zero))
                                    {
                                        using (MemoryStream msImageThumbBase64 = new MemoryStream())
                                        {
                                            imgSource.Save(msImageThumbBase64, ImageFormat.Jpeg);

                                            // Base64 grows the payload to 4 characters per 3
                                            // bytes, so a 3000-byte thumbnail becomes a
                                            // 4000-character string.
                                            return Ok(Convert.ToBase64String(msImageThumbBase64.ToArray()));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            using (MemoryStream msImageNameBase64 = new MemoryStream())
                            {
                                if (pDefault == null || pDefault == "P")
                                {
                                    Resources.pesonThumb.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                else if (pDefault == "F")
                                {
                                    Resources.personWorkThumb.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                else if (pDefault == "V")
                                {
                                    Resources.carThumb.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                else
                                {
                                    Resources.pessoa.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                return Ok(Convert.ToBase64String(msImageNameBase64.ToArray()));
                            }
                        }
                    }
                    else
                    {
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
        /// Sends the full-size image as a download named "MySelf - {code}.jpeg". Code 42 gives
        /// "MySelf - 42.jpeg", and the placeholders are the full-size pictures rather than the
        /// thumbnails.
        /// </summary>
        [HttpGet]
        [Route("User/FileDownloadImage/{pCodigoImagem}/")]
        [Route("User/FileDownloadImage/{pCodigoImagem}/{pDefault}/")]
        public IActionResult GetFileDownloadImageById([FromQuery] string TA, [FromQuery] string TU, int pCodigoImagem, string pDefault = "P")//default P-Pessoa F-Funcionario V-Veiculo
        {
            if (!Tokeb.Equals(TA))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == TU && !s.Bloqueado);
                    if (usuario != null)
                    {
                        PRT_ImagemDTO img = banco.PRT_Imagem.SingleOrDefault(s => s.Codigo == pCodigoImagem);
                        if (img != null && img.Imagem != null && img.Imagem.Length > 0)
                        {
                            // Stored bytes go out unchanged, with no decoding or resizing, and are
                            // labelled image/jpeg whatever their real format.
                            return File(img.Imagem, "image/jpeg", "MySelf - " + pCodigoImagem + ".jpeg", true);
                        }
                        else
                        {
                            using (MemoryStream msImageNameBase64 = new MemoryStream())
                            {
                                // Uses the same letter mapping as the thumbnail endpoints, but
                                // with the peson, personWork and car resources.
                                if (pDefault == null || pDefault == "P")
                                {
                                    Resources.peson.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                else if (pDefault == "F")
                                {
                                    Resources.personWork.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                else if (pDefault == "V")
                                {
                                    Resources.car.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                else
                                {
                                    Resources.pessoa.Save(msImageNameBase64, ImageFormat.Jpeg);
                                }
                                // Even a placeholder carries the requested image code in its file
                                // name.
                                return File(msImageNameBase64.ToArray(), "image/jpeg", "MySelf - " + pCodigoImagem + ".jpeg", true);
                            }
                        }
                    }
                    else
                    {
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
        /// Returns the whole PRT_ImagemDTO record as an object, bytes included, with tokens taken
        /// from headers. Unlike the file endpoints, an empty or missing image yields 204 rather
        /// than a placeholder.
        /// </summary>
        [HttpGet]
        [Route("User/ObjectImage/{pCodigoImagem}/")]
        public IActionResult GetObjectImageById([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigoImagem)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    // The user record is not needed later, so only its existence is checked.
                    if (banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado) == null)
                        return BadRequest("Usuário sem permissão!");
                    PRT_ImagemDTO img = banco.PRT_Imagem.SingleOrDefault(s => s.Codigo == pCodigoImagem);
                    if (img != null && img.Imagem != null && img.Imagem.Length > 0)
                    {
                        return Ok(img);
                    }

                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Lists every notice of the user's client, with no Ativo or expiry filter. Compare
        /// GetAllUserMural, which applies both.
        /// </summary>
        [HttpGet]
        [Route("Mural/")]
        public IActionResult GetAllMural([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        List<APT_MuralDTO> mural = banco.APT_Mural.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();

                        return Ok(mural);
                    }
                }

                // Reached only for an unknown or blocked user, because the found-user branch has
                // already returned. Those users get 204 here instead of 400.
                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns one notice only when both its code and its client match the user. A code
        /// belonging to another client finds nothing, and the result is whatever SingleOrDefault
        /// returns, null in that case.
        /// </summary>
        [HttpGet]
        [Route("Mural/{pCodigo}/")]
        public IActionResult GetByIdMural([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigo)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        APT_MuralDTO mural = banco.APT_Mural.SingleOrDefault(w => w.CodigoCliente == usuario.CodigoCliente && w.Codigo == pCodigo);
                        return Ok(mural);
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
        /// POST and PUT share one route. Codigo 0 means insert and a positive Codigo means update.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Mural/")]
        public IActionResult SaveOrUpdateMural([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] APT_MuralDTO pMural)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            // The past-date check applies only to new notices and is skipped for
            // UtilClasses.DataHoraMinima, which the listing query treats as "never expires". A new
            // notice expiring yesterday gets 400, while an update with the same date passes.
            if (pMural.DataExpiracao != UtilClasses.DataHoraMinima && pMural.Codigo == 0 && pMural.DataExpiracao < DateTime.Now)
            {
                return BadRequest("Data de expiração não pode ser menor que a atual!");
            }

            if (pMural.Codigo == 0)
            {
                // Title and message are required only on insert. On update, blank values in the
                // body are written as sent.
                if (string.IsNullOrWhiteSpace(pMural.Titulo) || string.IsNullOrWhiteSpace(pMural.Mensagem))
                {
                    return BadRequest("Deve conter titulo e mensagem!");
                }
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // CodigoCliente is overwritten from the authenticated user, so a body
                        // cannot place a notice under another client.
                        pMural.CodigoCliente = usuario.CodigoCliente;

                        if (pMural.Codigo > 0)
                        {
                            // The notice must already exist under this client. Without the check,
                            // Update would write over a record owned by another client.
                            if (!banco.APT_Mural.Any(w => w.Codigo == pMural.Codigo && w.CodigoCliente == usuario.CodigoCliente))
                            {
                                return Unauthorized("Usuario sem permissão!");
                            }

                            // Attach starts tracking the detached body, and Update marks it
                            // modified. Every column is then taken from the request body, not
                            // merged with the stored row.
                            banco.APT_Mural.Attach(pMural);
                            banco.APT_Mural.Update(pMural);
                        }
                        else
                        {
                            banco.APT_Mural.Add(pMural);
                        }

                        // The log call runs before SaveChanges, and its verb ("Atualizou" or
                        // "Salvou") depends on whether Codigo was positive.
                        banco.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pMural.Codigo > 0 ? "Atualizou" : "Salvou"), "Mural", pMural);

                        banco.SaveChanges();

                        // The saved entity is returned, carrying any key the context filled in
                        // during SaveChanges for a new record.
                        return Ok(pMural);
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
        /// Lists only active notices whose expiry is the DataHoraMinima sentinel or later than the
        /// server's local time. A notice that expired an hour ago is omitted, while one with the
        /// sentinel stays listed as long as Ativo is true.
        /// </summary>
        [HttpGet]
        [Route("User/Mural/")]
        public IActionResult GetAllUserMural([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        List<APT_MuralDTO> mural = banco.APT_Mural.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.Ativo && (w.DataExpiracao == UtilClasses.DataHoraMinima || w.DataExpiracao > DateTime.Now)).ToList();

                        return Ok(mural);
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
        /// Chooses triggers by the user's profile (usuario.Tipo). If profile rows exist, the codes
        /// listed in them are returned: rows naming 3 and 7 give triggers 3 and 7. Otherwise every
        /// trigger of the client with HabilitaApp set is returned.
        /// </summary>
        [HttpGet]
        [Route("User/Acionadores/")]
        public IActionResult GetAllUserAcionadores([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        List<APT_AcionadorPerfilDTO> acionadoresAcaoApp = banco.APT_AcionadorPerfil.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.Perfil == usuario.Tipo).ToList();

                        List<PRT_AcionadorDTO> acionadores = null;

                        if (acionadoresAcaoApp != null && acionadoresAcaoApp.Count > 0)
                        {
                            int[] listaCodigoAcionadores = acionadoresAcaoApp.Select(s => s.CodigoAcionador).ToArray();

                            // Only the codes from the profile rows decide this list. The
                            // CodigoCliente and HabilitaApp conditions of the fallback query are
                            // not applied here.
                            acionadores = banco.PRT_Acionador.Where(w => listaCodigoAcionadores.Contains(w.Codigo)).ToList();
                        }
                        else
                        {
                            acionadores = banco.PRT_Acionador.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.HabilitaApp).ToList();
                        }

                        return Ok(acionadores);
                    }
                    else
                    {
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
        /// Visitor access uses the separate HabilitaAppVisitante flag on the client's triggers and
        /// does not consult any profile rows.
        /// </summary>
        [HttpGet]
        [Route("Visitant/Acionadores/")]
        public IActionResult GetAllVisitantAcionadores([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        List<PRT_AcionadorDTO> acionadores = banco.PRT_Acionador.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.HabilitaAppVisitante).ToList();

                        return Ok(acionadores);
                    }
                    else
                    {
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
        /// pCodigoQR is Base64 of UTF-8 text holding a JSON integer: trigger 12 becomes "12" and
        /// then "MTI=". Invalid Base64 or non-integer JSON throws and ends as a 400 with the
        /// parser's message.
        /// </summary>
        [HttpGet]
        [Route("Open/Acionador/QRCode/{pCodigoQR}/")]
        public IActionResult OpenAcionador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, string pCodigoQR)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess banco = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        byte[] codigoQRConvertidoEmBytes  = System.Convert.FromBase64String(pCodigoQR);
                        string valorDecodificadoEnString = System.Text.Encoding.UTF8.GetString(codigoQRConvertidoEmBytes);
                        int codigoAcionador = Newtonsoft.Json.JsonConvert.DeserializeObject<int>(valorDecodificadoEnString);

                        // The trigger must belong to the user's client and have HabilitaApp set.
                        // Triggers enabled only for visitors are not found here.
                        PRT_AcionadorDTO acionador = banco.PRT_Acionador.SingleOrDefault(w => w.Codigo == codigoAcionador && w.CodigoCliente == usuario.CodigoCliente && w.HabilitaApp);

                        if (acionador != null)
                        {
                            // The first parameter row, or null if the table is empty, is passed
                            // unchanged to Acionar.
                            ADM_ParametroDTO pParametro = banco.ADM_Parametro.FirstOrDefault();

                            // Acionar's boolean alone decides between the success message and
                            // "Falha ao tentar acionar!".
                            bool ret = Acionar(banco, usuario, acionador, pParametro);

                            if (ret)
                            {
                                // Recording the passage has its own try with an empty catch. A
                                // failed insert therefore never changes the success response for a
                                // trigger that Acionar already reported as done.
                                try
                                {
                                    //salva a passsagem
                                    PRO_PassagemDTO passagem = new PRO_PassagemDTO();
                                    // Fields with no meaning for an app action get empty strings
                                    // or zeros. Serial stores the user's Codigo as text, and both
                                    // timestamps read DateTime.Now separately, so they can differ
                                    // slightly.
                                    passagem.Evento = "PASSAGEM";
                                    passagem.Modo = "";
                                    passagem.CodigoCliente = usuario.CodigoCliente;
                                    passagem.NumeroApartamento = usuario.NumeroApartamento;
                                    passagem.Bloco = "";
                                    passagem.CodigoBloco = 0;
                                    passagem.CodigoUnidade = 0;
                                    passagem.TipoEquipamento = "APP";
                                    passagem.CodigoEquipamento = 0;
                                    passagem.DescricaoEquipamento = acionador.Descricao;
                                    passagem.Leitora = acionador.Descricao;
                                    passagem.Saida = acionador.Descricao;
                                    passagem.Tipo = "APP";
                                    passagem.Serial = usuario.Codigo.ToString();
                                    passagem.CodigoPessoa = 0;
                                    passagem.NomePessoa = usuario.Nome;
                                    passagem.CodigoImagem = 0;
                                    passagem.Observacao = "";
                                    passagem.InformacaoEvento = usuario.Nome;
                                    passagem.DataHora = System.DateTime.Now;
                                    passagem.DataHoraGerou = System.DateTime.Now;
                                    banco.PRO_Passagem.Add(passagem);
                                    banco.SaveChanges();
                                }
                                catch (Exception)
                                {
                                }
                                return Ok("Acionamento efetuado com sucesso!");
                            }
                            else
                            {
                                return BadRequest("Falha ao tentar acionar!");
                            }
                        }
                        else
                        {
                            // A code from another client or without HabilitaApp gets the same "not
                            // found" reply as a code that does not exist.
                            return BadRequest("Acionador não encontrado!");
                        }
                    }
                    else
                    {
                        return BadRequest("Usuário sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Decoding and JSON errors from the QR step also land here.
                return BadRequest(ex.Message);
            }
        }
    }
}
