/*
 * Visitor-invite endpoints: create an invite, build its shareable link, delete a future invite,
 * and open a door from a passive QR or a sector token. The client's TipoEntradaVisitante decides
 * how an invite is stored. CHAVE, FACIAL and QR PASSIVO become PRT_ChaveVirtual rows with
 * TipoEntrada K, F or P, while QR ATIVO becomes a visitor row in PRT_UtechUsuario that
 * EnviarQRAtivo pushes to the client's devices. Links carry the row's Codigo in uppercase
 * hexadecimal, which QRPassivoVisitante parses back with base 16. User actions resolve the caller
 * by pTokenUser among unblocked users and scope lookups to that user's client and apartment.
 */
#nullable disable
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.Classes.Auxiliares.EnvioFacial.Conexoes;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.Web.API.Classes.Auxiliares.Utech;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Api para gerar um link para ser enviado ao visitante
        /// </summary>
        /// <param name="pTokenAPI">Token da api</param>
        /// <param name="pTipoEntrada">Tipo da entrada a ser gerado, QR ou KEY</param>
        /// <param name="pCodigo">Codigo do acesso</param>
        /// <returns></returns>
        [HttpGet]
        [Route("User/Convite/Visitante/Link/{pTipoEntrada}/{pCodigo}/")]
        public IActionResult ConviteVisitanteLink([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, string pTipoEntrada, int pCodigo)
        {
            // The token check sits outside the try, so a mismatch returns 401 before any database
            // work starts.
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Only the first ADM_Parametro row is used; its NomeEmpresa becomes a path
                    // segment of the K, P and Q links. If the table is empty, building one of
                    // those links throws, and the catch returns 400 with the exception text.
                    var ADM_Parametro = db.ADM_Parametro.FirstOrDefault();
                    // SingleOrDefault throws when two unblocked users share a token, which ends in
                    // 400 with the exception message. An unknown or blocked user skips to the
                    // generic 400 at the end.
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        // For K, P and F links, pType carries this client setting (for example
                        // CHAVE), not the letter of the key. For Q links, pType is the literal QR.
                        string mTipoIntegracao = db.PRT_Cliente.Where(w => w.Codigo == usuario.CodigoCliente).Select(s => s.TipoEntradaVisitante).SingleOrDefault();

                        string Convite = "";
                        switch (pTipoEntrada)
                        {
                            // K and P share the Liberacao link. The key must belong to the
                            // caller's client and apartment, otherwise Convite stays empty.
                            // Example: Codigo 255 gives pToken=FF.
                            case "K":
                            case "P":
                                PRT_ChaveVirtualDTO chave = db.PRT_ChaveVirtual.SingleOrDefault(w => w.Codigo == pCodigo &&
                                                                                             w.CodigoCliente == usuario.CodigoCliente &&
                                                                                             w.NumeroApartamento == usuario.NumeroApartamento);
                                if (chave != null)
                                {
                                    Convite = "https://visitor-portal.example/Liberacao/" + ADM_Parametro.NomeEmpresa + "?pToken=" + chave.Codigo.ToString("X") + "&pType=" + mTipoIntegracao;
                                }
                                break;
                            // F keys use a different path, where the hex code and the integration
                            // type are path segments instead of query parameters.
                            case "F":
                                PRT_ChaveVirtualDTO facial = db.PRT_ChaveVirtual.SingleOrDefault(w => w.Codigo == pCodigo &&
                                                                                             w.CodigoCliente == usuario.CodigoCliente &&
                                                                                             w.NumeroApartamento == usuario.NumeroApartamento);
                                if (facial != null)
                                {
                                    Convite = "https://visitor-portal.example/" + "validarVisitante/Validar/" + facial.Codigo.ToString("X") + "/" + mTipoIntegracao;
                                }
                                break;
                            // Q searches PRT_UtechUsuario and only rows flagged Visitante, which
                            // is what ConviteVisitante stores for QR ATIVO.
                            case "Q":
                                PRT_UTechUserDTO ativo = db.PRT_UtechUsuario.SingleOrDefault(w => w.Codigo == pCodigo &&
                                                                                    w.CodigoCliente == usuario.CodigoCliente &&
                                                                                    w.NumeroApartamento == usuario.NumeroApartamento &&
                                                                                    w.Visitante);

                                if (ativo != null)
                                {
                                    Convite = "https://visitor-portal.example/Liberacao/" + ADM_Parametro.NomeEmpresa + "?pToken=" + ativo.Codigo.ToString("X") + "&pType=QR";
                                }
                                break;
                        }

                        // An unknown pTipoEntrada, or a code outside the caller's unit, leaves
                        // Convite empty and falls through to the 400 below.
                        if (Convite.Length > 0)
                        {
                            return Ok(Convite);
                        }

                    }
                    return BadRequest("Erro ao gerar link!");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null ADM_Parametro row, returns 400 carrying the
                // exception message.
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Metodo para enviar convite de visitante
        /// </summary>
        /// <param name="pTokenAPI">Token da empresa</param>
        /// <param name="pTokenUser">Token do usuario</param>
        /// <param name="pSendSMS">Parametro para disparo de SMS, caso contenha rue o sms será disparado, caso contrario não</param>
        /// <param name="pVisitante">Conteudo com os dados do visitante</param>
        /// <returns>string com retorno para chave</returns>
        [HttpPost]
        [HttpPut]
        [Route("User/Convite/Visitante/")]
        public IActionResult ConviteVisitante([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pSendSMS, [FromBody] EnvioVisitante pVisitante)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Same user lookup as the link action, but here an unknown or blocked token
                    // gets 401 "Usuario sem permissão!" instead of 400.
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        //Buscar o tipo de integração que será usado na chave
                        string mTipoIntegracao = db.PRT_Cliente.Where(w => w.Codigo == usuario.CodigoCliente).Select(s => s.TipoEntradaVisitante).SingleOrDefault();
                        var ADM_Parametro = db.ADM_Parametro.FirstOrDefault();
                        bool isValid = false;
                        // Default reply. It is returned with 400 when the client has no
                        // TipoEntradaVisitante, and also when the value matches none of the four
                        // cases, because isValid then stays false.
                        string retorno = "É necessario configurar tipo de acesso no cadastro do Cliente.";
                        if (mTipoIntegracao != null)
                        {
                            // Shared template for all branches. Convert.ToDateTime turns the
                            // body's visit date and times into DateTime values, and a value it
                            // cannot convert throws and becomes 400 with the message. Later checks
                            // read only the date part of Data and the time of day of HoraInicial
                            // and HoraFinal.
                            PRT_ChaveVirtualDTO chave = new PRT_ChaveVirtualDTO
                            {
                                CodigoCliente = usuario.CodigoCliente,
                                NumeroApartamento = usuario.NumeroApartamento,
                                Data = Convert.ToDateTime(pVisitante.DataVisita),
                                HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita),
                                HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita),
                                Nome = pVisitante.Nome,
                                TipoDocumento = pVisitante.TipoDocumento,
                                Documento = pVisitante.Documento,
                                Observacao = pVisitante.Observacao,
                                //Preenchimento de campos do banco de dados que não vão ser usados
                                Codigo = 0,
                                CodigoRotaAcionamento = 0,
                                ConfirmacaoEntrada = "N",
                                QRCode = "",
                                TipoEntrada = "K"
                            };

                            // Each branch saves before it builds its link, so the link uses the
                            // Codigo that the saved row holds. The GravarLog call comes before the
                            // save in every branch.
                            switch (mTipoIntegracao)
                            {
                                case "CHAVE":
                                    chave.TipoEntrada = "K";
                                    db.PRT_ChaveVirtual.Add(chave);
                                    db.GravarLog(string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Salvou", usuario.CodigoCliente, usuario.NumeroApartamento, usuario.NomeUsuario), "Usuario", chave);
                                    db.SaveChanges();
                                    retorno = "https://visitor-portal.example/Liberacao/" + ADM_Parametro.NomeEmpresa + "?pToken=" + chave.Codigo.ToString("X") + "&pType=Key";
                                    isValid = true;
                                    break;
                                case "FACIAL":
                                    chave.TipoEntrada = "F";
                                    db.PRT_ChaveVirtual.Add(chave);
                                    db.GravarLog(string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Salvou", usuario.CodigoCliente, usuario.NumeroApartamento, usuario.NomeUsuario), "Usuario", chave);
                                    db.SaveChanges();
                                    // SalvarPessoa runs only after SaveChanges, so it receives the
                                    // stored key code rather than the template's 0.
                                    SalvarPessoa(chave.Codigo, "VISITANTE", "CADASTRO");
                                    retorno = "https://visitor-portal.example/Liberacao/" + ADM_Parametro.NomeEmpresa + "?pToken=" + chave.Codigo.ToString("X") + "&pType=Facial";
                                    isValid = true;
                                    break;
                                case "QR ATIVO":
                                    // QR ATIVO never stores the chave template. It copies the
                                    // visitor data into a device user whose QrCode comes from
                                    // GerarToken(10) and whose Creditos come from
                                    // QtdCreditoQRCode; the remaining flags and strings start as
                                    // false or empty.
                                    PRT_UTechUserDTO ativo = new PRT_UTechUserDTO
                                    {
                                        CodigoCliente = chave.CodigoCliente,
                                        NumeroApartamento = chave.NumeroApartamento,
                                        Data = chave.Data,
                                        HoraInicial = chave.HoraInicial,
                                        HoraFinal = chave.HoraFinal,
                                        Nome = chave.Nome,
                                        TipoDocumento = pVisitante.TipoDocumento,
                                        Documento = pVisitante.Documento,
                                        Observacao = pVisitante.Observacao,
                                        QrCode = GerarToken(10),
                                        Creditos = ADM_Parametro.QtdCreditoQRCode,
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

                                    // Saved before EnviarQRAtivo, so the devices receive the same
                                    // QrCode the database keeps, and device errors cannot undo the
                                    // save.
                                    db.PRT_UtechUsuario.Add(ativo);
                                    db.GravarLog(string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Salvou", usuario.CodigoCliente, usuario.NumeroApartamento, usuario.NomeUsuario), "Utech Usuario", ativo);
                                    db.SaveChanges();

                                    try
                                    {
                                        EnviarQRAtivo(db, usuario, ADM_Parametro, ativo);
                                    }
                                    catch (Exception)
                                    {
                                        // The invite is saved: a device report that the server refuses
                                        // (its header name holds spaces) does not turn it into an error.
                                    }

                                    // The Q link uses the device user's Codigo, so it matches the
                                    // Q case of ConviteVisitanteLink and the Q case of the delete
                                    // action.
                                    retorno = "https://visitor-portal.example/Liberacao/" + ADM_Parametro.NomeEmpresa + "?pToken=" + ativo.Codigo.ToString("X") + "&pType=QR";
                                    isValid = true;
                                    break;
                                case "QR PASSIVO":
                                    // Only P keys are later accepted by QRPassivoVisitante to open
                                    // a door.
                                    chave.TipoEntrada = "P";
                                    db.PRT_ChaveVirtual.Add(chave);
                                    db.GravarLog(string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Salvou", usuario.CodigoCliente, usuario.NumeroApartamento, usuario.NomeUsuario), "Chave", chave);
                                    db.SaveChanges();
                                    retorno = "https://visitor-portal.example/Liberacao/" + ADM_Parametro.NomeEmpresa + "?pToken=" + chave.Codigo.ToString("X") + "&pType=Passivo";
                                    isValid = true;
                                    break;
                            }

                            // An SMS goes out only when three conditions hold: an invite was
                            // saved, pSendSMS contains the substring "rue" (so "true" and "True"
                            // both qualify, and so does any text holding those letters), and
                            // UtilizaSendPulse is on. The recipient argument is chave.Documento,
                            // filled from the body in every branch, including QR ATIVO where chave
                            // itself is never saved.
                            if (isValid && pSendSMS != null && pSendSMS.Contains("rue") && ADM_Parametro.UtilizaSendPulse)
                            {
                                string mSMS = "Olá " + usuario.Nome + " te enviou um convite digital. Acesse o link para visualizar: " + retorno;
                                if (!new MobileController().SendSMSSendPulse(ADM_Parametro, chave.Documento, mSMS))
                                {
                                    // An SMS failure does not change the 200 reply; it only shows
                                    // up as a response header.
                                    Response.Headers.Add("Erro - SMS", "Falha no envio do SMS!");
                                }
                            }
                        }

                        if (isValid)
                        {
                            return Ok(retorno);
                        }
                        else
                        {
                            return BadRequest(retorno);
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
        /// Pushes a freshly saved visitor QR user to three groups of devices belonging to the
        /// caller's client. The groups are door controllers with ReceberQrVisitante true, face
        /// readers with RecebeQRVisitante true, and a second kind of face reader whose
        /// RecebeQRVisitante is the text "S". Devices are tried one at a time. A failed device only
        /// adds an "Erro - " header named after its code and the loop continues; a group with no
        /// rows is skipped.
        /// </summary>
        private void EnviarQRAtivo(DataAccess.DataAccess db, APT_UsuarioDTO usuario, ADM_ParametroDTO ADM_Parametro, PRT_UTechUserDTO ativo)
        {
            var porteiroUTech = db.PRO_PorteiroUTech.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.ReceberQrVisitante == true).ToList();

            if (porteiroUTech != null && porteiroUTech.Count > 0)
            {
                // The adduser payload is built once from the saved user and sent unchanged to
                // every controller. inCampoF and the empty strings are fixed values, not taken
                // from the user.
                var user = new
                {
                    inUtilizaAcessibilidade = ativo.Acessibilidade,
                    inTAG = ativo.TAG,
                    inBiometria = ativo.Biometria,
                    inCampoF = "0000007f",
                    inCampoG = "",//campo vazio
                    inCreditos = ativo.Creditos,
                    inDescricaoUTech = ativo.Nome,
                    inUtilizaPanico = ativo.Panico,
                    inWifi = "",//campo vazio
                    inQRCode = ativo.QrCode,
                    inRFCode = ativo.RFCode,
                    inSenha = "",
                    inTipoInterface = 0
                };

                // Serialized with the controller's mDateFormatSett settings.
                string jsonString = JsonConvert.SerializeObject(user, mDateFormatSett);

                foreach (PRO_PorteiroUTechDTO porteiro in porteiroUTech)
                {
                    try
                    {
                        // client, request and response are class members assigned here, not
                        // locals. Each controller gets its own client, addressed by its IP and
                        // port, with a 5-second timeout and basic authentication from its
                        // integration user and password.
                        client = new RestClient("http://" + porteiro.IP + ":" + porteiro.Porta + "/?request=adduser")
                        {
                            Timeout = 5000,//5segundos
                            Authenticator = new HttpBasicAuthenticator(porteiro.UsuarioIntegracao, porteiro.SenhaIntegracao)
                        };
                        request = new RestRequest(Method.POST);
                        request.AddHeader("Accept", "application/json");
                        request.Parameters.Clear();
                        // The JSON string is sent as the raw request body with content type
                        // application/json.
                        request.AddParameter("application/json", jsonString, ParameterType.RequestBody);

                        response = client.Execute(request);
                        // Any status other than 200 counts as a failure for that device;
                        // exceptions in the call are caught and produce the same header.
                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            Response.Headers.Add("Erro - " + porteiro.Codigo.ToString(), "Erro ao enviar qr ao equipamento!");
                        }
                    }
                    catch
                    {
                        Response.Headers.Add("Erro - " + porteiro.Codigo.ToString(), "Erro ao enviar qr ao equipamento!");
                    }
                }
            }

            // In the second group, GetCredentialCache builds credentials for each reader's base
            // address from its user and password. SendPersonHikVisionFacial's boolean result
            // decides whether the reader's error header is added.
            var facial = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.RecebeQRVisitante == true).ToList();

            if (facial != null && facial.Count > 0)
            {
                foreach (PRO_Hikvision_FacialDTO fac in facial)
                {
                    try
                    {
                        string url = "http://" + fac.Host + ":" + fac.Porta + "/";
                        CredentialCache credentialCache = GetCredentialCache(url, fac.Usuario, fac.Senha);
                        bool flag = SendPersonHikVisionFacial(ADM_Parametro, ativo, credentialCache, url);
                        if (!flag)
                        {
                            Response.Headers.Add("Erro - " + fac.Codigo.ToString(), "Erro ao enviar qr ao equipamento!");
                        }
                    }
                    catch
                    {
                        Response.Headers.Add("Erro - " + fac.Codigo.ToString(), "Erro ao enviar qr ao equipamento!");
                    }
                }
            }

            // The third group stores its flag as the text "S" rather than a bool. Each device's
            // connection object is disposed as soon as CriarUsuarioQrCode returns or throws.
            var controlFacial = db.PRO_ControlID_Facial.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.RecebeQRVisitante == "S").ToList();

            if (controlFacial != null && controlFacial.Count > 0)
            {
                foreach (PRO_ControlID_FacialDTO fac in controlFacial)
                {
                    try
                    {
                        using (csConexaoControlIDFacial nClasse = new csConexaoControlIDFacial(fac))
                        {
                            nClasse.CriarUsuarioQrCode(ativo);
                        }
                    }
                    catch (Exception)
                    {
                        Response.Headers.Add("Erro - ControlID - " + fac.Codigo.ToString(), "Erro ao enviar qr ao equipamento!");

                    }
                }
            }
        }

        /// <summary>
        /// Api para excluir convites a partir da data atual
        /// </summary>
        /// <param name="pTokenAPI">Token da api</param>
        /// <param name="pTipoEntrada">Tipo de entrada da chave, QR ou KEY</param>
        /// <param name="pCodigo">Codigo do convite</param>
        /// <returns>Resultado da exclusão</returns>
        [HttpDelete]
        [Route("User/Convite/Visitante/{pTipoEntrada}/{pCodigo}/")]
        public IActionResult ConviteVisitante([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, string pTipoEntrada, int pCodigo)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Captured once, so whichever branch runs compares against the same instant.
                    DateTime agora = DateTime.Now;
                    var ADM_Parametro = db.ADM_Parametro.FirstOrDefault();
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);

                    if (usuario != null)
                    {
                        string mTipoIntegracao = db.PRT_Cliente.Where(w => w.Codigo == usuario.CodigoCliente).Select(s => s.TipoEntradaVisitante).SingleOrDefault();

                        // pTipoEntrada picks the table: K, P and F are virtual keys, and Q is a
                        // visitor device user. Any other value removes nothing.
                        switch (pTipoEntrada)
                        {
                            case "K":
                            case "P":
                            case "F":
                                PRT_ChaveVirtualDTO chave = db.PRT_ChaveVirtual.SingleOrDefault(w => w.Codigo == pCodigo &&
                                                                                             w.CodigoCliente == usuario.CodigoCliente &&
                                                                                             w.NumeroApartamento == usuario.NumeroApartamento);
                                if (chave != null)
                                {
                                    // The visit start combines the date of Data with the hour,
                                    // minute and second of HoraInicial. Example: day D with
                                    // HoraInicial 14:30 gives D 14:30; a request at 14:31 that day
                                    // is refused, while one at 14:29 deletes the row.
                                    DateTime dataHoraVisita = new DateTime(chave.Data.Year, chave.Data.Month, chave.Data.Day, chave.HoraInicial.Hour, chave.HoraInicial.Minute, chave.HoraInicial.Second);
                                    if (dataHoraVisita < agora)
                                    {
                                        return BadRequest("Apenas convites com datas futuras podem ser excluidos!");
                                    }
                                    else
                                    {
                                        // The removal is committed by the SaveChanges after the
                                        // switch, not here.
                                        db.PRT_ChaveVirtual.Remove(chave);
                                    }
                                }
                                break;
                            case "Q":
                                PRT_UTechUserDTO ativo = db.PRT_UtechUsuario.SingleOrDefault(w => w.Codigo == pCodigo &&
                                                                                    w.CodigoCliente == usuario.CodigoCliente &&
                                                                                    w.NumeroApartamento == usuario.NumeroApartamento &&
                                                                                    w.Visitante);

                                if (ativo != null)
                                {
                                    DateTime dataHoraVisita = new DateTime(ativo.Data.Year, ativo.Data.Month, ativo.Data.Day, ativo.HoraInicial.Hour, ativo.HoraInicial.Minute, ativo.HoraInicial.Second);
                                    if (dataHoraVisita < agora)
                                    {
                                        return BadRequest("Apenas convites com datas futuras podem ser excluidos!");
                                    }
                                    else
                                    {
                                        db.PRT_UtechUsuario.Remove(ativo);
                                        // Only the Q branch writes a log entry for the deletion.
                                        db.GravarLog(string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Excluiu", usuario.CodigoCliente, usuario.NumeroApartamento, usuario.NomeUsuario), "Utech user", ativo);
                                    }
                                }
                                break;
                        }

                        // Also reached when no invite matched, so an unknown code or type still
                        // returns 200 without deleting anything.
                        db.SaveChanges();
                        return Ok();
                    }
                    // Only an unknown or blocked user token ends here.
                    return BadRequest("Erro ao excluir convite!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Api para abrir porta a partir de convite do tipo passivo via qrcode
        /// </summary>
        /// <param name="pTokenAPI">Token da api</param>
        /// <param name="pToken">Token do convite</param>
        /// <param name="pQRLido">Conteubo da qr code</param>
        /// <returns>Resultado da abertura</returns>
        [HttpPost]
        [HttpPut]
        [Route("QRPassivo/Visitante/")]
        public IActionResult QRPassivoVisitante([FromHeader] string pTokenAPI, [FromHeader] string pToken, [FromHeader] string pQRLido)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    DateTime agora = DateTime.Now;
                    // pToken is the hex code from the invite link, so "FF" parses to 255. Text
                    // that is not hexadecimal throws and returns 400 with the message.
                    int codigoChave = Convert.ToInt32(pToken, 16);

                    // There is no client or apartment filter here; the hex code alone identifies
                    // the key.
                    PRT_ChaveVirtualDTO chave = db.PRT_ChaveVirtual.SingleOrDefault(w => w.Codigo == codigoChave);
                    if (chave != null)
                    {
                        // The visit window is built from the date of Data plus the time of day of
                        // HoraInicial and HoraFinal.
                        DateTime inicioVisita = chave.Data.Date + chave.HoraInicial.TimeOfDay;
                        DateTime fimVisita = chave.Data.Date + chave.HoraFinal.TimeOfDay;
                        // An end time earlier than the start means the visit crosses midnight.
                        // Example: 22:00 to 02:00 becomes 22:00 on the visit day through 02:00 the
                        // next day.
                        if (fimVisita < inicioVisita) fimVisita = fimVisita.AddDays(1);
                        // Only passive (P) keys open doors here, and only inside the window, with
                        // both ends inclusive. Every other case gives "Convite fora da validade!".
                        if (chave.TipoEntrada == "P" && agora >= inicioVisita && agora <= fimVisita)
                        {
                            // pQRLido is Base64 of UTF-8 text holding a JSON integer, so the text
                            // 42, Base64-encoded, yields trigger code 42. Input that is not
                            // Base64, or JSON that is not an integer, throws and returns 400.
                            byte[] int64Bytes = Convert.FromBase64String(pQRLido);
                            int codigoAcionador = JsonConvert.DeserializeObject<int>(Encoding.UTF8.GetString(int64Bytes));

                            PRT_AcionadorDTO acionador = db.PRT_Acionador.SingleOrDefault(s => s.Codigo == codigoAcionador);
                            // The trigger must belong to the key's client, so a QR read at another
                            // client's door is refused.
                            if (acionador != null && acionador.CodigoCliente == chave.CodigoCliente)
                            {
                                ADM_ParametroDTO ADM_Parametro = db.ADM_Parametro.FirstOrDefault();
                                // Acionar receives null as its second argument, and its boolean
                                // result decides the reply: true gives 200, false gives 400 "Falha
                                // na abertura!".
                                bool isOk = Acionar(db, null, acionador, ADM_Parametro);
                                if (isOk)
                                {
                                    return Ok();
                                }
                                return BadRequest("Falha na abertura!");
                            }
                            return BadRequest("Acionamento com problemas!");
                        }
                        return BadRequest("Convite fora da validade!");
                    }
                    return BadRequest("Convite não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// Api para abrir porta a partir do token de entrada ou saida do setor
        /// </summary>
        /// <param name="pTokenAPI">Token da api</param>
        /// <param name="pTokenEntradaSaida">Token de entrada ou saida do setor</param>
        /// <returns>Resultado da abertura</returns>
        [HttpPost]
        [HttpPut]
        [Route("TokenEntradaSaida/Visitante/")]
        public IActionResult TokenEntradaSaidaVisitante([FromHeader] string pTokenAPI, [FromHeader] string pTokenEntradaSaida)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The token may equal either a sector's entry token or its exit token.
                    // SingleOrDefault throws when more than one sector matches, which returns 400
                    // with the message. No date, user or invite check applies: the token alone
                    // fires the sector's trigger.
                    PRT_SetoresDTO chavePassiva = db.PRT_Setores.SingleOrDefault(w => w.TokenEntrada == pTokenEntradaSaida || w.TokenSaida == pTokenEntradaSaida);
                    if (chavePassiva != null)
                    {
                        // The sector's CodigoAcionador selects the trigger; if none exists, the
                        // reply is 400 "Acionamento com problemas!".
                        PRT_AcionadorDTO acionador = db.PRT_Acionador.SingleOrDefault(s => s.Codigo == chavePassiva.CodigoAcionador);
                        if (acionador != null)
                        {
                            ADM_ParametroDTO ADM_Parametro = db.ADM_Parametro.FirstOrDefault();
                            bool isOk = Acionar(db, null, acionador, ADM_Parametro);
                            if (isOk)
                            {
                                return Ok();
                            }
                            return BadRequest("Falha na abertura!");
                        }
                        return BadRequest("Acionamento com problemas!");
                    }
                    return BadRequest("Convite não encontrado!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Api para retornar um visitante baseado em um ifnome do protheus
        /// </summary>
        /// <param name="pTokenAPI">Token do cliente</param>
        /// <param name="pCodigoPessoa">Codigo da pessoa ou cpf</param>
        /// <returns></returns>
        [HttpGet]
        [Route("User/RetornaVisitantePorCodigo")]
        public IActionResult RetornaVisitantePorCodigo([FromHeader] string pTokenAPI, [FromHeader] string pCodigoPessoa)
        {
            try
            {
                if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                {
                    return Unauthorized();
                }

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Convert.ToInt32 turns a null header into 0 and throws on non-numeric text;
                    // the catch rethrows to the framework. SingleOrDefault also throws when two
                    // people share the code.
                    var visitante = db.PRT_Pessoa.Where(w => w.CodigoPessoa == Convert.ToInt32(pCodigoPessoa)).SingleOrDefault();

                    if (visitante == null)
                    {
                        // No match returns 200 with an empty body rather than an error status.
                        return Ok();
                    }
                    // The reply joins CodigoReferencia and CodigoCliente with a comma and no
                    // spaces, so A12 and 7 give "A12,7".
                    string returnString = visitante.CodigoReferencia + "," + visitante.CodigoCliente;

                    return Ok(returnString);

                }

            }
            catch (Exception)
            {

                throw;
            }
        }

    }
}
