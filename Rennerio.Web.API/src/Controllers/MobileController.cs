/*
 * Exposes mobile-app endpoints under Mobile/{action}/ that hand out an access token, log a
 * resident in, update the resident's contact data and register visitors for a client. Every action
 * here first compares its pToken with TokenMobile and, on a mismatch, returns null, false or an
 * empty string. Visitor registration resolves the client and unit from pChaveUsuario and saves
 * either a virtual key row or a visitor user row through DataAccess. It then answers with a
 * JSON-quoted portal link whose pToken is the new row's Codigo in hexadecimal. For QR visitors the
 * saved user is also pushed, best effort, to the client's facial devices (EnviarRota, then
 * EnviarPessoa over Digest auth) and to its doorman devices through RetornoStringClasseAutomatico,
 * and a device failure never undoes the database save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.Web.API.DataAccess;
using static Rennerio.Web.API.Classes.Auxiliares.Utech.Util;
using static Rennerio.Web.API.Classes.Auxiliares.Utech.Util.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using RestSharp;

namespace Rennerio.Web.API.Controllers
{
    [Route("Mobile/[action]/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Client code that the visitor actions read after calling
        /// CarregaClienteApartamento(pChaveUsuario). ASP.NET Core creates a new controller for each
        /// request by default, so this value belongs to one request and is not shared between
        /// callers.
        /// </summary>
        public int CodigoCliente;
        byte[] imagemArray = null;

        IRestResponse response;
        public ushort counter;
        /// <summary>
        /// These tokens are read from environment variables once, when the class is first used, and
        /// the literal after ?? applies when a variable is unset. Of them, only TokenMobile is
        /// compared or returned by the actions in this file.
        /// </summary>
        static readonly string TokenMobile = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN") ?? "<MOBILE_TOKEN>";
        static readonly string TokenMural = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_MURAL") ?? "Mobile@2019";
        static readonly string TokenAcionamento = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_ACIONAMENTO") ?? "YOUR_MOBILE_TOKEN";
        static readonly string TokenRelatorios = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_RELATORIOS") ?? "<MOBILE_API_TOKEN>";
        static readonly string TokenSindico = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_SINDICO") ?? "MOBILE_API_TOKEN";
        static readonly string TokenFuncionarios = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_FUNCIONARIOS") ?? "<mobile-api-token>";





        /// <summary>
        /// The route is Mobile/ObterToken/ and pUsuario and pSenha bind from the query string. When
        /// the user is exactly admin and the password equals the configured admin password, it
        /// returns TokenMobile serialized as a JSON string (wrapped in quotes). Any other input
        /// gets an empty, unquoted string.
        /// </summary>
        [HttpGet]
        public String ObterToken(string pUsuario, string pSenha)
        {
            if (pUsuario == "admin" && pSenha == (Environment.GetEnvironmentVariable("RENNERIO_MOBILE_ADMIN_PASSWORD") ?? "<ADMIN_PASSWORD>"))
                return JsonConvert.SerializeObject(TokenMobile);
            else return "";
        }


        /// <summary>
        /// The full route is Mobile/Login/{pToken}/{pUsuario}/{pSenha}/. A wrong token yields null.
        /// A failed lookup still returns a RetornoLogin whose NumeroApartamento carries the
        /// message, while every other field keeps its default, so CodigoCliente stays 0 and
        /// ChaveUsuario stays unset.
        /// </summary>
        [HttpGet("{pToken}/{pUsuario}/{pSenha}/")]
        public RetornoLogin Login(string pToken, string pUsuario, string pSenha)
        {
            try
            {
                if (pToken == TokenMobile)
                {
                    using (DataAccess.DataAccess dt = new DataAccess.DataAccess())
                    {
                        // FirstOrDefault has no ordering here, so if several rows share a
                        // NomeUsuario, the database decides which one's password gets checked.
                        var usuario = dt.APT_Usuario.Where(w => w.NomeUsuario == pUsuario).FirstOrDefault();
                        if (usuario != null)
                        {
                            // This is plain string equality, so the password must match exactly,
                            // including case.
                            if (usuario.SenhaUsuario == pSenha)
                            {
                                var cliente = dt.PRT_Cliente.Where(w => w.Codigo == usuario.CodigoCliente).FirstOrDefault();
                                if (cliente != null)
                                {
                                    RetornoLogin rlf = new RetornoLogin();
                                    // The user key is the client code in uppercase hexadecimal, a
                                    // dollar sign, then the unit number. For example, client 26
                                    // with unit 101 gives 1A$101.
                                    rlf.ChaveUsuario = cliente.Codigo.ToString("X") + "$" + usuario.NumeroApartamento;
                                    rlf.CodigoCliente = cliente.Codigo;
                                    rlf.NomeCliente = cliente.RazaoSocial;
                                    rlf.NumeroApartamento = usuario.NumeroApartamento;
                                    rlf.DadosUsuario = usuario;
                                    return rlf;
                                }
                                else
                                {
                                    return new RetornoLogin() { NumeroApartamento = "USUARIO INVALIDO." };
                                }


                            }
                            else
                            {
                                return new RetornoLogin() { NumeroApartamento = "SENHA NÃO CONFERE." };
                            }
                        }
                        else
                        {
                            return new RetornoLogin() { NumeroApartamento = "USUÁRIO NÃO CONFERE." };
                        }
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// The route is Mobile/AtualizaDadosUsuario/{pToken}/ and the user comes in the JSON body.
        /// It returns true only after SaveChanges. False covers a wrong token, a null body, a
        /// Codigo of 0 or less, an unknown Codigo, or a body SenhaUsuario that differs from the
        /// stored one.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/")]
        public bool AtualizaDadosUsuario(string pToken, [FromBody] Rennerio.Classes.APT_UsuarioDTO pUsuario)
        {
            try
            {
                if (pToken == TokenMobile)
                {
                    using (DataAccess.DataAccess dt = new DataAccess.DataAccess())
                    {
                        if (pUsuario != null && pUsuario.Codigo > 0)
                        {
                            var usuario = dt.APT_Usuario.Where(w => w.Codigo == pUsuario.Codigo).FirstOrDefault();
                            // The body must repeat the stored password. It serves only as the
                            // check for this edit and is never changed by it.
                            if (usuario != null && usuario.Codigo > 0 && usuario.SenhaUsuario == pUsuario.SenhaUsuario)
                            {
                                // Only Nome, Email and Telefone are copied. Every other body
                                // field, including CodigoCliente and NumeroApartamento, is
                                // ignored, so this call cannot move a user to another client or
                                // unit.
                                usuario.Nome = pUsuario.Nome;
                                usuario.Email = pUsuario.Email;
                                usuario.Telefone = pUsuario.Telefone;
                                dt.Update(usuario);
                                // The log text takes the client and unit from the stored row, not
                                // from the request body.
                                dt.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento} - Editou", "Usuario", usuario);
                                dt.SaveChanges();
                                return true;
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// The route is Mobile/CadastrarVisitante/{pToken}/{pChaveUsuario}/. Cliente.UtilizaQRCode
        /// picks the flow. When it is false, a PRT_ChaveVirtual row is saved and the link carries
        /// pType Key. When it is true, a visitor PRT_UtechUsuario row is saved and pushed to
        /// devices, and the link carries pType QR. A wrong token, an unknown client or a row left
        /// without a Codigo yields null.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitante(string pToken, string pChaveUsuario, [FromBody] EnvioVisitante pVisitante)
        {
            try
            {
                if (TokenMobile == pToken)
                {
                    // CodigoCliente and NumeroApartamento are read only after this call, so it
                    // must run before the queries below.
                    CarregaClienteApartamento(pChaveUsuario);
                    using (DataAccess.DataAccess dt = new DataAccess.DataAccess())
                    {
                        // The first parameter row supplies PortalURL and QtdCreditoQRCode. If the
                        // table is empty, parametro is null and the first member access on it
                        // throws, and the outer catch rethrows that exception.
                        var parametro = dt.ADM_Parametro.FirstOrDefault();
                        var cliente = dt.PRT_Cliente.Where(w => w.Codigo == CodigoCliente).FirstOrDefault();
                        if (cliente != null)
                        {
                            if (!cliente.UtilizaQRCode)
                            {
                                PRT_ChaveVirtualDTO chaveVirtual = new PRT_ChaveVirtualDTO();
                                chaveVirtual.CodigoCliente = CodigoCliente;
                                chaveVirtual.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                chaveVirtual.TipoDocumento = pVisitante.TipoDocumento;
                                chaveVirtual.Documento = pVisitante.Documento;
                                chaveVirtual.Observacao = pVisitante.Observacao;
                                chaveVirtual.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                chaveVirtual.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                chaveVirtual.Nome = pVisitante.Nome;
                                // TipoEntrada K with an empty QRCode marks a plain virtual key.
                                // CadastrarVisitanteQRPassivo writes the same pair in both of its
                                // key branches.
                                chaveVirtual.QRCode = "";
                                chaveVirtual.TipoEntrada = "K";
                                chaveVirtual.NumeroApartamento = NumeroApartamento;
                                dt.PRT_ChaveVirtual.Add(chaveVirtual);
                                dt.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Chave", chaveVirtual);
                                dt.SaveChanges();
                                // SaveChanges fills in Codigo for a generated key, so a value
                                // above 0 shows the insert produced an id.
                                if (chaveVirtual.Codigo > 0)
                                {
                                    // Link is also a format string, so a brace inside PortalURL
                                    // would make String.Format throw. Because a query string is
                                    // appended, PortalURL should carry none of its own. For
                                    // example, Codigo 26 produces PortalURL?pToken=1A&pType=Key,
                                    // returned as a JSON string.
                                    string Link = parametro.PortalURL + "?pToken={0}&pType={1}";
                                    return JsonConvert.SerializeObject(String.Format(Link, chaveVirtual.Codigo.ToString("X"), "Key"));
                                }
                                else
                                    return null;
                            }
                            else
                            {
                                // Creditos comes from QtdCreditoQRCode and Visitante is set to
                                // true. The code from RetornaChaveQrCode reaches both device
                                // families: it goes out as cardNo to the facial devices and as
                                // Qrcode to the doorman devices.
                                PRT_UTechUserDTO user = new PRT_UTechUserDTO();
                                user.Acessibilidade = false;
                                user.Administrador = false;
                                user.Biometria = "";
                                user.CodigoCliente = CodigoCliente;
                                user.CodigoDispositivo = 0;
                                user.Creditos = parametro.QtdCreditoQRCode;
                                user.Email = "";
                                user.Nome = pVisitante.Nome;
                                user.NumeroApartamento = NumeroApartamento;
                                user.Panico = false;
                                user.QrCode = RetornaChaveQrCode();
                                user.RFCode = "";
                                user.Visitante = true;
                                user.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                user.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                user.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                user.TipoDocumento = pVisitante.TipoDocumento;
                                user.Documento = pVisitante.Documento;
                                user.Observacao = pVisitante.Observacao;
                                dt.PRT_UtechUsuario.Add(user);
                                dt.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Utech User", user);
                                dt.SaveChanges();
                                // Devices are contacted only after the row is saved, and their
                                // results never change the returned link. A visitor can therefore
                                // exist in the database without reaching any device.
                                if (user.Codigo > 0)
                                {
                                    // Only this client's facial devices with RecebeQRVisitante set
                                    // are used. ToList never returns null, so the Count test is
                                    // what skips an empty list.
                                    var cams = dt.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == CodigoCliente && w.RecebeQRVisitante).ToList();
                                    if (cams != null && cams.Count > 0)
                                    {
                                        foreach (var item in cams)
                                        {
                                            // Each device gets its own try, so one failing device
                                            // does not stop the rest. The bool returned by
                                            // EnviarPessoa is not examined.
                                            try
                                            {

                                                var HostPorta = "http://" + item.Host + ":" + item.Porta + "/";
                                                CredentialCache ccUser = GetCredentialCache(HostPorta, item.Usuario, item.Senha);
                                                EnviarPessoa(parametro, user, ccUser, HostPorta);
                                            }
                                            catch (Exception ex)
                                            {

                                            }
                                        }
                                    }

                                    // Doorman devices are selected by ReceberQrVisitante. Unlike
                                    // the camera loop above, this whole loop shares a single try,
                                    // so an exception on one device skips every device after it.
                                    var porteiros = dt.PRO_PorteiroUTech.Where(w => w.CodigoCliente == CodigoCliente && w.ReceberQrVisitante).ToList();

                                    try
                                    {
                                        // A single EnvioUsuario is built and reused for every
                                        // doorman device. Key holds Codigo in decimal while the
                                        // portal link uses hexadecimal: for example, Codigo 300 is
                                        // sent as 300 but linked as 12C.
                                        var Envio = new EnvioUsuario();
                                        Envio.Name = user.Nome;
                                        Envio.User = "";
                                        Envio.Password = "";
                                        Envio.Card = "";
                                        Envio.Qrcode = user.QrCode;
                                        Envio.Rfcode = "";
                                        Envio.Fingerprint = user.Biometria;
                                        Envio.Validity = 0;
                                        Envio.Lifecount = user.Creditos;
                                        Envio.Accessibility = user.Acessibilidade;
                                        Envio.Key = user.Codigo.ToString();
                                        Envio.Interface = "0000007f";

                                        foreach (var item in porteiros)
                                        {
                                            // This base URL has no trailing slash. The path
                                            // ?request=adduser is passed separately, and the
                                            // device credentials are joined as user:password.
                                            var hostPort = @$"http://{item.IP}:{item.Porta}";
                                            var userPass = item.Usuario + ":" + item.Senha;
                                            RetornoStringClasseAutomatico(hostPort, @"?request=adduser", userPass, Envio);
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    string Link = parametro.PortalURL + "?pToken={0}&pType={1}";
                                    // The link has the same shape as in the key branch, with pType
                                    // QR. For example, Codigo 300 gives pToken=12C.
                                    return JsonConvert.SerializeObject(String.Format(Link, user.Codigo.ToString("X"), "QR"));
                                }
                                else
                                    return null;
                            }

                        }
                        else
                            return null;

                    }
                }
                else
                    return null;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Registers one visitor on one facial device through three POSTs: the all-week route via
        /// EnviarRota, then the person via UserInfo/SetUp, then the QR code as a card via
        /// CardInfo/SetUp. It returns true only when the card call answers 200. A non-200 person
        /// call or any exception yields false, and the route result is ignored.
        /// </summary>
        bool EnviarPessoa(ADM_ParametroDTO pParametro, PRT_UTechUserDTO pUser, CredentialCache ccUser, string pHostPorta)
        {
            try
            {
                // This runs first so that plan template 64, which the person's RightPlan names, is
                // configured on the device. EnviarRota's default pNumeroRota and the
                // planTemplateNo below must stay equal.
                EnviarRota(ccUser, pHostPorta);


                // client and request are members rather than locals. Each device call overwrites
                // them, so after this method they hold the last call made.
                client = new RestClient(pHostPorta + "ISAPI/AccessControl/UserInfo/SetUp?format=json");
                request = new RestRequest(Method.POST);
                request.Credentials = ccUser;

                // employeeNo is V followed by the decimal Codigo, for example V300, and the card
                // below repeats that value to tie the QR code to this person. maxOpenDoorTime
                // reuses QtdCreditoQRCode. The Valid window runs from HoraInicial to HoraFinal,
                // formatted as yyyy-MM-ddTHH:mm:ss in local time.
                var People = new
                {
                    employeeNo = "V" + pUser.Codigo.ToString(),
                    name = pUser.Nome,
                    userType = "visitor",
                    gender = "unknown",
                    closeDelayEnabled = false,
                    maxOpenDoorTime = pParametro.QtdCreditoQRCode,
                    Valid = new
                    {
                        enable = true,
                        beginTime = pUser.HoraInicial.ToString("yyyy-MM-ddTHH:mm:ss"),
                        endTime = pUser.HoraFinal.ToString("yyyy-MM-ddTHH:mm:ss"),
                        timeType = "local"
                    },
                    belongGroup = "1",
                    RightPlan = new object[] {
                        new {
                        // Door 1 is granted under plan template 64, the template that EnviarRota
                        // configures by default.
                        doorNo = 1,
                        planTemplateNo = "64"
                        }
                    },
                    password = ""
                };


                var users = new
                {
                    UserInfo = People
                };

                request.AddJsonBody(users);

                // This local response hides the response member, and only the local is read below.
                var response = client.Execute(request);

                // The card is posted only after the person call returns 200, because the card
                // refers to that person's employeeNo.
                if (response.StatusCode == HttpStatusCode.OK)
                {

                    var cardInfo = new
                    {
                        CardInfo = new
                        {
                            employeeNo = "V" + pUser.Codigo.ToString(),
                            cardNo = pUser.QrCode,
                            cardType = "normalCard",
                        }
                    };

                    // The card is sent as a normalCard with the QR code as cardNo, and this call's
                    // status becomes the method's result.
                    client = new RestClient(pHostPorta + "ISAPI/AccessControl/CardInfo/SetUp?format=json");
                    request = new RestRequest(Method.POST);
                    request.Credentials = ccUser;
                    request.AddJsonBody(cardInfo);
                    response = client.Execute(request);

                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception ex)
            {

            }
            // Reached after a non-200 person call or after an exception that the catch swallowed.
            return false;
        }

        /// <summary>
        /// Configures week plan and plan template number pNumeroRota (64 by default) on one device,
        /// using Digest credentials from ccUser. The template is posted only if the week-plan POST
        /// answers 200. The method returns whether the template call answered 200, or false after
        /// an earlier non-200 or any exception.
        /// </summary>
        bool EnviarRota(CredentialCache ccUser, string HostPorta, int pNumeroRota = 64)
        {

            try
            {
                // pNumeroRota appears in this URL and later as weekPlanNo and inside templateName,
                // so the week plan and the template always share one number.
                var Link = HostPorta + "ISAPI/AccessControl/UserRightWeekPlanCfg/" + pNumeroRota + "?format=json";
                client = new RestClient(Link);
                request = new RestRequest(Method.POST);
                request.Credentials = ccUser;

                var UserRightWeekPlanCfg = new UpdateUserRightWeekPlanCfg();
                UserRightWeekPlanCfg.UserRightWeekPlanCfg = new UserRightWeekPlanCfg();
                UserRightWeekPlanCfg.UserRightWeekPlanCfg.enable = true;
                List<WeekPlanCfg> dias = new List<WeekPlanCfg>();
                // There are seven entries, one per weekday, each with segment id 1 and the same
                // range from 00:00:00 to 23:59:59, so the plan covers every hour of the week.
                dias.Add(new WeekPlanCfg()
                {
                    week = "Monday",
                    id = 1,
                    enable = true,
                    TimeSegment = new TimeSegment()
                    {
                        beginTime = "00:00:00",
                        endTime = "23:59:59"
                    }
                });
                dias.Add(new WeekPlanCfg()
                {
                    week = "Tuesday",
                    id = 1,
                    enable = true,
                    TimeSegment = new TimeSegment()
                    {
                        beginTime = "00:00:00",
                        endTime = "23:59:59"
                    }
                });
                dias.Add(new WeekPlanCfg()
                {
                    week = "Wednesday",
                    id = 1,
                    enable = true,
                    TimeSegment = new TimeSegment()
                    {
                        beginTime = "00:00:00",
                        endTime = "23:59:59"
                    }
                });
                dias.Add(new WeekPlanCfg()
                {
                    week = "Thursday",
                    id = 1,
                    enable = true,
                    TimeSegment = new TimeSegment()
                    {
                        beginTime = "00:00:00",
                        endTime = "23:59:59"
                    }
                });
                dias.Add(new WeekPlanCfg()
                {
                    week = "Friday",
                    id = 1,
                    enable = true,
                    TimeSegment = new TimeSegment()
                    {
                        beginTime = "00:00:00",
                        endTime = "23:59:59"
                    }
                });
                dias.Add(new WeekPlanCfg()
                {
                    week = "Saturday",
                    id = 1,
                    enable = true,
                    TimeSegment = new TimeSegment()
                    {
                        beginTime = "00:00:00",
                        endTime = "23:59:59"
                    }
                });
                dias.Add(new WeekPlanCfg()
                {
                    week = "Sunday",
                    id = 1,
                    enable = true,
                    TimeSegment = new TimeSegment()
                    {
                        beginTime = "00:00:00",
                        endTime = "23:59:59"
                    }
                });

                UserRightWeekPlanCfg.UserRightWeekPlanCfg.WeekPlanCfg = dias.ToArray();
                request.AddJsonBody(UserRightWeekPlanCfg);
                var response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var UserRightPlanTemplate = new UpdateUserRightPlanTemplate();
                    UserRightPlanTemplate.UserRightPlanTemplate = new UserRightPlanTemplate();
                    UserRightPlanTemplate.UserRightPlanTemplate.enable = true;
                    UserRightPlanTemplate.UserRightPlanTemplate.holidayGroupNo = "";
                    // With the default route this gives the name ROTA 64, and weekPlanNo points
                    // the template at the week plan posted above.
                    UserRightPlanTemplate.UserRightPlanTemplate.templateName = "ROTA " + pNumeroRota.ToString();
                    UserRightPlanTemplate.UserRightPlanTemplate.weekPlanNo = pNumeroRota;
                    Link = HostPorta + "ISAPI/AccessControl/UserRightPlanTemplate/" + pNumeroRota + "?format=json";
                    client = new RestClient(Link);
                    request = new RestRequest(Method.POST);
                    request.Credentials = ccUser;
                    request.AddJsonBody(UserRightPlanTemplate);
                    response = client.Execute(request);
                    return response.StatusCode == HttpStatusCode.OK;
                }

                return false;
            }
            catch (Exception ex)
            {

            }

            return false;

        }
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            CredentialCache cacheCre = new CredentialCache();
            cacheCre.Add(new Uri(String.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));
            return cacheCre;

        }

        /// <summary>
        /// The route is Mobile/CadastrarVisitanteQRPassivo/{pToken}/{pChaveUsuario}/. Unlike
        /// CadastrarVisitante, it ignores UtilizaQRCode and branches on the text of
        /// TipoEntradaVisitante. It returns null for a wrong token, an unknown client, or a saved
        /// row without a Codigo.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitanteQRPassivo(string pToken, string pChaveUsuario, [FromBody] EnvioVisitante pVisitante)
        {
            try
            {
                if (TokenMobile == pToken)
                {
                    // As in CadastrarVisitante, the client and unit fields are read only after
                    // this call, so it stays ahead of the queries.
                    CarregaClienteApartamento(pChaveUsuario);
                    using (DataAccess.DataAccess dt = new DataAccess.DataAccess())
                    {
                        var parametro = dt.ADM_Parametro.FirstOrDefault();
                        var cliente = dt.PRT_Cliente.Where(w => w.Codigo == CodigoCliente).FirstOrDefault();
                        if (cliente != null)
                        {
                            // The tests run in order with case-sensitive Contains. A null or empty
                            // value, or any value containing CHAVE, gives a Key link. Otherwise a
                            // value containing ATIVO gives the QR flow, and anything else gives a
                            // key with pType Passivo. PASSIVO contains no ATIVO substring, so it
                            // lands in the last branch, and a value containing both CHAVE and
                            // ATIVO takes the first.
                            if (cliente.TipoEntradaVisitante == null || cliente.TipoEntradaVisitante == "" || cliente.TipoEntradaVisitante.Contains("CHAVE"))
                            {
                                // Same K-type key with an empty QRCode as in CadastrarVisitante.
                                // The saved Codigo, in hexadecimal, becomes the pToken of a Key
                                // link.
                                PRT_ChaveVirtualDTO chaveVirtual = new PRT_ChaveVirtualDTO();
                                chaveVirtual.CodigoCliente = CodigoCliente;
                                chaveVirtual.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                chaveVirtual.TipoDocumento = pVisitante.TipoDocumento;
                                chaveVirtual.Documento = pVisitante.Documento;
                                chaveVirtual.Observacao = pVisitante.Observacao;
                                chaveVirtual.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                chaveVirtual.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                chaveVirtual.Nome = pVisitante.Nome;
                                chaveVirtual.QRCode = "";
                                chaveVirtual.TipoEntrada = "K";
                                chaveVirtual.NumeroApartamento = NumeroApartamento;
                                dt.PRT_ChaveVirtual.Add(chaveVirtual);
                                dt.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Chave", chaveVirtual);
                                dt.SaveChanges();
                                if (chaveVirtual.Codigo > 0)
                                {
                                    string Link = parametro.PortalURL + "?pToken={0}&pType={1}";
                                    return JsonConvert.SerializeObject(String.Format(Link, chaveVirtual.Codigo.ToString("X"), "Key"));
                                }
                                else
                                    return null;
                            }
                            else if (cliente.TipoEntradaVisitante.Contains("ATIVO"))
                            {
                                // This is the same visitor-user flow as the QR branch of
                                // CadastrarVisitante: save the row, push it best effort to facial
                                // and doorman devices, then return a link with pType QR.
                                PRT_UTechUserDTO user = new PRT_UTechUserDTO();
                                user.Acessibilidade = false;
                                user.Administrador = false;
                                user.Biometria = "";
                                user.CodigoCliente = CodigoCliente;
                                user.CodigoDispositivo = 0;
                                user.Creditos = parametro.QtdCreditoQRCode;
                                user.Email = "";
                                user.Nome = pVisitante.Nome;
                                user.NumeroApartamento = NumeroApartamento;
                                user.Panico = false;
                                user.QrCode = RetornaChaveQrCode();
                                user.RFCode = "";
                                user.Visitante = true;
                                user.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                user.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                user.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                user.TipoDocumento = pVisitante.TipoDocumento;
                                user.Documento = pVisitante.Documento;
                                user.Observacao = pVisitante.Observacao;
                                dt.PRT_UtechUsuario.Add(user);
                                dt.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Utech User", user);
                                dt.SaveChanges();
                                if (user.Codigo > 0)
                                {
                                    // Facial devices are filtered by RecebeQRVisitante, exactly as
                                    // in CadastrarVisitante, and each gets its own try below.
                                    var cams = dt.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == CodigoCliente && w.RecebeQRVisitante).ToList();
                                    if (cams != null && cams.Count > 0)
                                    {
                                        foreach (var item in cams)
                                        {
                                            try
                                            {

                                                var HostPorta = "http://" + item.Host + ":" + item.Porta + "/";
                                                CredentialCache ccUser = GetCredentialCache(HostPorta, item.Usuario, item.Senha);
                                                EnviarPessoa(parametro, user, ccUser, HostPorta);
                                            }
                                            catch (Exception ex)
                                            {

                                            }
                                        }
                                    }

                                    // Here too one try wraps the whole doorman loop, so an
                                    // exception on one device skips the devices after it.
                                    var porteiros = dt.PRO_PorteiroUTech.Where(w => w.CodigoCliente == CodigoCliente && w.ReceberQrVisitante).ToList();

                                    try
                                    {
                                        var Envio = new EnvioUsuario();
                                        Envio.Name = user.Nome;
                                        Envio.User = "";
                                        Envio.Password = "";
                                        Envio.Card = "";
                                        Envio.Qrcode = user.QrCode;
                                        Envio.Rfcode = "";
                                        Envio.Fingerprint = user.Biometria;
                                        Envio.Validity = 0;
                                        Envio.Lifecount = user.Creditos;
                                        Envio.Accessibility = user.Acessibilidade;
                                        Envio.Key = user.Codigo.ToString();
                                        Envio.Interface = "0000007f";

                                        foreach (var item in porteiros)
                                        {
                                            var hostPort = @$"http://{item.IP}:{item.Porta}";
                                            var userPass = item.Usuario + ":" + item.Senha;
                                            RetornoStringClasseAutomatico(hostPort, @"?request=adduser", userPass, Envio);
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    string Link = parametro.PortalURL + "?pToken={0}&pType={1}";
                                    // For example, Codigo 300 gives PortalURL?pToken=12C&pType=QR,
                                    // returned as a JSON string.
                                    return JsonConvert.SerializeObject(String.Format(Link, user.Codigo.ToString("X"), "QR"));
                                }
                                else
                                    return null;
                            }
                            else
                            {
                                // This is the fallback for any other TipoEntradaVisitante value.
                                // It saves the same K-type virtual key as the first branch and
                                // differs only in the pType of the returned link.
                                PRT_ChaveVirtualDTO chaveVirtual = new PRT_ChaveVirtualDTO();
                                chaveVirtual.CodigoCliente = CodigoCliente;
                                chaveVirtual.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                chaveVirtual.TipoDocumento = pVisitante.TipoDocumento;
                                chaveVirtual.Documento = pVisitante.Documento;
                                chaveVirtual.Observacao = pVisitante.Observacao;
                                chaveVirtual.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                chaveVirtual.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                chaveVirtual.Nome = pVisitante.Nome;
                                chaveVirtual.QRCode = "";
                                chaveVirtual.TipoEntrada = "K";
                                chaveVirtual.NumeroApartamento = NumeroApartamento;
                                dt.PRT_ChaveVirtual.Add(chaveVirtual);
                                dt.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Chave", chaveVirtual);
                                dt.SaveChanges();
                                if (chaveVirtual.Codigo > 0)
                                {
                                    string Link = parametro.PortalURL + "?pToken={0}&pType={1}";
                                    // For example, Codigo 26 gives
                                    // PortalURL?pToken=1A&pType=Passivo, again serialized as a
                                    // JSON string.
                                    return JsonConvert.SerializeObject(String.Format(Link, chaveVirtual.Codigo.ToString("X"), "Passivo"));
                                }
                                else
                                    return null;
                            }

                        }
                        else
                            return null;

                    }
                }
                else
                    return null;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

    }
}
