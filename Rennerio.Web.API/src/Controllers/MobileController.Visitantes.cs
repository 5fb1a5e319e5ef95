/*
 * Registers visitors for a resident's unit, lets a visitor link open a door, and lists common
 * areas and their reservations for the mobile app. Each registration endpoint checks the token
 * against TokenMural and loads the caller's client and unit through CarregaClienteApartamento. It
 * then stores either a virtual key (PRT_ChaveVirtual) or a visitor user (PRT_UtechUsuario), and
 * finishes by sending an SMS link built from the first ADM_Parametro row. That link carries the
 * new record's Codigo in hexadecimal, which VisitantePassivo parses back to find the key, check
 * its time window, resolve the scanned value to an actuator, record the passage and trigger the
 * door. Visitor users are also pushed to the client's flagged facial devices and door units, and
 * failures there are caught and ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Rennerio.Classes;
using Rennerio.Web.API.Classes;
using System.Net;
using Rennerio.Web.API.DataAccess;
using RestSharp;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using System.Net.Mail;
using System.Linq.Expressions;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileController : ControllerBase
    {
        /* Rennerio.Web.API.Classes.Auxiliares.Mobile.EnvioVisitante
         *  Nome (string), 
         *  TipoDocumento (string: RG ou CHAVE),   
         *  Documento (string),  
         *  DataVisita (DateTime),                  
         *  HoraInicioVisita (DateTime), 
         *  HoraFinalVisita (DateTime),  
         *  Observacao   */
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitanteQRPassivoSMS(string pToken, string pChaveUsuario, [FromBody] EnvioVisitante pVisitante)
        {
            // The first ADM_Parametro row read below supplies PortalURL for the SMS link and
            // QtdCreditoQRCode for visitor users; chave is shared by the two key-creating
            // branches.
            ADM_ParametroDTO objetoADMPar;
            PRT_ClienteDTO cliente;
            PRT_ChaveVirtualDTO chave;

            try
            {
                // When the token differs from TokenMural, all work is skipped and the method falls
                // through to return null, so the caller gets an empty body rather than an error.
                if (pToken == TokenMural)
                {
                    // Everything below reads this.CodigoCliente and this.NumeroApartamento after
                    // this call, so it must run before the queries and before any entity is built.
                    CarregaClienteApartamento(pChaveUsuario);

                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        objetoADMPar = db.ADM_Parametro.FirstOrDefault(); //activeCampain
                        // When no client row has that code, cliente is null, nothing is written,
                        // and the method returns null at the end.
                        cliente = db.PRT_Cliente.Where(w => w.Codigo == this.CodigoCliente).FirstOrDefault();

                        if (cliente != null)
                        {
                            if (cliente != null)
                            {
                                // Branch order matters: a null or empty TipoEntradaVisitante, or
                                // one containing CHAVE, yields a virtual key even if the text also
                                // contains ATIVO. Contains is case-sensitive, so lowercase values
                                // fall through to the last branch.
                                if (cliente.TipoEntradaVisitante == null || cliente.TipoEntradaVisitante == "" || cliente.TipoEntradaVisitante.Contains("CHAVE"))
                                {
                                    // HoraInicial and HoraFinal are later compared as full
                                    // date-time values in VisitantePassivo, so their date parts
                                    // decide when the key works; Data is not part of that check.
                                    chave = new PRT_ChaveVirtualDTO();
                                    chave.CodigoCliente = this.CodigoCliente;
                                    chave.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                    chave.TipoDocumento = pVisitante.TipoDocumento;
                                    chave.Documento = pVisitante.Documento;
                                    chave.Observacao = pVisitante.Observacao;
                                    chave.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                    chave.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                    chave.Nome = pVisitante.Nome;
                                    // Keys get an empty QRCode and TipoEntrada K; the visitor is
                                    // identified only by the Codigo carried in the SMS link.
                                    chave.QRCode = "";
                                    chave.TipoEntrada = "K";
                                    chave.NumeroApartamento = this.NumeroApartamento;
                                    db.PRT_ChaveVirtual.Add(chave);

                                    db.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", this.CodigoCliente, this.NumeroApartamento), "Chave", chave);
                                    // Codigo is read only after this save, so the link below uses
                                    // the code the stored row ended up with.
                                    db.SaveChanges();

                                    // Codigo is sent in two forms: decimal after the KEY prefix
                                    // and hexadecimal in the link. For Codigo 255 the first
                                    // argument is KEY255 and the link is PortalURL +
                                    // ?pToken=FF&pType=Key, which VisitantePassivo parses back to
                                    // 255. A non-positive Codigo returns an empty string, and no
                                    // SMS is sent.
                                    if (chave.Codigo > 0)
                                        return JsonConvert.SerializeObject(EnviarMensagemSMS("KEY" + chave.Codigo.ToString(), pVisitante.Documento, "Link de visitante: " + string.Format(objetoADMPar.PortalURL + "?pToken={0}&pType={1}", chave.Codigo.ToString("X"), "Key")));
                                    else
                                        return "";

                                }
                                else if (cliente.TipoEntradaVisitante.Contains("ATIVO"))
                                {
                                    // ATIVO clients get a visitor user instead of a key: no email,
                                    // card, RF code or biometrics, a code from RetornaChaveQrCode,
                                    // and a use allowance copied from QtdCreditoQRCode.
                                    PRT_UTechUserDTO qrVisitante = new PRT_UTechUserDTO();
                                    qrVisitante.Acessibilidade = false;
                                    qrVisitante.Administrador = false;
                                    qrVisitante.Biometria = "";
                                    qrVisitante.CodigoCliente = this.CodigoCliente;
                                    qrVisitante.CodigoDispositivo = 0;
                                    qrVisitante.Creditos = objetoADMPar.QtdCreditoQRCode;
                                    qrVisitante.Email = "";
                                    qrVisitante.Nome = pVisitante.Nome;
                                    qrVisitante.NumeroApartamento = this.NumeroApartamento;
                                    qrVisitante.Panico = false;
                                    qrVisitante.QrCode = RetornaChaveQrCode();
                                    qrVisitante.RFCode = "";
                                    qrVisitante.Visitante = true;
                                    qrVisitante.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                    qrVisitante.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                    qrVisitante.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                    qrVisitante.TipoDocumento = pVisitante.TipoDocumento;
                                    qrVisitante.Documento = pVisitante.Documento;
                                    qrVisitante.Observacao = pVisitante.Observacao;
                                    db.PRT_UtechUsuario.Add(qrVisitante);
                                    
                                    db.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", this.CodigoCliente, this.NumeroApartamento), "Utech User", qrVisitante);
                                    db.SaveChanges();

                                    // Device pushes run only once the user has a positive Codigo,
                                    // because that code becomes the Key sent to the door units.
                                    if (qrVisitante.Codigo > 0)
                                    {
                                        // Only this client's facial devices flagged
                                        // RecebeQRVisitante receive the visitor.
                                        List<PRO_Hikvision_FacialDTO> hikFacial = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == this.CodigoCliente && w.RecebeQRVisitante).ToList();

                                        if (hikFacial != null && hikFacial.Count > 0)
                                        {
                                            foreach (PRO_Hikvision_FacialDTO item in hikFacial)
                                            {
                                                // Each device has its own empty catch, so an
                                                // unreachable or rejecting device neither stops the
                                                // others nor prevents the SMS.
                                                try
                                                {
                                                    string URLBase = "http://" + item.Host + ":" + item.Porta + "/";
                                                    CredentialCache myCredentials = GetCredentialCache(URLBase, item.Usuario, item.Senha);
                                                    EnviarPessoa(objetoADMPar, qrVisitante, myCredentials, URLBase);

                                                }
                                                catch (Exception)
                                                {

                                                }
                                            }
                                        }

                                        //Enviando visitante para o Utech

                                        List<PRO_PorteiroUTechDTO> porteiros = db.PRO_PorteiroUTech.Where(w => w.CodigoCliente == this.CodigoCliente && w.ReceberQrVisitante).ToList();

                                        // One catch wraps the whole door-unit loop, so the first
                                        // failing unit skips every unit after it, but the SMS
                                        // below is still sent.
                                        try
                                        {
                                            // The payload mirrors the stored user: QrCode,
                                            // Biometria (empty here), Creditos as Lifecount, and
                                            // Acessibilidade. Codigo is sent as a decimal string
                                            // Key so it matches the saved row.
                                            Rennerio.Web.API.Classes.Auxiliares.Utech.Util.Classes.EnvioUsuario usuario = new Rennerio.Web.API.Classes.Auxiliares.Utech.Util.Classes.EnvioUsuario();

                                            usuario.Name = qrVisitante.Nome;
                                            usuario.User = "";
                                            usuario.Password = "";
                                            usuario.Card = "";
                                            usuario.Qrcode = qrVisitante.QrCode;
                                            usuario.Rfcode = "";
                                            usuario.Fingerprint = qrVisitante.Biometria;
                                            usuario.Validity = 0;
                                            usuario.Lifecount = qrVisitante.Creditos;
                                            usuario.Accessibility = qrVisitante.Acessibilidade;
                                            usuario.Key = qrVisitante.Codigo.ToString();
                                            usuario.Interface = "0000007f";


                                            foreach (PRO_PorteiroUTechDTO porteiro in porteiros)
                                            {
                                                // Unlike the facial devices, this address has no
                                                // trailing slash, and the request path is passed
                                                // separately. Credentials travel as a single
                                                // user:password string.
                                                string URL = "http://" + porteiro.IP + ":" + porteiro.Porta;
                                                string user = porteiro.Usuario + ":" + porteiro.Senha;
                                                RetornoStringClasseAutomatico(URL, "?request=adduser", user, usuario);
                                            }
                                        }
                                        catch
                                        {

                                        }

                                        // The link follows the same scheme as keys, with a QR
                                        // prefix and pType QR; for example, Codigo 26 gives QR26
                                        // and ?pToken=1A&pType=QR. The device pushes above may
                                        // have failed silently, and this SMS is still returned.
                                        return JsonConvert.SerializeObject(EnviarMensagemSMS("QR" + qrVisitante.Codigo.ToString(), pVisitante.Documento, "Link de visitante: " + string.Format(objetoADMPar.PortalURL + "?pToken={0}&pType={1}", qrVisitante.Codigo.ToString("X"), "QR")));
                                    }
                                    else
                                        return "";
                                }
                                else
                                {
                                    {
                                        // Any other value, non-empty and containing neither CHAVE
                                        // nor ATIVO, builds the same virtual key as the first
                                        // branch. Only the link's pType differs: Passivo instead
                                        // of Key.
                                        chave = new PRT_ChaveVirtualDTO();
                                        chave.CodigoCliente = this.CodigoCliente;
                                        chave.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                        chave.TipoDocumento = pVisitante.TipoDocumento;
                                        chave.Documento = pVisitante.Documento;
                                        chave.Observacao = pVisitante.Observacao;
                                        chave.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                        chave.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                        chave.Nome = pVisitante.Nome;
                                        chave.QRCode = "";
                                        chave.TipoEntrada = "K";
                                        chave.NumeroApartamento = this.NumeroApartamento;
                                        db.PRT_ChaveVirtual.Add(chave);

                                        db.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", this.CodigoCliente, this.NumeroApartamento), "Chave", chave);
                                        db.SaveChanges();

                                        // The link is built as in the first branch; for example,
                                        // Codigo 255 gives KEY255 and ?pToken=FF&pType=Passivo.
                                        if (chave.Codigo > 0)
                                            return JsonConvert.SerializeObject(EnviarMensagemSMS("KEY" + chave.Codigo.ToString(), pVisitante.Documento, "Link de visitante: " + string.Format(objetoADMPar.PortalURL + "?pToken={0}&pType={1}", chave.Codigo.ToString("X"), "Passivo")));
                                        else
                                            return "";
                                    }
                                }
                            }
                        }
                    }
                }

                // Reached only when the token does not match or no client row exists, because
                // every branch inside returns.
                return null;
            }
            catch (Exception)
            {
                // The rethrow keeps the original exception and its stack trace for the framework
                // to handle.
                throw;
            }
        }

        /* Rennerio.Web.API.Classes.Auxiliares.Mobile.EnvioVisitante
         *  Nome (string), 
         *  TipoDocumento (string: RG ou CHAVE),   
         *  Documento (string),  
         *  DataVisita (DateTime),                  
         *  HoraInicioVisita (DateTime), 
         *  HoraFinalVisita (DateTime),  
         *  Observacao   */
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitanteSMS(string pToken, string pChaveUsuario, [FromBody] EnvioVisitante pVisitante)
        {
            // The flow matches CadastrarVisitanteQRPassivoSMS, but the branch is chosen by the
            // boolean UtilizaQRCode instead of TipoEntradaVisitante, and no Passivo link is ever
            // produced.
            ADM_ParametroDTO objetoADMPar;
            PRT_ClienteDTO cliente;
            PRT_ChaveVirtualDTO chave;

            try
            {
                // A mismatched token returns null without opening the database.
                if (pToken == TokenMural)
                {
                    // This must run first, because the client lookup and every entity below read
                    // this.CodigoCliente and this.NumeroApartamento.
                    CarregaClienteApartamento(pChaveUsuario);

                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        objetoADMPar = db.ADM_Parametro.FirstOrDefault(); //activeCampain
                        cliente = db.PRT_Cliente.Where(w => w.Codigo == this.CodigoCliente).FirstOrDefault();

                        // An unknown client code writes nothing and ends in the null return below.
                        if (cliente != null)
                        {
                            // False produces a virtual key with pType Key; true produces a visitor
                            // user that is pushed to devices and gets pType QR.
                            if (!cliente.UtilizaQRCode)
                            {
                                chave = new PRT_ChaveVirtualDTO();
                                chave.CodigoCliente = this.CodigoCliente;
                                chave.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                chave.TipoDocumento = pVisitante.TipoDocumento;
                                chave.Documento = pVisitante.Documento;
                                chave.Observacao = pVisitante.Observacao;
                                chave.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                chave.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                chave.Nome = pVisitante.Nome;
                                chave.QRCode = "";
                                chave.TipoEntrada = "K";
                                chave.NumeroApartamento = this.NumeroApartamento;
                                db.PRT_ChaveVirtual.Add(chave);

                                db.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", this.CodigoCliente, this.NumeroApartamento), "Chave", chave);
                                db.SaveChanges();

                                // For example, Codigo 4096 gives KEY4096 and
                                // ?pToken=1000&pType=Key. An unset or non-positive Codigo returns
                                // an empty string, and no SMS is sent.
                                if (chave.Codigo > 0)
                                    return JsonConvert.SerializeObject(EnviarMensagemSMS("KEY" + chave.Codigo.ToString(), pVisitante.Documento, "Link de visitante: " + string.Format(objetoADMPar.PortalURL + "?pToken={0}&pType={1}", chave.Codigo.ToString("X"), "Key")));
                                else
                                    return "";
                            }
                            else
                            {
                                // The visitor user is built exactly as in the ATIVO branch of
                                // CadastrarVisitanteQRPassivoSMS, with credits taken from
                                // QtdCreditoQRCode.
                                PRT_UTechUserDTO qrVisitante = new PRT_UTechUserDTO();

                                qrVisitante.Acessibilidade = false;
                                qrVisitante.Administrador = false;
                                qrVisitante.Biometria = "";
                                qrVisitante.CodigoCliente = this.CodigoCliente;
                                qrVisitante.CodigoDispositivo = 0;
                                qrVisitante.Creditos = objetoADMPar.QtdCreditoQRCode;
                                qrVisitante.Email = "";
                                qrVisitante.Nome = pVisitante.Nome;
                                qrVisitante.NumeroApartamento = this.NumeroApartamento;
                                qrVisitante.Panico = false;
                                qrVisitante.QrCode = RetornaChaveQrCode();
                                qrVisitante.RFCode = "";
                                qrVisitante.Visitante = true;
                                qrVisitante.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                qrVisitante.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                qrVisitante.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                qrVisitante.TipoDocumento = pVisitante.TipoDocumento;
                                qrVisitante.Documento = pVisitante.Documento;
                                qrVisitante.Observacao = pVisitante.Observacao;
                                db.PRT_UtechUsuario.Add(qrVisitante);

                                db.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", this.CodigoCliente, this.NumeroApartamento), "Utech User", qrVisitante);
                                db.SaveChanges();

                                // Devices are contacted only after the save yields a positive
                                // Codigo, which is reused as the door-unit Key.
                                if (qrVisitante.Codigo > 0)
                                {
                                    List<PRO_Hikvision_FacialDTO> hikFacial = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == this.CodigoCliente && w.RecebeQRVisitante).ToList();

                                    if (hikFacial != null && hikFacial.Count > 0)
                                    {
                                        foreach (PRO_Hikvision_FacialDTO item in hikFacial)
                                        {
                                            // Per-device failures are swallowed, so the remaining
                                            // devices and the SMS still run.
                                            try
                                            {
                                                string URLBase = "http://" + item.Host + ":" + item.Porta + "/";
                                                CredentialCache myCredentials = GetCredentialCache(URLBase, item.Usuario, item.Senha);
                                                EnviarPessoa(objetoADMPar, qrVisitante, myCredentials, URLBase);

                                            }
                                            catch (Exception)
                                            {

                                            }
                                        }
                                    }

                                    //Enviando visitante para o Utech

                                    List<PRO_PorteiroUTechDTO> porteiros = db.PRO_PorteiroUTech.Where(w => w.CodigoCliente == this.CodigoCliente && w.ReceberQrVisitante).ToList();

                                    // The first door unit that throws ends this loop for all later
                                    // units; the SMS is sent regardless.
                                    try
                                    {
                                        Rennerio.Web.API.Classes.Auxiliares.Utech.Util.Classes.EnvioUsuario usuario = new Rennerio.Web.API.Classes.Auxiliares.Utech.Util.Classes.EnvioUsuario();
                                        
                                        usuario.Name = qrVisitante.Nome;
                                        usuario.User = "";
                                        usuario.Password = "";
                                        usuario.Card = "";
                                        usuario.Qrcode = qrVisitante.QrCode;
                                        usuario.Rfcode = "";
                                        usuario.Fingerprint = qrVisitante.Biometria;
                                        usuario.Validity = 0;
                                        usuario.Lifecount = qrVisitante.Creditos;
                                        usuario.Accessibility = qrVisitante.Acessibilidade;
                                        usuario.Key = qrVisitante.Codigo.ToString();
                                        usuario.Interface = "0000007f";


                                        foreach (PRO_PorteiroUTechDTO porteiro in porteiros)
                                        {
                                            string URL = "http://" + porteiro.IP + ":" + porteiro.Porta;
                                            string user = porteiro.Usuario + ":" + porteiro.Senha;
                                            RetornoStringClasseAutomatico(URL, "?request=adduser", user, usuario);
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    // The visitor receives a QR-prefixed decimal code and a
                                    // hexadecimal link token, as in the keyed branch.
                                    return JsonConvert.SerializeObject(EnviarMensagemSMS("QR" + qrVisitante.Codigo.ToString(), pVisitante.Documento, "Link de visitante: " + string.Format(objetoADMPar.PortalURL + "?pToken={0}&pType={1}", qrVisitante.Codigo.ToString("X"), "QR")));
                                }
                                else
                                    return "";
                            }
                        }
                    }
                }

                // Reached only for a wrong token or an unknown client.
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /* Rennerio.Web.API.Classes.Auxiliares.Mobile.EnvioVisitante
         *  Nome (string), 
         *  TipoDocumento (string: RG ou CHAVE),   
         *  Documento (string),  
         *  DataVisita (DateTime),                  
         *  HoraInicioVisita (DateTime), 
         *  HoraFinalVisita (DateTime),  
         *  Observacao   */
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitanteNovo(string pToken, string pChaveUsuario, [FromBody] EnvioVisitante pVisitante)
        {
            try
            {
                // Delegates to CadastrarVisitante and returns its string unchanged; this wrapper
                // adds nothing but a catch that rethrows.
                return CadastrarVisitante(pToken, pChaveUsuario, pVisitante);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /* Rennerio.Web.API.Classes.Auxiliares.Mobile.EnvioVisitante
         *  Nome (string), 
         *  TipoDocumento (string: RG ou CHAVE),   
         *  Documento (string),  
         *  DataVisita (DateTime),                  
         *  HoraInicioVisita (DateTime), 
         *  HoraFinalVisita (DateTime),  
         *  Observacao   */
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitanteSMSNovo(string pToken, string pChaveUsuario, [FromBody] EnvioVisitante pVisitante)
        {
            try
            {
                // Delegates to CadastrarVisitanteSMS above, so its UtilizaQRCode branching and
                // null or empty-string results pass straight through.
                return CadastrarVisitanteSMS(pToken, pChaveUsuario, pVisitante);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Handles a visitor link used at the gate. pToken comes from a header, pLeitura.token is
        /// the hexadecimal key code from the SMS link, and pLeitura.qrLido is the scanned value.
        /// The key must exist, the current time must fall within its window, and the scanned value
        /// must resolve to a positive actuator of the key's client that allows visitor app use.
        /// When all of this holds, residents may be texted, an event and a passage are saved, and
        /// the actuator is triggered.
        /// </summary>
        [HttpPost]
        public ActionResult VisitantePassivo([FromHeader] string pToken, [FromBody] Passivo pLeitura)
        {
            try
            {
                if (pToken == TokenMural)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // Parses the hexadecimal code written by ToString("X") in the registration
                        // methods; for example, FF becomes 255. A non-hexadecimal token throws,
                        // and the outer catch answers with BadRequest carrying the exception
                        // message.
                        int codigoChave = Convert.ToInt32(pLeitura.token, 16);

                        // Local server time is taken once and compared inclusively against both
                        // ends of the key's window.
                        DateTime dataAgora = DateTime.Now;

                        // Only virtual keys are searched here; visitor users created by the QR
                        // branches live in PRT_UtechUsuario and are not found by this lookup.
                        PRT_ChaveVirtualDTO chave = db.PRT_ChaveVirtual.Where(w => w.Codigo == codigoChave).FirstOrDefault();

                        if (chave != null && dataAgora >= chave.HoraInicial && dataAgora <= chave.HoraFinal)
                        {

                           // The scanned value becomes an actuator code through
                           // abrirPorSetorOuAcionador, which can throw on unreadable input.
                           int codigoAcionador = abrirPorSetorOuAcionador(pLeitura.qrLido, db);

                            if (codigoAcionador > 0)
                            {
                                // The query also filters by the key's client and by
                                // HabilitaAppVisitante. An actuator of another client, or one not
                                // enabled, leaves acionador null, and the request ends with the
                                // generic BadRequest.
                                PRT_AcionadorDTO acionador = db.PRT_Acionador.SingleOrDefault(w => w.Codigo == codigoAcionador && w.CodigoCliente == chave.CodigoCliente && w.HabilitaAppVisitante);

                                if (acionador != null)
                                {
                                    // Notification failures, including more than one apartment row
                                    // matching, are swallowed so that the door still opens.
                                    try
                                    {
                                        PRT_ApartamentoDTO apto = db.PRT_Apartamento.SingleOrDefault(s => s.CodigoCliente == chave.CodigoCliente && s.NumeroApartamento == chave.NumeroApartamento);

                                        if (apto != null && apto.RecebeSMSVisitante)
                                        {
                                            // Only residents of the key's unit with a non-empty
                                            // CelularUm are texted, and only when the apartment
                                            // has RecebeSMSVisitante set.
                                            List<PRT_ResidenteDTO> moradores = db.PRT_Residente.Where(w => w.CodigoCliente == chave.CodigoCliente && w.NumeroApartamento == chave.NumeroApartamento && w.CelularUm != null && w.CelularUm.Length > 0).ToList();

                                            if (moradores != null && moradores.Count > 0)
                                            {
                                                ADM_ParametroDTO activeCampain = db.ADM_Parametro.FirstOrDefault();

                                                foreach (PRT_ResidenteDTO mora in moradores)
                                                {
                                                    // Each resident has a separate catch, so one failed
                                                    // number does not stop the others.
                                                    try
                                                    {
                                                        SendSMSSendPulse(activeCampain, mora.CelularUm, "Seu visitante " + chave.Nome + " já esta na portaria!");
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }


                                    // The event reuses device fields to describe the visit.
                                    // ResponsavelDispositivo holds the visitor name,
                                    // TipoDispositivo the document type and number,
                                    // SerialDispositivo the visit date, and BateriaDispositivo the
                                    // time range, e.g. 08:00 - 10:00 in the server culture's short
                                    // time format.
                                    PRT_EventoDTO eventoAcionamento = new PRT_EventoDTO();

                                    eventoAcionamento.CodigoCliente = chave.CodigoCliente;
                                    eventoAcionamento.ContactID = "V110";
                                    eventoAcionamento.DataHoraChegada = DateTime.Now;
                                    eventoAcionamento.DataHoraAtendimento = DateTime.Now;
                                    eventoAcionamento.DataHoraGerouEvento = DateTime.Now;
                                    eventoAcionamento.DataHoraFechamento = new DateTime(1900, 01, 01);
                                    eventoAcionamento.CodigoPlaca = 0;
                                    eventoAcionamento.CodigoSetor = 0;
                                    eventoAcionamento.StatusEvento = "A";
                                    eventoAcionamento.NomeUsuario = "";
                                    eventoAcionamento.ResponsavelDispositivo = chave.Nome;
                                    eventoAcionamento.NumeroApartamento = chave.NumeroApartamento;
                                    eventoAcionamento.TipoDispositivo = chave.TipoDocumento + " " + chave.Documento;
                                    eventoAcionamento.SerialDispositivo = chave.Data.ToShortDateString();
                                    eventoAcionamento.BateriaDispositivo = chave.HoraInicial.ToShortTimeString() + " - " + chave.HoraFinal.ToShortTimeString();
                                    eventoAcionamento.InfoLOG = chave.Observacao;
                                    db.PRT_Evento.Add(eventoAcionamento);

                                    // The passage ties the gate use to the key: Serial holds the
                                    // key's decimal Codigo, and the actuator description fills the
                                    // equipment, reader and exit fields.
                                    PRO_PassagemDTO passagem = new PRO_PassagemDTO();

                                    passagem.Evento = "PASSAGEM";
                                    passagem.Modo = "";
                                    passagem.CodigoCliente = chave.CodigoCliente;
                                    passagem.NumeroApartamento = chave.NumeroApartamento;
                                    passagem.Bloco = "";
                                    passagem.CodigoBloco = 0;
                                    passagem.CodigoUnidade = 0;
                                    passagem.TipoEquipamento = "QR";
                                    passagem.CodigoEquipamento = 0;
                                    passagem.DescricaoEquipamento = acionador.Descricao;
                                    passagem.Leitora = acionador.Descricao;
                                    passagem.Saida = acionador.Descricao;
                                    passagem.Tipo = "QR";
                                    passagem.Serial = chave.Codigo.ToString();
                                    passagem.CodigoPessoa = 0;
                                    passagem.NomePessoa = chave.Nome;
                                    passagem.CodigoImagem = 0;
                                    passagem.Observacao = "VISITANTE QR";
                                    passagem.InformacaoEvento = chave.Nome;
                                    passagem.DataHora = DateTime.Now;
                                    passagem.DataHoraGerou = DateTime.Now;

                                    db.PRO_Passagem.Add(passagem);

                                    // The event and passage are saved together before the actuator
                                    // call, so they stay stored even if Acionar then throws and
                                    // the request returns BadRequest.
                                    db.SaveChanges();

                                    string pUtech = "22C3$00";

                                    // The constant string and the resolved actuator code are
                                    // passed as they stand, together with the caller's header
                                    // token.
                                    Acionar(pToken, pUtech, codigoAcionador);

                                    return Ok();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, lookups, saving or Acionar becomes a 400 response
                // carrying its message.
                return BadRequest(ex.Message);
            }

            // Shared failure answer for a wrong token, an unknown or out-of-window key, a
            // non-positive actuator code, or an actuator not found for the client.
            return BadRequest("Erro ao tentar acionar a chave.");
        }

        /// <summary>
        /// Resolves a scanned value to an actuator code. A sector whose entry or exit token equals
        /// the value, and whose CodigoAcionador is positive, is used first. Otherwise the value is
        /// read as Base64 text holding a JSON integer; for example, MTI= decodes to 12 and yields
        /// 12. Invalid Base64 or non-integer JSON throws, which the caller turns into BadRequest.
        /// </summary>
        private int abrirPorSetorOuAcionador(string qrLido, DataAccess.DataAccess db)
        {
            // When several sectors share the token, FirstOrDefault picks one without an explicit
            // ordering. Sectors with a zero actuator code are ignored, so their token falls to
            // Base64 decoding.
            PRT_SetoresDTO setor = db.PRT_Setores.Where(w => (w.TokenEntrada == qrLido || w.TokenSaida == qrLido) && w.CodigoAcionador > 0).FirstOrDefault();

            if (setor != null)
                return setor.CodigoAcionador;
            else
            {
                byte[] date = Convert.FromBase64String(qrLido);
                string decodedString = System.Text.Encoding.UTF8.GetString(date);
                // A decoded value of zero or below is returned as is and rejected by the caller's
                // positive check.
                return JsonConvert.DeserializeObject<int>(decodedString);
            }
        }

        /// <summary>
        /// Lists every common area of the caller's client for booking; a wrong token returns null.
        /// </summary>
        [HttpGet()]
        [Route("{pToken}/{pChaveUsuario}/")]
        public APT_AreaComumDTO[] RetornaAreasParaReserva(string pToken, string pChaveUsuario)
        {
            try
            {
                if (pToken == TokenMural)
                {
                    // This must run first, because the filter below reads this.CodigoCliente.
                    CarregaClienteApartamento(pChaveUsuario);

                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        return db.APT_AreaComum.Where(w => w.CodigoCliente == this.CodigoCliente).ToArray();
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the caller client's reservations for one day. The time part of pData is dropped;
        /// for example, a value at 15:30 gives a window from 00:00:00 to 23:59:59 of that day, both
        /// ends inclusive. pData is parsed by Convert.ToDateTime with the server's current culture,
        /// and a parse failure is rethrown.
        /// </summary>
        [HttpGet()]
        [Route("{pToken}/{pChaveUsuario}/{pData}/")]
        public APT_ReservaAreaComumDTO[] BuscarReservasPorData(string pToken, string pChaveUsuario, string pData)
        {
            DateTime dtInicio;
            DateTime dtFinal;

            try
            {
                if (pToken == TokenMural)
                {
                    // This loads this.CodigoCliente, which the reservation filter depends on.
                    CarregaClienteApartamento(pChaveUsuario);

                    DateTime dataGeral = Convert.ToDateTime(pData);
                    dtInicio = new DateTime(dataGeral.Year, dataGeral.Month, dataGeral.Day, 0, 0, 0);
                    dtFinal = new DateTime(dataGeral.Year, dataGeral.Month, dataGeral.Day, 23, 59, 59);

                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        return db.APT_ReservaAreaComum.Where(w => w.CodigoCliente == this.CodigoCliente && w.DataReserva >= dtInicio && w.DataReserva <= dtFinal).ToArray();
                    }
                }

                // A wrong token returns null instead of an error.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
