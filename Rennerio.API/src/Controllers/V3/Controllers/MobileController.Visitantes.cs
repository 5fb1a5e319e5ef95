/*
 * Handles visitor registration, a visitor's arrival at the gate, and common-area lookups for a
 * condominium client. The registration endpoints check the app token and resolve the client and
 * unit from pChaveUsuario. They then store either a virtual key (PRT_ChaveVirtual) or a visitor
 * user with a QR code (PRT_UtechUsuario), push QR users to the client's flagged devices, and send
 * an SMS whose link carries the new record's Codigo in hexadecimal. VisitantePassivo reads a key
 * code in that same hexadecimal form, checks the key's time window, resolves the actuator from the
 * QR read, records an event and a passage, notifies residents and sends the open command. The
 * reservation endpoints only read data for the resolved client, through the CodigoCliente and
 * NumeroApartamento shared across the controller.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.Web.API.Classes.Auxiliares.Utech;
using static Rennerio.Web.API.Classes.Auxiliares.Utech.Util;
using static Rennerio.Web.API.Classes.Auxiliares.Utech.Util.Classes;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using RestSharp;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileController : ControllerBase
    {
        #region METODO UTILIZADO PELOS EQUIPAMENTOS INTEGRADOS COM O FLASHCON


        /// <summary>
        /// Cadastra o visitante e envia SMS com o link da chave virtual ou do QR Code.
        /// </summary>
        /// <param name="pToken">Token de acesso do app</param>
        /// <param name="pChaveUsuario">Chave 2.0 ID.NomeCondominio</param>
        /// <param name="pVisitante">Classe com os dados</param>
        /// <returns></returns>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitanteQRPassivoSMS(string pToken,string pChaveUsuario, [FromBody()]EnvioVisitante pVisitante)
        {
            // The catch only rethrows, so every exception reaches the caller as it was raised:
            // date parsing, a null parametro, database errors.
            try
            {
                // A token mismatch skips all the work and reaches the final return null. Callers
                // also get null when no PRT_Cliente row matches the resolved code.
                if (TokenCadastros == pToken)
                {
                    // CodigoCliente and NumeroApartamento are read right after this call, so it
                    // has to run before any of the database work below.
                    CarregaClienteApartamento(pChaveUsuario);

                    using (var db = new DataAccess.DataAccess())
                    {
                        // The first ADM_Parametro row supplies PortalURL for the SMS link and
                        // QtdCreditoQRCode for QR users. With an empty table parametro is null,
                        // and the later reads of its members throw.
                        var parametro = db.ADM_Parametro.FirstOrDefault();
                        
                        var cliente = db.PRT_Cliente.Where(w => w.Codigo == CodigoCliente).FirstOrDefault();
                        if (cliente != null)
                        {
                            // The branch is chosen by TipoEntradaVisitante. Null, empty or
                            // containing "CHAVE" gives a virtual key with pType "Key"; otherwise,
                            // containing "ATIVO" gives a QR user; anything else gives a virtual
                            // key with pType "Passivo". Contains is case-sensitive and "CHAVE" is
                            // tested first, so a value holding both words takes the key branch.
                            if (cliente.TipoEntradaVisitante == null || cliente.TipoEntradaVisitante == "" || cliente.TipoEntradaVisitante.Contains("CHAVE"))
                            {
                                // The key row gets an empty QRCode and TipoEntrada "K". The visit
                                // window comes from the three request values parsed with
                                // Convert.ToDateTime, which follows the server culture and throws
                                // on text it cannot parse.
                                var chave = new PRT_ChaveVirtualDTO
                                {
                                    CodigoCliente    = CodigoCliente,
                                    Data             = Convert.ToDateTime(pVisitante.DataVisita),
                                    TipoDocumento    = pVisitante.TipoDocumento,
                                    Documento        = pVisitante.Documento,
                                    Observacao       = pVisitante.Observacao,
                                    HoraInicial      = Convert.ToDateTime(pVisitante.HoraInicioVisita),
                                    HoraFinal        = Convert.ToDateTime(pVisitante.HoraFinalVisita),
                                    Nome             = pVisitante.Nome,
                                    QRCode           = "",
                                    TipoEntrada      = "K",
                                    NumeroApartamento =  NumeroApartamento
                                };

                                db.PRT_ChaveVirtual.Add(chave);
                                // The log call receives the object before SaveChanges, so it sees
                                // the key without its saved Codigo.
                                db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Chave", chave);
                                db.SaveChanges();

                                // Codigo is checked only after SaveChanges. When it is still 0 or
                                // less, no SMS is sent and the method falls through to return an
                                // empty string.
                                if (chave.Codigo > 0)
                                {
                                    // The SMS id is "KEY" plus the decimal code, while the link
                                    // carries the code in uppercase hexadecimal: Codigo 26 gives
                                    // "KEY26" and a link ending in "?pToken=1A&pType=Key".
                                    // pVisitante.Documento is the second argument to
                                    // EnviarMensagemSMS, and its result is returned serialized as
                                    // JSON.
                                    return JsonConvert.SerializeObject(EnviarMensagemSMS("KEY" + (chave.Codigo), pVisitante.Documento, "Link de visitante: " + string.Format(parametro.PortalURL + "?pToken={0}&pType={1}", chave.Codigo.ToString("X"), "Key")));
                                }
                            }
                            else if (cliente.TipoEntradaVisitante.Contains("ATIVO"))
                            {
                                // The visitor user gets QrCode from RetornaChaveQrCode, Creditos
                                // from parametro.QtdCreditoQRCode and Visitante true. Biometria,
                                // RFCode and Email stay empty, so the QR code is the only
                                // credential filled in.
                                var user = new PRT_UTechUserDTO
                                {
                                    Acessibilidade = false,
                                    Administrador  = false,
                                    Biometria      = "",
                                    CodigoCliente  = CodigoCliente,
                                    CodigoDispositivo = 0,
                                    Creditos       = parametro.QtdCreditoQRCode,
                                    Email          = "",
                                    Nome           = pVisitante.Nome,
                                    NumeroApartamento = NumeroApartamento,
                                    Panico         = false,
                                    QrCode         = RetornaChaveQrCode(),
                                    RFCode         = "",
                                    Visitante      = true,
                                    Data           = Convert.ToDateTime(pVisitante.DataVisita),
                                    HoraInicial    = Convert.ToDateTime(pVisitante.HoraInicioVisita),
                                    HoraFinal      = Convert.ToDateTime(pVisitante.HoraFinalVisita),
                                    TipoDocumento  = pVisitante.TipoDocumento,
                                    Documento      = pVisitante.Documento,
                                    Observacao     = pVisitante.Observacao
                                };
                                // As in the key branch, the log sees the user before the save, and
                                // Codigo is tested only after it.
                                db.PRT_UtechUsuario.Add(user);
                                db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Utech User", user);
                                db.SaveChanges();

                                if (user.Codigo > 0)
                                {
                                    // Each face device of this client flagged RecebeQRVisitante
                                    // receives the user through EnviarPessoa. The try sits inside
                                    // the loop, so a device that fails is skipped and the rest are
                                    // still sent the user.
                                    var lstFacial = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente==CodigoCliente && w.RecebeQRVisitante==true).ToList();
                                    if (lstFacial != null && lstFacial.Count > 0)
                                    {
                                        foreach (var item in lstFacial)
                                        {
                                            try
                                            {
                                                string   url  = "http://" + item.Host + ":" + item.Porta + "/";
                                                CredentialCache myCache = GetCredentialCache(url,  item.Usuario, item.Senha);
                                                EnviarPessoa(parametro,user, myCache, url);
                                            }
                                            catch (Exception) { }
                                        }
                                    }

                                    // Devices flagged ReceberQrVisitante all get one shared
                                    // EnvioUsuario payload. Here the try wraps the whole loop, so
                                    // an exception on one device stops the devices after it. The
                                    // SMS below is still sent either way.
                                    var lstDispUtech = db.PRO_PorteiroUTech.Where(w => w.CodigoCliente == CodigoCliente && w.ReceberQrVisitante==true).ToList();
                                    try
                                    {
                                        // Key is the user's Codigo as a decimal string, and
                                        // Lifecount is the same credit count stored on the user.
                                        // Validity is 0 and Interface is a fixed value passed
                                        // as-is.
                                        var _Envio = new EnvioUsuario
                                        {
                                            Name         = user.Nome,
                                            User         = "",
                                            Password     = "",
                                            Card         = "",
                                            Qrcode       = user.QrCode,
                                            Rfcode       = "",
                                            Fingerprint  = user.Biometria,
                                            Validity     = 0,
                                            Lifecount    = user.Creditos,
                                            Accessibility= user.Acessibilidade,
                                            Key          = user.Codigo.ToString(),
                                            Interface    = "0000007f"
                                        };

                                        foreach (var item in lstDispUtech)
                                        {
                                            // This address has no trailing slash. The request path
                                            // "?request=adduser" is passed separately, and
                                            // "Usuario:Senha" goes as the third argument.
                                            string endPoint     = "http://" + item.IP + ":" + item.Porta;
                                            string linkDispositivo = item.Usuario + ":" + item.Senha;
                                            
                                            RetornoStringClasseAutomatico(endPoint, "?request=adduser", linkDispositivo, _Envio);
                                        }
                                    }
                                    catch { }

                                    // This uses the same SMS scheme as the key branch, but with
                                    // the "QR" prefix and pType "QR": Codigo 26 yields "QR26" and
                                    // "?pToken=1A&pType=QR".
                                    return JsonConvert.SerializeObject(EnviarMensagemSMS("QR" + (user.Codigo), pVisitante.Documento, "Link de visitante: " + string.Format(parametro.PortalURL + "?pToken={0}&pType={1}", user.Codigo.ToString("X"),"QR")));
                                }
                            }
                            else
                            {
                                // This is the fallback for any TipoEntradaVisitante matching
                                // neither word. It builds and saves the same kind of virtual key
                                // as the first branch.
                                var chave = new PRT_ChaveVirtualDTO
                                {
                                    CodigoCliente    = CodigoCliente,
                                    Data             = Convert.ToDateTime(pVisitante.DataVisita),
                                    TipoDocumento    = pVisitante.TipoDocumento,
                                    Documento        = pVisitante.Documento,
                                    Observacao       = pVisitante.Observacao,
                                    HoraInicial      = Convert.ToDateTime(pVisitante.HoraInicioVisita),
                                    HoraFinal        = Convert.ToDateTime(pVisitante.HoraFinalVisita),
                                    Nome             = pVisitante.Nome,
                                    QRCode           = "",
                                    TipoEntrada      = "K",
                                    NumeroApartamento =  NumeroApartamento
                                };

                                db.PRT_ChaveVirtual.Add(chave);
                                db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Chave", chave);
                                db.SaveChanges();

                                if (chave.Codigo > 0)
                                {
                                    // The pType "Passivo" in the link is the only difference from
                                    // the first branch's SMS.
                                    return JsonConvert.SerializeObject(EnviarMensagemSMS("KEY" + (chave.Codigo), pVisitante.Documento, "Link de visitante: " + string.Format(parametro.PortalURL + "?pToken={0}&pType={1}", chave.Codigo.ToString("X"), "Passivo")));
                                }
                            }

                            // Reached when the client exists but the saved record's Codigo is not
                            // positive.
                            return "";
                        }
                    }
                    
                }

                // Reached on a wrong token or an unknown client.
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Cadastra o visitante e envia SMS com o link da chave virtual ou do QR Code.
        /// </summary>
        /// <param name="pToken">Token de acesso do app</param>
        /// <param name="pChaveUsuario">Chave 2.0 ID.NomeCondominio</param>
        /// <param name="pVisitante">Classe com os dados</param>
        /// <returns></returns>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitanteSMS(string pToken,string pChaveUsuario, [FromBody()]EnvioVisitante pVisitante)
        {
            try
            {
                // Uses the same token check, and the same null and empty-string results, as
                // CadastrarVisitanteQRPassivoSMS.
                if (TokenCadastros == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);

                    using (var db = new DataAccess.DataAccess())
                    {
                        var parametro = db.ADM_Parametro.FirstOrDefault();
                        
                        var cliente = db.PRT_Cliente.Where(w => w.Codigo == CodigoCliente).FirstOrDefault();
                        if (cliente != null)
                        {
                            // Here the branch depends only on the boolean UtilizaQRCode. False
                            // creates a virtual key with pType "Key"; true creates a QR visitor
                            // user. There is no "Passivo" case in this endpoint.
                            if (!cliente.UtilizaQRCode)
                            {
                                var chave = new PRT_ChaveVirtualDTO
                                {
                                    CodigoCliente    = CodigoCliente,
                                    Data             = Convert.ToDateTime(pVisitante.DataVisita),
                                    TipoDocumento    = pVisitante.TipoDocumento,
                                    Documento        = pVisitante.Documento,
                                    Observacao       = pVisitante.Observacao,
                                    HoraInicial      = Convert.ToDateTime(pVisitante.HoraInicioVisita),
                                    HoraFinal        = Convert.ToDateTime(pVisitante.HoraFinalVisita),
                                    Nome             = pVisitante.Nome,
                                    QRCode           = "",
                                    TipoEntrada      = "K",
                                    NumeroApartamento =  NumeroApartamento
                                };

                                // The key is logged before the save and its Codigo checked after
                                // it, as in the other registration endpoint.
                                db.PRT_ChaveVirtual.Add(chave);
                                db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Chave", chave);
                                db.SaveChanges();

                                if (chave.Codigo > 0)
                                {
                                    return JsonConvert.SerializeObject(EnviarMensagemSMS("KEY" + (chave.Codigo), pVisitante.Documento, "Link de visitante: " + string.Format(parametro.PortalURL + "?pToken={0}&pType={1}", chave.Codigo.ToString("X"), "Key")));
                                }
                            }
                            else
                            {
                                // Built with the same fields as the QR user in
                                // CadastrarVisitanteQRPassivoSMS, so a change to one copy needs
                                // the matching change in the other.
                                var user = new PRT_UTechUserDTO
                                {
                                    Acessibilidade = false,
                                    Administrador  = false,
                                    Biometria      = "",
                                    CodigoCliente  = CodigoCliente,
                                    CodigoDispositivo = 0,
                                    Creditos       = parametro.QtdCreditoQRCode,
                                    Email          = "",
                                    Nome           = pVisitante.Nome,
                                    NumeroApartamento = NumeroApartamento,
                                    Panico         = false,
                                    QrCode         = RetornaChaveQrCode(),
                                    RFCode         = "",
                                    Visitante      = true,
                                    Data           = Convert.ToDateTime(pVisitante.DataVisita),
                                    HoraInicial    = Convert.ToDateTime(pVisitante.HoraInicioVisita),
                                    HoraFinal      = Convert.ToDateTime(pVisitante.HoraFinalVisita),
                                    TipoDocumento  = pVisitante.TipoDocumento,
                                    Documento      = pVisitante.Documento,
                                    Observacao     = pVisitante.Observacao
                                };
                                db.PRT_UtechUsuario.Add(user);
                                db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Utech User", user);
                                db.SaveChanges();

                                if (user.Codigo > 0)
                                {
                                    // Each face device has its own try, so one failing device does
                                    // not keep the others from receiving the user.
                                    var lstFacial = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente==CodigoCliente && w.RecebeQRVisitante==true).ToList();
                                    if (lstFacial != null && lstFacial.Count > 0)
                                    {
                                        foreach (var item in lstFacial)
                                        {
                                            try
                                            {
                                                string   url  = "http://" + item.Host + ":" + item.Porta + "/";
                                                CredentialCache myCache = GetCredentialCache(url,  item.Usuario, item.Senha);
                                                EnviarPessoa(parametro,user,myCache,url);
                                            }
                                            catch (Exception) { }
                                        }
                                    }

                                    // A single try covers the whole device loop, so an exception
                                    // stops the remaining devices but not the SMS.
                                    var lstDispUtech = db.PRO_PorteiroUTech.Where(w => w.CodigoCliente == CodigoCliente && w.ReceberQrVisitante==true).ToList();
                                    try
                                    {
                                        var _Envio = new EnvioUsuario
                                        {
                                            Name         = user.Nome,
                                            User         = "",
                                            Password     = "",
                                            Card         = "",
                                            Qrcode       = user.QrCode,
                                            Rfcode       = "",
                                            Fingerprint  = user.Biometria,
                                            Validity     = 0,
                                            Lifecount    = user.Creditos,
                                            Accessibility= user.Acessibilidade,
                                            Key          = user.Codigo.ToString(),
                                            Interface    = "0000007f"
                                        };

                                        foreach (var item in lstDispUtech)
                                        {
                                            string endPoint     = "http://" + item.IP + ":" + item.Porta;
                                            string linkDispositivo = item.Usuario + ":" + item.Senha;
                                            RetornoStringClasseAutomatico(endPoint, "?request=adduser", linkDispositivo, _Envio);
                                        }
                                    }
                                    catch { }

                                    // Sends an SMS with id "QR" plus the decimal Codigo and a link
                                    // whose pToken is the hexadecimal Codigo and pType is "QR".
                                    return JsonConvert.SerializeObject(EnviarMensagemSMS("QR" + (user.Codigo), pVisitante.Documento, "Link de visitante: " + string.Format(parametro.PortalURL + "?pToken={0}&pType={1}", user.Codigo.ToString("X"),"QR")));
                                }
                            }

                            // Reached when the client exists but the saved record's Codigo is not
                            // positive.
                            return "";
                        }
                    }
                    
                }

                // Reached on a wrong token or an unknown client.
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Cadastra o visitante.
        /// </summary>
        /// <param name="pToken">Token de acesso do app</param>
        /// <param name="pChaveUsuario">Chave 2.0 ID.NomeCondominio</param>
        /// <param name="pVisitante">Classe com os dados</param>
        /// <returns></returns>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitanteNovo(string pToken,string pChaveUsuario, [FromBody()]EnvioVisitante pVisitante)
        {
            try
            {
                // Delegates with the same arguments to CadastrarVisitante and returns its string
                // unchanged; the catch only rethrows.
                return CadastrarVisitante(pToken, pChaveUsuario, pVisitante);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Cadastra o visitante e envia SMS com o link da chave virtual ou do QR Code.
        /// </summary>
        /// <param name="pToken">Token de acesso do app</param>
        /// <param name="pChaveUsuario">Chave 2.0 ID.NomeCondominio</param>
        /// <param name="pVisitante">Classe com os dados</param>
        /// <returns></returns>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitanteSMSNovo(string pToken, string pChaveUsuario, [FromBody()] EnvioVisitante pVisitante)
        {
            try
            {
                // Gives the same result as calling CadastrarVisitanteSMS directly, including null
                // for a wrong token and an empty string when nothing is saved.
                return CadastrarVisitanteSMS(pToken, pChaveUsuario, pVisitante);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Aciona a saída quando o visitante utilizar o app do facilitie para visitante com uma chave virtual válida.
        /// </summary>
        /// <param name="pLeitura">Classe para recepção dos dados enviado pelo app</param>
        /// <param name="pToken">Token de acesso do app</param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult VisitantePassivo([FromHeader()] string pToken, [FromBody()]Passivo pLeitura)
        {
            try
            {
                // The token comes from a request header here, not the route. A mismatch falls
                // through to the final BadRequest.
                if (TokenCadastros == pToken)
                {
                    using (var db = new DataAccess.DataAccess())
                    {
                        // pLeitura.token is read as hexadecimal, the same form the SMS links
                        // carry: "1A" gives key 26. Text that is not hexadecimal, or too long for
                        // an int, throws and ends in BadRequest with the exception message.
                        int codigoChave  = Convert.ToInt32(pLeitura.token, 16);
                        // This one timestamp is used for the window check; the records below take
                        // fresh DateTime.Now values.
                        var dtAgora      = DateTime.Now;
                        var chave        = db.PRT_ChaveVirtual.Where(w => w.Codigo == codigoChave).FirstOrDefault();

                        // The window check compares full DateTime values with both ends included,
                        // and Data is not checked separately. Example: HoraInicial 14:00 and
                        // HoraFinal 16:00 on the visit day accept 15:30 that day and refuse 16:01.
                        if (chave != null  && 
                            dtAgora >= chave.HoraInicial && dtAgora <= chave.HoraFinal)
                        {
                            // The QR read is resolved to an actuator code. A result of 0 or less
                            // ends the request in the final BadRequest.
                            var codigoAcionador = abrirPorSetorOuAcionador(pLeitura.qrLido, db);
                            if (codigoAcionador > 0)
                            {

                                // The actuator must belong to the key's client and have
                                // HabilitaAppVisitante set, so a QR from another client's gate is
                                // refused even with a valid key. SingleOrDefault throws if more
                                // than one row matches, which also ends in BadRequest.
                                var acionador = db.PRT_Acionador.SingleOrDefault(w => w.Codigo == codigoAcionador && w.CodigoCliente == chave.CodigoCliente && w.HabilitaAppVisitante == true);
                                if (acionador != null)
                                {
                                    // Resident notification has its own try, so a failure there
                                    // does not stop the event, passage and open command below.
                                    try
                                    {
                                        var apto = db.PRT_Apartamento.SingleOrDefault(s => s.CodigoCliente == chave.CodigoCliente && s.NumeroApartamento == chave.NumeroApartamento);
                                        // Only units with RecebeSMSVisitante set are notified, and
                                        // only residents with a non-empty CelularUm. Each SMS has
                                        // its own try, so one failing number does not skip the
                                        // others.
                                        if (apto != null && apto.RecebeSMSVisitante)
                                        {
                                            var lstResidente = db.PRT_Residente.Where(w => w.CodigoCliente == chave.CodigoCliente && w.NumeroApartamento == chave.NumeroApartamento && w.CelularUm != null && w.CelularUm.Length > 0).ToList();
                                            if (lstResidente != null && lstResidente.Count > 0)
                                            {
                                                var parametro = db.ADM_Parametro.FirstOrDefault();
                                                foreach (var item in lstResidente)
                                                {
                                                    try
                                                    {
                                                        SendSMSSendPulse(parametro, item.CelularUm, "Seu visitante " + chave.Nome + " já esta na portaria!");
                                                    }
                                                    catch (Exception) { }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception) { }

                                    // The event stores visit data in device fields.
                                    // ResponsavelDispositivo gets the visitor name and
                                    // TipoDispositivo the document type and number.
                                    // SerialDispositivo gets the key's date, and
                                    // BateriaDispositivo the window as "start - end" in the
                                    // server's short time format. ContactID, StatusEvento and
                                    // DataHoraFechamento are fixed values.
                                    var apt = new PRT_EventoDTO
                                    {
                                        CodigoCliente       = chave.CodigoCliente,
                                        ContactID           = "V110",
                                        DataHoraChegada     = DateTime.Now,
                                        DataHoraAtendimento = DateTime.Now,
                                        DataHoraGerouEvento = DateTime.Now,
                                        DataHoraFechamento  = new DateTime(1900, 01, 01),
                                        CodigoPlaca         = 0,
                                        CodigoSetor         = 0,
                                        StatusEvento        = "A",
                                        NomeUsuario         = "",
                                        ResponsavelDispositivo = chave.Nome,
                                        NumeroApartamento   = chave.NumeroApartamento,
                                        TipoDispositivo     = chave.TipoDocumento +" "+ chave.Documento,
                                        SerialDispositivo   = chave.Data.ToShortDateString(),
                                        BateriaDispositivo  = chave.HoraInicial.ToShortTimeString() + " - " + chave.HoraFinal.ToShortTimeString(),
                                        InfoLOG             = chave.Observacao
                                    };

                                    db.PRT_Evento.Add(apt);

                                    // The passage row uses the actuator's Descricao as equipment,
                                    // reader and exit, and keeps the key's decimal Codigo in
                                    // Serial.
                                    var pass = new PRO_PassagemDTO
                                    {
                                        Evento          = "PASSAGEM",
                                        Modo            = "",
                                        CodigoCliente   = chave.CodigoCliente,
                                        NumeroApartamento = chave.NumeroApartamento,
                                        Bloco           = "",
                                        CodigoBloco     = 0,
                                        CodigoUnidade   = 0,
                                        TipoEquipamento = "QR",
                                        CodigoEquipamento = 0,
                                        DescricaoEquipamento = acionador.Descricao,
                                        Leitora         = acionador.Descricao,
                                        Saida           = acionador.Descricao,
                                        Tipo            = "QR",
                                        Serial          = chave.Codigo.ToString(),
                                        CodigoPessoa    = 0,
                                        NomePessoa      = chave.Nome,
                                        CodigoImagem    = 0,
                                        Observacao      = "VISITANTE QR",
                                        InformacaoEvento= chave.Nome,
                                        DataHora        = DateTime.Now,
                                        DataHoraGerou   = DateTime.Now
                                    };

                                    db.PRO_Passagem.Add(pass);
                                    // The event and passage are saved in one SaveChanges before
                                    // the command is sent. Both stay stored even if Acionar then
                                    // throws and the method answers BadRequest.
                                    db.SaveChanges();

                                    // This fixed command string is passed as-is to Acionar,
                                    // together with the app token and the actuator code.
                                    string Comando = "22C3$00";
                                    Acionar(pToken, Comando, codigoAcionador);

                                    return Ok();
                                }
                            }
                        }
                        
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception along the way becomes a BadRequest carrying its message: hex
                // parsing, base64 or JSON in the actuator lookup, database errors, or Acionar.
                return BadRequest(err.Message);
            }

            // Every check that fails without throwing ends here: wrong token, unknown key, key
            // outside its window, non-positive actuator code, or actuator not found.
            return BadRequest("Erro ao tentar acionar a chave.");
        }

        /// <summary>
        /// Resolves a QR read to an actuator code in two steps. First it looks for a sector whose
        /// TokenEntrada or TokenSaida equals the text and whose CodigoAcionador is positive; the
        /// first match wins. Otherwise the text must be base64 of UTF-8 JSON holding a number:
        /// "NDI=" decodes to "42" and returns 42. Text that is not base64, or not a JSON number,
        /// throws, and the caller turns that into BadRequest.
        /// </summary>
        private int abrirPorSetorOuAcionador(string qrLido, DataAccess.DataAccess db)
        {
            var setor = db.PRT_Setores.FirstOrDefault(w => (w.TokenEntrada==qrLido || w.TokenSaida==qrLido) && w.CodigoAcionador>0);
            if (setor != null)
                return setor.CodigoAcionador;

            byte[] data   = Convert.FromBase64String(qrLido);
            string result = UTF8Encoding.UTF8.GetString(data);
            
            return JsonConvert.DeserializeObject<int>(result);
        }

        /// <summary>
        /// Busca todas as anreas comuns disponível.
        /// </summary>
        /// <param name="pToken">Token de acesso do app</param>
        /// <param name="pChaveUsuario">ID.NomeDoCond</param>
        /// <returns></returns>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public APT_AreaComumDTO[] RetornaAreasParaReserva(string pToken, string pChaveUsuario)
        {
            try
            {
                // A wrong token returns null. Otherwise the result is every APT_AreaComum row of
                // the resolved client, with no availability or other filter, and an empty array
                // when there are none.
                if (TokenCadastros == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    using (var db = new DataAccess.DataAccess())
                    {
                        return db.APT_AreaComum.Where(w => w.CodigoCliente == CodigoCliente).ToArray();
                    }
                }

                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Busca as reservas das área comuns dependendo da data.
        /// </summary>
        /// <param name="pToken">Token de acesso do app</param>
        /// <param name="pChaveUsuario">49.NomeDoCondomínio</param>
        /// <param name="pData">dd/MM/yyyy</param>
        /// <returns></returns>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pData}/")]
        public APT_ReservaAreaComumDTO[] BuscarReservasPorData(string pToken, string pChaveUsuario, string pData)
        {
            try
            {
                if (TokenCadastros == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    // pData is parsed with Convert.ToDateTime under the server culture, so the
                    // documented dd/MM/yyyy form reads correctly only where the day comes first.
                    // Text that does not parse throws and is rethrown.
                    DateTime prmData = Convert.ToDateTime(pData);
                    // Only the date part is kept. The range runs from 00:00:00 to 23:59:59 of that
                    // day, both ends included, so any time given in pData has no effect.
                    DateTime dtInicio = new DateTime(prmData.Year, prmData.Month, prmData.Day, 00, 00, 00);
                    DateTime dtFinal = new DateTime(prmData.Year, prmData.Month, prmData.Day, 23, 59, 59);
                    
                    using (var db = new DataAccess.DataAccess())
                    {
                        // Reservations are matched by client and DataReserva only.
                        // NumeroApartamento is not used, so the reservations of every unit for
                        // that day are returned.
                        return db.APT_ReservaAreaComum.Where(w=>w.CodigoCliente==CodigoCliente && w.DataReserva>=dtInicio && w.DataReserva<=dtFinal).ToArray();
                    }
                }

                // Reached only on a token mismatch.
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion
    }

    
}
