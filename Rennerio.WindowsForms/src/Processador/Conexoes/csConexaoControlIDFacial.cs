/*
 * Drives a facial terminal through HTTP POST calls with JSON bodies, keyed by a session token that
 * Login obtains and every later request carries in its query string. Each operation first asks the
 * device whether the token is still valid, logs in once if it is not, and gives up if the token is
 * still rejected. Creating a user also links it to group 1. Deleting a user removes its group
 * links before the user record. Images are uploaded as raw bytes. Failures surface differently per
 * method: as rethrown exceptions, false, null or a message string.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Newtonsoft.Json;
using Rennerio.Classes;
using Rennerio.View.Processador.Conexoes;
using static Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID;

namespace Rennerio.WindowsForms.Processador.Conexoes
{
    /// <summary>
    /// Each instance serves one terminal: the address is fixed at construction, and the session
    /// token is shared by all of its methods.
    /// </summary>
    class csConexaoControlIDFacial : IDisposable, IConexaoFacialControlIDView
    {
        PRO_ControlID_FacialDTO _facial = null;
        /// <summary>
        /// Empty until the first successful Login, so validity checks sent before then carry an
        /// empty session value.
        /// </summary>
        private string _sessao = "";
        private string _enderecoHttp = "";
        public csConexaoControlIDFacial(PRO_ControlID_FacialDTO pFacial)
        {
            this._facial = pFacial;
            _enderecoHttp = "http://" + pFacial.Host + ":" + pFacial.Porta + "/";
        }

        public TimesSpan TempoSpan { get => null; set { } }

        public bool Login()
        {
            bool retorno = false;
            try
            {
                var client = new RestClient(_enderecoHttp + "login.fcgi");
                var request = new RestRequest("", Method.Post);
                request.AddHeader("content-type", "application/json");
                // The anonymous object serializes to {"login": user, "password": password}, taken
                // from the stored credentials.
                request.AddParameter("application/json", JsonConvert.SerializeObject(new { login = _facial.Usuario, password = _facial.Senha }), ParameterType.RequestBody);
                RestResponse response = client.Execute(request);
                // The token is replaced only when the reply parses and holds a non-empty session,
                // so a failed login leaves any previous token in place. Any exception, such as
                // content that does not parse, is printed to debug output and gives false.
                var session = JsonConvert.DeserializeObject<Session>(response.Content);
                if (session != null && !string.IsNullOrEmpty(session.session))
                {
                    _sessao = session.session;
                    retorno = true;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return retorno;
        }
        public bool VerificaValidadeSessao()
        {
            bool retorno = false;
            try
            {
                // This does not log in by itself. A false answer, a reply that does not parse, or
                // any exception all give false, which drives the re-login in the callers.
                using (var client = new RestClient(_enderecoHttp + "session_is_valid.fcgi?session=" + _sessao))
                {
                    var request = new RestRequest("", Method.Post);
                    request.AddHeader("content-type", "application/json");
                    RestResponse response = client.Execute(request);
                    ReturnSessionIsValid resultado = JsonConvert.DeserializeObject<ReturnSessionIsValid>(response.Content);
                    if (resultado != null)
                        return resultado.session_is_valid;
                    else
                        return false;
                }
            }
            catch
            { }
            return retorno;
        }

        public List<Template> RetornaFotos(string pUserID)
        {
            try
            {
                // Check, log in, then check again: there is at most one login attempt per call,
                // and if the token is still invalid no request is sent and null is returned.
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                        return null;
                }

                var client = new RestClient(_enderecoHttp + "user_list_Images.fcgi?get_timestamp=1&session=" + _sessao);
                var request = new RestRequest("", Method.Post);
                request.AddHeader("content-type", "application/json");
                // pUserID is placed unquoted inside a JSON array, so it must be numeric text. For
                // example, "12" gives "user_id":[12], and "12,13" would ask for two users.
                string body = "{\"object\":\"templates\",\"where\":{\"templates\":{\"user_id\":[" + pUserID + "]}}}";
                request.AddParameter("application/json", body, ParameterType.RequestBody);
                RestResponse response = client.Execute(request);
                Templates result = JsonConvert.DeserializeObject<Templates>(response.Content);
                Console.WriteLine(response.Content);
                // A missing or empty template list gives null rather than an empty list, so
                // callers must test for null.
                if (result != null && result.templates != null && result.templates.ToList().Count > 0)
                    return result.templates.ToList();
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool CriarUsuario(PRT_PessoaDTO pPRT_BiometriaControlIDDTO)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                        return false;
                }
                var client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);
                var request = new RestRequest("", Method.Post);
                request.AddHeader("content-type", "application/json");
                // Exclusao is false, so this call only checks. An existing user returns true with
                // nothing sent. A lookup that fails also reads as absent, so creation is then
                // attempted.
                if (!UsuarioExiste(pPRT_BiometriaControlIDDTO.CodigoPessoa, false))
                {
                    User pessoa = new User()
                    {
                        id = pPRT_BiometriaControlIDDTO.CodigoPessoa,
                        name = pPRT_BiometriaControlIDDTO.Nome,
                        password = "",
                        registration = pPRT_BiometriaControlIDDTO.Unidade,
                        salt = "",
                    };
                    string obj = JsonConvert.SerializeObject(pessoa);
                    // The field list names the five columns in the order of the serialized User.
                    // Password and salt are sent empty, and registration carries Unidade.
                    string body = "{\"object\":\"users\",\"fields\":[\"id\", \"name\", \"registration\", \"password\", \"salt\"],\"values\":[" + obj + "]}";
                    request.AddParameter("application/json", body, ParameterType.RequestBody);
                    RestResponse response = client.Execute(request);
                    Console.WriteLine(response.StatusCode == HttpStatusCode.OK);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // The group link runs only after the user is created, and its result is
                        // ignored, so true is returned even if linking fails.
                        CriarUsuarioDepartamento(pPRT_BiometriaControlIDDTO.CodigoPessoa.ToString());
                        return true;
                    }
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool CriarUsuarioDepartamento(string pIDUser)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                        return false;
                }
                var client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);
                var request = new RestRequest("", Method.Post);
                request.AddHeader("content-type", "application/json");
                // The group is fixed at 1. pIDUser must parse as an int, or Convert.ToInt32 throws
                // and the exception is rethrown.
                UserGroup usrGrup = new UserGroup()
                {
                    user_id = Convert.ToInt32(pIDUser),
                    group_id = 1
                };
                string obj = JsonConvert.SerializeObject(usrGrup);
                string body = "{\"object\":\"user_groups\",\"fields\":[\"user_id\", \"group_id\"],\"values\":[" + obj + "]}";
                request.AddParameter("application/json", body, ParameterType.RequestBody);
                RestResponse response = client.Execute(request);
                Console.WriteLine(response.StatusCode == HttpStatusCode.OK);
                return response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string EnviarImagem(PRT_ImagemDTO imgDTO, string codPessoa)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                        return "Nao foi possivel Conectar ao Equipamento";
                }

                if (imgDTO != null)
                {
                    // Whole seconds since the Unix epoch in UTC, truncated by the int cast. For
                    // example, 90.7 seconds past the epoch gives 90.
                    var timestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                    var client = new RestClient(_enderecoHttp + "user_set_image.fcgi?session=" + _sessao + "&user_id=" + codPessoa + "&timestamp=" + timestamp + "&match=0");
                    var request = new RestRequest("", Method.Post);
                    // The image bytes are the whole body, while the user id, timestamp and match=0
                    // travel in the query string.
                    request.AddParameter("application/octet-stream", imgDTO.Imagem, ParameterType.RequestBody);
                    RestResponse response = client.Execute(request, Method.Post);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return "OK";
                    }
                    else
                    {
                        // Callers get "OK" on success and the device's reply text on any other
                        // status. They get a fixed message when the image is null or login fails,
                        // and "BadRequest" on any exception.
                        return response.Content;
                    }
                }
                return "Usuário sem Foto cadastrada";
            }
            catch (Exception)
            {
                return "BadRequest";
            }
        }

        /// <summary>
        /// Each method builds its own client, and nothing is held open between calls, so there is
        /// nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        public bool UsuarioExiste(int id, bool Exclusao)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                        return false;
                }
                var client = new RestClient(_enderecoHttp + "load_objects.fcgi?session=" + _sessao);
                var request = new RestRequest("", Method.Post);
                // The id is matched exactly, and the reply lists every user with that id.
                string body = "{\"object\":\"users\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";
                request.AddParameter("application/json", body, ParameterType.RequestBody);
                RestResponse response = client.Execute(request, Method.Post);

                // Any non-OK status or exception gives false, so false means either not found or
                // not reachable.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Users objUsers = JsonConvert.DeserializeObject<Users>(response.Content);
                    if (objUsers.users.Length == 0 || objUsers.users == null)
                        return false;

                    // With Exclusao set, a found user is deleted before true is returned. The
                    // outcome of that delete does not change the result.
                    if (Exclusao)
                        Excluir(id);

                    return true;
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

        public bool Excluir(int id)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                        return false;
                }
                var client = new RestClient(_enderecoHttp + "destroy_objects.fcgi?session=" + _sessao);
                var request = new RestRequest("", Method.Post);
                // Group links are removed first, filtered by the user's id, and then the user
                // itself. Only the second reply decides the result.
                string body = "{\"object\":\"user_groups\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";
                request.AddParameter("application/json", body, ParameterType.RequestBody);
                RestResponse response = client.Execute(request, Method.Post);

                // A fresh request is built for the second body, while the client and its session
                // URL are reused.
                request = new RestRequest("", Method.Post);
                body = "{\"object\":\"users\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";
                request.AddParameter("application/json", body, ParameterType.RequestBody);
                response = client.Execute(request, Method.Post);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Unlike the other operations, exceptions here reach the caller. When the call
                // comes from UsuarioExiste, they are caught there and give false.
                throw;
            }
        }
    }
}
