/*
 * Handles device and validation work for the mobile API: opening gates through two kinds of relay
 * boards over REST, registering visitors and their access week plan on a facial-recognition
 * terminal through its ISAPI endpoints, checking that a photo contains a frontal face, and
 * checking walking distance to a client's address. The two HTTP endpoints check the header token,
 * then run an OpenCV Haar cascade over a grayscale copy of the image. The second endpoint loads
 * the stored photo, falling back to the image service when the bytes are empty, and on a detected
 * face calls SalvarPessoa to mark the person record as facially validated. The helpers for the
 * facial terminal share the class-level client and request members, so each step rebuilds them
 * before use.
 */
namespace Rennerio.API.Controllers.V3.Controllers
{
    using Rennerio.API.Classes.Auxiliares;
    using Rennerio.API.DataAccess;
    using Rennerio.API.Negocios;
    using Emgu.CV;
    using Emgu.CV.Structure;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Mvc;
    using NHibernate.Linq;
    using RestSharp;
    using RestSharp.Authenticators;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Net;
    using System.Security.AccessControl;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading.Tasks;
    using System.Web;

    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Busca as Placas Bravas para realizar o acionamento da mesma
        /// </summary>
        /// <param name="pAcionadorDTO">AcionadorDTO (Model)</param>
        private bool AcionarBravasPlaca(Rennerio.Classes.PRT_AcionadorDTO pAcionadorDTO,Rennerio.Classes.PRO_PlacaBravaDTO pBravaDTO)
        {
               
                // Any exception, such as a bad host or a network failure, is swallowed and the
                // method falls through to return false.
                try
                {
                    string endPoint = (@$"https://" + pBravaDTO.HostIP + ":"+pBravaDTO.PortaAPI+"/");

                    RestClient client = new RestClient(endPoint + "portaria/v1/bravas/command");
                    client.RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true;

                    // The full command path is already part of the client base URL, so the request
                    // itself carries no resource.
                    RestRequest request = new RestRequest(Method.POST);

                    // The board is told to open the door whose serial number is stored in the
                    // actuator's Descricao, and PIN false sends the command without a PIN step.
                    var obj = new
                    {
                        accessCmd = new
                        {
                            type = "accessCmd",
                            cmd = "open",
                            param = new
                            {
                                serialNo = pAcionadorDTO.Descricao
                            },
                            PIN = false
                        }
                    };
                    request.AddJsonBody(obj);
                    // JwtAuthenticator sends the Usuario value as a Bearer token in the
                    // Authorization header.
                    client.Authenticator = new JwtAuthenticator(pBravaDTO.Usuario);

                    IRestResponse response = client.Execute(request);
                    // Only a 200 status counts as success; any other status, including another 2xx
                    // code, falls through to false.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                }
            return false;
        }

        /// <summary>
        /// Busca as Placas Autonicas para realizar o acionamento da mesma
        /// </summary>
        /// <param name="pAcionadorDTO"></param>
        private bool AcionarPlacaMultiAcionamento(Rennerio.Classes.PRT_AcionadorDTO pAcionadorDTO,Rennerio.Classes.PRO_PlacaMultiAcionamentoDTO placaMulti)
        {
            // A failure in building or sending the request is swallowed and reported as false,
            // just like a non-success response.
            try
            {
                string endPoint = String.Format("http://{0}:{1}/", placaMulti.Host, placaMulti.Porta);
                RestClient client = new RestClient(endPoint);
                // The relay call is a GET to "api/"; with the parameter below it becomes
                // "api/?rele=3" for relay 3.
                RestRequest request = new RestRequest("api/", Method.GET);

                // The board uses Basic authentication with the user and password stored on the
                // board record.
                client.Authenticator = new HttpBasicAuthenticator(placaMulti.Usuario, placaMulti.Senha);
                // For a GET, RestSharp sends AddParameter values in the query string, so the relay
                // number travels as "rele".
                request.AddParameter("rele", pAcionadorDTO.Rele.ToString());
                IRestResponse response = client.Execute(request);

                // IsSuccessful covers any 2xx status on a completed transport, unlike the Bravas
                // path, which needs exactly 200.
                if (response.IsSuccessful)
                {
                        Console.WriteLine("SUCESSO AO ACIONAR");
                        return true;
                }
            }
            catch(Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// Registers a visitor on the facial terminal in three PUT calls: route 64, then the user,
        /// then the QR code as a card. pHostPorta must end with "/", because each ISAPI path is
        /// appended to it directly. ccUser is the Digest credential cache, such as the one
        /// GetCredentialCache builds. The method returns true only when both the user and the card
        /// calls answer 200; any exception is written to the console and gives false.
        /// </summary>
        private bool SendPersonHikVisionFacial(Rennerio.Classes.ADM_ParametroDTO pParametroDTO, Rennerio.Classes.PRT_UTechUserDTO pUsuarioDTO, CredentialCache ccUser,string pHostPorta)
        {
            
            try
            {
                // Its result is ignored, so the user is still sent when the route setup fails. The
                // call also replaces the shared client and request, so both are rebuilt right
                // after it.
                SendRouteHikVisionFacial(ccUser, pHostPorta);

                client = new RestClient(pHostPorta + "ISAPI/AccessControl/UserInfo/SetUp?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;

                // employeeNo is "V" plus the visitor code, e.g. code 57 gives "V57", and the card
                // call below must use the same value to link the card to this user.
                var obj = new
                {
                    UserInfo = new
                    {
                        employeeNo = "V" + pUsuarioDTO.Codigo.ToString(),
                        name = pUsuarioDTO.Nome,
                        userType = "visitor",
                        gender = "unknown",
                        localUIRight = false,
                        maxOpenDoorTime = pParametroDTO.QtdCreditoQRCode,
                        Valid = new
                        {
                            enable = true,
                            beginTime = pUsuarioDTO.HoraInicial.ToString("yyyy-MM-ddTHH:mm:ss"),
                            endTime = pUsuarioDTO.HoraFinal.ToString("yyyy-MM-ddTHH:mm:ss"),
                            timeType = "local"
                        },
                        doorRight = "1",
                        RightPlan = new object[] { new { doorNo = 1, planTemplateNo = "64" } },
                        userVerifyMode = ""
                    }
                };
                request.AddJsonBody(obj);
                IRestResponse response = client.Execute(request);
                // The card is only sent after the user exists on the device; when the user call
                // fails, the method skips the card and returns false.
                if (response.StatusCode == HttpStatusCode.OK)
                {

                    // The visitor's QR code value is registered as the card number, so a scan of
                    // that code identifies this employeeNo.
                    string cardNo = pUsuarioDTO.QrCode;
                    var cardInfo = new
                    {
                        CardInfo = new
                        {
                            employeeNo = "V" + pUsuarioDTO.Codigo.ToString(),
                            cardNo = cardNo,
                            cardType = "normalCard"
                        }
                    };
                    client = new RestClient(pHostPorta + "ISAPI/AccessControl/CardInfo/SetUp?format=json");
                    request = new RestRequest(Method.PUT);
                    request.Credentials = ccUser;
                    request.AddJsonBody(cardInfo);
                    response = client.Execute(request);
                    // The result here depends only on the card call, because reaching this line
                    // already needs the user call to have returned 200.
                    return response.StatusCode == HttpStatusCode.OK;

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Cadastra a rota (plano semanal e template) no equipamento facial
        /// </summary>
        /// <param name="ccUser"></param>
        /// <param name="HostPorta"></param>
        /// <param name="pNumeroRota"></param>
        /// <returns></returns>
        private bool SendRouteHikVisionFacial(CredentialCache ccUser, string HostPorta, int pNumeroRota = 64)
        {

            // Any exception is swallowed, and the method returns false.
            try
            {
                // The week plan and the template below share the same number, e.g. 64 writes to
                // "UserRightWeekPlanCfg/64" and "UserRightPlanTemplate/64".
                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserRightWeekPlanCfg/" + pNumeroRota + "?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;

                UpdateUserRightWeekPlanCfg weekPlan = new UpdateUserRightWeekPlanCfg();
                weekPlan.UserRightWeekPlanCfg = new UserRightWeekPlanCfg();
                weekPlan.UserRightWeekPlanCfg.enable = true;

                // Each of the seven days gets time segment 1, covering 00:00:00 to 23:59:59, so
                // the plan allows access at any hour on every day.
                System.Collections.Generic.List<WeekPlanCfg> weekPlanCfgs = new System.Collections.Generic.List<WeekPlanCfg>();
                weekPlanCfgs.Add(new WeekPlanCfg { week = "Monday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                weekPlanCfgs.Add(new WeekPlanCfg { week = "Tuesday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                weekPlanCfgs.Add(new WeekPlanCfg { week = "Wednesday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                weekPlanCfgs.Add(new WeekPlanCfg { week = "Thursday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                weekPlanCfgs.Add(new WeekPlanCfg { week = "Friday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                weekPlanCfgs.Add(new WeekPlanCfg { week = "Saturday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                weekPlanCfgs.Add(new WeekPlanCfg { week = "Sunday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                weekPlan.UserRightWeekPlanCfg.WeekPlanCfg = weekPlanCfgs.ToArray();

                request.AddJsonBody(weekPlan);
                IRestResponse response = client.Execute(request);
                // The template is written only after the week plan is accepted, because the
                // template refers to the plan by number.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    client = new RestClient(HostPorta + "ISAPI/AccessControl/UserRightPlanTemplate/" + pNumeroRota + "?format=json");
                    request = new RestRequest(Method.PUT);
                    request.Credentials = ccUser;
                    UpdateUserRightPlanTemplate template = new UpdateUserRightPlanTemplate();
                    template.UserRightPlanTemplate = new UserRightPlanTemplate();
                    template.UserRightPlanTemplate.enable = true;
                    // An empty holidayGroupNo sends the template with no holiday group attached.
                    template.UserRightPlanTemplate.holidayGroupNo = "";
                    // The template name is derived from the number, e.g. 64 gives "ROTA 64".
                    template.UserRightPlanTemplate.templateName = "ROTA " + pNumeroRota;
                    template.UserRightPlanTemplate.weekPlanNo = pNumeroRota;
                    request.AddJsonBody(template);
                    response = client.Execute(request);
                    // True only when both the week plan and the template calls answer 200.
                    return response.StatusCode == HttpStatusCode.OK;
                }
                else
                {
                    return false;
                }
            }
            catch(Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Gererar as Credenciais
        /// </summary>
        /// <param name="pHost"></param>
        /// <param name="pUserName"></param>
        /// <param name="pPassword"></param>
        /// <returns></returns>
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            // The credential is stored for the host URI under the "Digest" scheme, so it is
            // offered only to requests under that prefix that ask for Digest authentication.
            CredentialCache credCache = new CredentialCache();
            // string.Format with "" turns any "{0}" in pHost into nothing and leaves other hosts
            // as they are. A host that is not a valid absolute URI makes the Uri constructor
            // throw, and nothing here catches it.
            credCache.Add(new Uri(string.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));
            return credCache;
        }

        /// <summary>
        /// Gera Token
        /// </summary>
        /// <param name="pLength">Tamanho MAX = 32</param>
        /// <returns></returns>
        private string GerarToken(int pLength = 32)
        {
            // The "N" format gives 32 hex digits with no hyphens, so 32 is the longest token this
            // can return.
            try
            {
                string texguid = Guid.NewGuid().ToString("N");
                // Shorter lengths keep the leading digits, e.g. 8 keeps the first 8 of the 32;
                // values of 32 or more return all 32.
                if (pLength < 32)
                {
                    texguid = texguid.Substring(0, pLength);
                }
                // A negative length makes Substring throw; the catch then leads to the
                // empty-string return.
                return texguid;
            }
            catch (Exception ex)
            {

            }
            return "";
        }

        /// <summary>
        /// Retorna o tamanho da imagem redimensionada tendo como principio que o maior lado é 120
        /// </summary>
        /// <param name="original"></param>
        /// <returns></returns>
        private Size GetThumbnailSize(Image original)
        {
            // Maximum size of any dimension.
            const int maxPixels = 120;

            // Width and height.
            int originalWidth = original.Width;
            // The larger side is scaled to 120 and the other side keeps the ratio, e.g. 640x480
            // gives factor 0.1875 and a size of 120x90.
            int originalHeight = original.Height;

            // Compute best factor to scale entire image based on larger dimension.
            double factor;
            // Square images take the else branch, e.g. 300x300 gives 120x120. Images smaller than
            // 120 are scaled up, e.g. 60x40 gives 120x80.
            if (originalWidth > originalHeight)
            {
                factor = (double)maxPixels / originalWidth;
            }
            else
            {
                factor = (double)maxPixels / originalHeight;
            }

            // Return thumbnail size.
            return new Size((int)(originalWidth * factor), (int)(originalHeight * factor));
        }

        /// <summary>
        /// Valida se foto possui Rosto Humano ou Não
        /// </summary>
        /// <param name="pBase64Imagem"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("Util/ValidaFotoFacial/")]
        public IActionResult UtilValidaFotoFacial([FromHeader] string pTokenAPI, [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            // Every call must carry the API token in the pTokenAPI header, compared exactly
            // against the token held by the controller.
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                // A null body or a null base64 field throws here and comes back from the catch as
                // a 400 with the exception message.
                string str2 = pBase64Imagem.base64;

                // Data URIs such as "data:image/png;base64,XXXX" are cut after the first comma,
                // leaving only the base64 payload.
                if (str2.Contains("data:image/"))
                {
                    str2 = str2.Substring(str2.IndexOf(',') + 1);
                }

                // Invalid base64 throws FormatException and ends in the catch as a 400 with that
                // message.
                byte[] img2 = Convert.FromBase64String(str2);
                using Bitmap bitmap = (Bitmap)Rennerio.Classes.Base.UtilClasses.ConverteArrayEmImagem(img2);
                using Image<Gray, byte> Imagem = bitmap.ToImage<Gray, byte>();
                // The cascade file is loaded by file name on every request; if it cannot be
                // loaded, the error is returned as a 400.
                using (CascadeClassifier _cascadeClassifier = new CascadeClassifier("haarcascade_frontalface_default.xml"))
                {
                    // Detection runs on the grayscale image with a 1.2 scale step, 5 neighbouring
                    // hits needed to keep a face, and a smallest face size of 20x20 pixels.
                    Rectangle[] _faceDetected = _cascadeClassifier.DetectMultiScale(Imagem, 1.2, 5, new Size(20, 20));
                    if (_faceDetected != null)
                    {
                        if (_faceDetected.Count() > 0)
                        {
                            // retorna OK
                            return Ok();
                        }
                    }
                }
                // Reached when the detector finds no face; a photo with one face or with several
                // faces both get 200 above.
                return BadRequest("Rosto não reconhecido!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Valida se foto possui Rosto Humano ou Não
        /// </summary>
        /// <param name="pCodigoPessoa"></param>
        /// <param name="pTipo"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("Util/ValidaFacialPorCodReferencia/")]
        public async Task<IActionResult> UtilValidaFotoFacialCodPessoa([FromHeader] string pTokenAPI, [FromHeader] string pCodigoPessoa, [FromHeader] string pTipo)
        {
            // The token check is the same as in UtilValidaFotoFacial, and it runs before any
            // database access.
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                
                bool retorno = false;
                Rennerio.Classes.PRT_PessoaDTO pessoaDTO = null;
                // Convert.ToInt32 turns a null header into 0 and throws FormatException on
                // non-numeric text, which the catch returns as a 400.
                int codPessoa = Convert.ToInt32(pCodigoPessoa);

                using (var db = new DataAccess())
                {
                    // TipoReferencia is matched by substring, so a pTipo of "VISITANTE" also
                    // matches "FACIAL VISITANTE"; the first matching record is used.
                    pessoaDTO = db.PRT_Pessoa.Where(w => w.CodigoReferencia == codPessoa && w.TipoReferencia.Contains(pTipo)).FirstOrDefault();
                    Rennerio.Classes.PRT_ImagemDTO imagemDTO;
                    if (pessoaDTO != null)
                    {
                        imagemDTO = db.PRT_Imagem.Where(w => w.Codigo == pessoaDTO.CodigoImagem).FirstOrDefault();
                    }
                    else
                    {
                        return BadRequest("Pessoa não Encontrada!");
                    }

                    if (imagemDTO != null)
                    {
                        // When the row has no image bytes, the image is fetched as base64 from the
                        // image service by the image code. If the service returns null, Imagem
                        // stays empty.
                        if (imagemDTO.Imagem == null || imagemDTO.Imagem?.Length == 0)
                        {


                            string jsonRetorno = await _imagensService.GetBaseImageByIdBaseAsync(imagemDTO.Codigo);
                            if (jsonRetorno != null)
                            {
                                imagemDTO.Imagem = Convert.FromBase64String(jsonRetorno);
                            }
                        }
                        using Bitmap bitmap = (Bitmap)Rennerio.Classes.Base.UtilClasses.ConverteArrayEmImagem(imagemDTO.Imagem);
                        using Image<Gray, byte> Imagem = bitmap.ToImage<Gray, byte>();
                        // Detection uses the same cascade file and parameters as
                        // UtilValidaFotoFacial, so both endpoints accept and reject the same
                        // photos.
                        using (CascadeClassifier _cascadeClassifier = new CascadeClassifier("haarcascade_frontalface_default.xml"))
                        {
                            Rectangle[] _faceDetected = _cascadeClassifier.DetectMultiScale(Imagem, 1.2, 5, new Size(20, 20));
                            if (_faceDetected != null)
                            {
                                if (_faceDetected.Count() > 0)
                                {
                                    retorno = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        return BadRequest("Foto não encontrada!");
                    }
                    // Only a detected face updates the record; a photo with no face leaves
                    // ValidadoFacial unchanged and returns the 400 below.
                    if (retorno)
                    {
                        // "VALIDA" makes SalvarPessoa set ValidadoFacial on the existing person
                        // record. The call opens its own DataAccess while db is still open here,
                        // and any error it throws ends in the catch as a 400.
                        SalvarPessoa(codPessoa, pTipo, "VALIDA");
                        return Ok(retorno);
                    }
                }
                return BadRequest("Rosto não reconhecido!");
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Salva a pessoa a partir da tabela que envio
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <param name="pTipo"></param>
        /// <returns></returns>
        private bool SalvarPessoa(int pCodigo, string pTipo, string pComando)
        {
            // Each type block runs when pTipo contains its keyword, so a pTipo holding two
            // keywords runs two blocks against the same pCodigo. All changes are saved together by
            // one SaveChanges at the end.
            try
            {
                using (DataAccess dataAccess = new DataAccess())
                {
                    // pCodigo is the resident's own code here, and the person row is looked up by
                    // that code with TipoReferencia exactly "RESIDENTE".
                    if (pTipo.Contains("RESIDENTE"))
                    {
                        Rennerio.Classes.PRT_ResidenteDTO residenteDTO = dataAccess.PRT_Residente.Where(r => r.Codigo == pCodigo).SingleOrDefault();
                        // SingleOrDefault throws when more than one person row matches, and that
                        // exception is rethrown to the caller.
                        Rennerio.Classes.PRT_PessoaDTO pessoaDTO = dataAccess.PRT_Pessoa.Where(p => p.CodigoReferencia == residenteDTO.Codigo && p.TipoReferencia == "RESIDENTE").SingleOrDefault();
                        // A newly created person always starts with ValidadoFacial false, even
                        // when pComando is "VALIDA". Only a later call that finds the existing row
                        // can mark it validated.
                        if (pessoaDTO == null)
                        {
                            pessoaDTO = new Rennerio.Classes.PRT_PessoaDTO();
                            pessoaDTO.CodigoReferencia = residenteDTO.Codigo;
                            pessoaDTO.TipoReferencia = "RESIDENTE";
                            pessoaDTO.Nome = residenteDTO.Nome;
                            pessoaDTO.Celular = residenteDTO.CelularUm;
                            pessoaDTO.CodigoImagem = residenteDTO.CodigoImagem;
                            pessoaDTO.CodigoCliente = residenteDTO.CodigoCliente;
                            pessoaDTO.Unidade = residenteDTO.NumeroApartamento;
                            pessoaDTO.CodigoUnidade = residenteDTO.CodigoUnidade;
                            pessoaDTO.CodigoRota = residenteDTO.CodigoRota;
                            pessoaDTO.ValidadoFacial = false;
                            dataAccess.PRT_Pessoa.Add(pessoaDTO);

                        }
                        else
                        {
                            // An existing row is updated only for a "VALIDA" command; any other
                            // command leaves it untouched.
                            if (pComando.Contains("VALIDA"))
                            {
                                pessoaDTO.ValidadoFacial = true;
                                dataAccess.PRT_Pessoa.Update(pessoaDTO);
                            }
                        }
                    }

                    // Same create-or-validate flow as the resident block, with the fields taken
                    // from the authorized-person table.
                    if (pTipo.Contains("AUTORIZADO"))
                    {
                        Rennerio.Classes.PRT_AutorizadoDTO residenteDTO = dataAccess.PRT_Autorizado.Where(r => r.Codigo == pCodigo).SingleOrDefault();
                        Rennerio.Classes.PRT_PessoaDTO pessoaDTO = dataAccess.PRT_Pessoa.Where(p => p.CodigoReferencia == residenteDTO.Codigo && p.TipoReferencia == "AUTORIZADO").SingleOrDefault();
                        if (pessoaDTO == null)
                        {
                            pessoaDTO = new Rennerio.Classes.PRT_PessoaDTO();
                            pessoaDTO.CodigoReferencia = residenteDTO.Codigo;
                            pessoaDTO.TipoReferencia = "AUTORIZADO";
                            pessoaDTO.Nome = residenteDTO.Nome;
                            pessoaDTO.Celular = residenteDTO.Celular;
                            pessoaDTO.CodigoImagem = residenteDTO.CodigoImagem;
                            pessoaDTO.CodigoCliente = residenteDTO.CodigoCliente;
                            pessoaDTO.Unidade = residenteDTO.NumeroApartamento;
                            // A null CodigoUnidade on the authorized person is stored as 0 on the
                            // person row.
                            pessoaDTO.CodigoUnidade = residenteDTO.CodigoUnidade.HasValue ? residenteDTO.CodigoUnidade.Value : 0;
                            pessoaDTO.CodigoRota = residenteDTO.CodigoRota;
                            // PermiteTerceiros is copied only in this branch; the other types
                            // leave it at its default.
                            pessoaDTO.PermiteTerceiros = residenteDTO.PermiteTerceiros;
                            pessoaDTO.ValidadoFacial = false;
                            dataAccess.PRT_Pessoa.Add(pessoaDTO);

                        }
                        else
                        {
                            if (pComando.Contains("VALIDA"))
                            {
                                pessoaDTO.ValidadoFacial = true;
                                dataAccess.PRT_Pessoa.Update(pessoaDTO);
                            }
                        }
                    }

                    // Same create-or-validate flow, with the fields taken from the employee table.
                    if (pTipo.Contains("FUNCIONARIO"))
                    {
                        Rennerio.Classes.PRT_FuncionarioDTO funcionarioDTO = dataAccess.PRT_Funcionario.Where(r => r.Codigo == pCodigo).SingleOrDefault();
                        Rennerio.Classes.PRT_PessoaDTO pessoaDTO = dataAccess.PRT_Pessoa.Where(p => p.CodigoReferencia == funcionarioDTO.Codigo && p.TipoReferencia == "FUNCIONARIO").SingleOrDefault();
                        if (pessoaDTO == null)
                        {
                            pessoaDTO = new Rennerio.Classes.PRT_PessoaDTO();
                            pessoaDTO.CodigoReferencia = funcionarioDTO.Codigo;
                            pessoaDTO.TipoReferencia = "FUNCIONARIO";
                            pessoaDTO.Nome = funcionarioDTO.Nome;
                            pessoaDTO.Celular = funcionarioDTO.CelularUm;
                            pessoaDTO.CodigoImagem = funcionarioDTO.CodigoImagem;
                            pessoaDTO.CodigoCliente = funcionarioDTO.CodigoCliente;
                            pessoaDTO.Unidade = funcionarioDTO.NumeroApartamento;
                            pessoaDTO.CodigoUnidade = funcionarioDTO.CodigoUnidade;
                            pessoaDTO.CodigoRota = funcionarioDTO.CodigoRota;
                            pessoaDTO.ValidadoFacial = false;
                            dataAccess.PRT_Pessoa.Add(pessoaDTO);

                        }
                        else
                        {
                            if (pComando.Contains("VALIDA"))
                            {
                                pessoaDTO.ValidadoFacial = true;
                                dataAccess.PRT_Pessoa.Update(pessoaDTO);
                            }
                        }
                    }

                    // For visitors, pCodigo is a virtual key code, and the person row is tied to
                    // the key through CodigoReferencia.
                    if (pTipo.Contains("VISITANTE"))
                    {
                        Rennerio.Classes.PRT_ChaveVirtualDTO chaveDTO = dataAccess.PRT_ChaveVirtual.Where(w => w.Codigo == pCodigo).SingleOrDefault();
                        // && binds tighter than ||, so this matches a "FACIAL VISITANTE" row for
                        // the same client and key, or any "FACIAL VISITANTE" row whose CPF equals
                        // the key's document. FirstOrDefault takes the first match.
                        Rennerio.Classes.PRT_PessoaDTO pessoaDTO = dataAccess.PRT_Pessoa.Where(w => w.CodigoCliente == chaveDTO.CodigoCliente && w.CodigoReferencia == chaveDTO.Codigo && w.TipoReferencia == "FACIAL VISITANTE" || w.TipoReferencia == "FACIAL VISITANTE" && w.CPF == chaveDTO.Documento).FirstOrDefault();
                        if (pessoaDTO == null)
                        {
                            // The validity window takes its day from Data and its times from
                            // HoraInicial and HoraFinal, so it covers one day, from the start time
                            // to the end time.
                            Rennerio.Classes.PRT_PessoaDTO pessoa = new Rennerio.Classes.PRT_PessoaDTO()
                            {
                                CodigoPessoa = 0,
                                CodigoImagem = 0,
                                Unidade = chaveDTO.NumeroApartamento,
                                CodigoCliente = chaveDTO.CodigoCliente,
                                CodigoReferencia = chaveDTO.Codigo,
                                TipoReferencia = "FACIAL VISITANTE",
                                DataCadastro = chaveDTO.DataCadastro,
                                Nome = chaveDTO.Nome,
                                CPF = chaveDTO.Documento,
                                TipoCadastro = "CHAVE VIRTUAL",
                                DataValidadeInicial = new DateTime(chaveDTO.Data.Year, chaveDTO.Data.Month, chaveDTO.Data.Day, chaveDTO.HoraInicial.Hour, chaveDTO.HoraInicial.Minute, chaveDTO.HoraInicial.Second),
                                DataValidadeFinal = new DateTime(chaveDTO.Data.Year, chaveDTO.Data.Month, chaveDTO.Data.Day, chaveDTO.HoraFinal.Hour, chaveDTO.HoraFinal.Minute, chaveDTO.HoraFinal.Second),
                                CodigoRota = chaveDTO.CodigoRotaAcionamento
                            };
                            dataAccess.PRT_Pessoa.Add(pessoa);
                        }
                        else
                        {
                            // When the match came through the CPF and points to an older key, the
                            // row is moved to this key, and its window, route, unit and client are
                            // refreshed from it.
                            if (chaveDTO.Codigo != pessoaDTO.CodigoReferencia)
                            {
                                pessoaDTO.CodigoReferencia = chaveDTO.Codigo;
                                pessoaDTO.DataValidadeInicial = new DateTime(chaveDTO.Data.Year, chaveDTO.Data.Month, chaveDTO.Data.Day, chaveDTO.HoraInicial.Hour, chaveDTO.HoraInicial.Minute, chaveDTO.HoraInicial.Second);
                                pessoaDTO.DataValidadeFinal = new DateTime(chaveDTO.Data.Year, chaveDTO.Data.Month, chaveDTO.Data.Day, chaveDTO.HoraFinal.Hour, chaveDTO.HoraFinal.Minute, chaveDTO.HoraFinal.Second);
                                pessoaDTO.CodigoRota = chaveDTO.CodigoRotaAcionamento;
                                pessoaDTO.Unidade = chaveDTO.NumeroApartamento;
                                pessoaDTO.CodigoCliente = chaveDTO.CodigoCliente;
                            }
                            if (pComando.Contains("VALIDA"))
                            {
                                pessoaDTO.ValidadoFacial = true;
                            }

                            // Unlike the other types, the visitor row is updated on every call,
                            // whatever the command.
                            dataAccess.PRT_Pessoa.Update(pessoaDTO);
                        }


                    }
                    // Nothing is written until this point, so an exception in any block discards
                    // the changes of all blocks.
                    dataAccess.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are not handled here; they go up to the caller, which in
                // UtilValidaFotoFacialCodPessoa turns them into a 400.
                throw (ex);
            }
        }

        /// <summary>
        /// Valida se esta dentro da validade da distancia máxima de acionamento DE 1000 METROS
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        private bool ValidaDistanciaAcionamento(string pLatLngOut, string pCodigoCliente, DataAccess db)
        {
            // It stays false when the client is not found or no route meets the limit; only a
            // perimeter-free client or a short enough leg sets it true.
            bool RetornoValidacao = false;

            try
            {
                // A pCodigoCliente that is not numeric throws FormatException, and the catch
                // rethrows it.
                Rennerio.Classes.PRT_ClienteDTO clienteDTO = db.PRT_Cliente.Where(w => w.Codigo == Convert.ToInt32(pCodigoCliente)).FirstOrDefault();
                if (clienteDTO != null)
                {
                    // Clients without ValidaPerimetro skip the distance check and are always
                    // allowed.
                    if (clienteDTO.ValidaPerimetro)
                    {
                        string Endereco;
                        string TipoPesquisa;
                        // The destination is the client's street, number, neighbourhood, city and
                        // state, joined with spaces and escaped for the query string.
                        Endereco = Uri.EscapeDataString(clienteDTO.Logradouro + " " + clienteDTO.Numero.ToString() + " " + clienteDTO.Bairro + " " + clienteDTO.Cidade + " " + clienteDTO.UF);
                        TipoPesquisa = "walking";
                        // The origin is the caller's position text, escaped, with null sent as
                        // empty. The route is asked for on foot through the Google Directions API.
                        var client = new RestClient("https://maps.googleapis.com/maps/api/directions/json?origin=" + Uri.EscapeDataString(pLatLngOut ?? "") + "&destination=" + Endereco + "&mode=" + TipoPesquisa + "&key=YOUR_GOOGLE_MAPS_API_KEY");
                        var req = new RestRequest(Method.GET);
                        req.AddHeader("content-type", "application/json");
                        IRestResponse response = client.Execute(req);

                        if (response.Content != null)
                        {
                            // Each route is a list of legs, and each leg carries a distance whose
                            // value is in meters.
                            Classes.Auxiliares.Google.Maps retorno = Newtonsoft.Json.JsonConvert.DeserializeObject<Classes.Auxiliares.Google.Maps>(response.Content);

                            if (retorno != null)
                            {
                                // Only the first route returned is checked; an empty routes list
                                // leaves the result false.
                                Classes.Auxiliares.Google.Route rota = retorno.routes.FirstOrDefault();
                                if (rota != null)
                                {
                                    Classes.Auxiliares.Google.Leg trecho = rota.legs.OrderBy(o => o.distance).FirstOrDefault();
                                    // The leg must be shorter than 1000 meters, e.g. 850 passes
                                    // and 1000 does not.
                                    if (trecho != null && trecho.distance.value < 1000)
                                    {
                                        RetornoValidacao = true;
                                    }
                                }
                            }
                        }
                        
                    }
                    else
                    {
                        RetornoValidacao = true;
                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions from the lookup, the request or the JSON parsing go up to the caller
                // and do not give false.
                throw (ex);
            }
            return RetornoValidacao;
        }

    }
}
