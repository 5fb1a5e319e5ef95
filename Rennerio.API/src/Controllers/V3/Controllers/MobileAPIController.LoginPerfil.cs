/*
 * Mobile login and profile endpoints on the partial API controller. Every action first requires
 * the pTokenAPI header to match Tokeb, then opens its own DataAccess context for the request.
 * LoginMulti matches a user name or e-mail plus a password against all unblocked accounts and
 * gives each matched row a Token. The other actions take that Token as pTokenUser, or inside the
 * body for AtualizaLogin, to find the caller. SolicitarAcesso stores a pending access request and
 * e-mails the requester; the remaining actions record terms acceptance, change the password or
 * profile image, or list the users in the caller's unit. An exception inside an action's try block
 * becomes a 400 carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using NHibernate.Linq;
using Rennerio.API.Negocios;
using Rennerio.API.Classes.Auxiliares;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Text;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController: ControllerBase
    {
        /// <summary>
        /// Returns every matching row, because the same login can exist as several user rows on
        /// different clients. When nothing matches, the response is still 200 OK with an empty
        /// list.
        /// </summary>
        [HttpGet]
        [Route("LoginMulti/")]
        public IActionResult LoginMulti([FromHeader] string pTokenAPI,[FromHeader] string pUsuario, [FromHeader] string pSenha)
        {

            // The match is exact and case-sensitive (ordinal). It runs before the try block, so a
            // mismatch is always a plain 401.
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // pUsuario is compared with both NomeUsuario and Email, so one header serves
                    // either login style. Blocked rows are left out before any token work.
                    var u = db.APT_Usuario.Where(w => (w.NomeUsuario == pUsuario || w.Email == pUsuario) && w.SenhaUsuario.Equals(pSenha) && !w.Bloqueado).ToList();
                        
                    if (u != null && u.Count > 0)
                    {
                        foreach (var item in u)
                        {
                            // Cliente is filled with the client's NomeFantasia for the response.
                            // It is null when no PRT_Cliente row has that code.
                            item.Cliente = db.PRT_Cliente.Where(w => w.Codigo == item.CodigoCliente).Select(s => s.NomeFantasia).FirstOrDefault();

                            // Existing tokens are kept, so repeated logins return the same token.
                            // Only null or empty tokens get a new one.
                            if (item.Token == null || item.Token == "")
                            {
                                item.Token = "";
                                // Draws 32-length candidates from GerarToken until one matches no
                                // stored Token. On a collision, Token is reset to empty, which
                                // makes the loop draw again.
                                while (item.Token == "")
                                {
                                    item.Token = GerarToken(32);

                                    var tk = db.APT_Usuario.Where(w => w.Token == item.Token).ToList();

                                    if (tk != null && tk.Count > 0)
                                    {
                                        item.Token = "";
                                    }
                                }
                            }
                        }

                        // All matched rows are written back in one SaveChanges, so any newly
                        // generated tokens are stored before the list is returned.
                        db.UpdateRange(u);
                        db.SaveChanges();
                    }

                    // The response is the full list of entity rows loaded above.
                    return Ok(u);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Stores a request from someone without an account as a new APT_Usuario. The row has
        /// Solicitacao set, no user name, password or client, and the condominium and unit folded
        /// into Observacao. Then it mails the requester a confirmation.
        /// </summary>
        [HttpGet]
        [Route("SolicitarAcesso/")]
        public IActionResult SolicitarAcesso([FromHeader] string pTokenAPI,
            [FromHeader] string pNome
            , [FromHeader] string pTelefone
            , [FromHeader] string pEmail
            , [FromHeader] string pCondominio
            , [FromHeader] string pUnidade)
        {

            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The first ADM_Parametro row supplies the sender account, the company name
                    // and the contact e-mails. If there is no such row, the member accesses below
                    // throw, and the result is a 400 after the request row has already been saved.
                    var parametro = db.ADM_Parametro.FirstOrDefault();

                    var usuario = new APT_UsuarioDTO()
                    {
                        Codigo = 0,
                        Cliente = "",
                        CodigoCliente = 0,
                        Email = pEmail,
                        Nome = pNome,
                        NomeUsuario = "",
                        NumeroApartamento = "",
                        Observacao = "CONDOMINIO: '" + pCondominio + "' - UNIDADE: '" + pUnidade + "'",
                        Telefone = pTelefone,
                        SenhaUsuario = "",
                        Solicitacao = true,
                        Tipo = "COMUM"
                    };
                    db.APT_Usuario.Add(usuario);

                    // Saving first means that any key the database assigns is in Codigo when it is
                    // printed below as the request code.
                    db.SaveChanges();

                    var html = new StringBuilder();

                    html.AppendLine("<!DOCTYPE html> ");
                    html.AppendLine("<html>");
                    html.AppendLine("<head lang='pt-BR'>");
                    html.AppendLine("    <!-- Required meta tags -->");
                    html.AppendLine("    <meta charset='utf-8'>");
                    html.AppendLine("    <meta name='viewport' content='width=device-width, initial-scale=1'>");
                    html.AppendLine("    <!-- Bootstrap CSS -->");
                    html.AppendLine("    <link href='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/css/bootstrap.min.css' rel='stylesheet' integrity='sha384-+0n0xVW2eSR5OomGNYDnhzAbDsOXxcvSN1TPprVMTNDbiYZCxYbOOl7+AMvyTG2x' crossorigin='anonymous'>");
                    html.AppendLine("    <title>Solicitação de Acesso - Aplicativo " + parametro.NomeEmpresa + "</title>");
                    html.AppendLine("</head>");
                    html.AppendLine("<body>");
                    html.AppendLine("    <br/>");
                    html.AppendLine("    <div class='container'>");
                    html.AppendLine("        <div class='row'>");
                    html.AppendLine("            <div class='col-12'>");
                    html.AppendLine("                <div class='card text-center'>");
                    html.AppendLine("                    <div class='card-header'>");
                    html.AppendLine("                        SOLICITAÇÃO DE ACESSO");
                    html.AppendLine("                    </div>");
                    html.AppendLine("                    <div class='card-body'>");
                    // Values supplied by the requester are HTML-encoded before they go into the
                    // body. Values taken from ADM_Parametro are inserted as they are.
                    html.AppendLine("                        <p class='card-text'>Olá Sr(a) " + System.Net.WebUtility.HtmlEncode(pNome) + ", seja Bem Vindo!</p>");
                    html.AppendLine("                        <p class='card-text'>Nós recebemos a sua solicitação de acesso ao nosso app. Nosso pessoal irá verificar as informações, e lhe retornaremos em breve com os dados de acesso.</p>");
                    html.AppendLine("                        <p class='card-text'>Estes foram os dados que recebemos, confirme se estão corretos.</p>");
                    html.AppendLine("                        <p class='card-text'>Nome: " + System.Net.WebUtility.HtmlEncode(pNome) + " </p>");
                    html.AppendLine("                        <p class='card-text'>Telefone: " + System.Net.WebUtility.HtmlEncode(pTelefone) + "  </p>");
                    html.AppendLine("                        <p class='card-text'>Email: " + System.Net.WebUtility.HtmlEncode(pEmail) + "</p>");
                    html.AppendLine("                        <p class='card-text'>Condominio: " + System.Net.WebUtility.HtmlEncode(pCondominio) + " </p>");
                    html.AppendLine("                        <p class='card-text'>Unidade: " + System.Net.WebUtility.HtmlEncode(pUnidade) + " </p>");
                    html.AppendLine("                        <p class='card-text'>Codigo de solicitação: " + usuario.Codigo.ToString() + " </p>");
                    html.AppendLine("                        <br />");
                    html.AppendLine("                        <p class='card-text'>Caso tenha dúvidas, ou necessite de mais informações, entre em contato conosco, através do e-mail " + parametro.EmailsAlerta + ".</p>");
                    html.AppendLine("                        <p class='card-text'>Obrigado e ficamos à disposição. Equipe " + parametro.NomeEmpresa + ".</p>");
                    html.AppendLine("                    </div>");
                    html.AppendLine("                        <p class='card-text'>Por gentileza, não responda este e-mail.</p>");
                    html.AppendLine("                    <div class='card-footer text-muted'>");
                    html.AppendLine("                        ");
                    html.AppendLine("                    </div>");
                    html.AppendLine("                </div>");
                    html.AppendLine("            </div>");
                    html.AppendLine("        </div>");
                    html.AppendLine("    </div>");
                    html.AppendLine("    <script src='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/js/bootstrap.bundle.min.js' integrity='sha384-gtEjrD/SeCtmISkJkNUaaKMoLD0//ElJ19smozuHV6z3Iehds+3Ulb9Bn9Plx0x4' crossorigin='anonymous'>");
                    html.AppendLine("    </script>");
                    html.AppendLine("</body>");
                    html.AppendLine("</html>");

                    // The message goes from parametro.MailUser to the address the requester
                    // supplied. It is disposed when the block ends, so SendEmail must finish using
                    // it before returning.
                    using (var msg = new System.Net.Mail.MailMessage(parametro.MailUser, pEmail, "Solicitação de Acesso - Aplicativo " + parametro.NomeEmpresa, html.ToString()))
                    {
                        SendEmail(parametro, msg, true);
                    }

                    html.Clear();

                    return Ok();
                }
            }

            #region >> CATCH
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            #endregion
        }

        /// <summary>
        /// Saves a logged-in user's own profile from the request body. Identity is proven by the
        /// body's Codigo and Token pair instead of a header.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("AtualizaLogin/")]
        public IActionResult AtualizaLogin([FromHeader] string pTokenAPI, 
            [FromBody] APT_UsuarioDTO pUsuario)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // An empty token is refused first. Otherwise a row whose Token was cleared, as
                    // AlterarSenha does, could be matched by sending an empty token.
                    if (string.IsNullOrEmpty(pUsuario.Token) || !db.APT_Usuario.Any(w => w.Codigo == pUsuario.Codigo && w.Token == pUsuario.Token))
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                    // Client, unit, type and blocked flag are read back from the stored row and
                    // copied over the body. This keeps the caller from moving itself to another
                    // client or unit, changing its type or unblocking itself. Single throws only
                    // if the row disappeared after the Any check.
                    var gravado = db.APT_Usuario.Where(w => w.Codigo == pUsuario.Codigo).Select(s => new { s.CodigoCliente, s.NumeroApartamento, s.Tipo, s.Bloqueado }).Single();
                    pUsuario.CodigoCliente = gravado.CodigoCliente;
                    pUsuario.NumeroApartamento = gravado.NumeroApartamento;
                    pUsuario.Tipo = gravado.Tipo;
                    pUsuario.Bloqueado = gravado.Bloqueado;
                    // The body object itself is attached and marked modified, so every other
                    // mapped column takes the body's values as sent.
                    db.Attach(pUsuario);
                    db.Update(pUsuario);
                    db.SaveChanges();
                }
                return Ok();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Records that the unblocked user holding pTokenUser accepted the terms of use, stamped
        /// with the server's local time.
        /// </summary>
        [HttpGet]
        [Route("AceiteTermosUso/")]
        public IActionResult AceiteTermosUso([FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))

            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws when two unblocked rows share the token, and the
                    // catch turns that into a 400.
                    var usuarioDTO = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);

                    if (usuarioDTO != null)
                    {
                        usuarioDTO.AceiteTermos = true;
                        usuarioDTO.DataAceite = DateTime.Now;
                        db.Update(usuarioDTO);
                        // The log entry is recorded before SaveChanges, after the entity has been
                        // marked for update.
                        db.GravarLog($"Cliente: {usuarioDTO.CodigoCliente} Unidade: {usuarioDTO.NumeroApartamento} Usuario: {usuarioDTO.NomeUsuario} - Update", "Usuario", usuarioDTO);
                        db.SaveChanges();
                        return Ok();
                    }
                    else
                    {
                        return BadRequest("Usuário não existe!");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// The caller is identified by token plus current password. The new password is applied to
        /// every unblocked row sharing the caller's user name or e-mail, and their tokens are
        /// cleared so each of those rows needs a new login.
        /// </summary>
        [HttpGet]
        [Route("AlterarSenha/")]
        public IActionResult AlterarSenha([FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser, 
            [FromHeader] string pSenhaAtual, 
            [FromHeader] string pSenhaNova,
            [FromHeader] string pSenhaNovaConfirma)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))

            {
                return Unauthorized();
            }
            try
            {

                // The confirmation is checked ordinally before any database work. A null
                // pSenhaNova throws here and is reported as a 400.
                if (!pSenhaNova.Equals(pSenhaNovaConfirma, StringComparison.Ordinal))
                {
                    return BadRequest("Nova senha não confere!");
                }

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws when more than one row has this token and password,
                    // and the catch reports that as a 400.
                    var usuarioDTO = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.SenhaUsuario == pSenhaAtual);

                    if (usuarioDTO != null)
                    {
                        // Rows are collected once by user name and once by non-empty e-mail. A row
                        // matching both appears twice in the list, which only repeats the same
                        // assignment.
                        var u = db.APT_Usuario.Where(w => (w.NomeUsuario == usuarioDTO.NomeUsuario) && !w.Bloqueado).ToList();

                        var emailsIguais = db.APT_Usuario.Where(w => (w.Email == usuarioDTO.Email) && !string.IsNullOrEmpty(w.Email) && !w.Bloqueado).ToList();

                        u.AddRange(emailsIguais);

                        // The lookup above has no blocked filter. So a blocked caller with no
                        // unblocked namesakes gets an empty list here and falls through to the
                        // wrong-password message.
                        if (u != null && u.Count > 0)
                        {//altera senha em todos os cadastros dos condominíos
                            foreach (var item in u)
                            {
                                // The rows come from tracked queries, so the new password and the
                                // empty token are stored by SaveChanges. The empty token is what
                                // AtualizaLogin refuses and LoginMulti replaces.
                                item.SenhaUsuario = pSenhaNova;
                                item.Token = string.Empty;
                                db.Update(usuarioDTO);
                                db.GravarLog($"Cliente: {usuarioDTO.CodigoCliente} Unidade: {usuarioDTO.NumeroApartamento} Usuario: {usuarioDTO.NomeUsuario} - Update", "Usuario", usuarioDTO);
                                db.SaveChanges();
                            }

                            return Ok();
                        }
                    }

                    // Also returned when no row has this token and current password together.
                    return BadRequest("Senha atual errada!");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        /// <summary>
        /// Replaces the caller's profile image. It makes sure a PRT_Imagem row exists for the
        /// user's client and saves it to get its code. Then it hands the decoded bytes to the image
        /// service and links the row to the user.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("Perfil/Imagem/")]
        public async System.Threading.Tasks.Task<ActionResult> AlterarPerfil([FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);

                    if (usuario != null)
                    {
                        PRT_ImagemDTO imagemDTO = null;
                        string JsonAltera = "";

                        // An existing image row is reused only if it also belongs to the user's
                        // client. Otherwise imagemDTO stays null and a new row is created below.
                        if (usuario.CodigoImagem > 0)
                        {
                            imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == usuario.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
                        }

                        if (usuario.CodigoImagem > 0)
                        {
                            // A no-tracking copy is serialized as the before-change snapshot for
                            // the log. Keeping it separate means the tracked usuario, which is
                            // changed later, does not affect the snapshot.
                            APT_UsuarioDTO User = db.APT_Usuario.AsNoTracking().FirstOrDefault(u => u.Codigo == usuario.Codigo);
                            if (User != null && User.Codigo > 0)
                            {
                                JsonAltera = db.RetornaLogObjeto(User);
                            }
                        }
                                  
                        if (imagemDTO == null)
                        {
                            imagemDTO = new PRT_ImagemDTO();
                        }

                        imagemDTO.CodigoCliente = usuario.CodigoCliente;

                        // The stored content and the face-recognition fields are cleared on the
                        // row. The new bytes go through the image service, and the new picture is
                        // marked as not yet a face.
                        imagemDTO.Imagem = null;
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

                        // JsonAltera stays empty when the user had no image before this call.
                        db.GravarLogV2(usuario.NomeUsuario, $"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + ((usuario.Codigo > 0) ? "Atualizou" : "Salvou"), "Usuario", usuario, JsonAltera);
                        
                        // This save gives a new PRT_Imagem its Codigo before SalvarArquivo and the
                        // link below use it.
                        db.SaveChanges();

                        // A malformed base64 string throws FormatException here. By then the image
                        // row is already saved, and the exception is returned as a 400.
                        await _imagensService.SalvarArquivo(Convert.FromBase64String(pBase64Imagem.base64), imagemDTO, null, false);

                        // The user is linked to the image only after the file call completes. If
                        // that call throws, CodigoImagem keeps its previous value.
                        usuario.CodigoImagem = imagemDTO.Codigo;
                        db.APT_Usuario.Update(usuario);

                        db.SaveChanges();

                        return Ok();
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
        /// Lists the users on the caller's client and unit, blocked ones included. Only profile
        /// fields are projected, so passwords and tokens are not returned.
        /// </summary>
        [HttpGet]
        [Route("User/GetUsuarios/")]
        public IActionResult GetUsuariosUnidade([FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))

            {
                return Unauthorized();
            }



            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {

                    // Only an unblocked token holder may list the unit. A blocked caller gets a
                    // 401 even though blocked rows appear in the list.
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario == null) {
                        return Unauthorized("Usuário não encontrado!"); 
                    }

                    // Rows must match both the client code and the unit number. The caller's own
                    // row is included in the result.
                    var query = db.APT_Usuario.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento);
                    var list = query.Select(u => new
                    {
                        u.Codigo,
                        u.Nome,
                        u.NomeUsuario,
                        u.Email,
                        u.Telefone,
                        u.NumeroApartamento,
                        u.Tipo,
                        u.CodigoCliente,
                        u.Cliente,
                        u.CodigoImagem,
                        u.AceiteTermos,
                        u.DataAceite,
                        u.Bloqueado
                    }).ToList();

                    return Ok(list);
                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
    }
}
