/*
 * Holds the mobile controller's shared fields, its per-feature access tokens, and the login,
 * profile and visitor-registration endpoints. Login builds a user key: the client code in
 * uppercase hex, "$", then the unit number. The key-taking actions in this controller pass it to
 * CarregaClienteApartamento. Visitor registration stores a virtual-key record or a QR visitor user
 * and returns a portal link. For a QR user, it also pushes the user to the client's
 * PRO_Hikvision_Facial terminals over the ISAPI endpoints (EnviarRota, then user, then card) and
 * to its PRO_PorteiroUTech devices. Failures on those devices are swallowed, so the link is still
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using RestSharp;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.API.Controllers.V3.Controllers
{
    [ApiExplorerSettings(IgnoreApi = false)]
    [Route("Mobile/[action]/"), ApiController]
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// The client whose data every action queries. In this controller it is read after
        /// CarregaClienteApartamento runs. ASP.NET Core creates a new controller for each request,
        /// so the value does not carry over between requests.
        /// </summary>
        public int CodigoCliente;

        private byte[] imagemArray;

        private IRestResponse response;

        public ushort counter;

        /// <summary>
        /// Each feature area compares against its own token. The tokens are static readonly, so the
        /// environment variables are read once when the type is first used. A changed value takes
        /// effect only after a process restart. The literal after ?? is used when a variable is
        /// unset.
        /// </summary>
        static readonly string TokenMobile = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN") ?? "<MOBILE_TOKEN>";
        static readonly string TokenCadastros = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_CADASTROS") ?? "MOBILE_TOKEN_PLACEHOLDER";
        static readonly string TokenMural = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_MURAL") ?? "Mobile@2019";
        static readonly string TokenAcionamento = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_ACIONAMENTO") ?? "YOUR_MOBILE_TOKEN";
        static readonly string TokenLoja = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_LOJA") ?? "MOBILE_TOKEN";
        static readonly string TokenRelatorios = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_RELATORIOS") ?? "<MOBILE_API_TOKEN>";
        static readonly string TokenReservas = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_RESERVAS") ?? "MOBILE_ACCESS_TOKEN";
        static readonly string TokenSindico = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_SINDICO") ?? "MOBILE_API_TOKEN";
        static readonly string TokenAutorizados = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN_AUTORIZADOS") ?? "MOBILE_APP_TOKEN";

        /// <summary>
        /// Hands out TokenMobile for the fixed user "admin" when the password matches
        /// RENNERIO_MOBILE_ADMIN_PASSWORD. That variable is read on each call.
        /// </summary>
        [HttpGet]
        public string ObterToken(string pUsuario, string pSenha)
        {
            if (pUsuario == "admin" && pSenha == (Environment.GetEnvironmentVariable("RENNERIO_MOBILE_ADMIN_PASSWORD") ?? "<ADMIN_PASSWORD>"))
            {
                // On success the token is returned JSON-serialized, so it comes wrapped in quotes.
                // On failure the empty string comes back unserialized.
                return Newtonsoft.Json.JsonConvert.SerializeObject(TokenMobile);
            }
            return "";
        }

        /// <summary>
        /// Logs a user in and returns the client, unit and user key. Failures are reported as text
        /// placed in NumeroApartamento, with the other fields left at their defaults. A wrong token
        /// returns null.
        /// </summary>
        [HttpGet("{pToken}/{pUsuario}/{pSenha}/")]
        public Rennerio.Web.API.Classes.Auxiliares.Mobile.RetornoLogin Login(string pToken, string pUsuario, string pSenha)
        {
            try
            {
                if (pToken == TokenMobile)
                {
                    using (DataAccess.DataAccess dp = new DataAccess.DataAccess())
                    {
                        // The user is looked up by name only. If names repeat, the first row the
                        // database returns is used.
                        APT_UsuarioDTO userDTO = dp.APT_Usuario.Where(w => w.NomeUsuario == pUsuario).FirstOrDefault();
                        if (userDTO is not null)
                        {
                            // The plain equality test is case-sensitive.
                            if (userDTO.SenhaUsuario == pSenha)
                            {
                                // A user whose client row is missing gets the "USUARIO INVALIDO."
                                // result instead of a key.
                                PRT_ClienteDTO cD = dp.PRT_Cliente.Where(w => w.Codigo == userDTO.CodigoCliente).FirstOrDefault();
                                if (cD is not null)
                                {
                                    Rennerio.Web.API.Classes.Auxiliares.Mobile.RetornoLogin retorno = new Rennerio.Web.API.Classes.Auxiliares.Mobile.RetornoLogin();
                                    // The key for later calls is the client code in uppercase hex,
                                    // "$", then the unit. For example, client 255 and unit "101"
                                    // give "FF$101".
                                    retorno.ChaveUsuario = cD.Codigo.ToString("X") + "$" + userDTO.NumeroApartamento;
                                    retorno.CodigoCliente = cD.Codigo;
                                    retorno.NomeCliente = cD.RazaoSocial;
                                    retorno.NumeroApartamento = userDTO.NumeroApartamento;
                                    retorno.DadosUsuario = userDTO;
                                    return retorno;
                                }
                                else
                                {
                                    return new Rennerio.Web.API.Classes.Auxiliares.Mobile.RetornoLogin() { NumeroApartamento = "USUARIO INVALIDO." };
                                }
                            }
                            else
                            {
                                return new Rennerio.Web.API.Classes.Auxiliares.Mobile.RetornoLogin() { NumeroApartamento = "SENHA NÃO CONFERE." };
                            }
                        }
                        else
                        {
                            return new Rennerio.Web.API.Classes.Auxiliares.Mobile.RetornoLogin() { NumeroApartamento = "USUÁRIO NÃO CONFERE." };
                        }
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Updates only Nome, Email and Telefone of an existing user. The body's SenhaUsuario must
        /// equal the stored password. Every failed condition returns false: wrong token, null body,
        /// Codigo of 0 or less, unknown user, or password mismatch.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/")]
        public bool AtualizaDadosUsuario(string pToken, [FromBody] APT_UsuarioDTO pUsuario)
        {
            try
            {
                if (pToken == TokenMobile)
                {
                    using (DataAccess.DataAccess dp = new DataAccess.DataAccess())
                    {
                        if (pUsuario is not null && pUsuario.Codigo > 0)
                        {
                            APT_UsuarioDTO bD = dp.APT_Usuario.Where(w => w.Codigo == pUsuario.Codigo).FirstOrDefault();
                            // The body's other fields, including a changed password, are ignored.
                            // Only the stored entity is modified.
                            if (bD is not null && bD.Codigo > 0 && bD.SenhaUsuario == pUsuario.SenhaUsuario)
                            {
                                bD.Nome = pUsuario.Nome;
                                bD.Email = pUsuario.Email;
                                bD.Telefone = pUsuario.Telefone;
                                // The audit entry is written after Update and before SaveChanges,
                                // and it records the unit taken from the stored row.
                                dp.Update(bD);
                                dp.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Editou", bD.CodigoCliente, bD.NumeroApartamento), "Usuario", bD);
                                dp.SaveChanges();
                                return true;
                            }
                            return false;
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Registers a visitor for the caller's unit and returns a portal link as a JSON string, or
        /// null. The client's UtilizaQRCode flag picks the branch: a virtual key when false, a QR
        /// visitor user pushed to access devices when true.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitante(string pToken, string pChaveUsuario, [FromBody] Rennerio.Web.API.Classes.Auxiliares.Mobile.EnvioVisitante pVisitante)
        {
            try
            {
                if ((TokenMobile == pToken))
                {
                    // Runs before the using block. The CodigoCliente and NumeroApartamento fields
                    // read below come after this call.
                    CarregaClienteApartamento(pChaveUsuario);
                    using (DataAccess.DataAccess dp = new DataAccess.DataAccess())
                    {
                        // The first ADM_Parametro row supplies PortalURL for the link and
                        // QtdCreditoQRCode for the QR credits.
                        var parametroDTO = dp.ADM_Parametro.FirstOrDefault();
                        PRT_ClienteDTO clienteDTO = dp.PRT_Cliente.Where(w => w.Codigo == CodigoCliente).FirstOrDefault();
                        if (clienteDTO is not null)
                        {
                            if (!clienteDTO.UtilizaQRCode)
                            {
                                PRT_ChaveVirtualDTO PortalChaveVirtual = new PRT_ChaveVirtualDTO();
                                PortalChaveVirtual.CodigoCliente = CodigoCliente;
                                // Date and start and end times are parsed separately with
                                // Convert.ToDateTime. A null string gives DateTime.MinValue. A
                                // time-only string such as "14:00" gets today's date.
                                PortalChaveVirtual.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                PortalChaveVirtual.TipoDocumento = pVisitante.TipoDocumento;
                                PortalChaveVirtual.Documento = pVisitante.Documento;
                                PortalChaveVirtual.Observacao = pVisitante.Observacao;
                                PortalChaveVirtual.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                PortalChaveVirtual.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                PortalChaveVirtual.Nome = pVisitante.Nome;
                                PortalChaveVirtual.QRCode = "";
                                // Virtual keys are stored with TipoEntrada "K" and no QR code.
                                PortalChaveVirtual.TipoEntrada = "K";
                                PortalChaveVirtual.NumeroApartamento = NumeroApartamento;
                                dp.PRT_ChaveVirtual.Add(PortalChaveVirtual);
                                dp.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", CodigoCliente, NumeroApartamento), "Chave", PortalChaveVirtual);
                                dp.SaveChanges();
                                // A Codigo above zero means SaveChanges filled in the new row's
                                // key. Otherwise null is returned.
                                if (PortalChaveVirtual.Codigo > 0)
                                {
                                    // The link's pToken is the new key in uppercase hex (Codigo 26
                                    // gives "1A"), and pType is "Key".
                                    return Newtonsoft.Json.JsonConvert.SerializeObject(string.Format(parametroDTO.PortalURL + "?pToken={0}&pType={1}", PortalChaveVirtual.Codigo.ToString("X"), "Key"));
                                }
                                return null;
                            }
                            else
                            {
                                // The QR path stores the visitor as a PRT_UTechUserDTO. Its
                                // credits come from ADM_Parametro, and its QR code from
                                // RetornaChaveQrCode.
                                PRT_UTechUserDTO porteiroUser = new PRT_UTechUserDTO();
                                porteiroUser.Acessibilidade = false;
                                porteiroUser.Administrador = false;
                                porteiroUser.Biometria = "";
                                porteiroUser.CodigoCliente = CodigoCliente;
                                porteiroUser.CodigoDispositivo = 0;
                                porteiroUser.Creditos = parametroDTO.QtdCreditoQRCode;
                                porteiroUser.Email = "";
                                porteiroUser.Nome = pVisitante.Nome;
                                porteiroUser.NumeroApartamento = NumeroApartamento;
                                porteiroUser.Panico = false;
                                porteiroUser.QrCode = RetornaChaveQrCode();
                                porteiroUser.RFCode = "";
                                porteiroUser.Visitante = true;
                                porteiroUser.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                porteiroUser.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                porteiroUser.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                porteiroUser.TipoDocumento = pVisitante.TipoDocumento;
                                porteiroUser.Documento = pVisitante.Documento;
                                porteiroUser.Observacao = pVisitante.Observacao;
                                dp.PRT_UtechUsuario.Add(porteiroUser);
                                dp.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", CodigoCliente, NumeroApartamento), "Utech User", porteiroUser);
                                dp.SaveChanges();
                                // Devices are contacted only once the user row has its key. The
                                // key is needed for the "V" number sent to facial terminals and
                                // for the Key sent to the other devices.
                                if (porteiroUser.Codigo > 0)
                                {
                                    // Only terminals of this client flagged RecebeQRVisitante
                                    // receive the visitor. Each one gets its own try, so one
                                    // failing terminal does not stop the rest. EnviarPessoa's
                                    // result is not checked.
                                    List<PRO_Hikvision_FacialDTO> listaPFacialDTO = dp.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == CodigoCliente && w.RecebeQRVisitante == true).ToList();
                                    if (listaPFacialDTO is not null && listaPFacialDTO.Count > 0)
                                    {
                                        foreach (var item in listaPFacialDTO)
                                        {
                                            try
                                            {
                                                // The trailing slash matters, because EnviarPessoa
                                                // and EnviarRota append "ISAPI/..." directly to this
                                                // base.
                                                string HostPorta = "http://" + item.Host + ":" + item.Porta + "/";
                                                System.Net.CredentialCache ccUser = GetCredentialCache(HostPorta, item.Usuario, item.Senha);
                                                EnviarPessoa(parametroDTO, porteiroUser, ccUser, HostPorta);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                    // All devices share one try around the loop. An exception on
                                    // one device skips every device after it, and the visitor link
                                    // is still returned.
                                    List<PRO_PorteiroUTechDTO> listaUTech = dp.PRO_PorteiroUTech.Where(w => w.CodigoCliente == CodigoCliente && w.ReceberQrVisitante == true).ToList();
                                    try
                                    {
                                        Rennerio.Web.API.Classes.Auxiliares.Utech.Util.Classes.EnvioUsuario envioUsuario2 = new Rennerio.Web.API.Classes.Auxiliares.Utech.Util.Classes.EnvioUsuario();
                                        envioUsuario2.Name = porteiroUser.Nome;
                                        envioUsuario2.User = "";
                                        envioUsuario2.Password = "";
                                        envioUsuario2.Card = "";
                                        envioUsuario2.Qrcode = porteiroUser.QrCode;
                                        envioUsuario2.Rfcode = "";
                                        envioUsuario2.Fingerprint = porteiroUser.Biometria;
                                        envioUsuario2.Validity = 0;
                                        envioUsuario2.Lifecount = porteiroUser.Creditos;
                                        envioUsuario2.Accessibility = porteiroUser.Acessibilidade;
                                        // The device-side key is the user's database code in
                                        // decimal, while the portal link uses hex.
                                        envioUsuario2.Key = porteiroUser.Codigo.ToString();
                                        envioUsuario2.Interface = "0000007f";
                                        foreach (var item in listaUTech)
                                        {
                                            // The URL has no trailing slash, and
                                            // "?request=adduser" is passed separately. Credentials
                                            // are passed as one "user:password" string.
                                            string Url = "http://" + item.IP + ":" + item.Porta;
                                            string Usuario = item.Usuario + ":" + item.Senha;
                                            RetornoStringClasseAutomatico(Url, "?request=adduser", Usuario, envioUsuario2);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // The QR link uses pType "QR". It is returned whatever the
                                    // device pushes did.
                                    return Newtonsoft.Json.JsonConvert.SerializeObject(string.Format(parametroDTO.PortalURL + "?pToken={0}&pType={1}", porteiroUser.Codigo.ToString("X"), "QR"));
                                }
                                return null;
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception Ex)
            {
                // Rethrows, so failures reach the framework instead of returning null.
                throw Ex;
            }
        }

        /// <summary>
        /// Registers a visitor on one facial terminal. It first sets up access route 64 through
        /// EnviarRota, without checking the result. It then PUTs the user info, and only if that
        /// returns 200 it PUTs a card whose number is the visitor's QR code. It returns true only
        /// when both PUTs return 200, and false on any exception. It reuses the client and request
        /// members rather than locals.
        /// </summary>
        private bool EnviarPessoa(ADM_ParametroDTO pParametro, PRT_UTechUserDTO pUser, System.Net.CredentialCache ccUser, string pHostPorta)
        {
            try
            {
                EnviarRota(ccUser, pHostPorta);

                client = new RestClient(pHostPorta + "ISAPI/AccessControl/UserInfo/SetUp?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;
                // The employee number is "V" plus the user's Codigo; for example, Codigo 57 gives
                // "V57". The valid period is built from HoraInicial and HoraFinal only, not Data,
                // so its date part is whatever the parsing gave those times. In the format, "T" is
                // not a specifier and is copied literally. The right plan "64" matches
                // EnviarRota's default route number.
                Humam teste = new Humam(new UserInfo("V" + pUser.Codigo.ToString(), pUser.Nome, "visitor", "unknown", false, pParametro.QtdCreditoQRCode, new ValidPeriodCfg(true, pUser.HoraInicial.ToString("yyyy-MM-ddTHH:mm:ss"), pUser.HoraFinal.ToString("yyyy-MM-ddTHH:mm:ss"), "local"), "1", new object[] { new RightPlan(1, "64") }, ""));
                request.AddJsonBody(teste);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string foto = pUser.QrCode;
                    // The same "V" employee number ties this card to the user created by the
                    // previous PUT.
                    CartaoRetorno teste2 = new CartaoRetorno(new CardInfo("V" + pUser.Codigo.ToString(), foto, "normalCard"));
                    client = new RestClient(pHostPorta + "ISAPI/AccessControl/CardInfo/SetUp?format=json");
                    request = new RestRequest(Method.PUT);
                    request.Credentials = ccUser;
                    request.AddJsonBody(teste2);
                    response = client.Execute(request);
                    return response.StatusCode == System.Net.HttpStatusCode.OK;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Configures route pNumeroRota on a facial terminal. It sends a week plan open 00:00:00 to
        /// 23:59:59 on all seven days, then a plan template named "ROTA " plus that number,
        /// pointing at the same week plan. The template is sent only when the week plan PUT returns
        /// 200. The method returns true only if both return 200.
        /// </summary>
        private bool EnviarRota(System.Net.CredentialCache ccUser, string HostPorta, int pNumeroRota = 64)
        {
            try
            {
                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserRightWeekPlanCfg/" + pNumeroRota + "?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;
                UpdateUserRightWeekPlanCfg teste = new UpdateUserRightWeekPlanCfg();
                teste.UserRightWeekPlanCfg = new UserRightWeekPlanCfg();
                teste.UserRightWeekPlanCfg.enable = true;
                List<WeekPlanCfg> lista = new List<WeekPlanCfg>();
                // Each day has a single time segment with id 1, covering the whole day.
                lista.Add(new WeekPlanCfg() { week = "Monday", id=1, enable=true, TimeSegment = new TimeSegment() { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Tuesday", id = 1, enable = true, TimeSegment = new TimeSegment() { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Wednesday", id = 1, enable = true, TimeSegment = new TimeSegment() { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Thursday", id = 1, enable = true, TimeSegment = new TimeSegment() { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Friday", id = 1, enable = true, TimeSegment = new TimeSegment() { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Saturday", id = 1, enable = true, TimeSegment = new TimeSegment() { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Sunday", id = 1, enable = true, TimeSegment = new TimeSegment() { beginTime = "00:00:00", endTime = "23:59:59" } });
                teste.UserRightWeekPlanCfg.WeekPlanCfg = lista.ToArray();
                request.AddJsonBody(teste);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    client = new RestClient(HostPorta + "ISAPI/AccessControl/UserRightPlanTemplate/" + pNumeroRota + "?format=json");
                    request = new RestRequest(Method.PUT);
                    request.Credentials = ccUser;
                    UpdateUserRightPlanTemplate teste2 = new UpdateUserRightPlanTemplate();
                    teste2.UserRightPlanTemplate = new UserRightPlanTemplate();
                    teste2.UserRightPlanTemplate.enable = true;
                    teste2.UserRightPlanTemplate.holidayGroupNo = "";
                    // With the default route, the template name is "ROTA 64", and weekPlanNo
                    // points back to the week plan written above.
                    teste2.UserRightPlanTemplate.templateName = "ROTA " + pNumeroRota;
                    teste2.UserRightPlanTemplate.weekPlanNo = pNumeroRota;
                    request.AddJsonBody(teste2);
                    response = client.Execute(request);
                    return response.StatusCode == System.Net.HttpStatusCode.OK;
                }
                return false;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Builds Digest credentials scoped to the terminal's base URL. CredentialCache matches by
        /// URI prefix, so they apply to every ISAPI path under that host and port.
        /// </summary>
        private System.Net.CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            System.Net.CredentialCache myCache = new System.Net.CredentialCache();
            // The host string has no placeholder, so string.Format returns it unchanged.
            myCache.Add(new Uri(string.Format(pHost, "")), "Digest", new System.Net.NetworkCredential(pUserName, pPassword));
            return myCache;
        }

        /// <summary>
        /// Registers a visitor like CadastrarVisitante, but the branch depends on the client's
        /// TipoEntradaVisitante text. Null, empty or containing "CHAVE" gives a virtual key with
        /// pType "Key". Containing "ATIVO" gives the QR flow. Any other value gives a virtual key
        /// with pType "Passivo".
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarVisitanteQRPassivo(string pToken, string pChaveUsuario, [FromBody] Rennerio.Web.API.Classes.Auxiliares.Mobile.EnvioVisitante pVisitante)
        {
            try
            {
                if ((TokenMobile == pToken))
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    using (DataAccess.DataAccess dp = new DataAccess.DataAccess())
                    {
                        var parametroDTO = dp.ADM_Parametro.FirstOrDefault();
                        PRT_ClienteDTO clienteDTO = dp.PRT_Cliente.Where(w => w.Codigo == CodigoCliente).FirstOrDefault();
                        if (clienteDTO is not null)
                        {
                            // "CHAVE" is tested before "ATIVO", so a value containing both takes
                            // the key branch. Both tests are case-sensitive.
                            if (clienteDTO.TipoEntradaVisitante is null || clienteDTO.TipoEntradaVisitante == "" || clienteDTO.TipoEntradaVisitante.Contains("CHAVE"))
                            {
                                PRT_ChaveVirtualDTO PortalChaveVirtual = new PRT_ChaveVirtualDTO();
                                PortalChaveVirtual.CodigoCliente = CodigoCliente;
                                PortalChaveVirtual.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                PortalChaveVirtual.TipoDocumento = pVisitante.TipoDocumento;
                                PortalChaveVirtual.Documento = pVisitante.Documento;
                                PortalChaveVirtual.Observacao = pVisitante.Observacao;
                                PortalChaveVirtual.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                PortalChaveVirtual.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                PortalChaveVirtual.Nome = pVisitante.Nome;
                                PortalChaveVirtual.QRCode = "";
                                PortalChaveVirtual.TipoEntrada = "K";
                                PortalChaveVirtual.NumeroApartamento = NumeroApartamento;
                                dp.PRT_ChaveVirtual.Add(PortalChaveVirtual);
                                dp.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", CodigoCliente, NumeroApartamento), "Chave", PortalChaveVirtual);
                                dp.SaveChanges();
                                if (PortalChaveVirtual.Codigo > 0)
                                {
                                    return Newtonsoft.Json.JsonConvert.SerializeObject(string.Format(parametroDTO.PortalURL + "?pToken={0}&pType={1}", PortalChaveVirtual.Codigo.ToString("X"), "Key"));
                                }
                                return null;
                            }
                            else if (clienteDTO.TipoEntradaVisitante.Contains("ATIVO"))
                            {
                                PRT_UTechUserDTO porteiroUser = new PRT_UTechUserDTO();
                                porteiroUser.Acessibilidade = false;
                                porteiroUser.Administrador = false;
                                porteiroUser.Biometria = "";
                                porteiroUser.CodigoCliente = CodigoCliente;
                                porteiroUser.CodigoDispositivo = 0;
                                porteiroUser.Creditos = parametroDTO.QtdCreditoQRCode;
                                porteiroUser.Email = "";
                                porteiroUser.Nome = pVisitante.Nome;
                                porteiroUser.NumeroApartamento = NumeroApartamento;
                                porteiroUser.Panico = false;
                                porteiroUser.QrCode = RetornaChaveQrCode();
                                porteiroUser.RFCode = "";
                                porteiroUser.Visitante = true;
                                porteiroUser.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                porteiroUser.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                porteiroUser.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                porteiroUser.TipoDocumento = pVisitante.TipoDocumento;
                                porteiroUser.Documento = pVisitante.Documento;
                                porteiroUser.Observacao = pVisitante.Observacao;
                                dp.PRT_UtechUsuario.Add(porteiroUser);
                                dp.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", CodigoCliente, NumeroApartamento), "Utech User", porteiroUser);
                                dp.SaveChanges();
                                if (porteiroUser.Codigo > 0)
                                {
                                    List<PRO_Hikvision_FacialDTO> listaPFacialDTO = dp.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == CodigoCliente && w.RecebeQRVisitante == true).ToList();
                                    if (listaPFacialDTO is not null && listaPFacialDTO.Count > 0)
                                    {
                                        foreach (var item in listaPFacialDTO)
                                        {
                                            try
                                            {
                                                string HostPorta = "http://" + item.Host + ":" + item.Porta + "/";
                                                System.Net.CredentialCache ccUser = GetCredentialCache(HostPorta, item.Usuario, item.Senha);
                                                EnviarPessoa(parametroDTO, porteiroUser, ccUser, HostPorta);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                    List<PRO_PorteiroUTechDTO> listaUTech = dp.PRO_PorteiroUTech.Where(w => w.CodigoCliente == CodigoCliente && w.ReceberQrVisitante == true).ToList();
                                    try
                                    {
                                        Rennerio.Web.API.Classes.Auxiliares.Utech.Util.Classes.EnvioUsuario envioUsuario2 = new Rennerio.Web.API.Classes.Auxiliares.Utech.Util.Classes.EnvioUsuario();
                                        envioUsuario2.Name = porteiroUser.Nome;
                                        envioUsuario2.User = "";
                                        envioUsuario2.Password = "";
                                        envioUsuario2.Card = "";
                                        envioUsuario2.Qrcode = porteiroUser.QrCode;
                                        envioUsuario2.Rfcode = "";
                                        envioUsuario2.Fingerprint = porteiroUser.Biometria;
                                        envioUsuario2.Validity = 0;
                                        envioUsuario2.Lifecount = porteiroUser.Creditos;
                                        envioUsuario2.Accessibility = porteiroUser.Acessibilidade;
                                        envioUsuario2.Key = porteiroUser.Codigo.ToString();
                                        envioUsuario2.Interface = "0000007f";
                                        foreach (var item in listaUTech)
                                        {
                                            string Url = "http://" + item.IP + ":" + item.Porta;
                                            string Usuario = item.Usuario + ":" + item.Senha;
                                            RetornoStringClasseAutomatico(Url, "?request=adduser", Usuario, envioUsuario2);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    return Newtonsoft.Json.JsonConvert.SerializeObject(string.Format(parametroDTO.PortalURL + "?pToken={0}&pType={1}", porteiroUser.Codigo.ToString("X"), "QR"));
                                }
                                return null;
                            }
                            else
                            {
                                // The passive record is stored exactly like a virtual key, with
                                // TipoEntrada "K" and an empty QRCode. Only the pType in the
                                // returned link tells it apart.
                                PRT_ChaveVirtualDTO PortalChaveVirtual = new PRT_ChaveVirtualDTO();
                                PortalChaveVirtual.CodigoCliente = CodigoCliente;
                                PortalChaveVirtual.Data = Convert.ToDateTime(pVisitante.DataVisita);
                                PortalChaveVirtual.TipoDocumento = pVisitante.TipoDocumento;
                                PortalChaveVirtual.Documento = pVisitante.Documento;
                                PortalChaveVirtual.Observacao = pVisitante.Observacao;
                                PortalChaveVirtual.HoraInicial = Convert.ToDateTime(pVisitante.HoraInicioVisita);
                                PortalChaveVirtual.HoraFinal = Convert.ToDateTime(pVisitante.HoraFinalVisita);
                                PortalChaveVirtual.Nome = pVisitante.Nome;
                                PortalChaveVirtual.QRCode = "";
                                PortalChaveVirtual.TipoEntrada = "K";
                                PortalChaveVirtual.NumeroApartamento = NumeroApartamento;
                                dp.PRT_ChaveVirtual.Add(PortalChaveVirtual);
                                dp.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", CodigoCliente, NumeroApartamento), "Chave", PortalChaveVirtual);
                                dp.SaveChanges();
                                if (PortalChaveVirtual.Codigo > 0)
                                {
                                    // For example, a new key with Codigo 255 yields pToken "FF"
                                    // and pType "Passivo".
                                    return Newtonsoft.Json.JsonConvert.SerializeObject(string.Format(parametroDTO.PortalURL + "?pToken={0}&pType={1}", PortalChaveVirtual.Codigo.ToString("X"), "Passivo"));
                                }
                                return null;
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception Ex)
            {
                // Rethrows, so failures reach the framework instead of returning null.
                throw Ex;
            }
        }
    }
}
