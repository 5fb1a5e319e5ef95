/*
 * Connects outside devices and services to the application database through anonymous root-routed
 * HTTP endpoints. Two endpoints log in to a fixed DVR address and turn its plain-text key=value
 * replies into disk and camera objects. A payment-notification pair looks up the transaction and
 * rewrites the matching order's status. Other endpoints register a resident and face photo on an
 * access-control device over Digest auth, serve stored images, list clients and record events
 * pushed by a door controller. Each database action opens and disposes its own DataAccess context,
 * so actions share no state, and the nested classes at the end give the shapes of the parsed and
 * bound data.
 */
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.SqlServer.Server;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Mail;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using Rennerio.API.Classes.Auxiliares;
using static System.Collections.Specialized.BitVector32;

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// Routes are relative to the site root, and IgnoreApi keeps every action here out of the
    /// generated API description.
    /// </summary>
    [Route("/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class DefaultController : ControllerBase
    {

        /// <summary>
        /// Returns the DVR's storage report as a DiskList, or an empty 200 when the device does not
        /// answer with 200. Parsing is not wrapped in try/catch, so a parse exception escapes to
        /// the framework.
        /// </summary>
        [HttpGet]
        [Route("StatusDVRHD/")]
        public ActionResult StatusDvrHD()
        {
            // The DVR address, port and CGI action are fixed here. StatusDvrCAM calls the same
            // host with a different action.
            var client = new RestClient("http://203.0.113.10:9038/cgi-bin/storageDevice.cgi?action=getDeviceAllInfo");
            var request = new RestRequest(Method.GET);
            // User and password come from environment variables. Each falls back to a literal when
            // its variable is unset.
            request.Credentials = new System.Net.NetworkCredential(Environment.GetEnvironmentVariable("RENNERIO_DVR_USUARIO") ?? "admin", Environment.GetEnvironmentVariable("RENNERIO_DVR_SENHA") ?? "CHANGE_ME");
            // Execute runs synchronously and blocks the request thread until the DVR replies or
            // the call fails.
            IRestResponse response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                DiskList lista = new DiskList();
                lista.info = new List<DiskInfo>();


                string inputString = response.Content;
                // The reply is one key=value pair per line. A trailing carriage return stays in
                // the value until the Trim calls below.
                string[] lines = inputString.Split('\n');
                DiskInfo diskInfo = null;
                foreach (string line in lines)
                {
                    // Split('=') with no limit skips any line whose value itself contains '=',
                    // because such a line yields more than two parts.
                    string[] parts = line.Split('=');
                    if (parts.Length == 2)
                    {
                        string key = parts[0].Trim();
                        string value = parts[1].Trim();

                        // Only the disk-0 prefix is removed. Keys for other disks keep their
                        // prefix, but the Contains checks below still match them.
                        key = key.Replace("list.info[0].", "");
                        // Parse the key and value and store in a list of diskInfo objects
                        for (int i = 0; i <= 3; i++)
                        {
                            // Each key is tested once for every detail index 0 to 3. For example,
                            // "Detail[2].Path" is assigned when i is 2, and on passes 0, 1 and 3
                            // it falls through to the unknown-key log. HealthDataFlag, Name and
                            // State are handled only on the i == 0 pass.
                            if (key.Contains("Detail[" + i.ToString() + "].IsError"))
                            {
                                // A detail line that arrives before any HealthDataFlag line
                                // creates the disk being built lazily.
                                if (diskInfo == null)
                                {
                                    diskInfo = new DiskInfo();
                                    diskInfo.Detail = new List<DiskInfo.DiskDetail>();
                                }
                                // IsError opens a new detail entry, so for each detail it must
                                // come before Path, TotalBytes, Type and UsedBytes, which write to
                                // the last entry added.
                                diskInfo.Detail.Add(new DiskInfo.DiskDetail { IsError = bool.Parse(value) });
                            }
                            else if (key.Contains("Detail[" + i.ToString() + "].Path"))
                            {
                                // Writes to the most recently added detail. Without a preceding
                                // IsError line, the list is empty and the index is out of range.
                                diskInfo.Detail[diskInfo.Detail.Count - 1].Path = value;
                            }
                            else if (key.Contains("Detail[" + i.ToString() + "].TotalBytes"))
                            {
                                // double.Parse uses the server's current culture, so the decimal
                                // separator the device sends must match it, or a FormatException
                                // is thrown.
                                diskInfo.Detail[diskInfo.Detail.Count - 1].TotalBytes = double.Parse(value);
                            }
                            else if (key.Contains("Detail[" + i.ToString() + "].Type"))
                            {
                                diskInfo.Detail[diskInfo.Detail.Count - 1].Type = value;
                            }
                            else if (key.Contains("Detail[" + i.ToString() + "].UsedBytes"))
                            {
                                diskInfo.Detail[diskInfo.Detail.Count - 1].UsedBytes = double.Parse(value);
                            }
                            else if (key.Contains("HealthDataFlag") && i == 0)
                            {
                                // Start a new disk info entry if HealthDataFlag is found
                                if (diskInfo != null)
                                {
                                    // A HealthDataFlag line closes the disk built so far by
                                    // pushing it into the result list, then starts a fresh one.
                                    lista.info.Add(diskInfo);
                                }
                                diskInfo = new DiskInfo();
                                diskInfo.Detail = new List<DiskInfo.DiskDetail>();
                                // The flag is written to the last entry of lista.info, which is
                                // the disk just pushed, not the new diskInfo created two lines
                                // above.
                                lista.info[lista.info.Count - 1].HealthDataFlag = int.Parse(value);
                            }
                            else if (key.Contains("Name") && i == 0)
                            {
                                // Name and State also go to the last pushed disk in lista.info
                                // rather than to the disk currently being built.
                                lista.info[lista.info.Count - 1].Name = value;
                            }
                            else if (key.Contains("State") && i == 0)
                            {
                                lista.info[lista.info.Count - 1].State = value;
                            }
                            else
                            {
                                // Logs every key the chain does not handle, including the repeats
                                // produced by the index loop for detail keys.
                                Console.WriteLine("Chave desconhecida: " + key);
                            }
                        }
                    }


                }



                // Print the diskInfo objects
                foreach (DiskInfo info in lista.info)
                {
                    // Dumps the parsed disks to the console before the same object is returned as
                    // JSON.
                    Console.WriteLine(string.Format("Name: {0}, State: {1}, HealthDataFlag: {2}",
                        info.Name, info.State, info.HealthDataFlag));
                    foreach (DiskInfo.DiskDetail detail in info.Detail)
                    {
                        Console.WriteLine(string.Format("  Detail - Path: {0}, TotalBytes: {1}, Type: {2}",
                            detail.Path, detail.TotalBytes, detail.Type));
                    }
                }



                return Ok(lista);
            }
            else
            {
                // A non-200 reply from the DVR is still answered with 200 and an empty body.
                return Ok();
            }


        }



        /// <summary>
        /// Returns the DVR's camera list parsed by ParseInputString, or an empty 200 when the
        /// device does not answer with 200.
        /// </summary>
        [HttpGet]
        [Route("StatusDVRCAM/")]
        public ActionResult StatusDvrCAM()
        {
            var client = new RestClient("http://203.0.113.10:9038/cgi-bin/LogicDeviceManager.cgi?action=getCameraAll");
            var request = new RestRequest(Method.GET);
            request.Credentials = new System.Net.NetworkCredential(Environment.GetEnvironmentVariable("RENNERIO_DVR_USUARIO") ?? "admin", Environment.GetEnvironmentVariable("RENNERIO_DVR_SENHA") ?? "CHANGE_ME");

            IRestResponse response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                string inputString = response.Content;
                // Parsing and conversion errors are not caught here and propagate out of the
                // action.
                List<Camera> cameras = ParseInputString(inputString);

                return Ok(cameras);
            }
            else
            {
                return Ok();
            }


        }

        /// <summary>
        /// Groups key=value lines by the first bracketed index in each key and returns one Camera
        /// per index change. It assumes the indices arrive in order 0, 1, 2 and so on, because
        /// cameraIndex advances by one for each new camera instead of taking the index read from
        /// the key.
        /// </summary>
        static List<Camera> ParseInputString(string inputString)
        {
            List<Camera> cameras = new List<Camera>();
            Camera camera = null;
            int cameraIndex = -1;

            // RemoveEmptyEntries drops blank lines, including a trailing newline at the end of the
            // reply.
            foreach (var line in inputString.Split('\n', StringSplitOptions.RemoveEmptyEntries))
            {
                // The split is limited to two parts, so a value that contains '=' is kept whole.
                var keyValue = line.Trim().Split(new[] { '=' }, 2);
                if (keyValue.Length == 2)
                {
                    var key = keyValue[0];
                    var value = keyValue[1];

                    // Extract camera index from the key
                    var indexParts = key.Split('[', ']');
                    // Split on both brackets makes "cameras[3].Enable" become ["cameras", "3",
                    // ".Enable"], so element 1 holds the index. Lines with no numeric index are
                    // skipped.
                    if (indexParts.Length < 2 || !int.TryParse(indexParts[1], out int currentCameraIndex))
                        continue;

                    // Check if we are moving to a new camera
                    if (camera == null || cameraIndex != currentCameraIndex)
                    {
                        // Channel and UniqueChannel start as the parsed index. If the reply
                        // carries those keys as well, SetProperty overwrites them later.
                        camera = new Camera
                        {
                            Channel = currentCameraIndex,
                            UniqueChannel = currentCameraIndex,
                            DeviceInfo = new DeviceInfo()
                        };
                        cameras.Add(camera);
                        // If the first index seen were 2, cameraIndex would go from -1 to 0, and
                        // every later line with index 2 would still differ and start yet another
                        // Camera.
                        cameraIndex++;
                    }

                    // Map values to the corresponding properties
                    if (key.Contains("DeviceInfo"))
                    {
                        // Keys that mention DeviceInfo are applied to the nested DeviceInfo
                        // object. All other keys are applied to the Camera itself.
                        SetProperty(camera.DeviceInfo, key, value);
                    }
                    else
                    {
                        SetProperty(camera, key, value);
                    }
                }
            }

            return cameras;
        }

        /// <summary>
        /// Sets the property whose name follows the bracketed index in propertyName, using
        /// reflection. Names that match no property are silently ignored.
        /// </summary>
        static void SetProperty(object obj, string propertyName, string propertyValue)
        {
            // For example, "cameras[0].Enable" splits into ["cameras[0", "Enable"], and element 1
            // is the property name.
            var propertyNameWithoutSuffix = propertyName.Split("].", StringSplitOptions.None);
            if (propertyName.Contains("DeviceInfo"))
            {
                // For example, "cameras[0].DeviceInfo.Address" yields "Address".
                // "cameras[0].DeviceInfo.VideoInputs[0].MainStreamUrl" yields a name with
                // brackets, which matches no property and is skipped.
                propertyNameWithoutSuffix = propertyName.Split("].DeviceInfo.", StringSplitOptions.None);
            }

            // GetProperty is case-sensitive and only sees public instance properties, so the key
            // suffix must match the property name exactly.
            var property = obj.GetType().GetProperty(propertyNameWithoutSuffix[1]);
            if (property != null)
            {
                // Convert.ChangeType parses "true" into a bool and "554" into an int. Text that
                // does not fit the target type throws, and nothing here catches it.
                var convertedValue = Convert.ChangeType(propertyValue, property.PropertyType);
                property.SetValue(obj, convertedValue);
            }
        }



        /// <summary>
        /// The GET form accepts the same query parameters and delegates to the POST action, so both
        /// verbs behave the same.
        /// </summary>
        [HttpGet]
        [Route("notificacao/")]
        public ActionResult NotificacaoPagSeguroGET([FromQuery] string notificationCode, [FromQuery] string notificationType)
        {
            try
            {
                return NotificacaoPagSeguroPOST(notificationCode, notificationType);
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por alterar o status do PTL_Pedido
        /// </summary>
        /// <param name="notificationCode">código da notificação</param>
        [HttpPost]
        [Route("notificacao/")]
        public ActionResult NotificacaoPagSeguroPOST([FromQuery] string notificationCode, [FromQuery] string notificationType)
        {



            try
            {

                // A context is opened per notification. The first parameter row supplies the
                // account email and token used in the lookup URL.
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    ADM_ParametroDTO objParametro = db.ADM_Parametro.FirstOrDefault();


                    RestClient client = new RestClient();
                    // notificationCode, email and token are concatenated into the query without
                    // URL encoding. If no parameter row exists, objParametro is null, the
                    // dereference throws, and the catch turns it into a 400.
                    RestRequest request = new RestRequest("https://ws.pagseguro.uol.com.br/v3/transactions/notifications/" + notificationCode + "?email=" + objParametro.PagSeguroEmail + "&" + "token=" + objParametro.PagSeguroToken, Method.GET, DataFormat.Xml);

                    // Asks for XML in ISO-8859-1, which is what the deserializer below reads.
                    request.AddParameter("Accept", "application/xml; charset=ISO-8859-1", ParameterType.HttpHeader);
                    IRestResponse restResponse = client.Execute(request);

                    if (restResponse.StatusCode == HttpStatusCode.OK)
                    {
                        // DeserealizarXML throws on XML that does not match TransacaoNotificacao,
                        // and the outer catch reports that as a 400.
                        TransacaoNotificacao transacao = DeserealizarXML<TransacaoNotificacao>(restResponse.Content);

                        // The transaction reference is taken as the order's integer code. A
                        // non-numeric reference throws and ends in a 400 with the exception
                        // message.
                        PTL_PedidoDTO pedido = db.PTL_Pedido.Where(w => w.Codigo == Convert.ToInt32(transacao.Referencia)).FirstOrDefault();

                        if (pedido != null)
                        {

                            // Statuses 3 and 4 both map to PAGO. Any status outside 1 to 7 leaves
                            // StatusDoPedido as it was, but the event date below is still saved.
                            switch (transacao.Status)
                            {
                                case 1:
                                    pedido.StatusDoPedido = "AGUARDO PAGAMENTO";
                                    break;

                                case 2:
                                    pedido.StatusDoPedido = "EM ANÁLISE";
                                    break;
                                case 3:
                                    pedido.StatusDoPedido = "PAGO";
                                    break;
                                case 4:
                                    pedido.StatusDoPedido = "PAGO";
                                    break;
                                case 5:
                                    pedido.StatusDoPedido = "EM DISPUTA";
                                    break;
                                case 6:
                                    pedido.StatusDoPedido = "DEVOLVIDA";
                                    break;
                                case 7:
                                    pedido.StatusDoPedido = "CANCELADA";
                                    break;
                            }

                            // Stores the transaction's last event time on the order, so every
                            // accepted notification updates it.
                            pedido.UltimaDataDoEvento = transacao.UltimaDataDoEvento;

                            db.PTL_Pedido.Update(pedido);
                            db.SaveChanges();

                            // 200 is returned only when a matching order was found and saved. A
                            // non-200 lookup or a missing order falls through to the bare 400 at
                            // the end.
                            return Ok();
                        }
                    }

                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            return BadRequest();

        }

        /// <summary>
        /// Deserializes an XML string into T with XmlSerializer. The reader rejects DTDs and has no
        /// resolver, so no external entities or documents are loaded.
        /// </summary>
        public static T DeserealizarXML<T>(string input) where T : class
        {
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(T));

            using (StringReader sr = new StringReader(input))
            using (XmlReader reader = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                // XmlSerializer raises InvalidOperationException when the content does not fit T's
                // shape. Callers are expected to catch it.
                return (T)ser.Deserialize(reader);
            }
        }


        [HttpPost]
        public void Post(object pParam)
        {
        }


        /// <summary>
        /// Returns HashPassword of the route value. Because the salt is random, calling it twice
        /// with the same key gives two different strings.
        /// </summary>
        [HttpGet]
        [Route("RetornaChaveRennerioAcesso/{pChaveValidacao}/")]
        [Consumes("application/json")]
        [Produces("application/json")]
        public string RetornaChaveRennerioAcesso(string pChaveValidacao)
        {
            return HashPassword(pChaveValidacao);
        }

        /// <summary>
        /// Método responsável por verificar se o serial da pontoVenda esta habilitado para uso.
        /// </summary>
        /// <param name="Serial">serial</param>
        /// <returns>retorna verdadeiro.</returns>
        [HttpPost]
        [Route("ValidaLicensaPV/")]
        [Consumes("application/json")]
        [Produces("application/json")]
        public ActionResult ValidaLicensaPV([FromHeader] string Serial)
        {
            try
            {
                return Ok(true);
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }



        /// <summary>
        /// Método privado de criptografia de dados, para comparação futura.
        /// </summary>
        /// <param name="password">senha</param>
        /// <returns>retorna a cripografia base64string.</returns>
        private static string HashPassword(string password)
        {
            // Derives a PBKDF2 key and packs it with its salt into a 49-byte buffer, then returns
            // it as Base64. Forty-nine bytes encode to 68 characters.
            if (password == null)
                throw new ArgumentNullException("password");

            byte[] salt;
            byte[] buffer2;

            // This constructor makes a random 16-byte (0x10) salt and runs 1000 (0x3e8) iterations
            // with its default HMAC-SHA1, and GetBytes asks for a 32-byte (0x20) subkey.
            using (Rfc2898DeriveBytes bytes = new Rfc2898DeriveBytes(password, 0x10, 0x3e8))
            {
                salt = bytes.Salt;
                buffer2 = bytes.GetBytes(0x20);
            }

            // Layout of the 0x31 = 49 bytes: byte 0 stays zero, bytes 1 to 16 hold the salt, and
            // bytes 17 to 48 hold the subkey. A verifier must read it back with the same offsets.
            byte[] dst = new byte[0x31];
            Buffer.BlockCopy(salt, 0, dst, 1, 0x10);
            Buffer.BlockCopy(buffer2, 0, dst, 0x11, 0x20);

            return Convert.ToBase64String(dst);
        }

        /// <summary>
        /// Método responsável por fornecer a conexão.
        /// </summary>
        /// <param name="pToken">login com a senha em MD5 e concatenado por : entre eles</param>
        /// <returns>retorna sem conteúdo.</returns>
        [HttpGet]
        [Route("RetornaInformacoesConexao")]
        public ActionResult<BancoDeDados> RetornaInformacoesConexao([FromHeader] string pToken)
        {
            return NoContent();
        }

        /// <summary>
        /// Método responsável por cadastrar pessoa no hikivision
        /// </summary>
        /// <param name="pPessoa">pessoa</param>
        [HttpPost]
        [Route("Hikivision/Cadastro/")]
        public ActionResult CadastrarPessoaHikivision([FromBody] PRT_ResidenteDTO pPessoa)
        {

            // Creates the person on the access-control device first, then attaches the face image.
            // A 200 from the first call is required before the second is attempted.
            try
            {
                // Device address is fixed. Both requests build their URLs from this base, which is
                // also the URI the Digest credentials are registered for.
                string _ipEquipamento = "http://192.168.0.214/";

                RestClient clientPessoa = new RestClient(_ipEquipamento + "ISAPI/AccessControl/UserInfo/Record?format=json");

                RestRequest requestPessoa = new RestRequest(Method.POST);


                // Anonymous object serialized as the device's UserInfo JSON. employeeNo is the
                // resident's Codigo as text, and the validity window is fixed literal text.
                var objPessoa = new
                {
                    UserInfo = new
                    {
                        employeeNo = pPessoa.Codigo.ToString(),
                        enable = true,
                        localUIMQFaceExtract14 = false,
                        name = pPessoa.Nome,
                        userType = "normal",
                        Valid = new
                        {
                            enable = false,
                            beginTime = "2017-08-01T17:30:08+08:00",
                            endTime = "2025-08-01T17:30:08+08:00",
                            timeType = "local"
                        }
                    }
                };

                requestPessoa.AddJsonBody(objPessoa);

                // The credential cache is built once and reused for both requests. Its base URI is
                // a prefix of both request URLs, so it answers the device's Digest challenge for
                // each.
                var cache = GetCredentialCache(_ipEquipamento, Environment.GetEnvironmentVariable("RENNERIO_HIKVISION_USUARIO") ?? "admin", Environment.GetEnvironmentVariable("RENNERIO_HIKVISION_SENHA") ?? "CHANGE_ME");
                requestPessoa.Credentials = cache;

                IRestResponse responsePessoa = clientPessoa.Execute(requestPessoa);

                if (responsePessoa != null)
                {
                    if (responsePessoa.StatusCode == HttpStatusCode.OK)
                    {
                        // The device's reply to the person record is only logged.
                        Console.WriteLine(responsePessoa.Content);

                        // Without an image code the person stays registered on the device, yet the
                        // action still answers 400 below.
                        if (pPessoa.CodigoImagem > 0)
                        {

                            // FaceURL points at a server on port 1610 using the same path shape as
                            // this controller's imagem/{pIDImagem}/ route. FPID ties the face to
                            // the employeeNo sent above.
                            var objImagem = new
                            {
                                FaceURL = "http://192.168.0.210:1610/imagem/" + pPessoa.CodigoImagem.ToString(),
                                faceLibType = "blackFD",
                                FDID = "1",
                                FPID = pPessoa.Codigo.ToString(),
                                name = pPessoa.Nome

                            };

                            clientPessoa = new RestClient(_ipEquipamento + "ISAPI/Intelligent/FDLib/FDSetUp?format=json");
                            requestPessoa = new RestRequest(Method.PUT);

                            requestPessoa.Credentials = cache;

                            requestPessoa.AddJsonBody(objImagem);

                            responsePessoa = clientPessoa.Execute(requestPessoa);

                            // Only a 200 from the face upload yields success. Any other status
                            // falls to the same "no photo" 400 used when CodigoImagem is zero.
                            if (responsePessoa.StatusCode == HttpStatusCode.OK)
                            {
                                return Ok("Cadastrado com sucesso");
                            }
                        }

                        return BadRequest("Residente sem foto cadastrada");
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            // Reached when the first response is null or not 200. The person record was not
            // confirmed, so no image step ran.
            return BadRequest("Processo não efetuado.");
        }


        /// <summary>
        /// Método responsável por retornar a imagem da pessoa e exibir na devido tela.
        /// </summary>
        /// <param name="pIDImagem">id da imagem</param>
        [HttpGet]
        [Route("imagem/{pIDImagem}/")]
        public IActionResult APL_ImagemDTO_Get(int pIDImagem)
        {
            // Streams the stored bytes as image/jpeg whatever their real format. A missing row or
            // null bytes yields 404, and a database error is logged and answered with 500.
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // FirstOrDefault returns null when no image has this code, and the check below
                    // then leads to the 404.
                    PRT_ImagemDTO objMidia = db.PRT_Imagem.Where(w => w.Codigo == pIDImagem).FirstOrDefault();

                    if (objMidia != null)
                        if (objMidia.Imagem != null)
                            return File(objMidia.Imagem, "image/jpeg");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
            return NotFound();
        }


        /// <summary>
        /// Builds a cache holding one Digest credential for pHost. string.Format with an empty
        /// argument leaves a host string without placeholders unchanged.
        /// </summary>
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            var myCache = new CredentialCache();
            // A host containing braces would be read as a format string and could throw here.
            myCache.Add(new System.Uri(string.Format(pHost, "")), "Digest", new System.Net.NetworkCredential(pUserName, pPassword));
            return myCache;
        }


        /// <summary>
        /// Método responsável por fornecer lista do Cliente na portaria
        /// </summary>
        [HttpGet]
        [Route("clientes/")]
        public ActionResult RetornaListaCliente()
        {
            // Returns every client row projected to an anonymous object, so only the listed
            // address and identity columns are serialized.
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var lista = db.PRT_Cliente.Select(s => new
                    {
                        s.Codigo,
                        s.Bairro,
                        s.CEP,
                        s.Cidade,
                        s.Cnpj,
                        s.Complemento,
                        s.Logradouro,
                        s.NomeFantasia,
                        s.Numero,
                        s.RazaoSocial,
                        s.ReferenciaDoLocal,
                        s.TipoDePortaria,
                        s.UF
                    }).ToList();

                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por fornecer lista do Cliente na portaria
        /// </summary>
        [HttpGet]
        [Route("clientes/razao/")]
        public ActionResult RetornaListaCliente([FromHeader] string pRazao)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // pRazao comes from a request header, and the Contains filter matches any
                    // RazaoSocial that includes it as a substring.
                    var lista = db.PRT_Cliente.Where(w => w.RazaoSocial.Contains(pRazao)).Select(s => new
                    {
                        s.Codigo,
                        s.Bairro,
                        s.CEP,
                        s.Cidade,
                        s.Cnpj,
                        s.Complemento,
                        s.Logradouro,
                        s.NomeFantasia,
                        s.Numero,
                        s.RazaoSocial,
                        s.ReferenciaDoLocal,
                        s.TipoDePortaria,
                        s.UF
                    }).ToList();

                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por fornecer lista do Cliente na portaria
        /// </summary>
        [HttpGet]
        [Route("clientes/codigo/")]
        public ActionResult RetornaListaCliente([FromHeader] int pCodigo)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Same filter shape, keyed by code, but it fills a PRT_ClienteDTO with fewer
                    // fields. CEP, Cnpj, Complemento, ReferenciaDoLocal and TipoDePortaria keep
                    // their default values.
                    var lista = db.PRT_Cliente.Where(w => w.Codigo == pCodigo).Select(s => new PRT_ClienteDTO
                    {
                        Codigo = s.Codigo,
                        NomeFantasia = s.NomeFantasia,
                        RazaoSocial = s.RazaoSocial,
                        Logradouro = s.Logradouro,
                        Numero = s.Numero,
                        Bairro = s.Bairro,
                        Cidade = s.Cidade,
                        UF = s.UF
                    }).FirstOrDefault();

                    // When no client has the code, lista is null and Ok(null) is sent. ASP.NET
                    // Core's default formatters turn that into 204.
                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por fornecer lista de informações de corpo diretivo por cliente na portaria
        /// </summary>
        [HttpGet]
        [Route("corpoDiretivo/codigoCliente/")]
        public ActionResult RetornaListaCorpoDiretivo([FromHeader] int pCodigo)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Unlike the client lists, this returns the full PRT_InformacaoCliente
                    // entities for the client, with no projection.
                    var lista = db.PRT_InformacaoCliente.Where(w => w.CodigoCliente == pCodigo).ToList();

                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Método responsável por fornecer informações de passagens da controladora a central
        /// </summary>
        /// <param name="evento">evento</param>
        [HttpPost]
        [Route("/Bravas")]
        public ActionResult Bravas([FromBody] Rootobject evento)
        {
            // Records a door controller's pushed event. An Acesso event becomes a PRO_Passagem row
            // and an Alarme event with a known zone becomes a PRT_Evento row. Unknown device
            // serials get a bare 400, and a null body or any other event gets an empty 200.
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (evento != null)
                    {


                        // The device's serial number must match a registered PRO_PlacaBrava row,
                        // which also supplies the client code for the stored record.
                        PRO_PlacaBravaDTO placaBrava = db.PRO_PlacaBrava.Where(w => w.DeviceID == evento.@event.device.serialNumber).FirstOrDefault();

                        if (placaBrava != null)
                        {
                            if (evento.@event.type == "Acesso")
                            {
                                PRO_PassagemDTO passagem = new PRO_PassagemDTO();

                                // An empty user string falls back to the event name. A null user
                                // is not equal to "", so NomePessoa stays null in that case.
                                passagem.NomePessoa = evento.@event.user == "" ? evento.@event.name : evento.@event.user;
                                passagem.CodigoCliente = placaBrava.CodigoCliente;
                                passagem.TipoEquipamento = evento.@event.target.name;

                                var data = evento.@event.date + " " + evento.@event.time;
                                // Date and time are joined with a space and parsed with the
                                // server's culture. A format it cannot read throws, and the catch
                                // answers 400 with the message.
                                passagem.DataHora = Convert.ToDateTime(data);
                                passagem.Leitora = evento.@event.device.serialNumber;
                                passagem.DescricaoEquipamento = "Controladora BRAVAS";
                                passagem.Observacao = evento.@event.name;
                                db.PRO_Passagem.Add(passagem);
                                db.SaveChanges();

                                return Ok(passagem);
                            }
                            else
                            if (evento.@event.type == "Alarme")
                            {
                                // The target's sector text is read as the zone code. Non-numeric
                                // text throws and ends in a 400.
                                int codZona = Convert.ToInt32(evento.@event.target.sector);
                                PRT_ZonaDTO zona = db.PRT_ZonaDTO.Where(w => w.Codigo == codZona).FirstOrDefault();

                                if (zona != null)
                                {
                                    PRT_EventoDTO ev = new PRT_EventoDTO();
                                    ev.CodigoCliente = placaBrava.CodigoCliente;
                                    // The sector, contact ID, status and equipment type are fixed
                                    // values. Both timestamps are the server's local time at
                                    // receipt, not the device's date and time.
                                    ev.CodigoSetor = 1;

                                    ev.Codigo = 0;
                                    ev.DataHoraChegada = DateTime.Now;
                                    ev.DataHoraGerouEvento = DateTime.Now;
                                    ev.ContactID = "E130";
                                    ev.TipoEquipamento = "PLACA BRAVAS";
                                    ev.StatusEvento = "A";
                                    ev.ResponsavelDispositivo = zona.Descricao;
                                    ev.DescricaoEquipamento = zona.Descricao;
                                    db.PRT_Evento.Add(ev);
                                    db.SaveChanges();

                                    return Ok(ev);
                                }
                            }
                            // Reached for event types other than Acesso and Alarme, or when the
                            // alarm's zone is not found. Nothing is saved.
                            return Ok();

                        }


                    }
                    else
                    {
                        // A body that could not be bound, or was sent empty, is acknowledged with
                        // 200 and nothing is stored.
                        return Ok();
                    }
                }


                // Only reached when the serial matched no registered controller.
                return BadRequest();

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        /// <summary>
        /// Camera shape with its own nested DeviceInfo1 and VideoInput types. It mirrors the
        /// top-level Camera, DeviceInfo and VideoInput classes property for property.
        /// </summary>
        public class CameraInfo
        {
            public int Channel { get; set; }
            public string DeviceID { get; set; }
            public DeviceInfo1 DeviceInfo { get; set; }
            public bool Enable { get; set; }
            public string Type { get; set; }
            public int UniqueChannel { get; set; }
            public string VideoStandard { get; set; }
            public string VideoStream { get; set; }

            public class VideoInput
            {
                public int BufDelay { get; set; }
                public bool Enable { get; set; }
                public string ExtraStreamUrl { get; set; }
                public string MainStreamUrl { get; set; }
                public string ServiceType { get; set; }
            }

            public class DeviceInfo1
            {
                public string Address { get; set; }
                public int AudioInputChannels { get; set; }
                public string DeviceClass { get; set; }
                public string DeviceType { get; set; }
                public bool Enable { get; set; }
                public int Encryption { get; set; }
                public int HttpPort { get; set; }
                public int HttpsPort { get; set; }
                public string Mac { get; set; }
                public string Name { get; set; }
                public string Password { get; set; }
                public bool PoE { get; set; }
                public int PoEPort { get; set; }
                public int Port { get; set; }
                public string ProtocolType { get; set; }
                public int RtspPort { get; set; }
                public string UserName { get; set; }
                public List<VideoInput> VideoInputs { get; set; }
                public string VideoStandard { get; set; }
            }
        }

        /// <summary>
        /// One storage device as filled by StatusDvrHD. Detail holds the entries created by each
        /// IsError line, and the other fields are set from unindexed keys.
        /// </summary>
        public class DiskInfo
        {
            public List<DiskDetail> Detail { get; set; }
            public int HealthDataFlag { get; set; }
            public string Name { get; set; }
            public string State { get; set; }

            /// <summary>
            /// Byte counts are doubles because they are parsed with double.Parse from the device
            /// text.
            /// </summary>
            public class DiskDetail
            {
                public bool IsError { get; set; }
                public string Path { get; set; }
                public double TotalBytes { get; set; }
                public string Type { get; set; }
                public double UsedBytes { get; set; }
            }
        }
        /// <summary>
        /// Wrapper returned by StatusDvrHD. Its lowercase info property is serialized under that
        /// name.
        /// </summary>
        public class DiskList
        {
            public List<DiskInfo> info { get; set; }
        }

        /// <summary>
        /// Target of ParseInputString and SetProperty. Property names must equal the key suffixes
        /// in the DVR reply for reflection to set them.
        /// </summary>
        public class Camera
        {
            public int Channel { get; set; }
            public string DeviceID { get; set; }
            public DeviceInfo DeviceInfo { get; set; }
            public bool Enable { get; set; }
            public string Type { get; set; }
            public int UniqueChannel { get; set; }
            public string VideoStandard { get; set; }
            public string VideoStream { get; set; }
        }

        /// <summary>
        /// Set by SetProperty from keys containing ".DeviceInfo.". VideoInputs is never filled,
        /// because indexed sub-keys match no property name.
        /// </summary>
        public class DeviceInfo
        {
            public string Address { get; set; }
            public int AudioInputChannels { get; set; }
            public string DeviceClass { get; set; }
            public string DeviceType { get; set; }
            public bool Enable { get; set; }
            public int Encryption { get; set; }
            public int HttpPort { get; set; }
            public int HttpsPort { get; set; }
            public string Mac { get; set; }
            public string Name { get; set; }
            public string Password { get; set; }
            public bool PoE { get; set; }
            public int PoEPort { get; set; }
            public int Port { get; set; }
            public string ProtocolType { get; set; }
            public int RtspPort { get; set; }
            public string UserName { get; set; }
            public List<VideoInput> VideoInputs { get; set; }
            public string VideoStandard { get; set; }
        }

        public class VideoInput
        {
            public int BufDelay { get; set; }
            public bool Enable { get; set; }
            public string ExtraStreamUrl { get; set; }
            public string MainStreamUrl { get; set; }
            public string ServiceType { get; set; }
        }


        /// <summary>
        /// Root of the JSON body posted to the Bravas route.
        /// </summary>
        public class Rootobject
        {
            /// <summary>
            /// The @ escapes the C# keyword, so the bound property name is "event".
            /// </summary>
            public Event @event { get; set; }
        }

        /// <summary>
        /// Event payload from the controller. Bravas reads type, name, user, date, time, device and
        /// target from it.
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
        /// serialNumber is the field matched against PRO_PlacaBrava.DeviceID.
        /// </summary>
        public class Device
        {
            public string clientId { get; set; }
            public string codigoIntegracaoCondominio { get; set; }
            public string serialNumber { get; set; }
        }

        /// <summary>
        /// name becomes the passage's equipment type, and sector is parsed as the zone code for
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
