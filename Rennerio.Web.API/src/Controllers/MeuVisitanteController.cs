/*
 * Serves the visitor app under meuVisitante. It looks up invitations, either a UTech QR user or a
 * virtual key, from a hexadecimal token, and binds each invitation to the first device that opens
 * it. It also fires access triggers through an external relay service, on some routes only when
 * the caller is within walking range of the client's address. Each action compares its pTokenAPI
 * path segment with TokenAPI. The trigger actions resolve the key and the trigger in one
 * DataAccess context, check the time window and client ownership, then call acionar, whose failure
 * becomes a 400 with its message. desconvertAcionadorQR and ValidaDistanciaAcionamento are shared
 * helpers for the QR and location paths.
 */
using Rennerio.Classes;
using Rennerio.Classes.Auxiliares;
using Rennerio.Web.API.Classes;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Linq;
using System.Text;

namespace Rennerio.Web.API.Controllers
{
    [Route("meuVisitante")]
    [ApiController]
    public class MeuVisitanteController : ControllerBase
    {
        /// <summary>
        /// Read once when the type is first used, so changing RENNERIO_API_TOKEN takes effect only
        /// after the process restarts.
        /// </summary>
        private static readonly string TokenAPI = Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN") ?? "YOUR_API_TOKEN";
        [HttpGet]
        [Route("retornaDadosDoConvite/{pTokenAPI}/{pType}/{pToken}/")]
        [Produces(typeof(RetornoDadosVisita))]
        public ActionResult RetornaDadosDoConvite(string pTokenAPI, string pType, string pToken, [FromHeader] string IdDevice)
        {
            try
            {
                // A missing IdDevice header or a wrong token answers 401 before any lookup.
                if (string.IsNullOrEmpty(IdDevice) || !TokenAPI.Equals(pTokenAPI)) { return Unauthorized(); }
                // The token is hexadecimal, for example "1F4" becomes 500. Non-hex text throws and
                // the catch answers 400 with the message.
                int codigo = Convert.ToInt32(pToken, 16);
                DateTime agora = DateTime.Now;
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    RetornoDadosVisita retorno = new RetornoDadosVisita();
                    // The comparison is case-sensitive: any pType other than exactly "QR",
                    // including "qr", takes the virtual-key branch.
                    if (pType.Equals("QR"))
                    {
                        var uTechUser = db.PRT_UtechUsuario.Where(w => w.Codigo.Equals(codigo)).FirstOrDefault();
                        if (uTechUser == null) { throw new Exception("Autorização do visitante não encontrada!"); }
                        // Device binding: after the first read, Observacao holds IdDevice followed
                        // by "!@#$%". A later read from a different device finds the marker with
                        // another prefix and is refused, while the same device can read again.
                        if (uTechUser.Observacao.Contains("!@#$%") && !uTechUser.Observacao.Equals(IdDevice + "!@#$%")) { throw new Exception("Autorização do visitante ja utilizada em outro dispositivo!"); }
                        retorno.CodigoCliente = uTechUser.CodigoCliente;
                        retorno.NomeVisitante = uTechUser.Nome;
                        retorno.DataInicial = uTechUser.HoraInicial.ToString("dd/MM/yyyy HH:mm:ss");
                        retorno.DataFinal = uTechUser.HoraFinal.ToString("dd/MM/yyyy HH:mm:ss");
                        retorno.QrCode = uTechUser.QrCode;
                        // Both window ends are inclusive.
                        retorno.DentroDoHorario = agora >= uTechUser.HoraInicial && agora <= uTechUser.HoraFinal;
                        uTechUser.Observacao = IdDevice + "!@#$%";
                        // Update only marks the entity. The binding is written by SaveChanges
                        // after the client lookup, so a failure before that point leaves the
                        // invitation unbound.
                        db.PRT_UtechUsuario.Update(uTechUser);
                    }
                    else
                    {
                        var chave = db.PRT_ChaveVirtual.Where(w => w.Codigo.Equals(codigo)).FirstOrDefault();
                        if (chave == null) { throw new Exception("Autorização do visitante não encontrada!"); }
                        if (chave.Observacao.Contains("!@#$%") && !chave.Observacao.Equals(IdDevice + "!@#$%")) { throw new Exception("Autorização do visitante ja utilizada em outro dispositivo!"); }
                        retorno.CodigoCliente = chave.CodigoCliente;
                        retorno.NomeVisitante = chave.Nome;
                        retorno.DataInicial = chave.HoraInicial.ToString("dd/MM/yyyy HH:mm:ss");
                        retorno.DataFinal = chave.HoraFinal.ToString("dd/MM/yyyy HH:mm:ss");
                        if (agora >= chave.HoraInicial && agora <= chave.HoraFinal)
                        {
                            // Triggers are listed only inside the time window, and only those of
                            // the same client with HabilitaAppVisitante, ordered by Ordem. Outside
                            // the window ListaChaves stays null.
                            retorno.ListaChaves = db.PRT_Acionador.Where(w => w.CodigoCliente == retorno.CodigoCliente && w.HabilitaAppVisitante).OrderBy(o => o.Ordem).Select(s => new { Codigo = s.Codigo, Descricao = s.Descricao }).ToList();
                        }
                        retorno.DentroDoHorario = agora >= chave.HoraInicial && agora <= chave.HoraFinal;
                        chave.Observacao = IdDevice + "!@#$%";
                        db.PRT_ChaveVirtual.Update(chave);
                    }

                    var cliente = db.PRT_Cliente.Where(w => w.Codigo.Equals(retorno.CodigoCliente)).FirstOrDefault();
                    // An unknown client gives the plain title "QR CODE" and the name
                    // "DESCONHECIDO".
                    retorno.Title = cliente != null ? "QR CODE - " + cliente.NomeFantasia : "QR CODE";
                    retorno.NomeFantasia = cliente != null ? ($"{cliente.NomeFantasia}").ToUpper() : "DESCONHECIDO";
                    db.SaveChanges();
                    return Ok(retorno);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet]
        [Route("retornaClientePorCodigo/{pTokenAPI}/{pCodigoCliente}/")]
        ActionResult RetornaClientePorCodigo(string pTokenAPI, int pCodigoCliente)
        {
            try
            {
                if (TokenAPI.Equals(pTokenAPI)) { return Unauthorized(); }
                using (Rennerio.Web.API.DataAccess.DataAccess db = new Rennerio.Web.API.DataAccess.DataAccess())
                {
                    // Projects to lower-case codigo, nomeFantasia and razaoSocial; no matching
                    // client gives a null value.
                    var busca = db.PRT_Cliente.Where(w => w.Codigo.Equals(pCodigoCliente))
                        .Select(s => new { codigo = s.Codigo, nomeFantasia = s.NomeFantasia, razaoSocial = s.RazaoSocial }).FirstOrDefault();
                    return Ok(busca);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        [HttpGet]
        [Route("retornaQrAtivo/{pTokenAPI}/{pToken}/")]
        ActionResult RetornaUsuarioQRCode(string pTokenAPI, string pToken)
        {
            try
            {
                if (TokenAPI.Equals(pTokenAPI)) { return Unauthorized(); }
                using (Rennerio.Web.API.DataAccess.DataAccess db = new Rennerio.Web.API.DataAccess.DataAccess())
                {
                    // Same hexadecimal token parsing as RetornaDadosDoConvite; the whole entity is
                    // returned.
                    int codigo = Convert.ToInt32(pToken, 16);
                    PRT_UTechUserDTO uTechUser = db.PRT_UtechUsuario.Where(w => w.Codigo.Equals(codigo)).FirstOrDefault();
                    return Ok(uTechUser);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet]
        [Route("retornaKeyEQrPassivo/{pTokenAPI}/{pToken}/")]
        ActionResult RetornaUsuarioChaveVirtual(string pTokenAPI, string pToken)
        {
            try
            {
                if (TokenAPI.Equals(pTokenAPI)) { return Unauthorized(); }
                using (Rennerio.Web.API.DataAccess.DataAccess db = new Rennerio.Web.API.DataAccess.DataAccess())
                {
                    int codigo = Convert.ToInt32(pToken, 16);
                    // Returns the whole virtual-key entity, or null when no key has that code.
                    var chave = db.PRT_ChaveVirtual.Where(w => w.Codigo.Equals(codigo)).FirstOrDefault();
                    return Ok(chave);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpPost]
        [Route("acionaPorLeituraQRPassivo/{pTokenAPI}/")]
        public ActionResult VisitantePassivo(string pTokenAPI, [FromBody] Passivo pLeitura)
        {
            try
            {
                if (!TokenAPI.Equals(pTokenAPI)) { return Unauthorized(); }
                using (Rennerio.Web.API.DataAccess.DataAccess db = new Rennerio.Web.API.DataAccess.DataAccess())
                {
                    // pLeitura.token holds the virtual-key code in hexadecimal. A null body or
                    // token throws and ends in 400.
                    int codigoChaveVirtual = Convert.ToInt32(pLeitura.token, 16);
                    DateTime agora = DateTime.Now;
                    var chave = db.PRT_ChaveVirtual.Where(w => w.Codigo.Equals(codigoChaveVirtual)).FirstOrDefault();
                    if (chave != null)
                    {
                        // Outside the key's inclusive time window the answer is "Data invalida".
                        if (agora >= chave.HoraInicial && agora <= chave.HoraFinal)
                        {
                            // qrLido carries the trigger code as Base64 of a JSON integer; see
                            // desconvertAcionadorQR.
                            int codigoAcionador = desconvertAcionadorQR(pLeitura.qrLido);
                            var acionador = db.PRT_Acionador.Where(w => w.Codigo == codigoAcionador).FirstOrDefault();
                            // The trigger must exist and belong to the same client as the key, so
                            // a trigger of another client is refused.
                            if (acionador == null || acionador.CodigoCliente != chave.CodigoCliente) { return BadRequest("Acionador não encontrado"); }
                            MobileController m = new MobileController();
                            // Residents are notified before the trigger fires. Notification errors
                            // are swallowed, so they never block the trigger.
                            notificaVisitanteQRPassivoChegou(db, chave, m);
                            // The relay key is the client code in upper-case hexadecimal followed
                            // by "$00", for example client 255 gives "FF$00".
                            return Ok(acionar($"{acionador.CodigoCliente:X}$00", codigoAcionador));
                        }
                        else { return BadRequest("Data invalida"); }
                    }
                    // No virtual key has the decoded code.
                    return BadRequest();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpPost]
        [Route("acionaPorLeituraQRPassivoPorLocalizacao/{pLat}/{pLong}/{pTokenAPI}/")]
        public ActionResult VisitantePassivoPorLocalizacao(string pTokenAPI, string pLat, string pLong, [FromBody] Passivo pLeitura)
        {
            try
            {
                if (!TokenAPI.Equals(pTokenAPI)) { return Unauthorized(); }
                using (Rennerio.Web.API.DataAccess.DataAccess db = new Rennerio.Web.API.DataAccess.DataAccess())
                {
                    int codigoChaveVirtual = Convert.ToInt32(pLeitura.token, 16);
                    DateTime agora = DateTime.Now;
                    var chave = db.PRT_ChaveVirtual.Where(w => w.Codigo.Equals(codigoChaveVirtual)).FirstOrDefault();
                    if (chave != null)
                    {
                        if (agora >= chave.HoraInicial && agora <= chave.HoraFinal)
                        {
                            int codigoAcionador = desconvertAcionadorQR(pLeitura.qrLido);
                            var acionador = db.PRT_Acionador.Where(w => w.Codigo == codigoAcionador).FirstOrDefault();
                            // Throws rather than returning, and the catch turns it into a 400 with
                            // the same message.
                            if (acionador == null || acionador.CodigoCliente != chave.CodigoCliente) { throw new Exception("Acionador não encontrado"); }
                            // Commas become dots so decimal-comma input such as "-23,55" becomes
                            // "-23.55" before latitude and longitude are joined as "lat,long".
                            // Unlike VisitantePassivo, this path sends no resident SMS.
                            if (ValidaDistanciaAcionamento($"{pLat.Replace(',', '.')},{pLong.Replace(',', '.')}", acionador.CodigoCliente.ToString(), db))
                            {
                                return Ok(acionar($"{acionador.CodigoCliente:X}$00", acionador.Codigo));
                            }
                        }
                        else { return BadRequest("Data invalida"); }
                    }
                    // Reached when no key matches or the distance check returns false.
                    return BadRequest();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet]
        [Route("acionarChave/{pTokenAPI}/{pChaveUsuario}/{pCodigoAcionador}/")]
        public ActionResult Acionar(string pTokenAPI, string pChaveUsuario, int pCodigoAcionador)
        {
            if (!TokenAPI.Equals(pTokenAPI)) { return Unauthorized(); }
            try
            {
                // Uses the fixed client code 8899, formatted in hexadecimal as "22C3$00", and
                // passes pCodigoAcionador to the relay as given.
                return Ok(acionar(8899.ToString("X") + "$00", pCodigoAcionador));
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet]
        [Route("acionarChaveLocalizacao/{pTokenAPI}/{pChaveUsuario}/{pLatitude}/{pLongitude}/{pCodigoAcionador}/")]
        public ActionResult AcionarLocalizacao(string pTokenAPI, string pChaveUsuario, string pLatitude, string pLongitude, int pCodigoAcionador)
        {
            if (!TokenAPI.Equals(pTokenAPI)) { return Unauthorized(); }
            try
            {
                PRT_AcionadorDTO acionador = null;
                using (Rennerio.Web.API.DataAccess.DataAccess db = new Rennerio.Web.API.DataAccess.DataAccess())
                {
                    acionador = db.PRT_Acionador.Where(w => w.Codigo == pCodigoAcionador).FirstOrDefault();
                    // An unknown trigger code throws and ends in 400 with this message.
                    if (acionador == null) { throw new Exception("Acionador não encontrado"); }
                    if (ValidaDistanciaAcionamento($"{pLatitude.Replace(',', '.')},{pLongitude.Replace(',', '.')}", acionador.CodigoCliente.ToString(), db))
                    {
                        return Ok(acionar($"{acionador.CodigoCliente:X}$00", acionador.Codigo));
                    }
                    // Answered when ValidaDistanciaAcionamento returns false.
                    return BadRequest("Fora do raio de abertura.");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
        /// <summary>
        /// Decodes a QR payload by Base64, then UTF-8, then JSON integer, for example "NDI=" gives
        /// "42", which gives 42. Malformed Base64 or non-integer JSON throws, and zero or negative
        /// values are rejected as "QRCode inválido". The catch rethrows to the calling action.
        /// </summary>
        private int desconvertAcionadorQR(string pQr)
        {
            try
            {
                byte[] dataBytes = Convert.FromBase64String(pQr);
                string base64Decoded = Encoding.UTF8.GetString(dataBytes);
                int qr = JsonConvert.DeserializeObject<int>(base64Decoded);
                if (qr <= 0) { throw new Exception("QRCode inválido"); }
                return qr;
            }
            catch (Exception vError)
            {
                throw vError;
            }
        }
        private void notificaVisitanteQRPassivoChegou(Rennerio.Web.API.DataAccess.DataAccess db, PRT_ChaveVirtualDTO chave, MobileController mobileController)
        {
            try
            {
                // SingleOrDefault throws if more than one apartment matches. The outer catch
                // swallows that, so no SMS is sent and the caller carries on.
                var apt = db.PRT_Apartamento.SingleOrDefault(s => s.CodigoCliente == chave.CodigoCliente && s.NumeroApartamento == chave.NumeroApartamento);
                // Messages go out only when the apartment has RecebeSMSVisitante set.
                if (apt != null && apt.RecebeSMSVisitante)
                {
                    // Only residents of that apartment with a non-empty CelularUm are messaged.
                    var moradores = db.PRT_Residente.Where(w => w.CodigoCliente == chave.CodigoCliente && w.NumeroApartamento == chave.NumeroApartamento && w.CelularUm != null && w.CelularUm.Length > 0).ToList();
                    if (moradores != null && moradores.Count > 0)
                    {
                        var parametro = db.ADM_Parametro.FirstOrDefault();
                        foreach (var item in moradores)
                        {
                            try
                            {
                                // Each send has its own catch, so one failed number does not stop
                                // the remaining residents.
                                mobileController.SendSMSSendPulse(parametro, item.CelularUm, "Seu visitante " + chave.Nome + " já esta na portaria!");
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private string acionar(string chave, int codigoAcionador)
        {
            // POSTs to the relay service with the key and the trigger code in the path and no
            // body.
            var client = new RestClient($"http://203.0.113.10:2156/Mobile/Acionar/YOUR_RELAY_TOKEN/{chave}/{codigoAcionador}/");
            var ret = client.Post<string>(new RestRequest());
            // On success the response body string is returned; otherwise "Erro ao acionar" is
            // thrown, which each calling action turns into a 400.
            if (ret.IsSuccessful) { return ret.Data; } else { throw new Exception("Erro ao acionar"); }
        }

        /// <summary>
        /// Decides whether the caller at pLatLngOut may fire a trigger for the client. Clients
        /// without ValidaPerimetro are always accepted, and an unknown client is refused. Otherwise
        /// the method asks the Google Directions API for a walking route to the client's address.
        /// </summary>
        private bool ValidaDistanciaAcionamento(string pLatLngOut, string pCodigoCliente, DataAccess.DataAccess db)
        {
            bool ret = false;
            try
            {
                // pCodigoCliente is the client code the callers turned into text with ToString,
                // and it is parsed back here.
                var cliente = db.PRT_Cliente.Where(w => w.Codigo == Convert.ToInt32(pCodigoCliente)).FirstOrDefault();
                if (cliente != null)
                {
                    if (cliente.ValidaPerimetro)
                    {
                        // Address parts are joined with "+", for example "Rua
                        // X+100+Centro+Cidade+SP".
                        string enderecoDestino = cliente.Logradouro + "+" + cliente.Numero.ToString() + "+" + cliente.Bairro + "+" + cliente.Cidade + "+" + cliente.UF;

                        var vMapa = new RestClient("https://maps.googleapis.com/maps/api/directions/json?origin=" + pLatLngOut + "&destination=" + enderecoDestino + "&mode=walking&key=YOUR_GOOGLE_MAPS_API_KEY");
                        var vRequestMapa = new RestRequest(Method.GET);
                        vRequestMapa.AddHeader("content-type", "application/json");
                        IRestResponse vResponse = vMapa.Execute(vRequestMapa);
                        if (vResponse.Content != null)
                        {
                            var vRetorno = JsonConvert.DeserializeObject<Rennerio.Web.API.Framework.RootObject>(vResponse.Content);
                            if (vRetorno != null)
                            {
                                var vRoute = vRetorno.routes.FirstOrDefault();
                                if (vRoute != null)
                                {
                                    // Directions distance.value is in meters, so the check passes
                                    // when the chosen leg of the first route is shorter than 1000
                                    // m.
                                    var vLeg = vRoute.legs.OrderBy(o => o.distance).FirstOrDefault();
                                    if (vLeg != null && vLeg.distance.value < 1000)
                                    {
                                        ret = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        ret = true;
                    }
                }
            }
            catch (Exception vErro)
            {
                throw vErro;
            }
            // Stays false when the response has no content or route, when no leg is found, or when
            // the walking distance is 1000 m or more.
            return ret;
        }
    }

    /// <summary>
    /// Response body of RetornaDadosDoConvite. Dates are preformatted as dd/MM/yyyy HH:mm:ss.
    /// QrCode is filled only in the QR branch, and ListaChaves only in the key branch within the
    /// time window.
    /// </summary>
    public class RetornoDadosVisita
    {
        public int CodigoCliente { get; set; }
        public string Title { get; set; }
        public string NomeFantasia { get; set; }
        public string NomeVisitante { get; set; }
        public string DataInicial { get; set; }
        public string DataFinal { get; set; }
        public string QrCode { get; set; }
        public object ListaChaves { get; set; }
        public bool DentroDoHorario { get; set; }
    }
}
