/*
 * Serves the mobile app's HTTP endpoints: version info, a resident's visitor list, login, access
 * requests, profile updates, acceptance of the terms of use and password changes. Every action
 * first compares the pTokenAPI header with the shared Tokeb value. It then opens its own
 * DataAccess context in a using block, and any exception becomes a 400 carrying the exception
 * message. Login and LoginMulti store a token on each APT_Usuario row that lacks one and return
 * the row. The client must send that token back as pTokenUser, or inside the body for
 * AtualizaLogin, before any per-user call can find its user.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Web.API.DataAccess;
using Rennerio.Classes;
using System.Text;
using System.Net.Mail;
using RestSharp;
using Newtonsoft.Json;

namespace Rennerio.Web.API.Controllers
{
    [Route("MobileAPI/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public partial class MobileAPIController : ControllerBase
    {
        RestClient client;
        RestRequest request;
        IRestResponse response;

        //**********************************
        //TOKEN DE ACESSO A ESSE WEB SERVICE
        //**********************************
        private static readonly string Tokeb = Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN") ?? "YOUR_API_TOKEN";
        private const string cmdOpenDoorHik = "<RemoteControlDoor><cmd>open</cmd></RemoteControlDoor>";

        #region Geral
        /// <summary>
        /// Returns a fixed anonymous object that the framework serializes as the app's version
        /// notice. Changing the reported version or change list means editing these literals.
        /// </summary>
        [HttpGet]
        [Route("VersionApp/")]
        public IActionResult VersionApp([FromHeader] String pTokenAPI)
        {
            // A missing header binds as null, and null never equals the non-null Tokeb, so such a
            // request is refused with 401.
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }
            else
            {
                try
                {
                    var versao = new
                    {
                        Versao = "3.0.7",
                        Mudanca = new string[] { "Correção de bugs" },
                        Data = Convert.ToDateTime("2021-06-24 12:00:00")
                    };
                    return Ok(versao);
                }
                catch (Exception ex)
                {
                    // Only the literal date parse can realistically throw here; its message
                    // becomes the 400 body.
                    return BadRequest(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same shape as VersionApp, but with its own version values, so the two notices can be
        /// released independently.
        /// </summary>
        [HttpGet]
        [Route("VersionAppChave/")]
        public IActionResult VersionAppChave([FromHeader] String pTokenAPI)
        {
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }
            else
            {
                try
                {
                    var versao = new
                    {
                        Versao = "1.1.34",
                        Mudanca = new string[] { "Correção de bugs" },
                        Data = Convert.ToDateTime("2021-06-24 12:00:00")
                    };
                    return Ok(versao);
                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }
            }
        }
        #endregion

        #region Prestador
        /// <summary>
        /// Lists visitors of type pTipo for the caller's apartment inside a time window. A visitor
        /// is kept only if its CodigoReferencia appears among the CodigoEventoAberto values of
        /// closed events for the caller's client whose arrival falls in that same window.
        /// </summary>
        [HttpGet]
        [Route("User/DadosPrestadorDeServico2/")]
        public IActionResult GetAllPrestador2([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromHeader] String pDataHoraInicial, [FromHeader] String pDataHoraFinal, [FromHeader] String pTipo)
        {
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws if two unblocked rows share a token, which becomes a
                    // 400. Login's retry loop is what keeps tokens distinct.
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);

                    // The dates are parsed before the user check, so a malformed date gives 400
                    // even for an unknown token. Convert.ToDateTime returns DateTime.MinValue for
                    // a null string, so a missing end header makes the window empty.
                    DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                    DateTime fim = Convert.ToDateTime(pDataHoraFinal);

                    if (usuario != null)
                    {
                        // Both bounds are exclusive on both queries. With inicio 08:00 and fim
                        // 18:00, a visitor stamped exactly 18:00 is left out. The inner event
                        // query reuses the same inicio and fim and the user's CodigoCliente.
                        var visitantes = db.PRT_Visitante.Where(w => w.DataHora > inicio && w.DataHora < fim && w.TipoVisitante == pTipo && w.Local == usuario.NumeroApartamento
                            && db.PRT_EventoFechado.Where(s => s.CodigoCliente == usuario.CodigoCliente && s.DataHoraChegada > inicio && s.DataHoraChegada < fim)
                                .Select(a => a.CodigoEventoAberto)
                                .Contains(w.CodigoReferencia)).ToList();

                        return Ok(visitantes);
                    }
                    else
                    {
                        // An unknown or blocked token yields 204 here rather than 401, so the app
                        // must treat an empty response as "no user".
                        return NoContent();
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion

        #region Login
        /// <summary>
        /// Accepts the user name, email or phone as login together with an exact password match,
        /// and skips blocked accounts. If several rows match, FirstOrDefault takes whichever the
        /// database returns first.
        /// </summary>
        [HttpGet]
        [Route("Login/")]
        public IActionResult Login([FromHeader] String pTokenAPI, [FromHeader] String pUsuario, [FromHeader] String pSenha)
        {
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }
            else
            {
                try
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        var usuario = db.APT_Usuario.Where(w => (w.NomeUsuario == pUsuario || w.Email == pUsuario || w.Telefone == pUsuario) && w.SenhaUsuario.Equals(pSenha) && w.Bloqueado == false).FirstOrDefault();

                        if (usuario != null)
                        {
                            #region Local
                            // A token is created only when the row has none. An existing token is
                            // reused, so every device that logs into the same account shares it.
                            if (usuario.Token == null || usuario.Token == "")
                            {
                                usuario.Token = "";

                                // Keeps drawing a 32-length value from GerarToken until no stored
                                // row holds it. An empty string doubles as the "try again" marker
                                // for the loop.
                                while (usuario.Token == "")
                                {
                                    usuario.Token = GerarToken(32);
                                    var tokenExiste = db.APT_Usuario.Where(w => w.Token == usuario.Token).ToList();
                                    if (tokenExiste != null && tokenExiste.Count > 0)
                                    {
                                        usuario.Token = "";
                                    }
                                }
                            }

                            // The row is updated and logged on every successful login, even when
                            // the token did not change.
                            db.Update(usuario);
                            db.GravarLog("Cliente: " + usuario.CodigoCliente + " Unidade: " + usuario.NumeroApartamento + " Usuario: " + usuario.NomeUsuario + " - Update", "Usuario", usuario);
                            db.SaveChanges();
                            #endregion
                            // The whole user row is returned, including Token, which the app keeps
                            // for the per-user endpoints.
                            return Ok(usuario);
                        }
                        else
                        {
                            return BadRequest("Usuário ou senha invalido!");
                        }
                    }


                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }
            }
        }

        /// <summary>
        /// Like Login, but the phone number is not accepted as a login. It returns every matching
        /// account, for example one person with rows in two condominiums, and each gets its own
        /// token.
        /// </summary>
        [HttpGet]
        [Route("LoginMulti/")]
        public IActionResult LoginMulti([FromHeader] String pTokenAPI, [FromHeader] String pUsuario, [FromHeader] String pSenha)
        {
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }
            else
            {
                try
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        var usuario = db.APT_Usuario.Where(w => (w.NomeUsuario == pUsuario || w.Email == pUsuario) && w.SenhaUsuario.Equals(pSenha) && w.Bloqueado == false).ToList();
                        // ToList never returns null, so Count alone decides. With no match, the
                        // result is 200 with an empty list, not the 400 that Login gives.
                        if (usuario != null && usuario.Count > 0)
                        {
                            foreach (APT_UsuarioDTO item in usuario)
                            {
                                if (item.Token == null || item.Token == "")
                                {
                                    item.Token = "";

                                    while (item.Token == "")
                                    {
                                        item.Token = GerarToken(32);
                                        var tokenExiste = db.APT_Usuario.Where(w => w.Token == item.Token).ToList();
                                        if (tokenExiste != null && tokenExiste.Count > 0)
                                        {
                                            item.Token = "";
                                        }
                                    }
                                }
                            }
                            #region Local
                            // All rows are saved in one SaveChanges, so a failure leaves none of
                            // the new tokens stored.
                            db.UpdateRange(usuario);
                            db.SaveChanges();
                            #endregion
                        }

                        return Ok(usuario);
                    }
                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }

            }
        }

        /// <summary>
        /// Records an access request as a new APT_Usuario row with Solicitacao set, empty user name
        /// and password, and CodigoCliente 0. The condominium and unit exist only as text inside
        /// Observacao. It then emails a confirmation to the applicant.
        /// </summary>
        [HttpGet]
        [Route("SolicitarAcesso/")]
        public IActionResult SolicitarAcesso([FromHeader] String pTokenAPI, [FromHeader] String pNome, [FromHeader] String pTelefone, [FromHeader] String pEmail, [FromHeader] String pCondominio, [FromHeader] String pUnidade)
        {
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }
            else
            {
                try
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // The first ADM_Parametro row supplies the sender address and the alert
                        // list. If the table is empty, parametro is null and the MailMessage
                        // constructor throws, producing a 400 after the request row has already
                        // been saved.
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
                        // Saving before the body is built lets the email show the request's Codigo
                        // as stored, rather than the 0 set above.
                        db.SaveChanges();

                        var corpo = new StringBuilder();
                        corpo.AppendLine("<!DOCTYPE html> ");
                        corpo.AppendLine("<html>");
                        corpo.AppendLine("<head lang='pt-BR'>");
                        corpo.AppendLine("    <!-- Required meta tags -->");
                        corpo.AppendLine("    <meta charset='utf-8'>");
                        corpo.AppendLine("    <meta name='viewport' content='width=device-width, initial-scale=1'>");
                        corpo.AppendLine("    <!-- Bootstrap CSS -->");
                        corpo.AppendLine("    <link href='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/css/bootstrap.min.css' rel='stylesheet' integrity='sha384-+0n0xVW2eSR5OomGNYDnhzAbDsOXxcvSN1TPprVMTNDbiYZCxYbOOl7+AMvyTG2x' crossorigin='anonymous'>");
                        corpo.AppendLine("    <title>SOLICITAÇÃO DE ACESSO (APP & PORTAL)</title>");
                        corpo.AppendLine("</head>");
                        corpo.AppendLine("<body>");
                        corpo.AppendLine("    <br/>");
                        corpo.AppendLine("    <div class='container'>");
                        corpo.AppendLine("        <div class='row'>");
                        corpo.AppendLine("            <div class='col-12'>");
                        corpo.AppendLine("                <div class='card text-center'>");
                        corpo.AppendLine("                    <div class='card-header'>");
                        corpo.AppendLine("                        SOLICITAÇÃO DE ACESSO (PORTAL & APP)");
                        corpo.AppendLine("                    </div>");
                        corpo.AppendLine("                    <div class='card-body'>");
                        corpo.AppendLine("                        <h5 class='card-title'>Recebemos sua solicitação</h5>");
                        corpo.AppendLine("                        <p class='card-text'>Vamos verificar as informações e então enviaremos em seu email o Usuário e Senha para acesso ao Portal e ao Aplicativo.</p>");
                        // Applicant-supplied values are HTML-encoded before being placed in the
                        // mail body; the numeric Codigo needs no encoding.
                        corpo.AppendLine("                        <p class='card-text'>Sr.(a) " + System.Net.WebUtility.HtmlEncode(pNome) + " </p>");
                        corpo.AppendLine("                        <p class='card-text'>Email: " + System.Net.WebUtility.HtmlEncode(pEmail) + " Telefone: " + System.Net.WebUtility.HtmlEncode(pTelefone) + " </p>");
                        corpo.AppendLine("                        <p class='card-text'>Condominio: " + System.Net.WebUtility.HtmlEncode(pCondominio) + " Unidade: " + System.Net.WebUtility.HtmlEncode(pUnidade) + " </p>");
                        corpo.AppendLine("                        <p class='card-text'>Codigo de solicitação: " + usuario.Codigo.ToString() + " </p>");
                        corpo.AppendLine("                        <br />");
                        corpo.AppendLine("                        <p class='card-text'>Grato. Ficamos a disposição.</p>");
                        corpo.AppendLine("                    </div>");
                        corpo.AppendLine("                    <div class='card-footer text-muted'>");
                        corpo.AppendLine("                        ");
                        corpo.AppendLine("                    </div>");
                        corpo.AppendLine("                </div>");
                        corpo.AppendLine("            </div>");
                        corpo.AppendLine("        </div>");
                        corpo.AppendLine("    </div>");
                        corpo.AppendLine("    <script src='https://cdn.jsdelivr.net/npm/bootstrap@5.0.1/dist/js/bootstrap.bundle.min.js' integrity='sha384-gtEjrD/SeCtmISkJkNUaaKMoLD0//ElJ19smozuHV6z3Iehds+3Ulb9Bn9Plx0x4' crossorigin='anonymous'>");
                        corpo.AppendLine("    </script>");
                        corpo.AppendLine("</body>");
                        corpo.AppendLine("</html>");
                        // The arguments are the sender, recipient, subject and body, in that
                        // order. The applicant is the only direct recipient.
                        using (MailMessage message = new MailMessage(parametro.MailUser, pEmail, "SOLICITAÇÃO DE ACESSO (APP & PORTAL)", corpo.ToString()))
                        {
                            #region Adiciona para e-mails copia
                            if (parametro.EmailsAlerta != null)
                            {
                                // Addresses are split on ';' and each one is blind-copied. A
                                // trailing separator, as in "a@x;b@y;", yields an empty third
                                // entry, and adding an empty address throws, giving a 400 although
                                // the row is stored.
                                var emails = parametro.EmailsAlerta.Split(';');
                                foreach (var i in emails)
                                {
                                    message.Bcc.Add(i);
                                }
                            }
                            #endregion
                            // Sending happens inside the using block because the message is
                            // disposed right after it.
                            SendEmail(parametro, message, true);
                        }
                        corpo.Clear();

                        return Ok();
                    }
                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }
            }
        }

        /// <summary>
        /// Replaces a user's stored record with the body, accepting either POST or PUT. The caller
        /// proves ownership by sending the row's own Codigo together with its current Token.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("AtualizaLogin/")]
        public IActionResult AtualizaLogin([FromHeader] String pTokenAPI, [FromBody] APT_UsuarioDTO pUsuario)
        {
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }
            else
            {
                try
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // An empty token is rejected before any query, so an account that has
                        // never logged in cannot be updated here.
                        if (string.IsNullOrEmpty(pUsuario.Token) || !db.APT_Usuario.Any(w => w.Codigo == pUsuario.Codigo && w.Token == pUsuario.Token))
                        {
                            return Unauthorized("Usuario sem permissão!");
                        }
                        // Single cannot fail here, because the Any check above confirmed the row
                        // exists. Client, apartment, type and blocked status are copied from the
                        // stored row, so the body cannot change them.
                        var gravado = db.APT_Usuario.Where(w => w.Codigo == pUsuario.Codigo).Select(s => new { s.CodigoCliente, s.NumeroApartamento, s.Tipo, s.Bloqueado }).Single();
                        pUsuario.CodigoCliente = gravado.CodigoCliente;
                        pUsuario.NumeroApartamento = gravado.NumeroApartamento;
                        pUsuario.Tipo = gravado.Tipo;
                        pUsuario.Bloqueado = gravado.Bloqueado;
                        // Attach followed by Update marks every mapped column as modified. Each
                        // field, including the password and the token, is written exactly as sent,
                        // so the app must send the complete record.
                        db.Attach(pUsuario);
                        db.Update(pUsuario);
                        db.SaveChanges();
                    }
                    return Ok();
                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }
            }
        }

        /// <summary>
        /// Marks the token's user as having accepted the terms and stamps the server's local time
        /// as the acceptance moment.
        /// </summary>
        [HttpGet]
        [Route("AceiteTermosUso/")]
        public IActionResult AceiteTermosUso([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser)
        {
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }
            else
            {
                try
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // Blocked accounts are excluded, so for them this call answers 400 "user
                        // does not exist".
                        var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                        if (usuario != null)
                        {
                            usuario.AceiteTermos = true;
                            usuario.DataAceite = DateTime.Now;

                            db.Update(usuario);
                            db.GravarLog("Cliente: " + usuario.CodigoCliente + " Unidade: " + usuario.NumeroApartamento + " Usuario: " + usuario.NomeUsuario + " - Update", "Usuario", usuario);
                            db.SaveChanges();
                            return Ok();
                        }
                        else
                        {
                            return BadRequest("Usuário não existe!");
                        }
                    }
                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }

            }
        }

        /// <summary>
        /// Changes the password after checking the confirmation and the current password; all three
        /// values arrive as headers.
        /// </summary>
        [HttpGet]
        [Route("AlterarSenha/")]
        public IActionResult AlterarSenha([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromHeader] String pSenhaAtual, [FromHeader] String pSenhaNova, [FromHeader] String pSenhaNovaConfirma)
        {
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }
            else
            {
                try
                {
                    // The confirmation check runs before any database work. A missing pSenhaNova
                    // header makes Equals throw on null, which turns into a 400.
                    if (!pSenhaNova.Equals(pSenhaNovaConfirma))
                    {
                        return BadRequest("Nova senha não confere!");
                    }

                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // The row must match both the token and the current password. Unlike the
                        // other token lookups, this query does not filter on Bloqueado. A wrong
                        // password and an unknown token both end in the same "wrong current
                        // password" message.
                        var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.SenhaUsuario == pSenhaAtual);
                        if (usuario != null)
                        {
                            usuario.SenhaUsuario = pSenhaNova;
                            db.Update(usuario);
                            // The log entry is written before SaveChanges, so it is part of the
                            // same unit of work as the password change.
                            db.GravarLog("Cliente: " + usuario.CodigoCliente + " Unidade: " + usuario.NumeroApartamento + " Usuario: " + usuario.NomeUsuario + " - Update", "Usuario", usuario);
                            db.SaveChanges();
                            return Ok();
                        }
                        else
                        {
                            return BadRequest("Senha atual errada!");
                        }
                    }

                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }

            }
        }
        #endregion
    }
}
