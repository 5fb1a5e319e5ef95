using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Rennerio.Classes;
using Rennerio.Integracoes.ControlID.Classes;
using Rennerio.Integracoes.ControlID.Classes.CreateObjects;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using static System.Net.Mime.MediaTypeNames;

namespace Rennerio.Integracoes.ControlID
{
    /// <summary>
    /// Owns the RestClient and releases it in Dispose. A connecting overload either leaves the
    /// instance logged in or throws from the login step.
    /// </summary>
    public class ConexaoControlIDStandAPI : IDisposable
    {
        /// <summary>
        /// Base URL is fixed by the constructor. login then adds JSON default headers and the
        /// session query parameter, so any request executed through this client is authenticated.
        /// </summary>
        private readonly RestClient restClient;
        /// <summary>
        /// Scratch field that every request method reassigns. It only ever holds the most recent
        /// request.
        /// </summary>
        private RestRequest restRequest;
        /// <summary>
        /// Raw body of the last response for the methods that set it. Right after login it holds
        /// the session string instead. retornaListaUsuarios deserializes from it, so its value
        /// depends on the order of calls.
        /// </summary>
        public string? ultimoContent { get; set; }
        /// <summary>
        /// Copied from the login reply. enviarImagem and ObterFotoUsuario read it because their
        /// private clients do not have the default query parameter.
        /// </summary>
        public string? session { get; set; }
        #region endpoints 

        /// <summary>
        /// Relative resource paths, appended to the base URL of restClient.
        /// </summary>
        public const string CreateObjects = "create_objects.fcgi";
        public const string LoadObjects = "load_objects.fcgi";
        public const string ModifyObjects = "modify_objects.fcgi";
        public const string DestroyObjects = "destroy_objects.fcgi";
        public const string UserSerImage = "user_set_image.fcgi";
        /// <summary>
        /// The value starts with a space, and setLogo calls Trim before using it as a path.
        /// </summary>
        public const string logoChange = " logo_change.fcgi";
        public const string SystemInformation = "system_information.fcgi";
        public const string SetSystemNetwork = "set_system_network.fcgi";
        public const string SetSystemTime = "set_system_time.fcgi";
        public const string ResetToFactoryDefault = "reset_to_factory_default.fcgi";
        public const string DeleteAdmins = "delete_admins.fcgi";
        public const string RebootRecovery = "reboot_recovery.fcgi";
        public const string Reboot = "reboot.fcgi";

        public const string UserGetImage = "user_get_image.fcgi";
        public const string UserGetImageList = "user_get_image_list.fcgi";

        #endregion

        #region construtores
        /// <summary>
        /// Construtor para teste direto na API
        /// </summary>
        /// <exception cref="Exception"></exception>
        public ConexaoControlIDStandAPI()
        {
            if (restClient == null)
                throw new Exception("NÃO FOI POSSIVEL CONECTAR");
        }

        public ConexaoControlIDStandAPI(string host, int porta, string usuario, string senha)
        {
            restClient = new RestClient($"http://{host}:{porta}/");
            login(new RequestLogin(usuario, senha));
        }
        /// <summary>
        /// Takes host and port from the biometric terminal DTO, and RequestLogin builds the
        /// credentials from the same DTO.
        /// </summary>
        public ConexaoControlIDStandAPI(PRO_TerminalBiometricoDTO biometrico)
        {
            restClient = new RestClient($"http://{biometrico.HostIP}:{biometrico.Porta}/");
            login(new RequestLogin(biometrico));
        }
        /// <summary>
        /// The TimeSpan becomes whole milliseconds for the login timeout; for example, 5.5 s
        /// becomes 5500. The int cast drops any fraction of a millisecond.
        /// </summary>
        public ConexaoControlIDStandAPI(PRO_TerminalBiometricoDTO biometrico, TimeSpan time)
        {
            restClient = new RestClient($"http://{biometrico.HostIP}:{biometrico.Porta}/");
            login(new RequestLogin(biometrico), (int)time.TotalMilliseconds);
        }
        /// <summary>
        /// Same flow as the biometric overload, but Host and Porta come from the facial DTO.
        /// </summary>
        public ConexaoControlIDStandAPI(PRO_ControlID_FacialDTO facial)
        {
            restClient = new RestClient($"http://{facial.Host}:{facial.Porta}/");
            login(new RequestLogin(facial));
        }
        public ConexaoControlIDStandAPI(PRO_ControlID_FacialDTO facial, TimeSpan time)
        {
            restClient = new RestClient($"http://{facial.Host}:{facial.Porta}/");
            login(new RequestLogin(facial), (int)time.TotalMilliseconds);
        }
        /// <summary>
        /// For antennas, Host may already contain a scheme, so the URL is built twice.
        /// </summary>
        public ConexaoControlIDStandAPI(PRO_AntenaUHFDTO antena)
        {
            restClient = new RestClient($"http://{antena.Host}:{antena.Porta}/");
            // The first client is disposed before the field is replaced, so only the second client
            // stays alive.
            restClient.Dispose();
            string enderecoHost = antena.Host.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? antena.Host : $"http://{antena.Host}";
            restClient = new RestClient($"{enderecoHost}:{antena.Porta}/");
            login(new RequestLogin(antena));

        }
        #endregion

        /// <summary>
        /// Must run once before any other request, because it installs the headers and the session
        /// that the other methods rely on. It blocks the calling thread for up to timeout
        /// milliseconds.
        /// </summary>
        private void login(RequestLogin requestLogin, int timeout = 15000)
        {
            // Default headers apply to every later request executed through restClient, not only
            // to the login request.
            restClient.AddDefaultHeader("Content-Type", "application/json");
            restClient.AddDefaultHeader("Accept", "application/json");
            restClient.AddDefaultHeader("Expect", "application/json");

            try
            {
                // The token cancels the post once timeout ms have passed. GetAwaiter().GetResult()
                // waits synchronously, so a cancellation or network error arrives as an exception
                // in the catch below.
                using var cts = new CancellationTokenSource(timeout);
                var response = restClient.PostJsonAsync<RequestLogin, ResponseLogin>("login.fcgi", requestLogin, cts.Token).GetAwaiter().GetResult();
                // A null deserialized reply is treated as a failed login. The exception is caught
                // just below and rethrown, so the constructor fails.
                if (response != null)
                {
                    // From this point every request through restClient gets ?session=... appended.
                    // This query string is also what makes the URL rewriting in enviarImagem and
                    // ObterFotoUsuario work.
                    restClient.AddDefaultQueryParameter("session", response.session);
                    session = response.session;
                    ultimoContent = response.session;
                }
                else
                    throw new Exception("FALHA NO LOGIN");
            }
            catch (Exception ex)
            {
                // Prints the message to the debug output and rethrows, so the caller sees the
                // original failure.
                Debug.Print(ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Posts a RequestMonitor built from host, port and path to set_configuration.fcgi. It
        /// returns whether the HTTP call succeeded. Exceptions are printed and rethrown.
        /// </summary>
        public bool setServidorEventos(string hostServidor, string portaServidor, string path)
        {
            try
            {
                RequestMonitor requestMonitor = new RequestMonitor(hostServidor, portaServidor, path);
                restRequest = new RestRequest("set_configuration.fcgi", Method.Post);
                restRequest.AddBody(requestMonitor, ContentType.Json);
                RestResponse response = restClient.Execute(restRequest);
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw ex;
            }

        }
        /// <summary>
        /// Same as the three-argument overload, with the path fixed to "api/notifications".
        /// </summary>
        public bool setServidorEventos(string hostServidor, string portaServidor)
        {
            try
            {
                restRequest = new RestRequest("set_configuration.fcgi", Method.Post);
                RequestMonitor requestMonitor = new RequestMonitor(hostServidor, portaServidor, "api/notifications");
                restRequest.AddBody(requestMonitor, ContentType.Json);
                RestResponse response = restClient.Execute(restRequest);
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Sets the device clock through set_system_time.fcgi. Unlike setServidorEventos, an
        /// exception is swallowed and the method returns false.
        /// </summary>
        public bool setDataHora(DateTime dateTime)
        {
            try
            {
                RequestDataHora obj = new RequestDataHora(dateTime);
                restRequest = new RestRequest(SetSystemTime, Method.Post);
                restRequest.AddBody(obj, ContentType.Json);
                RestResponse response = restClient.Execute(restRequest);
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Sends the image bytes unchanged as an application/octet-stream body. An exception makes
        /// it return false.
        /// </summary>
        public bool setLogo(byte[] imagem)
        {
            try
            {
                restRequest = new RestRequest(logoChange.Trim(), Method.Post);
                restRequest.AddParameter("application/octet-stream", imagem, ParameterType.RequestBody);
                RestResponse response = restClient.Execute(restRequest);
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Loads the "devices" objects and returns the id of the first one as a string. It returns
        /// null when the HTTP call fails, the list is empty or any exception occurs.
        /// </summary>
        public string? retornaDeviceID()
        {
            try
            {
                var reqObi = new RequestObject("devices");
                var jsonPayload = JsonConvert.SerializeObject(reqObi);
                restRequest = new RestRequest(LoadObjects, Method.Post);
                restRequest.AddBody(jsonPayload);
                RestResponse<Devices> response = restClient.Execute<Devices>(restRequest);
                if (response.IsSuccessful)
                {
                    // Parses Content again with Newtonsoft. The ?. steps give null when the body
                    // deserializes to nothing or the list has no items. A null devices list makes
                    // FirstOrDefault throw, and the catch turns that into null as well.
                    return JsonConvert.DeserializeObject<Devices>(response.Content)?.devices.FirstOrDefault()?.id.ToString();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Converts a vehicle into a device user record and creates it in one create_objects call.
        /// </summary>
        public bool enviarUsuarioVeiculo(PRT_VeiculoDTO veiculo)
        {
            var user = new User(veiculo);
            return enviarUsuario(user);
        }
        /// <summary>
        /// Converts a person into a device user record and creates it in one create_objects call.
        /// </summary>
        public bool enviarUsuarioPessoa(PRT_PessoaDTO pessoa)
        {
            var user = new User(pessoa);
            return enviarUsuario(user);
        }
        /// <summary>
        /// Creates the device user from biometric registration data.
        /// </summary>
        public bool enviarUsuarioBiometria(PRT_BiometriaControlIDDTO biometria)
        {
            var user = new User(biometria);
            return enviarUsuario(user);
        }
        /// <summary>
        /// Posts one or more users to create_objects under the "users" object in a single request.
        /// The raw reply is stored in ultimoContent. Exceptions are not caught here and reach the
        /// caller.
        /// </summary>
        private bool enviarUsuario(params User[] users)
        {
            var obj = new RequestCreateObject("users", users);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            JsonSerializerSettings setting = new JsonSerializerSettings();
            // The camel-case resolver turns PascalCase property names into camelCase keys. Most
            // other create methods serialize with default settings, so their keys keep the
            // declared names.
            setting.ContractResolver = new CamelCasePropertyNamesContractResolver();
            var data = JsonConvert.SerializeObject(obj, setting);
            restRequest.AddJsonBody(data);
            RestResponse response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /// <summary>
        /// Same path as enviarUsuario, but the record is a UserAccess built from biometric data.
        /// </summary>
        public bool enviarUsuarioUserAccess(PRT_BiometriaControlIDDTO biometria)
        {
            var user = new UserAccess(biometria);
            return enviarUsuarioUserAceesss(user);
        }
        /// <summary>
        /// UserAccess variant built from a person.
        /// </summary>
        public bool enviarUsuarioUserAccess(PRT_PessoaDTO pessoa)
        {
            var user = new UserAccess(pessoa);
            return enviarUsuarioUserAceesss(user);
        }
        /// <summary>
        /// Also creates "users" objects, using the UserAccess shape and camel-cased keys.
        /// </summary>
        private bool enviarUsuarioUserAceesss(params UserAccess[] users)
        {
            var obj = new RequestCreateObject("users", users);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            JsonSerializerSettings setting = new JsonSerializerSettings();
            setting.ContractResolver = new CamelCasePropertyNamesContractResolver();
            var data = JsonConvert.SerializeObject(obj, setting);
            restRequest.AddJsonBody(data);
            RestResponse response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }

        /// <summary>
        /// Builds the user with the "Facial" mode and sends it with an explicit column list.
        /// </summary>
        public bool enviarUsuarioPessoaFacial(PRT_PessoaDTO pessoa)
        {
            var user = new User(pessoa, "Facial");
            return enviarUsuarioFacial(user);
        }
        private bool enviarUsuarioFacial(params User[] users)
        {
            // The JSON is put together by hand. "fields" names the columns the device should read,
            // and the serialized users are spliced inside "values":[ ].
            string conteudo = "{\"object\":\"users\",\"fields\":[\"id\", \"name\", \"registration\", \"password\", \"salt\", \"begin_time\", \"end_time\"],\"values\":[" + JsonConvert.SerializeObject(users) + "]}";
            restRequest = new RestRequest(CreateObjects, Method.Post);
            restRequest.AddParameter("application/json", conteudo, ParameterType.RequestBody);
            RestResponse response = restClient.Execute(restRequest);
            return response.IsSuccessful;
        }
        /// <summary>
        /// Finds the group whose name contains the person's route code in parentheses and links the
        /// person to it. Example: CodigoRota 12 matches a group named "ROTA 3 (12)". With no match,
        /// grupo is null when passed to UserGroup.
        /// </summary>
        public bool enviarUsuarioPessoaDepartamento(PRT_PessoaDTO pPessoa)
        {
            // Fetches the full group list from the device on every call, one load_objects request.
            List<Group> grupos = retornaListaGroups();
            // Takes the first group in device order that matches. A code such as "(1)" never
            // matches "(12)", because the parentheses are part of the search text.
            Group grupo = grupos.Where(w => w.name.Contains($"({pPessoa.CodigoRota.ToString()})")).FirstOrDefault();
            var userGroup = new UserGroup(pPessoa, grupo);
            return enviarUsuarioDepartamentos(userGroup);
        }
        /// <summary>
        /// Loads "groups" and deserializes the body as a single Group. It returns a new empty Group
        /// when there is no response or the body does not deserialize.
        /// </summary>
        private Group retornaObjetoGrupo()
        {
            Group? grupo = null;

            var value = new ReturnObject("groups");
            restRequest = new RestRequest(LoadObjects, Method.Post);
            restRequest.AddBody(value);
            RestResponse response = restClient.Execute(restRequest);
            if (response != null)
            {
                var resultado = JsonConvert.DeserializeObject<Rennerio.Integracoes.ControlID.Classes.Group>(response.Content);
                if (resultado != null)
                    grupo = resultado;
            }
            if (grupo == null)
                grupo = new Group();
            return grupo;
        }
        /// <summary>
        /// Sends one user_groups link with the columns user_id and group_id, in the same hand-built
        /// form as enviarUsuarioFacial.
        /// </summary>
        private bool enviarUsuarioDepartamentos(UserGroup grupo)
        {
            string conteudo = "{\"object\":\"user_groups\",\"fields\":[\"user_id\", \"group_id\"],\"values\":[" + JsonConvert.SerializeObject(grupo) + "]}";
            restRequest = new RestRequest(CreateObjects, Method.Post);
            restRequest.AddParameter("application/json", conteudo, ParameterType.RequestBody);
            RestResponse response = restClient.Execute(restRequest);
            return response.IsSuccessful;
        }
        /// <summary>
        /// Creates a user_roles entry for an existing user id. The adm flag goes to UserRole.
        /// </summary>
        public bool enviarUsuarioPessoas(long userId, Boolean adm)
        {
            var serel = new UserRole(userId, adm);
            return enviarUsuarios(serel);
        }
        /// <summary>
        /// Builds the role entry from a person DTO.
        /// </summary>
        public bool enviarUsuarioPessoas(PRT_PessoaDTO pessoa)
        {
            var serel = new UserRole(pessoa);
            return enviarUsuarios(serel);
        }
        /// <summary>
        /// Builds the role entry from a vehicle DTO.
        /// </summary>
        public bool enviarUsuarioVeiculos(PRT_VeiculoDTO veiculo)
        {
            var serel = new UserRole(veiculo);
            return enviarUsuarios(serel);
        }
        /// <summary>
        /// Posts roles under "user_roles" and stores the reply. Keys are serialized with default
        /// names.
        /// </summary>
        private bool enviarUsuarios(params UserRole[] users)
        {
            var obj = new RequestCreateObject("user_roles", users);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            var data = JsonConvert.SerializeObject(obj);
            restRequest.AddBody(data);
            RestResponse response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /// <summary>
        /// Links the vehicle's user to the group idGrupo.
        /// </summary>
        public bool enviarGrupoVeiculos(PRT_VeiculoDTO veiculo, long idGrupo)
        {
            var obj = new UserGroup(veiculo, idGrupo);
            return enviarGrupo(obj);
        }
        /// <summary>
        /// Links the person's user to the group idGrupo.
        /// </summary>
        public bool enviarGrupoPessoas(PRT_PessoaDTO pessoa, long idGrupo)
        {
            var obj = new UserGroup(pessoa, idGrupo);
            return enviarGrupo(obj);
        }
        /// <summary>
        /// Links by raw ids. The second argument is passed to UserGroup as the group id.
        /// </summary>
        public bool enviarUSERGrupo(long idUser, long idRota)
        {
            var obj = new UserGroup(idUser, idRota);
            return enviarGrupo(obj);
        }
        /// <summary>
        /// Creates all given user_groups links in one create_objects request and stores the reply.
        /// </summary>
        private bool enviarGrupo(params UserGroup[] users)
        {
            var obj = new RequestCreateObject("user_groups", users);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            var data = JsonConvert.SerializeObject(obj);
            restRequest.AddJsonBody(data);
            RestResponse response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /// <summary>
        /// Links the person to access rule idRule through user_access_rules. The reply is not
        /// stored.
        /// </summary>
        public bool enviarUsuarioAccessRules(PRT_PessoaDTO pessoa, long idRule)
        {
            var userAcces = new UserAccessRule(pessoa, idRule);
            return enviarUsuarioAccessRule(userAcces);
        }
        private bool enviarUsuarioAccessRule(params UserAccessRule[] users)
        {
            var obj = new RequestCreateObject("user_access_rules", users);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            var data = JsonConvert.SerializeObject(obj);
            restRequest.AddBody(data);
            RestResponse response = restClient.Execute(restRequest);
            return response.IsSuccessful;
        }

        /// <summary>
        /// Converts the template DTO and creates it under "templates".
        /// </summary>
        public bool enviarTemplate(PRT_TemplatesControlIDDTO templateDTO)
        {
            var template = new Template(templateDTO);
            return enviarTemplates(template);
        }
        /// <summary>
        /// Overload for the other template DTO type, using the same Template shape.
        /// </summary>
        public bool enviarTemplate(PRT_TemplateDTO templateDTO)
        {
            var template = new Template(templateDTO);
            return enviarTemplates(template);
        }
        /// <summary>
        /// Creates templates without storing the reply. Exceptions reach the caller.
        /// </summary>
        private bool enviarTemplates(params Template[] templates)
        {
            var obj = new RequestCreateObject("templates", templates);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            var data = JsonConvert.SerializeObject(obj);
            restRequest.AddJsonBody(data);
            var response = restClient.Execute(restRequest);
            return response.IsSuccessful;
        }
        /// <summary>
        /// Synchronizing variant. It sends the same request as enviarTemplate.
        /// </summary>
        public bool enviarTemplateSincronizar(PRT_TemplatesControlIDDTO templateDTO)
        {
            var template = new Template(templateDTO);
            return enviarTemplatesSincronizar(template);
        }
        /// <summary>
        /// Public, so callers can send several templates in a single create_objects call.
        /// </summary>
        public bool enviarTemplatesSincronizar(params Template[] templates)
        {
            var obj = new RequestCreateObject("templates", templates);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            var data = JsonConvert.SerializeObject(obj);
            restRequest.AddJsonBody(data);
            var response = restClient.Execute(restRequest);
            return response.IsSuccessful;
        }
        /// <summary>
        /// Builds one time span for the route inside time zone time and creates it.
        /// </summary>
        public bool enviarTimeSpan(PRO_RotaUniversalDTO rota, TimesZone time)
        {
            var obj = new TimeSpans(rota, time);
            return enviarTimeSpans(obj);
        }
        /// <summary>
        /// Posts "time_spans" and keeps the reply in ultimoContent.
        /// </summary>
        private bool enviarTimeSpans(params TimeSpans[] timesSpans)
        {
            var obj = new RequestCreateObject("time_spans", timesSpans);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            // Properties left null are omitted from the body instead of being sent as null values.
            var setting = new JsonSerializerSettings()
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            restRequest.AddParameter("application/json", JsonConvert.SerializeObject(obj, setting), ParameterType.RequestBody);
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /// <summary>
        /// Creates a time zone built from the route.
        /// </summary>
        public bool enviarTimeZoneID(PRO_RotaUniversalDTO rota)
        {
            var obj = new TimesZone(rota);
            return enviarTimeZones(obj);
        }
        /// <summary>
        /// Creates one or more "time_zones" in one request. Null properties are omitted, as in
        /// enviarTimeSpans.
        /// </summary>
        public bool enviarTimeZones(params TimesZone[] timeZone)
        {
            var obj = new RequestCreateObject("time_zones", timeZone);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            var setting = new JsonSerializerSettings()
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            restRequest.AddParameter("application/json", JsonConvert.SerializeObject(obj, setting), ParameterType.RequestBody);
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /// <summary>
        /// Same request as enviarTimeZones, but it serializes with default settings, so null
        /// properties are sent. It returns the whole RestResponse so callers can inspect status and
        /// body.
        /// </summary>
        public RestResponse enviarTimeZonesResponse(params TimesZone[] timeZone)
        {
            var obj = new RequestCreateObject("time_zones", timeZone);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            var data = JsonConvert.SerializeObject(obj);
            restRequest.AddJsonBody(data);
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response;
        }
        /// <summary>
        /// Only whether pDisposito is null matters, not its text. null gives the card type
        /// "NORMAL", and any string, even an empty one, gives "".
        /// </summary>
        public bool enviarCardsDispositivo(PRT_DispositivoDTO dispositivoDTO, string? pDisposito = null)
        {
            if (pDisposito == null)
            {
                var card = new Card(dispositivoDTO, "NORMAL");
                return enviarCards(card);
            }
            else
            {
                var card = new Card(dispositivoDTO, "");
                return enviarCards(card);
            }
        }
        /// <summary>
        /// Creates a card directly from card id, card value and owning user id.
        /// </summary>
        public bool enviarCards(int id, long value, long user_id)
        {
            var card = new Card(id, value, user_id);
            return enviarCards(card);
        }
        /// <summary>
        /// Posts "cards" in one request and stores the reply in ultimoContent.
        /// </summary>
        private bool enviarCards(params Card[] cards)
        {
            var obj = new RequestCreateObject("cards", cards);
            restRequest = new RestRequest(CreateObjects, Method.Post);

            restRequest.AddBody(JsonConvert.SerializeObject(obj));
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /// <summary>
        /// Uploads a person's photo and returns both the success flag and the reply body.
        /// </summary>
        public (bool isSuccessful, string? content) enviarImagens(PRT_ImagemDTO imgDTO, int unixTimestamp, PRT_PessoaDTO pessoa)
        {
            return enviarImagem(imgDTO, unixTimestamp, pessoa);
        }
        /// <summary>
        /// Uses a separate, base-less client. It needs its own octet-stream headers because the
        /// JSON defaults of restClient do not apply.
        /// </summary>
        private (bool isSuccessful, string? content) enviarImagem(PRT_ImagemDTO imgDTO, int unixTimestamp, PRT_PessoaDTO pessoa)
        {
            using var client = new RestClient();
            // The session is added by hand because this client did not go through login.
            client.AddDefaultQueryParameter("session", session);

            var request = new RestRequest(restClient.BuildUri(new RestRequest()).AbsoluteUri.Replace("?", $"{UserSerImage}?"), Method.Post);
            request.AddHeader("Content-Type", "application/octet-stream");
            request.AddHeader("Accept", "application/octet-stream");
            request.AddHeader("Expect", "application/octet-stream");
            // CodigoPessoa must convert to a long, or Convert throws and the exception reaches the
            // caller. match is always sent as 0 by this method.
            request.AddQueryParameter("user_id", Convert.ToInt64(pessoa.CodigoPessoa));
            request.AddQueryParameter("timestamp", unixTimestamp);
            request.AddQueryParameter("match", 0);
            request.AddParameter("application/octet-stream", imgDTO.Imagem, ParameterType.RequestBody);

            var response = client.Execute(request);
            return (response.IsSuccessful, response.Content);


        }
        /// <summary>
        /// Photo upload where the caller chooses user id, timestamp and match. It goes through
        /// restClient, so the session comes from its defaults.
        /// </summary>
        public bool enviarImagens2(long id, int timeStamp, int match, PRT_ImagemDTO imagem)
        {
            return enviarImagem2(id, timeStamp, match, imagem);
        }
        /// <summary>
        /// Sends the image bytes as the raw body with three query parameters, and returns only the
        /// success flag.
        /// </summary>
        private bool enviarImagem2(long id, int timeStamp, int match, PRT_ImagemDTO imgDTO)
        {
            restRequest = new RestRequest(UserSerImage, Method.Post);

            restRequest.AddQueryParameter("user_id", Convert.ToInt64(id));
            restRequest.AddQueryParameter("timestamp", timeStamp);
            restRequest.AddQueryParameter("match", match);

            restRequest.AddParameter("application/octet-stream", imgDTO.Imagem, ParameterType.RequestBody);

            var response = restClient.Execute(restRequest);
            return response.IsSuccessful;
        }

        /////GRUPOS
        public bool CriarGrupoRota(PRO_RotaUniversalDTO rota)
        {
            // Builds a Group from the route. Only its name is sent to the device.
            Group grupo = new Group(rota);
            return CriarGrupoRotas(grupo);
        }

        /// <summary>
        /// Creates a single "groups" object named after the route and stores the reply.
        /// </summary>
        private bool CriarGrupoRotas(Group grupo)
        {
            RequestCreateGroupObject request_content = new RequestCreateGroupObject(EnumObjetos.Groups, grupo.name);
            restRequest = new RestRequest(CreateObjects, Method.Post);
            var jsonPayload = JsonConvert.SerializeObject(request_content);
            restRequest.AddBody(jsonPayload);
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /////ACESS GROUP
        public bool CriarAcessRoles(PRO_RotaUniversalDTO rota)
        {
            var acRule = new AccessRule(rota);
            return CriarAcessRole(acRule, rota);
        }

        /// <summary>
        /// Posts a hand-built access_rules object named "ROTA {NumeroRota} ({Codigo})" with type 1
        /// and priority 0. Example: NumeroRota 3 and Codigo 12 give "ROTA 3 (12)".
        /// </summary>
        private bool CriarAcessRole(AccessRule acRule, PRO_RotaUniversalDTO item)
        {
            string request_content = "{\r\n\t\"object\": \"access_rules\",\r\n\t\"values\": [\r\n\t\t{\r\n\t\t\t\"name\": \"" + "ROTA " + item.NumeroRota + " (" + item.Codigo + ")" + "\",\r\n\t\t\t\"type\": 1,\r\n\t\t\t\"priority\": 0\r\n\t\t}\r\n\t]\r\n}";
            restRequest = new RestRequest(CreateObjects, Method.Post);
            var PostObjeto = new RequestCreateObject("access_rules", acRule);
            var jsonPayload = JsonConvert.SerializeObject(PostObjeto);
            restRequest.AddBody(request_content);
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        ///ASSOCIAÇAO DE TODOS OBJETOS
        public bool AssociaAccessObject(bool cGroup, bool cRule, bool cTime, Group grupo, AccessRule rule, TimesZone time, int portal = 1)
        {
            try
            {
                bool sucesso = true;
                // The group-to-rule link is needed whenever either side is new.
                if (cGroup || cRule)
                {
                    var create_object0 = new
                    {
                        @object = "group_access_rules",
                        values = new[] { new { group_id = grupo.id, access_rule_id = rule.id } }
                    };
                    // &= still runs each following request after a failure. The result stays false
                    // once any request fails.
                    sucesso &= AssociaAccessObjects(create_object0);
                }
                // The rule-to-time-zone link is needed whenever the time zone or the rule is new.
                if (cTime || cRule)
                {
                    var create_object1 = new
                    {
                        @object = "access_rule_time_zones",
                        values = new[] { new { access_rule_id = rule.id, time_zone_id = time.id } }
                    };
                    sucesso &= AssociaAccessObjects(create_object1);
                }
                // A new rule is attached to two consecutive portals, portal and portal+1. With the
                // default of 1, these are portals 1 and 2.
                if (cRule)
                {
                    var create_object2 = new
                    {
                        @object = "portal_access_rules",
                        values = new[] { new { portal_id = portal, access_rule_id = rule.id } }
                    };
                    sucesso &= AssociaAccessObjects(create_object2);

                    var create_object3 = new
                    {
                        @object = "portal_access_rules",
                        values = new[] { new { portal_id = portal + 1, access_rule_id = rule.id } }
                    };
                    sucesso &= AssociaAccessObjects(create_object3);

                }
                return sucesso;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private bool AssociaAccessObjects(object objetos)
        {
            restRequest = new RestRequest(CreateObjects, Method.Post);
            restRequest.AddParameter("application/json", JsonConvert.SerializeObject(objetos), ParameterType.RequestBody);
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /// <summary>
        /// Loads all groups. The result comes back only as a flag, and the raw body is left in
        /// ultimoContent.
        /// </summary>
        public bool retornaGrupos()
        {
            return retornaGrupo();
        }
        /// <summary>
        /// The params array is not read. The request is always a load of "groups".
        /// </summary>
        private bool retornaGrupo(params Group[] Group)
        {
            var request_content = new ReturnObject("groups");
            restRequest = new RestRequest(LoadObjects, Method.Post);
            restRequest.AddBody(request_content);
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /// <summary>
        /// Loads objects of type pObjeto and deserializes the stored reply as a User. It falls back
        /// to an empty User on HTTP failure or a null result. This relies on retornaGrupo(string)
        /// having just set ultimoContent.
        /// </summary>
        public User retornaListaUsuarios(string pObjeto)
        {
            Rennerio.Integracoes.ControlID.Classes.User? user = null;
            bool retono = retornaGrupo(pObjeto);
            if (retono)
            {
                var resultado = JsonConvert.DeserializeObject<Rennerio.Integracoes.ControlID.Classes.User>(ultimoContent);
                if (resultado != null)
                    user = resultado;
            }
            if (user == null)
                user = new Rennerio.Integracoes.ControlID.Classes.User();
            return user;
        }
        /// <summary>
        /// Same load_objects call, but the object name comes from the caller through
        /// ReturnObjectPorParametro.
        /// </summary>
        private bool retornaGrupo(string pObjeto)
        {
            var request_content = new ReturnObjectPorParametro(pObjeto);
            restRequest = new RestRequest(LoadObjects, Method.Post);
            restRequest.AddBody(request_content);
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }

        /// <summary>
        /// Loads the objects of type pObjeto whose property matches one of the given ids. The body
        /// is left in ultimoContent.
        /// </summary>
        public bool retornaObjetoParametro(string pObjeto, string pPropriedade, string pID)
        {
            return retornaObjetoParametros(pObjeto, pPropriedade, pID);
        }
        private bool retornaObjetoParametros(string pObjeto, string pPropriedade, string pID)
        {
            // pID is inserted as is between [ ], so it must already be valid JSON array contents.
            // Example: "users", "id", "5,7" gives
            // {"object":"users","where":{"users":{"id":[5,7]}}}.
            string conteudo = "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":[" + pID + "]}}}";
            restRequest = new RestRequest(LoadObjects, Method.Post);
            restRequest.AddJsonBody(conteudo);
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /// <summary>
        /// Deletes one object of the kind given by the enum's description, selected by id.
        /// </summary>
        public bool excluirObjeto(EnumObjetos objeto, string tipo, long id)
        {
            return excluirObjetos(objeto, tipo, id);
        }
        /// <summary>
        /// The enum description picks the delete payload. tipo is used only for templates. A
        /// description not listed leaves jsonPayload empty, and that empty body is still posted to
        /// destroy_objects.
        /// </summary>
        private bool excluirObjetos(EnumObjetos objeto, string tipo, long id)
        {
            var obj = objeto.GetDescription();
            var jsonPayload = "";
            switch (obj)
            {
                case "templates":
                    // Templates get their payload from a helper in another framework namespace,
                    // with the id passed as text.
                    jsonPayload = Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID.WebServices.ObjectsWS.Metodos.DestruirObjeto(obj, tipo, id.ToString());
                    break;
                case "cards":
                    var request_card = new RequestDeleteCardsObject(objeto, Convert.ToInt64(id));
                    jsonPayload = JsonConvert.SerializeObject(request_card);
                    break;
                case "user_groups":
                    var request_groups = new RequestDeleteUserGroupsObject(objeto, Convert.ToInt64(id));
                    jsonPayload = JsonConvert.SerializeObject(request_groups);
                    break;
                case "user_access_rules":
                    var request_acess_rules = new RequestDeleteUserAccessRulesObject(objeto, Convert.ToInt64(id));
                    jsonPayload = JsonConvert.SerializeObject(request_acess_rules);
                    break;
                case "users":
                    var request_users = new RequestDeleteUserObject(objeto, Convert.ToInt64(id));
                    jsonPayload = JsonConvert.SerializeObject(request_users);
                    break;
                case "user_roles":
                    var request_roles = new RequestDeleteUserRolesObject(objeto, Convert.ToInt64(id));
                    jsonPayload = JsonConvert.SerializeObject(request_roles);
                    break;
            }
            restRequest = new RestRequest(DestroyObjects, Method.Post);
            restRequest.AddBody(jsonPayload);
            RestResponse response = restClient.Execute(restRequest);
            return response.IsSuccessful;
        }
        /// <summary>
        /// Deletes several objects of one kind in a single destroy_objects request.
        /// </summary>
        public bool ExcluirObjetoLista(EnumObjetos objeto, string tipo, long[]? id)
        {
            return excluirObjetosLista(objeto, tipo, id);
        }
        /// <summary>
        /// Same dispatch as excluirObjetos, but every request type receives the whole id array.
        /// </summary>
        private bool excluirObjetosLista(EnumObjetos objeto, string tipo, long[] id)
        {
            var obj = objeto.GetDescription();
            var jsonPayload = "";
            switch (obj)
            {
                case "templates":
                    var request_template = new RequestDeleteTemplatesObject(objeto, id);
                    jsonPayload = JsonConvert.SerializeObject(request_template);
                    break;
                case "cards":
                    // For cards, tipo "value" deletes by card value, and any other tipo deletes by
                    // card id.
                    if (tipo == "value")
                    {
                        var request_card = new RequestDeleteCardsObject(objeto, id, "value");
                        jsonPayload = JsonConvert.SerializeObject(request_card);
                    }
                    else
                    {
                        var request_card_id = new RequestDeleteCardsObject(objeto, id);
                        jsonPayload = JsonConvert.SerializeObject(request_card_id);
                    }
                    break;
                case "user_groups":
                    var request_groups = new RequestDeleteUserGroupsObject(objeto, id);
                    jsonPayload = JsonConvert.SerializeObject(request_groups);
                    break;
                case "user_access_rules":
                    var request_acess_rules = new RequestDeleteUserAccessRulesObject(objeto, id);
                    jsonPayload = JsonConvert.SerializeObject(request_acess_rules);
                    break;
                case "users":
                    var request_users = new RequestDeleteUserObject(objeto, id);
                    jsonPayload = JsonConvert.SerializeObject(request_users);
                    break;
                case "user_roles":
                    var request_roles = new RequestDeleteUserRolesObject(objeto, id);
                    jsonPayload = JsonConvert.SerializeObject(request_roles);
                    break;
            }
            restRequest = new RestRequest(DestroyObjects, Method.Post);
            restRequest.AddBody(jsonPayload);
            RestResponse response = restClient.Execute(restRequest);
            return response.IsSuccessful;
        }
        /// <summary>
        /// Overwrites the time span values built from the route. The where clause selects by the
        /// time zone's id, so the change targets the spans filtered on that zone.
        /// </summary>
        public bool modificarTimeSpan(PRO_RotaUniversalDTO rota, TimesZone time)
        {
            var objeto = new Rennerio.Integracoes.ControlID.Classes.TimeSpans(rota, time);
            return modificarObjeto(EnumObjetos.TimeSpans, objeto, new { time_zones = new { id = time.id } });
        }
        /// <summary>
        /// Builds a modify_objects request from the object name, new values and filter. The reply
        /// is stored in ultimoContent.
        /// </summary>
        private bool modificarObjeto(EnumObjetos pObjeto, object pValues, object pWhere)
        {
            var Post = new RequestModifyObject(pObjeto.GetDescription(), pValues, pWhere);
            restRequest = new RestRequest(ModifyObjects, Method.Post);
            restRequest.AddParameter("application/json", JsonConvert.SerializeObject(Post), ParameterType.RequestBody);
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return response.IsSuccessful;
        }
        /// <summary>
        /// Starts remote enrollment for a person. pType and psync go into the request body, and the
        /// endpoint comes from the enum description.
        /// </summary>
        public bool enviarRemoteEnroollPessoa(string pType, bool psync, PRT_PessoaDTO pessoa)
        {
            var body = new RemoteEnrollRequest(pType, psync, pessoa);
            return comandosSO(EnumComandos.RemoteEnroll, body);
        }
        /// <summary>
        /// Remote enrollment from biometric data, sent to the literal remote_enroll.fcgi path
        /// through comandosST.
        /// </summary>
        public bool enviarRemoteEnroollBiometria(PRT_BiometriaControlIDDTO pessoa)
        {
            var body = new RemoteEnrollRequest(pessoa);
            return comandosST("remote_enroll.fcgi", body);
        }
        /// <summary>
        /// Posts to the endpoint named by the enum's description, with an optional JSON body.
        /// ultimoContent is updated only on success. On HTTP failure it prints ErrorMessage and
        /// returns false, and exceptions are printed and rethrown.
        /// </summary>
        public bool comandosSO(EnumComandos pObjeto, object? pObjetoBody = null)
        {
            try
            {
                var obj = pObjeto.GetDescription();
                restRequest = new RestRequest(obj, Method.Post);
                if (pObjetoBody != null)
                {
                    var body = JsonConvert.SerializeObject(pObjetoBody);
                    restRequest.AddJsonBody(body);
                }
                var response = restClient.Execute(restRequest);
                if (response.IsSuccessful)
                {
                    ultimoContent = response.Content;
                    return response.IsSuccessful;
                }
                else
                {
                    Debug.Print("Erro na solicitação: " + response.ErrorMessage);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Loads all templates whose user_id equals id. Convert.ToInt64 throws on non-numeric text,
        /// and that exception is rethrown.
        /// </summary>
        public bool comandosSOTemplate(string id)
        {
            try
            {
                restRequest = new RestRequest(LoadObjects, Method.Post);
                string conteudo = "{\"object\":\"templates\",\"where\":{\"templates\":{\"user_id\":[" + Convert.ToInt64(id).ToString() + "]}}}";
                restRequest.AddBody(conteudo);
                var response = restClient.Execute(restRequest);
                ultimoContent = response.Content;
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Posts to any caller-given path, serializing the optional body. Unlike comandosSO, it
        /// stores the reply even on failure.
        /// </summary>
        public bool comandosST(string pTipoMetodo, object? pObjetoBody = null)
        {
            try
            {
                restRequest = new RestRequest(pTipoMetodo, Method.Post);
                if (pObjetoBody != null)
                {
                    var body = JsonConvert.SerializeObject(pObjetoBody);
                    restRequest.AddJsonBody(body);
                }
                var response = restClient.Execute(restRequest);
                ultimoContent = response.Content;
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Like comandosST, but the body is an already-built JSON string that is passed through
        /// without being serialized again.
        /// </summary>
        public bool comandosSS(string pTipoMetodo, string? pObjetoBody = null)
        {
            try
            {
                restRequest = new RestRequest(pTipoMetodo, Method.Post);
                if (pObjetoBody != null)
                {
                    var body = pObjetoBody;
                    restRequest.AddJsonBody(body);
                }
                var response = restClient.Execute(restRequest);
                ultimoContent = response.Content;
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw ex;
            }
        }
        /// <summary>
        /// Downloads a user's photo with a GET to the endpoint from the enum description. It
        /// returns the raw bytes on a 2xx status and null otherwise.
        /// </summary>
        public byte[]? ObterFotoUsuario(EnumComandos pObjeto, string pUserId)
        {
            try
            {
                using var client = new RestClient();
                // Same URL rewriting as enviarImagem: the endpoint is inserted before the "?" of
                // the session query on the base URI.
                restRequest = new RestRequest(restClient.BuildUri(new RestRequest()).AbsoluteUri.Replace("?", $"{pObjeto.GetDescription()}?"), Method.Get);
                // The session is added explicitly because the temporary client has no defaults
                // from login.
                restRequest.AddParameter(new QueryParameter("session", session));
                restRequest.AddParameter(new QueryParameter("user_id", pUserId));
                RestResponse<Bitmap> response = client.Execute<Bitmap>(restRequest);
                ultimoContent = response.Content;
                string? retorno = Convert.ToBase64String(response.RawBytes ?? Array.Empty<byte>());
                if (response.IsSuccessStatusCode)
                {
                    ultimoContent = response.Content;
                    return response.RawBytes;
                }
                else
                {
                    Debug.Print("Erro na solicitação: " + response.ErrorMessage);
                    return null;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw ex;
            }

        }

        /// <summary>
        /// Disposes the RestClient. Any later call on this instance would use the disposed client.
        /// </summary>
        public void Dispose()
        {
            restClient.Dispose();
        }

        /// <summary>
        /// Posts to the enum's endpoint, with a JSON body only when objeto is not null, and
        /// deserializes the reply as T. A missing body becomes "", which Newtonsoft deserializes to
        /// null for reference types, so callers use ?. on the result.
        /// </summary>
        public T retornaObjeto<T>(EnumComandos comando, object objeto)
        {
            var obj = comando.GetDescription();
            restRequest = new RestRequest(obj, Method.Post);
            if (objeto != null) restRequest.AddJsonBody(JsonConvert.SerializeObject(objeto));
            var response = restClient.Execute(restRequest);
            ultimoContent = response.Content;
            return JsonConvert.DeserializeObject<T>(response.Content ?? string.Empty);
        }
        /// <summary>
        /// Returns the device's groups, or an empty list when the reply or its groups property is
        /// null. Exceptions are rethrown.
        /// </summary>
        public List<Group> retornaListaGroups()
        {
            try
            {
                var grupo = retornaObjeto<Grupos>(EnumComandos.LoadObjects, new Objeto("groups"))?.groups;
                if (grupo == null)
                    grupo = new List<Group>();
                return grupo;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Same pattern as retornaListaGroups, for the "time_zones" object.
        /// </summary>
        public List<TimesZone> retornaListaTimeZones()
        {
            try
            {
                var grupo = retornaObjeto<TimesZones>(EnumComandos.LoadObjects, new Objeto("time_zones"))?.time_zones;
                if (grupo == null)
                    grupo = new List<TimesZone>();
                return grupo;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Same pattern, for "access_rules". An empty list means the device returned none or the
        /// reply could not be read.
        /// </summary>
        public List<AccessRule> retornaListaAccessRules()
        {
            try
            {
                var grupo = retornaObjeto<AccessRules>(EnumComandos.LoadObjects, new Objeto("access_rules"))?.access_rules;
                if (grupo == null)
                    grupo = new List<AccessRule>();
                return grupo;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
