/*
 * Serves visitor invitations and visitor-driven door triggering behind a shared API token read
 * from the RENNERIO_TOTEN_TOKEN environment variable. Invite tokens in routes and bodies are
 * hexadecimal strings parsed into the integer Codigo of a PRT_UtechUsuario (QR) or
 * PRT_ChaveVirtual (virtual key) row. RetornaDadosDoConvite returns invite data and binds the row
 * to the calling device. The passive-QR and location endpoints check the key's time window, decode
 * the scanned trigger with desconvertAcionadorQR, optionally check walking distance, and then call
 * acionar, which posts to a remote trigger service. Each action opens its own DataAccess and turns
 * exceptions into a 400 carrying the message.
 */
using Rennerio.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;

namespace Rennerio.API.Controllers.V3.Controllers
{
    [Route("meuVisitante")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class MeuVisitanteController : ControllerBase
    {
        /// <summary>
        /// static readonly, so the variable is read once when the type initializes and a changed
        /// value needs a process restart; the string.Equals checks against it are ordinal and
        /// case-sensitive.
        /// </summary>
        static readonly string TokenAPI = Environment.GetEnvironmentVariable("RENNERIO_TOTEN_TOKEN") ?? "API_TOKEN_PLACEHOLDER";

        [HttpGet]
        [Route("retornaDadosDoConvite/{pTokenAPI}/{pType}/{pToken}/")]
        [Produces(typeof(RetornoDadosVisita))]
        public ActionResult RetornaDadosDoConvite(string pTokenAPI, string pType, string pToken,[FromHeader]string IdDevice)
        {
            try
            {
                // Both gates must pass: a non-empty IdDevice header and an exact match of the
                // route token. Either failure returns 401 before the database is opened.
                if (string.IsNullOrEmpty(IdDevice) || !TokenAPI.Equals(pTokenAPI))
                    return Unauthorized();

                // Hex parse: for example, "1A" becomes 26. A non-hex token throws FormatException,
                // which the catch returns as 400.
                Int32 _codigo = Convert.ToInt32(pToken, 16);
                DateTime _dataAgora = DateTime.Now;
                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    RetornoDadosVisita _retorno = new RetornoDadosVisita();

                    // Only pType "QR" (case-sensitive) reads PRT_UtechUsuario; any other value,
                    // including a typo, falls to the virtual-key table.
                    if (pType.Equals("QR"))
                    {
                        var _qrCode = _db.PRT_UtechUsuario.Where(w => w.Codigo.Equals(_codigo)).FirstOrDefault();
                        if (_qrCode == null)
                            throw new Exception("Autorização do visitante não encontrada!");

                        // Device binding: once Observacao carries the marker suffix, only the
                        // device whose IdDevice plus that suffix equals it exactly may read the
                        // invite again; a different device gets a 400 with this message.
                        if (_qrCode.Observacao.Contains("!@#$%") && !_qrCode.Observacao.Equals(IdDevice + "!@#$%"))
                            throw new Exception("Autorização do visitante ja utilizada em outro dispositivo!");

                        _retorno.CodigoCliente = _qrCode.CodigoCliente;
                        _retorno.NomeVisitante = _qrCode.Nome;
                        _retorno.DataInicial = _qrCode.HoraInicial.ToString("dd/MM/yyyy HH:mm:ss");
                        _retorno.DataFinal = _qrCode.HoraFinal.ToString("dd/MM/yyyy HH:mm:ss");
                        _retorno.QrCode = _qrCode.QrCode;
                        // Both bounds are inclusive: with HoraInicial 10:00 and HoraFinal 12:00, a
                        // request at exactly 12:00:00 still counts as inside.
                        _retorno.DentroDoHorario = _dataAgora >= _qrCode.HoraInicial && _dataAgora <= _qrCode.HoraFinal;


                        // The row is claimed for this device even when the request is outside the
                        // time window, and a repeat read from the same device rewrites the same
                        // value. The change is persisted only by SaveChanges further down.
                        _qrCode.Observacao = IdDevice + "!@#$%";
                        _db.PRT_UtechUsuario.Update(_qrCode);
                    }
                    else
                    {
                        var _chavevirtual = _db.PRT_ChaveVirtual.Where(w => w.Codigo.Equals(_codigo)).FirstOrDefault();
                        if (_chavevirtual == null)
                            throw new Exception("Autorização do visitante não encontrada!");

                        if (_chavevirtual.Observacao.Contains("!@#$%") && !_chavevirtual.Observacao.Equals(IdDevice + "!@#$%"))
                            throw new Exception("Autorização do visitante ja utilizada em outro dispositivo!");


                        _retorno.CodigoCliente = _chavevirtual.CodigoCliente;
                        _retorno.NomeVisitante = _chavevirtual.Nome;
                        _retorno.DataInicial = _chavevirtual.HoraInicial.ToString("dd/MM/yyyy HH:mm:ss");
                        _retorno.DataFinal = _chavevirtual.HoraFinal.ToString("dd/MM/yyyy HH:mm:ss");

                        // Triggers are listed only inside the window, and outside it ListaChaves
                        // stays null. Only triggers with HabilitaAppVisitante appear, ordered by
                        // Ordem as anonymous Codigo/Descricao pairs.
                        if (_dataAgora >= _chavevirtual.HoraInicial && _dataAgora <= _chavevirtual.HoraFinal)
                        {
                            var _Acionadores =
                            (from s in _db.PRT_Acionador.Where(w => w.CodigoCliente == _retorno.CodigoCliente && w.HabilitaAppVisitante).OrderBy(o => o.Ordem)
                             select new { s.Codigo, s.Descricao }).ToList();

                            _retorno.ListaChaves = _Acionadores;
                        }

                        _retorno.DentroDoHorario = _dataAgora >= _chavevirtual.HoraInicial && _dataAgora <= _chavevirtual.HoraFinal;

                        _chavevirtual.Observacao = IdDevice + "!@#$%";
                        _db.PRT_ChaveVirtual.Update(_chavevirtual);
                    }
                        

                    // Shared by both branches. A missing client does not fail the call but yields
                    // the fallback Title and "DESCONHECIDO", and appending "" turns a null
                    // NomeFantasia into an empty string before ToUpper.
                    var _cliente = _db.PRT_Cliente.Where(w => w.Codigo.Equals(_retorno.CodigoCliente)).FirstOrDefault();
                    _retorno.Title = _cliente == null ? "QR CODE" : "QR CODE - " + _cliente.NomeFantasia;

                    _retorno.NomeFantasia = _cliente == null ? "DESCONHECIDO" : (_cliente.NomeFantasia + "").ToUpper();

                    // Saves the device claim for either branch. Any exception earlier, such as a
                    // mismatched device, skips this call, so nothing is written.
                    _db.SaveChanges();

                    return Ok(_retorno);
                } 
                
            }
            catch (Exception ex)
            {
                // The messages thrown above reach the caller verbatim as the 400 body.
                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("retornaClientePorCodigo/{pTokenAPI}/{pCodigoCliente}/")]
        private ActionResult RetornaClientePorCodigo(string pTokenAPI, int pCodigoCliente)
        {
            try
            {
                if (TokenAPI.Equals(pTokenAPI))
                    return Unauthorized();

                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    // Projects only the code, trade name and legal name. FirstOrDefault gives null
                    // when no client matches, and that null is what Ok receives.
                    var _cliente = (from s in _db.PRT_Cliente.Where(w => w.Codigo.Equals(pCodigoCliente))
                                    select new
                                    {
                                        codigo = s.Codigo,
                                        nomeFantasia = s.NomeFantasia,
                                        razaoSocial = s.RazaoSocial
                                    }
                               ).FirstOrDefault();

                    return Ok(_cliente);
                }
                    
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("retornaQrAtivo/{pTokenAPI}/{pToken}/")]
        private ActionResult RetornaUsuarioQRCode(string pTokenAPI, string pToken)
        {
            try
            {
                if (TokenAPI.Equals(pTokenAPI))
                    return Unauthorized();

                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    // Uses the same hex decoding as RetornaDadosDoConvite; the whole
                    // PRT_UtechUsuario row, or null, is returned.
                    Int32 _codigo = Convert.ToInt32(pToken, 16);
                    var _qrCode = _db.PRT_UtechUsuario.Where(w => w.Codigo.Equals(_codigo)).FirstOrDefault();
                    return Ok(_qrCode);
                }
                    
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("retornaKeyEQrPassivo/{pTokenAPI}/{pToken}/")]
        private ActionResult RetornaUsuarioChaveVirtual(string pTokenAPI, string pToken)
        {
            try
            {
                if (TokenAPI.Equals(pTokenAPI))
                    return Unauthorized();

                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    Int32 _codigo = Convert.ToInt32(pToken, 16);
                    // Returns the whole PRT_ChaveVirtual row, or null, with no time-window or
                    // device check.
                    var _qrCode = _db.PRT_ChaveVirtual.Where(w => w.Codigo.Equals(_codigo)).FirstOrDefault();
                    return Ok(_qrCode);
                }
                    
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        //Acionamento apos ler qr code
        [HttpPost]
        [Route("acionaPorLeituraQRPassivo/{pTokenAPI}/")]
        public ActionResult VisitantePassivo(string pTokenAPI, [FromBody] Passivo pLeitura)
        {
            try
            {
                if (!TokenAPI.Equals(pTokenAPI))
                    return Unauthorized();

                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    // pLeitura.token identifies the virtual key in hex, while pLeitura.qrLido
                    // separately carries the scanned trigger payload. An unknown key skips to the
                    // bare 400 at the end.
                    Int32 _codigoChaveVirtual = Convert.ToInt32(pLeitura.token, 16);
                    DateTime _dataAgora = DateTime.Now;
                    var _chave = _db.PRT_ChaveVirtual.Where(w => w.Codigo.Equals(_codigoChaveVirtual)).FirstOrDefault();
                    if (_chave != null)
                    {
                        // Rejects only requests strictly before HoraInicial or strictly after
                        // HoraFinal, so the window is inclusive at both ends.
                        if (_dataAgora < _chave.HoraInicial || _dataAgora > _chave.HoraFinal)
                            return BadRequest("Data invalida");

                        Int32 _acicodigo = desconvertAcionadorQR(pLeitura.qrLido);

                        var _acionador = _db.PRT_Acionador.Where(w => w.Codigo == _acicodigo).FirstOrDefault();
                        // The trigger must belong to the same client as the key, so a key cannot
                        // open another client's trigger.
                        if (_acionador == null || _acionador.CodigoCliente != _chave.CodigoCliente)
                            return BadRequest("Acionador não encontrado");

                        MobileController _mobileController = new MobileController();
                        // Residents are messaged before the trigger fires. The notifier swallows
                        // all of its errors, so a failed SMS never blocks the opening.
                        notificaVisitanteQRPassivoChegou(_db, _chave, _mobileController);
                        

                        // The key argument is the client code in uppercase hex plus "$00": for
                        // example, CodigoCliente 255 gives "FF$00". The remote response body is
                        // returned as-is.
                        return Ok(acionar(_acionador.CodigoCliente.ToString("X") + "$00", _acicodigo));
                    }
                }
                
                return BadRequest();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [Route("acionaPorLeituraQRPassivoPorLocalizacao/{pLat}/{pLong}/{pTokenAPI}/")]
        public ActionResult VisitantePassivoPorLocalizacao(string pTokenAPI, string pLat, string pLong, [FromBody] Passivo pLeitura)
        {
            try
            {
                if (!TokenAPI.Equals(pTokenAPI))
                    return Unauthorized();

                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    Int32 _codigoChaveVirtual = Convert.ToInt32(pLeitura.token, 16);
                    DateTime _dataAgora = DateTime.Now;
                    var _chave = _db.PRT_ChaveVirtual.Where(w => w.Codigo.Equals(_codigoChaveVirtual)).FirstOrDefault();
                    if (_chave != null)
                    {
                        if (_dataAgora < _chave.HoraInicial || _dataAgora > _chave.HoraFinal)
                            return BadRequest("Data invalida");

                        Int32 _acicodigo = desconvertAcionadorQR(pLeitura.qrLido);

                        var _acionador = _db.PRT_Acionador.Where(w => w.Codigo == _acicodigo).FirstOrDefault();

                        // Unlike VisitantePassivo, this throws instead of returning, which the
                        // catch still turns into a 400 with the same message; no SMS is sent on
                        // this route.
                        if (_acionador == null || _acionador.CodigoCliente != _chave.CodigoCliente)
                            throw new Exception("Acionador não encontrado");

                        // Decimal commas become dots before joining, so "-23,5" and "-46,6" form
                        // the origin "-23.5,-46.6". A false result falls through to the bare 400
                        // below.
                        if (ValidaDistanciaAcionamento(pLat.Replace(',', '.') + "," + pLong.Replace(',', '.'), _acionador.CodigoCliente.ToString(), _db))
                        {
                            return Ok(acionar(_acionador.CodigoCliente.ToString("X") + "$00", _acionador.Codigo));
                        }

                    }
                    
                }

                return BadRequest();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        //Acionamento aberto de qualquer ambiente
        [HttpGet]
        [Route("acionarChave/{pTokenAPI}/{pChaveUsuario}/{pCodigoAcionador}/")]
        public ActionResult Acionar(String pTokenAPI, String pChaveUsuario, int pCodigoAcionador)
        {
            if (!TokenAPI.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                // No trigger, client or key lookup happens here, and the chave prefix comes from a
                // fixed number rather than from a record.
                return Ok(acionar(8899.ToString("X") + "$00", pCodigoAcionador));
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        //Acionamento aberto validando a distancia entre o local e o ambiente
        [HttpGet]
        [Route("acionarChaveLocalizacao/{pTokenAPI}/{pChaveUsuario}/{pLatitude}/{pLongitude}/{pCodigoAcionador}/")]
        public ActionResult AcionarLocalizacao(String pTokenAPI, String pChaveUsuario, string pLatitude, string pLongitude, int pCodigoAcionador)
        {
            if (!TokenAPI.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                Rennerio.Classes.PRT_AcionadorDTO retorno = null;

                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    // Looks up the trigger only to learn its client, whose address drives the
                    // distance check; an out-of-range position gives the 400 "Fora do raio de
                    // abertura.".
                    retorno = _db.PRT_Acionador.Where(w => w.Codigo == pCodigoAcionador).FirstOrDefault();

                    if (retorno == null)
                        throw new Exception("Acionador não encontrado");

                    var res = ValidaDistanciaAcionamento(pLatitude.Replace(',', '.') + "," + pLongitude.Replace(',', '.'), retorno.CodigoCliente.ToString(), _db);

                    if (res)
                    {
                        return Ok(acionar(retorno.CodigoCliente.ToString("X") + "$00", retorno.Codigo));
                    }
                    return BadRequest("Fora do raio de abertura.");
                }

            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        #region[ Metodos ]

        /// <summary>
        /// The scanned QR payload is base64 of UTF-8 JSON holding one integer: for example, "NDI="
        /// decodes to "42" and then to 42. Bad base64 or non-integer JSON throws, and zero or
        /// negative codes are rejected.
        /// </summary>
        private Int32 desconvertAcionadorQR(String pQr)
        {
            try
            {
                byte[] _data = Convert.FromBase64String(pQr);
                string _Dados = Encoding.UTF8.GetString(_data);
                Int32 _codigo = JsonConvert.DeserializeObject<Int32>(_Dados);

                if (_codigo <= 0)
                    throw new Exception("QRCode inválido");


                return _codigo;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Best-effort SMS: the whole body is wrapped, so the method never throws. SingleOrDefault
        /// raises when two apartments match, and the outer catch absorbs that, so no message goes
        /// out.
        /// </summary>
        private void notificaVisitanteQRPassivoChegou(DataAccess.DataAccess db, Rennerio.Classes.PRT_ChaveVirtualDTO chave, MobileController mobileController)
        {
            try
            {
                var _apartamento = db.PRT_Apartamento.SingleOrDefault(s =>
                    s.CodigoCliente == chave.CodigoCliente &&
                    s.NumeroApartamento == chave.NumeroApartamento);

                // Only apartments opted in through RecebeSMSVisitante are notified, and only
                // residents with a non-empty CelularUm are messaged.
                if (_apartamento != null && _apartamento.RecebeSMSVisitante)
                {
                    var _listaResidentes = db.PRT_Residente.Where(w => w.CodigoCliente == chave.CodigoCliente
                                                && w.NumeroApartamento == chave.NumeroApartamento
                                                && w.CelularUm != null
                                                && w.CelularUm.Length > 0).ToList();

                    if (_listaResidentes != null && _listaResidentes.Count > 0)
                    {
                        // The first ADM_Parametro row is passed as the SMS sending configuration,
                        // unchanged for every resident.
                        var _parametroSendPulse = db.ADM_Parametro.FirstOrDefault();

                        foreach (var _residente in _listaResidentes)
                        {
                            // A try per resident, so one failed number does not stop the rest of
                            // the loop.
                            try
                            {
                                mobileController.SendSMSSendPulse(_parametroSendPulse, _residente.CelularUm, "Seu visitante " + chave.Nome + " já esta na portaria!");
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
        }

        /// <summary>
        /// POSTs with chave and the trigger code as path segments and returns the response body.
        /// Any non-success status throws "Erro ao acionar", which each caller's catch reports as
        /// 400.
        /// </summary>
        private string acionar(string chave, int codigoAcionador)
        {
            var _client = new RestSharp.RestClient(String.Format("http://203.0.113.10:2156/Mobile/Acionar/MOBILE_TOKEN_PLACEHOLDER/{0}/{1}/", chave, codigoAcionador));
            var _response = _client.Execute(new RestSharp.RestRequest(RestSharp.Method.POST));
            if (_response.IsSuccessful)
                return _response.Content;

            throw new Exception("Erro ao acionar");
        }

        private bool ValidaDistanciaAcionamento(string pLatLngOut, string pCodigoCliente, DataAccess.DataAccess db) //parametros localicao visitante
        {
            bool retorno = false;
            try
            {
                // The client code arrives as text and is converted inside the query. When no such
                // client exists the method returns false, while a client with ValidaPerimetro off
                // returns true without any external call.
                var _cliente = db.PRT_Cliente.Where(w => w.Codigo == Convert.ToInt32(pCodigoCliente)).FirstOrDefault();
                if (_cliente != null)
                {
                    if (_cliente.ValidaPerimetro)
                    {
                        // The destination is the client's street, number, district, city and state
                        // joined with '+', passed as an address string to the Google Directions
                        // API in walking mode.
                        var _destino = _cliente.Logradouro + "+" + _cliente.Numero + "+" + _cliente.Bairro + "+" + _cliente.Cidade + "+" + _cliente.UF;

                        var client = new RestSharp.RestClient("https://maps.googleapis.com/maps/api/directions/json?origin=" + pLatLngOut + "&destination=" + _destino + "&mode=walking&key=GOOGLE_MAPS_API_KEY_PLACEHOLDER");
                        var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                        request.AddHeader("content-type", "application/json");
                        RestSharp.IRestResponse response = client.Execute(request);

                        if (response.Content != null)
                        {
                            Classes.Auxiliares.Google.Maps maps = JsonConvert.DeserializeObject<Classes.Auxiliares.Google.Maps>(response.Content);

                            if (maps != null)
                            {
                                var _routes = maps.routes.FirstOrDefault();

                                if (_routes != null)
                                {
                                    // Only the first route is used; its legs are ordered by
                                    // distance and the shortest is taken.
                                    var _legs = _routes.legs.OrderBy(o => o.distance).FirstOrDefault();

                                    if (_legs != null)
                                    {
                                        // Directions distance.value is in metres, so the walk must
                                        // be under 1 km: 999 passes and 1000 fails. Any null along
                                        // the way leaves the result false.
                                        if (_legs.distance.value < 1000)
                                            retorno = true;

                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        retorno = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Query or HTTP errors propagate to the calling action, which reports them as 400.
                throw ex;
            }

            return retorno;
        }

        #endregion
    }

    /// <summary>
    /// Response of RetornaDadosDoConvite. Dates are preformatted "dd/MM/yyyy HH:mm:ss" strings,
    /// QrCode is set only for the QR branch, and ListaChaves is typed object so it can carry the
    /// anonymous trigger list or stay null.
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
