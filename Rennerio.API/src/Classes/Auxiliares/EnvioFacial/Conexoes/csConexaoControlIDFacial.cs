/*
 * Talks to a facial terminal over its HTTP ".fcgi" endpoints through RestSharp, keeping one
 * session token in _sessao. Login fills the token, and each device operation first checks it with
 * VerificaValidadeSessao, logging in once more if it is invalid. Creating a person runs a chain:
 * UsuarioExiste removes any user with the same id through Excluir, a "users" row is created,
 * CriarUsuarioDepartamento links it to group 1, and then EnviarImagem uploads the constructor's
 * photo or CriarQR adds a QR code. Device failures mostly come back as false or status text, while
 * exceptions in the create methods are rethrown to the caller.
 */
using Rennerio.API.Classes.Auxiliares.ControlID;
using System;
using System.Net;
using Newtonsoft.Json;
using RestSharp;
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;

namespace Rennerio.API.Classes.Auxiliares.EnvioFacial.Conexoes
{
    public class csConexaoControlIDFacial : IDisposable
    {
        /// <summary>
        /// Source of host, port, credentials and the description/code copied into responses;
        /// Dispose sets it to null.
        /// </summary>
        PRO_ControlID_FacialDTO _facial;
        /// <summary>
        /// Set only by the two-argument constructor; with the other constructor it stays null, so
        /// EnviarImagem returns false and the create methods report the photo error after creating
        /// the user.
        /// </summary>
        PRT_ImagemDTO imagem;
        /// <summary>
        /// Empty until Login succeeds; every request URL appends it as the "session" query value.
        /// </summary>
        string _sessao = "";
        string _enderecoHttp = "";

        public csConexaoControlIDFacial(PRO_ControlID_FacialDTO pFacial, PRT_ImagemDTO pImagem)
        {
            _facial = pFacial;
            _enderecoHttp = "http://" + pFacial.Host + ":" + pFacial.Porta + "/";
            imagem = pImagem;
        }

        public csConexaoControlIDFacial(PRO_ControlID_FacialDTO pFacial)
        {
            _facial = pFacial;
            _enderecoHttp = "http://" + pFacial.Host + ":" + pFacial.Porta + "/";
        }

        public UtilControlIDFacial.TimesSpan TempoSpan
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Posts the login/password JSON and stores the returned session token; the result is true
        /// only when a non-empty session comes back. Any failure, including a network error or a
        /// non-JSON reply that makes deserialization throw, is swallowed and leaves _sessao
        /// unchanged.
        /// </summary>
        public bool Login()
        {
            bool vConectado = false;

            try
            {
                var client = new RestClient(_enderecoHttp + "login.fcgi");
                RestRequest request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                string bodyLogin = JsonConvert.SerializeObject(new { login = _facial.Usuario, password = _facial.Senha });
                request.AddParameter("application/json", bodyLogin, ParameterType.RequestBody);

               IRestResponse response = client.Execute(request);
               UtilControlIDFacial.Session vSessao = JsonConvert.DeserializeObject<UtilControlIDFacial.Session>(response.Content);

               if (vSessao != null && !string.IsNullOrEmpty(vSessao.session))
               {
                   _sessao = vSessao.session;
                   vConectado = true;
               }
            }
            catch (Exception)
            {
                
            }

            return vConectado;
        }

        /// <summary>
        /// Send a request on /session_is_valid.fcgi to verify if the Session Token is valid, the service will return an object in JSON format with the words "session_is_valid": true or false
        /// </summary>
        /// <returns></returns>
        public bool VerificaValidadeSessao()
        {
            // Any exception, such as an unreachable device or an unreadable reply, falls through
            // to false, which makes callers try Login before giving up.
            bool retorno = false;

            try
            {
                RestClient client = new RestClient(_enderecoHttp + "session_is_valid.fcgi?session=" + _sessao);
                RestRequest request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                IRestResponse response = client.Execute(request);

                UtilControlIDFacial.ReturnSessionIsValid vSessao = JsonConvert.DeserializeObject<UtilControlIDFacial.ReturnSessionIsValid>(response.Content);

                if (vSessao != null)
                    return vSessao.session_is_valid;

                return false;
            }
            catch
            {

            }

            return retorno;
        }

        /// <summary>
        /// Builds a RespSincronizaFacial that starts as a failure and is flipped to success only
        /// when the user row is created and the photo upload succeeds; the group link result does
        /// not affect it.
        /// </summary>
        public RespSincronizaFacial CriarUsuario(PRT_PessoaDTO pessoaDTO)
        {
            try
            {
                RespSincronizaFacial vResp = new RespSincronizaFacial();
                vResp.DescricaoEquip = _facial.Descricao;
                vResp.CodigoEquip = _facial.Codigo;
                vResp.Sucesso = false;
                vResp.TipoEquip = "Control ID - Leitor Facial";

                // Check, log in, check again: a second invalid result means the device cannot be
                // reached with these credentials, so nothing is sent.
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        vResp.RespostaEquip = "BadRequest 400 (Não foi possível conectar-se ao equipamento!)";
                        return vResp;
                    }
                }

                RestClient client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);
                RestRequest request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");

                // With Exclusao true, an existing user with this id is deleted first so the create
                // below does not clash with it; the returned bool is ignored here.
                UsuarioExiste(pessoaDTO.CodigoPessoa, true);

                UtilControlIDFacial.User user = new UtilControlIDFacial.User()
                {
                    id = pessoaDTO.CodigoPessoa,
                    name = pessoaDTO.Nome,
                    password = "",
                    registration = pessoaDTO.Unidade,
                    salt = ""
                };

                string jsonUser = JsonConvert.SerializeObject(user);

                // The body is assembled by string concatenation around the serialized user;
                // "values" holds a single object, so one user is created per call.
                string bodyRequest = "{\"object\":\"users\",\"fields\":[\"id\", \"name\", \"registration\", \"password\", \"salt\"],\"values\":[" + jsonUser + "]}";
                request.AddParameter("application/json", bodyRequest, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request);

                // Writes True or False to the console only; it has no effect on the result.
                Console.WriteLine(response.StatusCode == System.Net.HttpStatusCode.OK);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Group assignment result is ignored; a failure there still lets the method
                    // report success if the photo is accepted.
                    CriarUsuarioDepartamento(pessoaDTO.CodigoPessoa.ToString());

                    if (EnviarImagem(imagem, pessoaDTO.CodigoPessoa))
                    {
                        vResp.Sucesso = true;
                        vResp.RespostaEquip = "200 OK";

                        return vResp;
                    }
                    else
                    {
                        vResp.RespostaEquip = "400 BadRequest(Erro com a foto do usuario)";

                        return vResp;
                    }
                }
                else
                {
                    vResp.RespostaEquip = "400 BadRequest(Falha ao criar o usuario no leitor)";

                    return vResp;
                };
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Same flow as CriarUsuario, but the user also gets a validity window and the result is
        /// plain status text instead of a RespSincronizaFacial.
        /// </summary>
        public string CriarUsuarioVisitante(PRT_PessoaDTO pessoaDTO, DateTime dataHoraInicio, DateTime dataHoraFim)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return "BadRequest 400 (Verificar sessão)";
                    }
                }
                    
                RestClient client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);
                RestRequest request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                

                UsuarioExiste(pessoaDTO.CodigoPessoa, true);

                // begin_time and end_time are seconds since the Unix epoch from
                // ConvertToTimestamp; Convert.ToInt32 throws OverflowException for instants beyond
                // the int range, and that exception is rethrown.
                UtilControlIDFacial.User user = new UtilControlIDFacial.User()
                {
                    id = pessoaDTO.CodigoPessoa,
                    name = pessoaDTO.Nome,
                    password = "",
                    registration = pessoaDTO.Unidade,
                    begin_time = Convert.ToInt32(ConvertToTimestamp(dataHoraInicio)),
                    end_time = Convert.ToInt32(ConvertToTimestamp(dataHoraFim)),
                    salt = ""
                };

                string jsonUser = JsonConvert.SerializeObject(user);

                string bodyRequest = "{\"object\":\"users\",\"fields\":[\"id\", \"name\", \"registration\", \"password\", \"salt\"],\"values\":[" + jsonUser + "]}";
                request.AddParameter("application/json", bodyRequest, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request);

                Console.WriteLine(response.StatusCode == System.Net.HttpStatusCode.OK);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    CriarUsuarioDepartamento(pessoaDTO.CodigoPessoa.ToString());

                    if (EnviarImagem(imagem, pessoaDTO.CodigoPessoa))
                        return "200 OK \n";
                    else
                        return "400 BadRequest(Erro com a foto do usuario)";
                }
                else
                    return "400 BadRequest(Falha ao criar o usuario no leitor)";

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Links the user to group_id 1 with a "user_groups" row and reports whether the device
        /// answered 200.
        /// </summary>
        public bool CriarUsuarioDepartamento(string pIDUser)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return false;
                    }
                }
                
                RestClient client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);
                RestRequest request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                                
                UtilControlIDFacial.UserGroup user = new UtilControlIDFacial.UserGroup()
                {
                    user_id = Convert.ToInt32(pIDUser),
                    group_id = 1

                };

                string jsonUser = JsonConvert.SerializeObject(user);

                string bodyRequest = "{\"object\":\"user_groups\",\"fields\":[\"user_id\", \"group_id\"],\"values\":[" + jsonUser + "]}";
                request.AddParameter("application/json", bodyRequest, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request);

                Console.WriteLine(response.StatusCode == System.Net.HttpStatusCode.OK);

                return response.StatusCode == System.Net.HttpStatusCode.OK;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Creates a time-limited user whose id is the padded code built below, then adds its group
        /// link and QR code. A "sucesso" result means only that the user row was created, since the
        /// group and QR results are not checked.
        /// </summary>
        public string CriarUsuarioQrCode(PRT_UTechUserDTO pUsuarioDTO)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return "BadRequest 400 (Verificar sessão)";
                    }
                }

                RestClient client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);
                RestRequest request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");

                string vCodigo = pUsuarioDTO.Codigo.ToString();

                // Pads the code to eight digits, with the leading digit marking the original
                // length, so codes of different lengths cannot collide: 5 gives "70000005", 42
                // gives "60000042", 123456 gives "20123456". Codes of seven or more digits just
                // get "1" prefixed, e.g. 1234567 gives "11234567".
                vCodigo = vCodigo.Length == 1 ? "7000000" + vCodigo : vCodigo.Length == 2 ? "600000" + vCodigo : vCodigo.Length == 3 ? "50000" + vCodigo : vCodigo.Length == 4 ? "4000" + vCodigo : vCodigo.Length == 5 ? "300" + vCodigo : vCodigo.Length == 6 ? "20" + vCodigo : "1" + vCodigo;

                
                // When a user with this id is found, UsuarioExiste deletes it and returns true, so
                // the method ends with "400" without creating anything. Only a false result (not
                // found, or any failure in the lookup) leads to creation.
                if (!UsuarioExiste(Convert.ToInt64(vCodigo), true))
                {
                    UtilControlIDFacial.User user = new UtilControlIDFacial.User()
                    {
                        id = Convert.ToInt64(vCodigo),
                        name = pUsuarioDTO.Nome,
                        password = "",
                        registration = pUsuarioDTO.NumeroApartamento,
                        salt = "",
                        begin_time = Convert.ToInt32(ConvertToTimestamp(pUsuarioDTO.HoraInicial)),
                        end_time = Convert.ToInt32(ConvertToTimestamp(pUsuarioDTO.HoraFinal))
                    };

                    string jsonUser = JsonConvert.SerializeObject(user);

                    string bodyRequest = "{\"object\":\"users\",\"fields\":[\"id\", \"name\", \"registration\", \"password\", \"salt\"],\"values\":[" + jsonUser + "]}";
                    request.AddParameter("application/json", bodyRequest, ParameterType.RequestBody);

                    IRestResponse response = client.Execute(request);
                    Console.WriteLine(response.StatusCode == System.Net.HttpStatusCode.OK);
                    
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        CriarUsuarioDepartamento(vCodigo.ToString());
                        // The same padded code becomes both the QR record id and its user_id, so
                        // the QR code is tied to the user just created.
                        CriarQR(pUsuarioDTO, vCodigo);
                        return "sucesso";
                    }
                    else
                        return "400 BadRequest(Falha ao criar o usuario no leitor)";
                }

                return "400";
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Enviará uma imaget para o dispositivo!
        /// </summary>
        /// <param name="imgDTO"></param>
        /// <param name="codPessoa"></param>
        public bool EnviarImagem(PRT_ImagemDTO imgDTO, int codPessoa)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return false;
                    }
                }
                // A missing image gives false without any request being sent.
                if (imgDTO != null)
                {
                    // Current UTC time in whole seconds since 1970, sent to the device as the
                    // image timestamp.
                    int unixTime = (int)((DateTime.UtcNow).Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

                    if (enviarImagem(imgDTO, unixTime, codPessoa))
                        return true;
                    else
                        return false;
                }
                return false;
            }
            catch (Exception)
            {
                // Unlike the create methods, any exception here becomes false instead of being
                // rethrown.
                return false;
            }
        }
        private bool enviarImagem(PRT_ImagemDTO imgDTO, int unixTimestamp, int pCodPessoa)
        {
            // The session goes in as a default query parameter on the client, while user_id,
            // timestamp and match are added per request, so the body carries only the raw image
            // bytes.
            var client = new RestClient(_enderecoHttp).AddDefaultQueryParameter("session", _sessao);
            var request = new RestRequest("user_set_image.fcgi", Method.POST);
            request.AddHeader("Content-Type", "application/octet-stream");
            request.AddHeader("Accept", "application/octet-stream");
            request.AddHeader("Expect", "application/octet-stream");
            request.AddQueryParameter("user_id", pCodPessoa.ToString());
            request.AddQueryParameter("timestamp", unixTimestamp.ToString());
            request.AddQueryParameter("match", "0");
            request.AddParameter("application/octet-stream", imgDTO.Imagem, ParameterType.RequestBody);

            IRestResponse response = client.Execute(request);

            // IsSuccessful is true only for a completed request with a 2xx status.
            return response.IsSuccessful;
        }

        /// <summary>
        /// Only clears fields; there is nothing unmanaged to release. After this _facial is null,
        /// so further calls fail, and Login swallows that failure and returns false.
        /// </summary>
        public void Dispose()
        {
            _sessao = string.Empty;
            _enderecoHttp = string.Empty;
            _facial = null;
        }

        /// <summary>
        /// Looks the id up with load_objects and returns true only when at least one matching user
        /// comes back. With Exclusao true, a found user is deleted before returning true, so true
        /// then means "existed", not "still exists".
        /// </summary>
        public bool UsuarioExiste(long id, bool Exclusao)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return false;
                    }
                }

                RestClient client = new RestClient(_enderecoHttp + "load_objects.fcgi?session=" + _sessao);
                RestRequest request = new RestRequest(Method.POST);


                // The id is written as a bare JSON number inside the where filter on users.id.
                var body = "{\"object\":\"users\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";
                request.AddParameter("application/json", body, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request, Method.POST);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {

                    UtilControlIDFacial.Users vUsuarios = JsonConvert.DeserializeObject<UtilControlIDFacial.Users>(response.Content);

                    // An empty users array means no match; if users is null, the Length access
                    // throws and the catch below also returns false.
                    if (vUsuarios.users.Length == 0 || vUsuarios.users == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (Exclusao)
                            Excluir(id);

                        return true;
                    }
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends two destroy_objects calls on the same client, first for the user's "user_groups"
        /// rows and then for the "users" row. Only the second status decides the result, and
        /// exceptions are rethrown with their original stack.
        /// </summary>
        public bool Excluir(long id)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return false;
                    }
                }
                
                RestClient client = new RestClient(_enderecoHttp + "destroy_objects.fcgi?session=" + _sessao);
                RestRequest request = new RestRequest(Method.POST);


                var body = "{\"object\":\"user_groups\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";
                request.AddParameter("application/json", body, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request, Method.POST);

                // A fresh request is needed because the previous one already carries a body
                // parameter; the client and its session URL are reused.
                request = new RestRequest(Method.POST);
                body = "{\"object\":\"users\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";
                request.AddParameter("application/json", body, ParameterType.RequestBody);

                response = client.Execute(request, Method.POST);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {

                throw;
            }
        }
        

        /// <summary>
        /// Creates one "qrcodes" row holding the QR value, with its id taken from puser_id and
        /// linked to that user.
        /// </summary>
        public bool CriarQR(PRT_UTechUserDTO pDispositivo, string puser_id)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return false;
                    }
                }
                    
                RestClient client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);
                RestRequest request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");

                UtilControlIDFacial.QrCode qrCodeUser = new UtilControlIDFacial.QrCode()
                {
                    id = Convert.ToInt32(puser_id),
                    value = pDispositivo.QrCode,
                    user_id = Convert.ToInt64(puser_id)
                };

                string jsonCodeUser = JsonConvert.SerializeObject(qrCodeUser);

                string bodyRequest = "{\"object\":\"qrcodes\",\"fields\":[\"id\", \"value\", \"user_id\"],\"values\":[" + jsonCodeUser + "]}";
                request.AddParameter("application/json", bodyRequest, ParameterType.RequestBody);

                IRestResponse response = client.Execute(request);

                Console.WriteLine(response.StatusCode == System.Net.HttpStatusCode.OK);

                return response.StatusCode == System.Net.HttpStatusCode.OK;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Converts to whole seconds since the Unix epoch. DateTime subtraction ignores Kind, so a
        /// local time is counted as if it were UTC. The cast drops fractions, e.g. 90.7 seconds
        /// after the epoch gives 90.
        /// </summary>
        private static long ConvertToTimestamp(DateTime value)
        {
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (long)(value - epoch).TotalSeconds;
        }
    }
}
