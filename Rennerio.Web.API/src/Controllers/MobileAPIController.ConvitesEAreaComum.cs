/*
 * Handles the mobile app's visitor-invite, door-opening and common-area requests, each guarded
 * first by the API token header and then, where a user is involved, by a user token that must
 * match an unblocked APT_Usuario row. Creating an invite stores either a virtual-key row or a
 * device user, depending on the client's configured entry type. Active-QR invites are also pushed
 * to the client's enabled devices over HTTP, and the caller gets back a link carrying the new
 * record's key in hexadecimal. The passive-QR endpoint turns that hex key back into the stored
 * invite and opens a trigger through Acionar. Each action opens its own DataAccess context and
 * disposes it before returning, and any exception comes back as BadRequest with its message.
 */
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        #region Usuario
        /// <summary>
        /// Creates a visitor invite for the calling user's unit. It returns Ok with the invite link
        /// on success, or BadRequest with a message otherwise. Device and SMS failures do not
        /// change the result; they only add "Erro - ..." response headers.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("User/Convite/Visitante/")]
        public IActionResult ConviteVisitante([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pSendSMS, [FromBody] Classes.Auxiliares.Mobile.EnvioVisitante pVisitante)
        {
            // The API token is checked before any database work, so a wrong key gets a bare 401
            // without touching the context.
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess PRTDataAccess = new DataAccess.DataAccess())
                {
                    // The "!= true" test lets a null Bloqueado count as not blocked.
                    // SingleOrDefault throws if two users share a token, and that exception ends
                    // up in the outer catch.
                    var mUsuario = PRTDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado != true);
                    if (mUsuario != null)
                    {
                        // Holds the client's configured visitor entry type, or null when the
                        // client has none set. A null value leaves sucesso false, and the default
                        // message in response is returned as BadRequest.
                        var tipoEntrada = PRTDataAccess.PRT_Cliente.Where(w => w.Codigo == mUsuario.CodigoCliente).Select(s => s.TipoEntradaVisitante).SingleOrDefault();
                        // Only the first parameter row is read. Its NomeEmpresa goes into the link
                        // and its QtdCreditoQRCode into the device user, so a missing row makes
                        // those reads throw into the outer catch.
                        var parametros = PRTDataAccess.ADM_Parametro.FirstOrDefault();


                        bool sucesso = false;
                        string response = "É necessario configurar tipo de acesso no cadastro do Cliente.";
                        if (tipoEntrada != null)
                        {
                            // Built before the switch because both the key and passive-QR branches
                            // save this same object, and the active-QR branch copies its dates and
                            // name. Convert.ToDateTime throws on values it cannot convert, which
                            // ends as BadRequest with the parse message.
                            var model = new PRT_ChaveVirtualDTO
                            {
                                CodigoCliente = mUsuario.CodigoCliente,
                                NumeroApartamento = mUsuario.NumeroApartamento,
                                Data = Convert.ToDateTime(pVisitante.DataVisita),
                                HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita),
                                HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita),
                                Nome = pVisitante.Nome,
                                TipoDocumento = pVisitante.TipoDocumento,
                                Documento = pVisitante.Documento,
                                Observacao = pVisitante.Observacao,
                                Codigo = 0,
                                CodigoRotaAcionamento = 0,
                                ConfirmacaoEntrada = "N",
                                QRCode = "",
                                TipoEntrada = "K"
                            };

                            // Any entry-type text other than the three cases falls through with
                            // sucesso still false. The request then returns BadRequest with the
                            // configuration message.
                            switch (tipoEntrada)
                            {

                                case "CHAVE":
                                    // "CHAVE" is stored as TipoEntrada "K". The delete endpoint
                                    // accepts this letter in its route.
                                    model.TipoEntrada = "K";
                                    PRTDataAccess.PRT_ChaveVirtual.Add(model);
                                    PRTDataAccess.GravarLog(String.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Salvou", mUsuario.CodigoCliente, mUsuario.NumeroApartamento, mUsuario.NomeUsuario), "Usuario", model);

                                    // Saving happens before the link is built. That order matters
                                    // if the store generates Codigo, because EF Core writes a
                                    // generated key back into the entity during SaveChanges.
                                    PRTDataAccess.SaveChanges();
                                    // The key is written in uppercase hex; Codigo 255 becomes
                                    // "FF". QRPassivoVisitante parses it back with base 16.
                                    response = "https://guest-pass.example/Liberacao/" + parametros.NomeEmpresa + "?pToken=" + model.Codigo.ToString("X") + "&pType=Key";
                                    sucesso = true;
                                    break;
                                case "QR ATIVO":
                                    // Active QR invites do not use PRT_ChaveVirtual. They become a
                                    // visitor row in PRT_UtechUsuario, and its QrCode comes from
                                    // GerarToken(10).
                                    var user = new PRT_UTechUserDTO
                                    {
                                        CodigoCliente = model.CodigoCliente,
                                        NumeroApartamento = model.NumeroApartamento,
                                        Data = model.Data,
                                        HoraInicial = model.HoraInicial,
                                        HoraFinal = model.HoraFinal,
                                        Nome = model.Nome,
                                        TipoDocumento = pVisitante.TipoDocumento,
                                        Documento = pVisitante.Documento,
                                        Observacao = pVisitante.Observacao,
                                        QrCode = GerarToken(10),
                                        Creditos = parametros.QtdCreditoQRCode,
                                        Visitante = true,
                                        Acessibilidade = false,
                                        Administrador = false,
                                        Biometria = "",
                                        Codigo = 0,
                                        CodigoDispositivo = 0,
                                        Email = "",
                                        Panico = false,
                                        RFCode = "",
                                        TAG = "",
                                        Utilizado = false
                                    };

                                    PRTDataAccess.PRT_UtechUsuario.Add(user);
                                    PRTDataAccess.GravarLog(String.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Salvou", mUsuario.CodigoCliente, mUsuario.NumeroApartamento, mUsuario.NomeUsuario), "Utech Usuario", user);
                                    // Saved before contacting devices. The invite therefore exists
                                    // even if every device push fails.
                                    PRTDataAccess.SaveChanges();

                                    // Only devices of this client flagged to receive visitor QR
                                    // codes are contacted. An empty list skips the push entirely.
                                    var lstPorteiroUTechIntercom = PRTDataAccess.PRO_PorteiroUTech.Where(w => w.CodigoCliente == mUsuario.CodigoCliente && w.ReceberQrVisitante == true).ToList();

                                    if (lstPorteiroUTechIntercom != null && lstPorteiroUTechIntercom.Count > 0)
                                    {
                                        // This anonymous object is the JSON body sent to each
                                        // device. Its values come from the saved user, apart from
                                        // the fixed literals.
                                        var person = new
                                        {
                                            tag_acessibilidade = user.Acessibilidade,
                                            tag_estacionamento = user.TAG,
                                            biometria = user.Biometria,
                                            date = "0000007f",
                                            digital = "",
                                            id = user.Creditos,
                                            name = user.Nome,
                                            panic = user.Panico,
                                            senha = "",
                                            qrcode = user.QrCode,
                                            rfcode = user.RFCode,
                                            valid_date = "",
                                            valid_times = 0
                                        };

                                        // Serialized once and reused for every device in the loop.
                                        var data = Newtonsoft.Json.JsonConvert.SerializeObject(person, mDateFormatSett);

                                        try
                                        {
                                            // Devices are contacted one after another. With a 5000
                                            // ms timeout each, three unreachable devices can add
                                            // about 15 seconds to the response.
                                            foreach (var intercom in lstPorteiroUTechIntercom)
                                            {
                                                // The inner try keeps one failing device from
                                                // stopping the push to the others. Each failure is
                                                // reported in a header named after that device's
                                                // Codigo.
                                                try
                                                {
                                                    // client and request are not declared here, so they
                                                    // are members of the controller that this loop
                                                    // overwrites on each pass.
                                                    client = new RestClient("http://" + intercom.IP + ":" + intercom.Porta + "/?request=adduser");
                                                    client.Timeout = 5000;
                                                    client.Authenticator = new HttpBasicAuthenticator(intercom.UsuarioIntegracao, intercom.SenhaIntegracao);

                                                    request = new RestRequest(Method.POST);
                                                    request.AddHeader("Accept", "application/json");
                                                    request.Parameters.Clear();
                                                    request.AddParameter("application/json", data, ParameterType.RequestBody);
                                                    // "this." is needed because the local string named
                                                    // response hides the member that holds the HTTP
                                                    // result.
                                                    this.response = client.Execute(request);

                                                    // Only an exact 200 counts as delivered. Any other
                                                    // status adds the error header for this device.
                                                    if (this.response.StatusCode != System.Net.HttpStatusCode.OK)
                                                        Response.Headers.Add("Erro - " + intercom.Codigo.ToString(), "Erro ao enviar qr ao equipamento!");
                                                }
                                                catch
                                                {
                                                    Response.Headers.Add("Erro - " + intercom.Codigo.ToString(), "Erro ao enviar qr ao equipamento!");
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // The invite is saved: a device report that the server refuses
                                            // (its header name holds spaces) does not turn it into an error.
                                        }

                                    }
                                    // Facial devices of the same client flagged for visitor QR
                                    // codes get the same user. The same rule applies: each failure
                                    // becomes a header, not an error.
                                    var lstHikvisionFacialVisit = PRTDataAccess.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == mUsuario.CodigoCliente && w.RecebeQRVisitante == true).ToList();

                                    if (lstHikvisionFacialVisit != null && lstHikvisionFacialVisit.Count > 0)
                                    {

                                        try
                                        {
                                            foreach (var intercom in lstHikvisionFacialVisit)
                                            {
                                                try
                                                {
                                                    var endPoint = "http://" + intercom.Host + ":" + intercom.Porta + "/";
                                                    // The endpoint and the device's user name and
                                                    // password go to GetCredentialCache. The cache it
                                                    // returns is passed to SendPersonHikVisionFacial
                                                    // along with the endpoint.
                                                    var credencialCache = GetCredentialCache(endPoint, intercom.Usuario, intercom.Senha);

                                                    var gravou = SendPersonHikVisionFacial(parametros, user, credencialCache, endPoint);

                                                    // A false return from the send method is reported
                                                    // the same way as an exception.
                                                    if (!gravou)
                                                        Response.Headers.Add("Erro - " + intercom.Codigo.ToString(), "Erro ao enviar qr ao equipamento!");
                                                }
                                                catch
                                                {
                                                    Response.Headers.Add("Erro - " + intercom.Codigo.ToString(), "Erro ao enviar qr ao equipamento!");
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            // The invite is saved: a device report that the server refuses
                                            // (its header name holds spaces) does not turn it into an error.
                                        }
                                    }

                                    // The link carries the device user's hex key with pType=QR. So
                                    // the key in the link points into PRT_UtechUsuario, not
                                    // PRT_ChaveVirtual.
                                    response = "https://guest-pass.example/Liberacao/" + parametros.NomeEmpresa + "?pToken=" + user.Codigo.ToString("X") + "&pType=QR";
                                    sucesso = true;
                                    break;
                                case "QR PASSIVO":
                                    // "QR PASSIVO" is stored as TipoEntrada "P".
                                    // QRPassivoVisitante only opens invites of this type.
                                    model.TipoEntrada = "P";
                                    PRTDataAccess.PRT_ChaveVirtual.Add(model);
                                    PRTDataAccess.GravarLog(String.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Salvou", mUsuario.CodigoCliente, mUsuario.NumeroApartamento, mUsuario.NomeUsuario), "Chave", model);

                                    PRTDataAccess.SaveChanges();
                                    response = "https://guest-pass.example/Liberacao/" + parametros.NomeEmpresa + "?pToken=" + model.Codigo.ToString("X") + "&pType=Passivo";
                                    sucesso = true;
                                    break;
                            }

                            // SMS is opt-in per request. Contains("rue") matches header values
                            // such as "true" or "True", while a missing header skips sending.
                            if (sucesso && pSendSMS != null && pSendSMS.Contains("rue"))
                            {
                                if (parametros.UtilizaSendPulse && parametros.UtilizaSendPulse)
                                {
                                    // The text sent is built from the inviting user's name and the
                                    // link just produced.
                                    var mensagem = "Olá " + mUsuario.Nome + " te enviou um convite digital. Acesse o link para visualizar: " + response;

                                    // The message goes through a new MobileController instance,
                                    // using the Documento value stored on the key model as the
                                    // recipient. Failure only adds the "Erro - SMS" header, and
                                    // the invite is still returned as Ok.
                                    if (!new MobileController().SendSMSSendPulse(parametros, model.Documento, mensagem))
                                    {
                                        Response.Headers.Add("Erro - SMS", "Falha no envio do SMS!");
                                    }
                                }
                            }
                        }

                        if (sucesso)
                            return Ok(response);

                        return BadRequest(response);

                    }

                    // Reached when no unblocked user matches pTokenUser. An invalid user token
                    // therefore gets 401 with a message.
                    return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception Ex)
            {
                return BadRequest(Ex.Message);
            }
        }

        /// <summary>
        /// Deletes a visitor invite by entry-type letter and key, and only if its start is still in
        /// the future. A record not found, or an unknown letter, still ends in SaveChanges and Ok.
        /// </summary>
        [HttpDelete]
        [Route("User/Convite/Visitante/{pTipoEntrada}/{pCodigo}/")]
        public IActionResult ConviteVisitante([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, string pTipoEntrada, int pCodigo)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess PRTDataAccess = new DataAccess.DataAccess())
                {
                    // The current time is read once, so both branches compare against the same
                    // moment.
                    DateTime agora = DateTime.Now;
                    var parametros = PRTDataAccess.ADM_Parametro.FirstOrDefault();

                    var mUsuario = PRTDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado != true);
                    if (mUsuario != null)
                    {
                        var tipoEntrada = PRTDataAccess.PRT_Cliente.Where(w => w.Codigo == mUsuario.CodigoCliente).Select(s => s.TipoEntradaVisitante).SingleOrDefault();

                        // The route letter picks the table. "K", "P" and "F" address virtual keys,
                        // and "Q" addresses device visitor users.
                        switch (pTipoEntrada)
                        {
                            case "K":
                            case "P":
                            case "F":
                                // Filtering by the caller's client and apartment means a user can
                                // only delete invites of their own unit.
                                var chaveVirtual = PRTDataAccess.PRT_ChaveVirtual.SingleOrDefault(w => w.Codigo == pCodigo && w.CodigoCliente == mUsuario.CodigoCliente && w.NumeroApartamento == mUsuario.NumeroApartamento);
                                if (chaveVirtual != null)
                                {
                                    // The start instant combines the calendar day from Data with
                                    // the time from HoraInicial. For example, Data 10 March and
                                    // HoraInicial 14:30 give 10 March 14:30.
                                    DateTime inicioChaveVIrtual = new DateTime(chaveVirtual.Data.Year, chaveVirtual.Data.Month, chaveVirtual.Data.Day, chaveVirtual.HoraInicial.Hour, chaveVirtual.HoraInicial.Minute, chaveVirtual.HoraInicial.Second);

                                    // An invite whose start has already passed cannot be deleted.
                                    // A start exactly equal to now is still allowed.
                                    if (inicioChaveVIrtual < agora)
                                        return BadRequest("Apenas convites com datas futuras podem ser excluidos!");

                                    PRTDataAccess.PRT_ChaveVirtual.Remove(chaveVirtual);
                                }
                                break;
                            case "Q":
                                // Visitante == true keeps this endpoint from removing device users
                                // that are not visitor invites.
                                var utechUser = PRTDataAccess.PRT_UtechUsuario.SingleOrDefault(w => w.Codigo == pCodigo && w.CodigoCliente == mUsuario.CodigoCliente && w.NumeroApartamento == mUsuario.NumeroApartamento && w.Visitante == true);
                                if (utechUser != null)
                                {

                                    DateTime inicioUtechUser = new DateTime(utechUser.Data.Year, utechUser.Data.Month, utechUser.Data.Day, utechUser.HoraInicial.Hour, utechUser.HoraInicial.Minute, utechUser.HoraInicial.Second);
                                    if (inicioUtechUser < agora)
                                        return BadRequest("Apenas convites com datas futuras podem ser excluidos!");

                                    PRTDataAccess.PRT_UtechUsuario.Remove(utechUser);
                                    // Only this branch writes a log entry for the deletion.
                                    PRTDataAccess.GravarLog(String.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Excluiu", mUsuario.CodigoCliente, mUsuario.NumeroApartamento, mUsuario.NomeUsuario), "Utech user", utechUser);
                                }
                                break;
                        }
                        // One SaveChanges commits whichever Remove ran. With nothing removed it
                        // saves no change and still returns Ok.
                        PRTDataAccess.SaveChanges();
                        return Ok();
                    }
                    // An unknown or blocked user token gets BadRequest here, unlike the create
                    // endpoint, which answers 401.
                    return BadRequest("Erro ao excluir convite!");
                }
            }
            catch (Exception Ex)
            {
                return BadRequest(Ex.Message);
            }
        }

        /// <summary>
        /// Opens a trigger for a passive-QR invite. pToken is the hex key from the invite link, and
        /// pQRLido is the code scanned at the door.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("QRPassivo/Visitante/")]
        public IActionResult QRPassivoVisitante([FromHeader] string pTokenAPI, [FromHeader] string pToken, [FromHeader] string pQRLido)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess PRTDataAccess = new DataAccess.DataAccess())
                {
                    DateTime agora = DateTime.Now;

                    // Parses the hex key produced at creation, so "FF" gives 255. Text that is not
                    // valid hex throws a FormatException, which is returned as BadRequest.
                    int codigoChave = Convert.ToInt32(pToken, 16);

                    var chaveVirtual = PRTDataAccess.PRT_ChaveVirtual.SingleOrDefault(w => w.Codigo == codigoChave);

                    if (chaveVirtual != null)
                    {
                        // Date.Date + TimeOfDay joins the day of the visit with the stored times
                        // of day.
                        DateTime inicioVisita = chaveVirtual.Data.Date + chaveVirtual.HoraInicial.TimeOfDay;
                        DateTime fimVisita = chaveVirtual.Data.Date + chaveVirtual.HoraFinal.TimeOfDay;
                        // A window that crosses midnight ends on the next day. Start 22:00 with
                        // end 02:00 becomes 22:00 to 02:00 of the following day.
                        if (fimVisita < inicioVisita) fimVisita = fimVisita.AddDays(1);
                        // Only type "P" invites open here, and only inside the window, with both
                        // ends included.
                        if (chaveVirtual.TipoEntrada == "P" && agora >= inicioVisita && agora <= fimVisita)
                        {
                            // The scanned code must be Base64 text whose UTF-8 content is a JSON
                            // integer; for example, the Base64 of "42" gives trigger 42. Anything
                            // else throws into the outer catch.
                            byte[] plainTextBytes = Convert.FromBase64String(pQRLido);
                            var codigoAcionador = JsonConvert.DeserializeObject<int>(System.Text.Encoding.UTF8.GetString(plainTextBytes));

                            var acionador = PRTDataAccess.PRT_Acionador.SingleOrDefault(s => s.Codigo == codigoAcionador);

                            // The trigger must belong to the same client as the invite, so one
                            // building's invite cannot open another's trigger.
                            if (acionador != null && acionador.CodigoCliente == chaveVirtual.CodigoCliente)
                            {
                                var parametros = PRTDataAccess.ADM_Parametro.FirstOrDefault();

                                // No user is passed, because this call comes from an invite and
                                // not from a logged-in resident. The bool result decides between
                                // Ok and "Falha na abertura!".
                                var acionou = Acionar(PRTDataAccess, null, acionador, parametros);

                                if (acionou)
                                    return Ok();
                                else
                                    return BadRequest("Falha na abertura!");
                            }
                            else
                                return BadRequest("Acionamento com problemas!");
                        }
                        else
                            return BadRequest("Convite fora da validade!");
                    }
                    else
                        return BadRequest("Convite não encontrado!");
                }
            }
            catch (Exception Ex)
            {
                return BadRequest(Ex.Message);
            }
        }

        /// <summary>
        /// Opens a sector's trigger from a single token that may be either its entry token or its
        /// exit token. No user token or time window is checked here.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("TokenEntradaSaida/Visitante/")]
        public IActionResult TokenEntradaSaidaVisitante([FromHeader] string pTokenAPI, [FromHeader] string pTokenEntradaSaida)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess PRTDataAccess = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws if more than one sector holds the token, either as an
                    // entry or as an exit token, and that ends as BadRequest.
                    var chavePassiva = PRTDataAccess.PRT_Setores.SingleOrDefault(w => (w.TokenEntrada == pTokenEntradaSaida) || (w.TokenSaida == pTokenEntradaSaida));

                    if (chavePassiva != null)
                    {
                        // The sector's CodigoAcionador selects the trigger. A sector pointing to a
                        // missing trigger answers "Acionamento com problemas!".
                        var acionador = PRTDataAccess.PRT_Acionador.SingleOrDefault(s => s.Codigo == chavePassiva.CodigoAcionador);

                        if (acionador != null)
                        {
                            var parametros = PRTDataAccess.ADM_Parametro.FirstOrDefault();

                            var acionou = Acionar(PRTDataAccess, null, acionador, parametros);

                            if (acionou)
                                return Ok();
                            else
                                return BadRequest("Falha na abertura!");
                        }
                        else
                            return BadRequest("Acionamento com problemas!");
                    }
                    else
                        return BadRequest("Convite não encontrado!");
                }
            }
            catch (Exception Ex)
            {
                return BadRequest(Ex.Message);
            }
        }
        #endregion USUARIO

        #region AreaComum
        /// <summary>
        /// Replaces the guidance text of one common area with the raw request body. Only a user of
        /// type SINDICO may do this.
        /// </summary>
        [HttpPut]
        [Route("AreaComum/Orientacoes/{pCodigoArea}/")]
        public IActionResult PutAreaComumOrientacoes([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigoArea, [FromBody] String pOrientacoes)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess PRODataAcess = new DataAccess.DataAccess())
                {
                    // A user who is not SINDICO, blocked, or unknown falls through to NoContent
                    // rather than to an authorization error.
                    var mUsuario = PRODataAcess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado != true && s.Tipo.Equals("SINDICO"));
                    if (mUsuario != null)
                    {
                        // The area must belong to the caller's client, so a SINDICO cannot edit
                        // another client's area even with a valid area code.
                        var mAreaComum = PRODataAcess.APT_AreaComum.SingleOrDefault(areacomum => areacomum.CodigoCliente == mUsuario.CodigoCliente && areacomum.Codigo == pCodigoArea);
                        if (mAreaComum != null)
                        {
                            mAreaComum.Orientacoes = pOrientacoes;
                            PRODataAcess.APT_AreaComum.Update(mAreaComum);
                            PRODataAcess.SaveChanges();
                            // Returns the updated entity, so the caller sees the stored text.
                            return Ok(mAreaComum);
                        }
                        else
                            return BadRequest("Area comum não encontrada");
                    }
                    return NoContent();
                }
            }
            catch (Exception Ex)
            {
                return BadRequest(Ex.Message);
            }
        }
        #endregion AreaComum


        #region Meus Eventos - Area Comum

        /// <summary>
        /// Lists the caller's client's common areas plus an extra entry for the user's own unit.
        /// </summary>
        [HttpGet]
        [Route("User/MeusEventos/AreasDisponiveis")]
        public IActionResult MeusEventosAreasDisponiveis([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess PRODataAccess = new DataAccess.DataAccess())
                {
                    var usuario = PRODataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado != true);
                    if (usuario != null)
                    {
                        var mLst = PRODataAccess.APT_AreaComum.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();

                        if (mLst == null) { mLst = new List<APT_AreaComumDTO>(); }
                        // This "Minha Unidade" entry is never saved; it exists only in the
                        // response. It uses Codigo 0, a 24-hour limit and reservations enabled.
                        mLst.Add(new APT_AreaComumDTO() { Bloqueado = false, Codigo = 0, CodigoCliente = usuario.CodigoCliente, Descricao = "Minha Unidade", FormaReserva = "", LimiteTempoReserva = TimeSpan.FromHours(24), UtilizaReserva = true });

                       // Sorting by Codigo places the Codigo 0 entry ahead of any area with a
                       // positive code.
                       return Ok(mLst.OrderBy(o => o.Codigo).ToList());
                    }
                    return NoContent();
                }
            }
            catch (Exception Ex)
            {
                return BadRequest(Ex.Message);
            }
        }


        /// <summary>
        /// Returns the weekly opening schedule stored for an area. An area without a stored
        /// schedule gets a default that is open every day.
        /// </summary>
        [HttpGet]
        [Route("User/MeusEventos/AreaHorario/{pCodigoArea}/")]
        public IActionResult MeusEventosAreasHorario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigoArea)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess PRODataAccess = new DataAccess.DataAccess())
                {
                    var usuario = PRODataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado != true);
                    if (usuario != null)
                    {
                        // SingleOrDefault throws if an area has two schedule rows, and that ends
                        // as BadRequest.
                        var mDtoHorario = PRODataAccess.APT_AreaComumHorarios.SingleOrDefault(w => w.CodigoArea == pCodigoArea);

                        if (mDtoHorario == null)
                        {
                            // The default is built in memory and not saved. Only the time of day
                            // matters in these values, so each day runs 00:00:00 to 23:59:59 on a
                            // placeholder date.
                            mDtoHorario = new APT_AreaComumHorariosDTO
                            {
                                CodigoArea = pCodigoArea,
                                Segunda = true,
                                Terca = true,
                                Quarta = true,
                                Quinta = true,
                                Sexta = true,
                                Sabado = true,
                                Domingo = true,
                                SegundaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                SegundaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                TercaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                TercaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                QuartaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                QuartaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                QuintaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                QuintaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                SextaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                SextaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                SabadoInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                SabadoFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                DomingoInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                DomingoFinal = Convert.ToDateTime("2000-01-01 23:59:59")
                            };
                        }
                        return Ok(mDtoHorario);
                    }
                    // An unknown or blocked user token gets 204 with no body.
                    return NoContent();
                }
            }
            catch (Exception Ex)
            {
                return BadRequest(Ex.Message);
            }
        }
        #endregion Meus Eventos - Area Comum
    }
}
