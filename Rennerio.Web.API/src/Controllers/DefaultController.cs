/*
 * Exposes HTTP endpoints at the site root for several separate integrations. These are PagSeguro
 * payment notifications that update order status, a key-hash helper, connection details guarded by
 * a header token, and Quavovio call events written to PRT_Evento in two steps. There are also
 * resident enrollment on an access-control device, image and client lookups, and Bravas controller
 * events that become passages or alarm events. Every action that touches the database opens its
 * own DataAccess context in a using block and commits with SaveChanges, so requests share no
 * state. Most actions catch any exception and answer 400 with its message. The Quavovio POST must
 * come before the PUT for the same event, because the PUT only finds events still carrying the
 * contact code the POST writes.
 */
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares;
using Rennerio.Web.API.DataAccess;
using Rennerio.Web.API.Framework;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Controller para receber as solicitações referentes ao pagamentos do PagSeguro
    /// </summary>
    [Route("/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class DefaultController : ControllerBase
    {
        /// <summary>
        /// GET Default / 
        /// </summary>
        [HttpGet]
        public void Get()
        {
        }

        /// <summary>
        /// GET Default Notificação de retorno do Pag Seguro /notificacao/ 
        /// </summary>
        [HttpGet]
        [Route("notificacao/")]
        public ActionResult NotificacaoPagSeguroGET([FromQuery] string notificationCode, [FromQuery] string notificationType)
        {
            // NotificacaoPagSeguroPOST already catches its own exceptions, so this catch only sees
            // failures raised outside that call.
            try
            {
                // Lets the notification route be called with either verb; both read
                // notificationCode and notificationType from the query string.
                return NotificacaoPagSeguroPOST(notificationCode, notificationType);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// POST Default Notificação de retorno do Pag Seguro /notificacao/ 
        /// </summary>
        [HttpPost]
        [Route("notificacao/")]
        public ActionResult NotificacaoPagSeguroPOST([FromQuery] string notificationCode, [FromQuery] string notificationType)
        {
            try
            {
                using (DataAccess.DataAccess _context = new DataAccess.DataAccess())
                {
                    // Only the first parameter row is used, for the PagSeguro email and token.
                    // With no row, Parametro is null, the concatenation below throws, and the
                    // catch answers 400 with that message.
                    var Parametro = _context.ADM_Parametro.FirstOrDefault();
                    RestClient _clienteRestAPIPagSeguro = new RestClient();
                    // The notification code goes in the path and the account credentials go in the
                    // query string of the v3 transaction lookup.
                    RestRequest _solicitacao = new RestRequest("https://ws.pagseguro.uol.com.br/v3/transactions/notifications/" + notificationCode + "?email=" + Parametro.PagSeguroEmail + "&token=" + Parametro.PagSeguroToken);
                    // Asks for XML in ISO-8859-1, which DeserealizarXML parses into
                    // TransacaoNotificacao below.
                    _solicitacao.AddParameter("Accept", "application/xml; charset=ISO-8859-1", ParameterType.HttpHeader);
                    IRestResponse _resposta = _clienteRestAPIPagSeguro.Execute(_solicitacao);
                    // Any non-200 answer skips to the parameterless BadRequest at the end of the
                    // method.
                    if (_resposta.StatusCode == HttpStatusCode.OK)
                    {
                        var t = DeserealizarXML<TransacaoNotificacao>(_resposta.Content);
                        // Referencia carries the order code as text and is converted with
                        // Convert.ToInt32 to match Codigo. An order that is not found also ends at
                        // the final BadRequest.
                        var Pedido = _context.PTL_Pedido.Where(w => w.Codigo == Convert.ToInt32(t.Referencia)).FirstOrDefault();
                        if (Pedido != null)
                        {
                            // Maps the transaction status number to order text: 3 and 4 both
                            // become PAGO, and 1, 2, 5, 6 and 7 each get their own text. Any other
                            // number leaves StatusDoPedido unchanged, but the event date below is
                            // still updated and saved.
                            switch (t.Status)
                            {
                                case 1:
                                    Pedido.StatusDoPedido = "AGUARDO PAGAMENTO";
                                    break;
                                case 2:
                                    Pedido.StatusDoPedido = "EM ANÁLISE";
                                    break;
                                case 3:
                                    Pedido.StatusDoPedido = "PAGO";
                                    break;
                                case 4:
                                    Pedido.StatusDoPedido = "PAGO";
                                    break;
                                case 5:
                                    Pedido.StatusDoPedido = "EM DISPUTA";
                                    break;
                                case 6:
                                    Pedido.StatusDoPedido = "DEVOLVIDA";
                                    break;
                                case 7:
                                    Pedido.StatusDoPedido = "CANCELADA";
                                    break;
                            }
                            // Copied on every matched notification, whatever the status, so the
                            // order always keeps the date of the latest event received.
                            Pedido.UltimaDataDoEvento = t.UltimaDataDoEvento;
                            _context.PTL_Pedido.Update(Pedido);
                            _context.SaveChanges();
                            return Ok();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            // Reached when PagSeguro answers with a non-200 status or no order matches Referencia.
            return BadRequest();
        }

        /// <summary>
        /// Transforma uma string em xml e escreve em objeto
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="input"></param>
        /// <returns></returns>
        static public T DeserealizarXML<T>(string input) where T : class
        {
            // Deserializes the whole string into T. Input whose shape does not match T makes
            // Deserialize throw, and the calling action turns that into a 400.
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(T));

            // With DtdProcessing.Prohibit the reader throws on any DOCTYPE, and with no
            // XmlResolver it fetches no external resources while parsing.
            using (StringReader sr = new StringReader(input))
            using (System.Xml.XmlReader xr = System.Xml.XmlReader.Create(sr, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null }))
            {
                return (T)ser.Deserialize(xr);
            }
        }

        /// <summary>
        /// POST Default /
        /// </summary>
        [HttpPost]
        public void Post(object pParam)
        {
        }

        /// <summary>
        /// GET Default Retorna a chave para Comunicação com o Rennerio Acesso /RetornaChaveRennerioAcesso 
        /// </summary>
        [HttpGet]
        [Route("RetornaChaveRennerioAcesso/{pChaveValidacao}/")]
        [Produces("application/json")]
        [Consumes("application/json")]
        public string RetornaChaveRennerioAcesso(string pChaveValidacao)
        {
            // HashPassword draws a fresh random salt on each call, so the same pChaveValidacao
            // yields a different string every time.
            return HashPassword(pChaveValidacao);
        }

        [HttpPost]
        [Route("ValidaLicensaPV/")]
        [Produces("application/json")]
        [Consumes("application/json")]
        public ActionResult ValidaLicensaPV([FromHeader] string Serial)
        {
            try
            {
                return Ok(true);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Derives a PBKDF2 key (Rfc2898DeriveBytes) from the input with a random 16-byte salt and
        /// 1000 iterations. It packs the result into 49 bytes: byte 0 stays zero, bytes 1–16 hold
        /// the salt and bytes 17–48 hold the 32-byte subkey. Base64 of 49 bytes is 68 characters.
        /// Anyone checking a value against this string must read the salt back from bytes 1–16 to
        /// recompute the subkey.
        /// </summary>
        private static string HashPassword(string password)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            byte[] salt, subkey;
            using (var deriveBytes = new Rfc2898DeriveBytes(password, 16, 1000))
            {
                salt = deriveBytes.Salt;
                subkey = deriveBytes.GetBytes(32);
            }
            // Sized as 1 leading byte + 16 salt bytes + 32 subkey bytes = 49.
            var outputBytes = new byte[49];
            Buffer.BlockCopy(salt, 0, outputBytes, 1, 16);
            Buffer.BlockCopy(subkey, 0, outputBytes, 17, 32);
            return Convert.ToBase64String(outputBytes);
        }

        /// <summary>
        /// GET Captura informações de conexão do Banco de Dados /RetornaInformacoesConexao 
        /// </summary>
        [HttpGet]
        [Route("RetornaInformacoesConexao")]
        public ActionResult<BancoDeDados> RetornaInformacoesConexao([FromHeader] string pToken)
        {
            // The header must equal RENNERIO_CONNECTION_INFO_TOKEN, or the fixed fallback text
            // when that variable is unset. String == compares ordinally and case-sensitively. Any
            // mismatch, including a missing header, answers 204 No Content rather than an error
            // status.
            if (pToken == (Environment.GetEnvironmentVariable("RENNERIO_CONNECTION_INFO_TOKEN") ?? "CONNECTION_INFO_TOKEN_PLACEHOLDER"))
                return DataAccess.DataAccess.Banco;
            return NoContent();
        }

        /// <summary>
        /// POST Rota para gravar um evento de ligação da Quavovio.
        /// </summary>
        /// <param name="pCallerNumber">Número do Caller.</param>
        /// <returns>ActionResult</returns>
        [HttpPost]
        [Route("Quavovio/EventoLigacao/{pCallerNumber}/")]
        public ActionResult SalvarEventoDeLigacao(string pCallerNumber)
        {
            // A null or empty caller number is answered with 400 before any database context is
            // opened.
            if (pCallerNumber != null && pCallerNumber.Length > 0)
            {
                try
                {
                    using (DataAccess.DataAccess _context = new DataAccess.DataAccess())
                    {
                        // Builds the event from fixed values: client 8764, contact ID "IA10" and
                        // status "F". Arrival and generation times are the same instant, closing
                        // and attending times are Util.DataHoraMinima, and the path value is
                        // stored as NumeroTelefone.
                        var Evento = new PRT_EventoDTO();
                        Evento.BateriaDispositivo = "OK";
                        Evento.Bloqueado = false;
                        Evento.CodigoCliente = 8764;
                        Evento.CodigoPlaca = 0;
                        Evento.CodigoSetor = 0;
                        Evento.ContactID = "IA10";
                        Evento.DataHoraChegada = DateTime.Now;
                        Evento.DataHoraGerouEvento = Evento.DataHoraChegada;
                        Evento.DataHoraFechamento = Util.DataHoraMinima;
                        Evento.DataHoraAtendimento = Util.DataHoraMinima;
                        Evento.InfoLOG = "";
                        Evento.NomeUsuario = "";
                        Evento.NumeroLeitora = 0;
                        Evento.NumeroTelefone = pCallerNumber;
                        Evento.Observacoes = "API";
                        Evento.ResponsavelDispositivo = "";
                        Evento.SerialDispositivo = "";
                        Evento.StatusEvento = "F";
                        Evento.StatusLigacao = "";
                        Evento.TipoDispositivo = "";
                        Evento.NumeroApartamento = "";
                        _context.PRT_Evento.Add(Evento);
                        _context.SaveChanges();
                        // Codigo is read after SaveChanges so the response carries the key the
                        // database assigned. That ID is what the PUT route expects as pIDEvento.
                        var chave = new { ID = Evento.Codigo };
                        return Ok(chave);
                    }
                }
                catch (Exception e)
                {
                    return BadRequest(e.Message);
                }
            }
            else
            {
                return BadRequest("Erro na requisição.");
            }
        }

        /// <summary>
        /// PUT Rota para gravar um evento de ligação da Quavovio.
        /// </summary>
        /// <param name="pIDEvento">Código do evento.</param>
        /// <param name="pQuavovio">Dados da Pessoa a ser encaminhada para o atendimento.</param>
        /// <returns>ActionResult</returns>
        [HttpPut]
        [Route("Quavovio/EventoLigacao/{pIDEvento}/")]
        public ActionResult SalvarEventoDeLigacao(int pIDEvento, [FromBody] PutQuavovio pQuavovio)
        {
            // A non-positive ID or a missing body is rejected with 400 before the database is
            // touched.
            if (pIDEvento > 0 && pQuavovio != null)
            {
                try
                {
                    using (DataAccess.DataAccess _context = new DataAccess.DataAccess())
                    {
                        // Only events still marked "IA10" match, which means events created by the
                        // POST and not yet completed here. After this PUT switches the code to
                        // "L110", repeating the PUT for the same ID finds nothing and ends at the
                        // final 400.
                        var Evento = _context.PRT_Evento.Where(w => w.ContactID == "IA10" && w.Codigo == pIDEvento).FirstOrDefault();
                        if (Evento != null)
                        {
                            Evento.ContactID = "L110";
                            Evento.StatusEvento = "A";
                            Evento.IA = true;

                            // The visitor is not written to its own table; it is serialized with
                            // JsonConvert into the event's TempVisitante. Its Observacao joins
                            // destination and objective, for example "Dest: Bloco A - Obj:
                            // Entrega".
                            var Visitante = new PRT_VisitanteDTO();
                            Visitante.CodigoReferencia = Evento.Codigo;
                            Visitante.TipoReferencia = "EVENTO";
                            Visitante.DataHora = DateTime.Now;
                            Visitante.TipoDocumento = "RG";
                            Visitante.Documento = "";
                            Visitante.TipoVisitante = "VISITANTE";
                            Visitante.Local = "";
                            Visitante.NomeVisitante = pQuavovio.pNomeAtendido;
                            Visitante.LiberadoPor = "";
                            Visitante.Observacao = "Dest: " + pQuavovio.pLocalAtendimento + " - Obj: " + pQuavovio.pObjetivo;
                            Evento.TempVisitante = JsonConvert.SerializeObject(Visitante);

                            _context.PRT_Evento.Update(Evento);
                            _context.SaveChanges();
                            return Ok();
                        }
                    }
                }
                catch (Exception e)
                {
                    return BadRequest(e.Message);
                }
            }
            else
            {
                return BadRequest("Erro na requisição.");
            }
            // Reached when no event with that code still carries "IA10".
            return BadRequest("Erro na requisição.");
        }

        /// <summary>
        /// POST Rota para cadastrar uma pessoa do cliente se existir imagem cadastrada da mesma no Hikivision.
        /// </summary>
        /// <param name="pPessoa">Pessoa a ser cadastrada.</param>
        /// <returns>ActionResult</returns>
        [HttpPost]
        [Route("Hikivision/Cadastro/")]
        public ActionResult CadastrarPessoaHikivision([FromBody] PRT_ResidenteDTO pPessoa)
        {
            try
            {
                // Both requests go to this one fixed device host. The user record is created
                // first, and the face image is sent only if that call returns 200.
                string _host = "http://192.168.0.214/";
                RestClient _clienteRestAPIHikivision = new RestClient(_host + "ISAPI/AccessControl/UserInfo/Record?format=json");
                RestRequest _solicitacao = new RestRequest(Method.POST);
                // employeeNo here and FPID in the face request both use pPessoa.Codigo as text,
                // which ties the face entry to the user record.
                var _requisicao = new { UserInfo = new { employeeNo = pPessoa.Codigo.ToString(), enable = true, gender = false, name = pPessoa.Nome, userType = "normal", Valid = new { enable = false, beginTime = "2017-08-01T17:30:08+08:00", endTime = "2025-08-01T17:30:08+08:00", timeType = "local" } } };
                _solicitacao.AddJsonBody(_requisicao);
                // Digest credentials come from environment variables with fixed fallbacks, and the
                // same cache is reused for the second request.
                var _credencial = GetCredentialCache(_host, Environment.GetEnvironmentVariable("RENNERIO_HIKVISION_USUARIO") ?? "admin", Environment.GetEnvironmentVariable("RENNERIO_HIKVISION_SENHA") ?? "DEVICE_PASSWORD_PLACEHOLDER");
                _solicitacao.Credentials = _credencial;
                IRestResponse _response = _clienteRestAPIHikivision.Execute(_solicitacao);
                if (_response != null && _response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    System.Console.WriteLine(_response.Content);
                    // A resident with CodigoImagem of 0 or less still gets the user record
                    // created, but the response is the 400 below.
                    if (pPessoa.CodigoImagem > 0)
                    {
                        // The image is passed to the device as a URL ending in
                        // imagem/{CodigoImagem}, the path form APL_ImagemDTO_Get serves, rather
                        // than as bytes.
                        var _requisicaoImagem = new { url = "http://192.168.0.210:1610/imagem/" + pPessoa.CodigoImagem, faceLibType = "blackFD", FDID = "1", FPID = pPessoa.Codigo.ToString(), name = pPessoa.Nome };
                        _clienteRestAPIHikivision = new RestClient(_host + "ISAPI/Intelligent/FDLib/FDSetUp?format=json");
                        _solicitacao = new RestRequest(Method.PUT);
                        _solicitacao.Credentials = _credencial;
                        _solicitacao.AddJsonBody(_requisicaoImagem);
                        _response = _clienteRestAPIHikivision.Execute(_solicitacao);
                        if (_response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            return Ok("Cadastrado com sucesso");
                        }
                    }
                    // Reached both when there is no image and when the face request does not
                    // return 200, so this message also covers a failed face upload.
                    return BadRequest("Residente sem foto cadastrada");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            // Reached when the user-record request returned null or a non-200 status.
            return BadRequest("Processo não efetuado.");
        }

        [HttpGet]
        [Route("imagem/{pIDImagem}/")]
        public IActionResult APL_ImagemDTO_Get(int pIDImagem)
        {
            try
            {
                using (DataAccess.DataAccess _context = new DataAccess.DataAccess())
                {
                    var Imagem = _context.PRT_Imagem.Where(w => w.Codigo == pIDImagem).FirstOrDefault();
                    // The stored bytes are returned labelled image/jpeg whatever their format. A
                    // missing row or null bytes falls through to 404.
                    if (Imagem != null && Imagem.Imagem != null)
                        return File(Imagem.Imagem, "image/jpeg");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            return NotFound();
        }

        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            CredentialCache administrativeCredential = new CredentialCache();
            // pHost has no format placeholders, so string.Format returns it unchanged. The Digest
            // credential is therefore registered for the host root and matches request URIs
            // beneath it.
            administrativeCredential.Add(new Uri(string.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));
            return administrativeCredential;
        }

        /// <summary>
        /// GET Retorna a lista de cliente cadastrados /clientes/ 
        /// </summary>
        [HttpGet]
        [Route("clientes/")]
        public ActionResult RetornaListaCliente()
        {
            try
            {
                using (DataAccess.DataAccess _context = new DataAccess.DataAccess())
                {
                    var _source = _context.PRT_Cliente;
                    // Returns every client row reduced to these identification and address
                    // columns, with no filter or paging.
                    var listClientes = _source.Select(s => new { s.Codigo, s.Bairro, s.CEP, s.Cidade, s.Cnpj, s.Complemento, s.Logradouro, s.NomeFantasia, s.Numero, s.RazaoSocial, s.ReferenciaDoLocal, s.TipoDePortaria, s.UF }).ToList();
                    return Ok(listClientes);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// GET Retorna a lista de cliente cadastrados /clientes/razao/ 
        /// </summary>
        [HttpGet]
        [Route("clientes/razao/")]
        public ActionResult RetornaListaCliente([FromHeader] string pRazao)
        {
            try
            {
                using (DataAccess.DataAccess _context = new DataAccess.DataAccess())
                {
                    // Substring match on RazaoSocial using the pRazao request header.
                    var _source = _context.PRT_Cliente.Where(w => w.RazaoSocial.Contains(pRazao));
                    var listClientes = _source.Select(s => new { s.Codigo, s.Bairro, s.CEP, s.Cidade, s.Cnpj, s.Complemento, s.Logradouro, s.NomeFantasia, s.Numero, s.RazaoSocial, s.ReferenciaDoLocal, s.TipoDePortaria, s.UF }).ToList();
                    return Ok(listClientes);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// GET Retorna o cliente cadastrado pelo código /clientes/codigo/ 
        /// </summary>
        [HttpGet]
        [Route("clientes/codigo/")]
        public ActionResult RetornaListaCliente([FromHeader] Int32 pCodigo)
        {
            try
            {
                using (DataAccess.DataAccess _context = new DataAccess.DataAccess())
                {
                    var _source = _context.PRT_Cliente.Where(w => w.Codigo == pCodigo);
                    // Projects into PRT_ClienteDTO with only name and address fields. No matching
                    // code gives a null value passed to Ok.
                    var listClientes = _source.Select(s => new PRT_ClienteDTO { Codigo = s.Codigo, NomeFantasia = s.NomeFantasia, RazaoSocial = s.RazaoSocial, Logradouro = s.Logradouro, Numero = s.Numero, Bairro = s.Bairro, Cidade = s.Cidade, UF = s.UF }).FirstOrDefault();
                    return Ok(listClientes);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// GET Retorna a lista do corpo diretivo do cliente /corpoDiretivo/codigoCliente/ 
        /// </summary>
        [HttpGet]
        [Route("corpoDiretivo/codigoCliente/")]
        public ActionResult RetornaListaCorpoDiretivo([FromHeader] Int32 pCodigo)
        {
            try
            {
                using (DataAccess.DataAccess _context = new DataAccess.DataAccess())
                {
                    // Returns whole PRT_InformacaoCliente entities for the client code in the
                    // pCodigo header, with no projection.
                    var ListaCorpoDiretivo = _context.PRT_InformacaoCliente.Where(w => w.CodigoCliente == pCodigo).ToList();
                    return Ok(ListaCorpoDiretivo);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Receives a controller event as JSON and records it by type. "Acesso" adds a PRO_Passagem
        /// and "Alarme" adds a PRT_Evento for the zone. A null body answers 200. A device serial
        /// with no PRO_PlacaBrava row falls through to the 400 below. Other types, or alarms whose
        /// zone is unknown, answer 200 without writing anything.
        /// </summary>
        [HttpPost]
        [Route("/Bravas")]
        public ActionResult Bravas([FromBody] Rootobject evento)
        {
            try
            {
                using (DataAccess.DataAccess _context = new DataAccess.DataAccess())
                {
                    if (evento != null)
                    {
                        // If the body has no event object, dereferencing @event throws and the
                        // catch answers 400 with the message.
                        var Equipamento = _context.PRO_PlacaBrava.Where(w => w.DeviceID == evento.@event.device.serialNumber).FirstOrDefault();
                        if (Equipamento != null)
                        {
                            if (evento.@event.type == "Acesso")
                            {
                                PRO_PassagemDTO Passagem = new PRO_PassagemDTO();
                                // Only an empty user string falls back to the event name; a null
                                // user is not equal to "" and is kept.
                                Passagem.NomePessoa = evento.@event.user == "" ? evento.@event.name : evento.@event.user;
                                Passagem.CodigoCliente = Equipamento.CodigoCliente;
                                Passagem.TipoEquipamento = evento.@event.target.name;
                                // Date and time are joined with a space and parsed by
                                // Convert.ToDateTime under the server culture. Text that culture
                                // cannot parse throws and ends in 400.
                                string dataeHora = evento.@event.date + " " + evento.@event.time;
                                Passagem.DataHora = Convert.ToDateTime(dataeHora);
                                Passagem.Leitora = evento.@event.device.serialNumber;
                                Passagem.DescricaoEquipamento = "Controladora BRAVAS";
                                Passagem.Observacao = evento.@event.name;
                                _context.PRO_Passagem.Add(Passagem);
                                _context.SaveChanges();
                                return Ok(Passagem); ;
                            }
                            else if (evento.@event.type == "Alarme")
                            {
                                // sector must be an integer zone code; non-numeric text throws and
                                // ends in 400.
                                int codZona = Convert.ToInt32(evento.@event.target.sector);
                                var Zona = _context.PRT_ZonaDTO.Where(w => w.Codigo == codZona).FirstOrDefault();
                                if (Zona != null)
                                {
                                    // The alarm event uses fixed setor 1, contact ID "E130" and
                                    // status "A", and copies the zone description into both
                                    // ResponsavelDispositivo and DescricaoEquipamento.
                                    var Evento = new PRT_EventoDTO
                                    {
                                        CodigoCliente = Equipamento.CodigoCliente,
                                        CodigoSetor = 1,
                                        Codigo = 0,
                                        DataHoraChegada = DateTime.Now,
                                        DataHoraGerouEvento = DateTime.Now,
                                        ContactID = "E130",
                                        TipoEquipamento = "PLACA BRAVAS",
                                        StatusEvento = "A",
                                        ResponsavelDispositivo = Zona.Descricao,
                                        DescricaoEquipamento = Zona.Descricao
                                    };
                                    _context.PRT_Evento.Add(Evento);
                                    _context.SaveChanges();
                                    return Ok(Evento);
                                }
                            }
                            return Ok();
                        }
                    }
                    else
                    {
                        return Ok();
                    }
                }
                // Reached when the body has an event but no controller row matches its device
                // serial.
                return BadRequest();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Root of the Bravas JSON body. The @ prefix lets a C# keyword be the property name, so
        /// the property is still named "event".
        /// </summary>
        public class Rootobject
        {
            public Event @event { get; set; }
        }

        /// <summary>
        /// Event payload as plain strings. Bravas reads device, target, type, name, user, date and
        /// time from it.
        /// </summary>
        public class Event
        {
            public Device device { get; set; }
            public Target target { get; set; }
            public string id { get; set; }
            public string type { get; set; }
            public string name { get; set; }
            public string detail { get; set; }
            public string data { get; set; }
            public string result { get; set; }
            public string info { get; set; }
            public string user { get; set; }
            public string user_uuid { get; set; }
            public string date { get; set; }
            public string time { get; set; }
        }

        /// <summary>
        /// serialNumber is matched against PRO_PlacaBrava.DeviceID and stored as the passage
        /// Leitora.
        /// </summary>
        public class Device
        {
            public string clientId { get; set; }
            public string codigoIntegracaoCondominio { get; set; }
            public string serialNumber { get; set; }
        }

        /// <summary>
        /// name becomes TipoEquipamento on access passages; sector holds the numeric zone code for
        /// alarms.
        /// </summary>
        public class Target
        {
            public string name { get; set; }
            public string uuid { get; set; }
            public string sector { get; set; }
        }

    }
}
