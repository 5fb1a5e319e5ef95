namespace Rennerio.Framework.SDK
{
    using Morpho.MorphoAccess.Maci;
    using System;
    using RestSharp;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    public class CEP
    {
        public string cep { get; set; }
        public string logradouro { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string localidade { get; set; }
        public string uf { get; set; }
        public string unidade { get; set; }
        public string ibge { get; set; }
        public string gia { get; set; }

        public static string RetornaURLConsulta(string pCEP)
        {
            try
            {
                // pCEP is inserted with no validation or encoding, so it must be the bare postal
                // code digits. The try/catch cannot change the result, because concatenation does
                // not throw, and a null pCEP gives ".../ws//json".
                return "http://viacep.com.br/ws/" + pCEP + "/json";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
        
    public class ControlIDTerminalBiometrico
    {
        /// <summary>
        /// Rotorna uma resposta de uma chamada REST usando o componente RestSharp
        /// </summary>
        /// <param name="pURL">URL para chamar</param>
        /// <param name="pTipoMetodo">Tipo de metodo REST</param>
        /// <param name="pObjetoBody">OBjeto body</param>
        public static RestResponse RetornaWSControlID (string pURL, Method pTipoMetodo, object pObjetoBody = null)
        {
            // A new RestClient is created for every call, with the full URL as base and an empty
            // resource, so pURL must already contain the endpoint and any query string, such as a
            // session.
            var newClient = new RestClient(pURL);
            var request = new RestRequest("", pTipoMetodo);

            // When pObjetoBody is null, no body is attached, so a GET or a body-less call can
            // reuse this method.
            if (pObjetoBody != null)
                request.AddJsonBody(pObjetoBody);

            // The content-type header is added even when there is no body. The terminal endpoints
            // take JSON either way.
            request.AddHeader("content-type", "application/json");

            // Execute does not throw on HTTP or network errors. The caller must check the
            // response's status and error fields.
            return newClient.Execute(request);
        }

        /// <summary>
        /// Rotorna uma resposta de uma chamada REST usando o componente RestSharp
        /// </summary>
        /// <param name="pURL">URL para chamar</param>
        /// <param name="pTipoMetodo">Tipo de metodo REST</param>
        /// <param name="pObjetoBody">OBjeto body</param>
        public static RestResponse RetornaWSControlID (string pURL, Method pTipoMetodo, string pObjetoBody = null)
        {
            var newClient = new RestClient(pURL);
            var request = new RestRequest("", pTipoMetodo);

            // With a string argument, AddJsonBody receives text that should already be serialized
            // JSON. A call with a null literal is ambiguous between this overload and the object
            // overload, so it has to be cast to one of them.
            if (pObjetoBody != null)
                request.AddJsonBody(pObjetoBody);

            request.AddHeader("content-type", "application/json");

            return newClient.Execute(request);
        }

        /// <summary>
        /// login do terminal
        /// </summary>
        public class Login
        {
            public Login()
            {

            }

            public Login (Classes.PRO_ControlID_FacialDTO pTerminal)
            {
                login = pTerminal.Usuario;
                password = pTerminal.Senha;
            }

            public Login(Classes.PRO_TerminalBiometricoDTO pTerminal)
            {
                login = pTerminal.Usuario;
                password = pTerminal.Senha;
            }

            public Login(string pLogin, string pPassword)
            {
                login = pLogin;
                password = pPassword;
            }

            public string login { get; set; }
            public string password { get; set; }
        }

        public class Session
        {
            public string session { get; set; }

            public Session()
            {

            }
        }

        /// <summary>
        /// Objetos para manipular os DRIs
        /// </summary>
        public class Objeto
        {
            public Objeto(string pObjeto)
            {
                objeto = pObjeto;
            }

            /// <summary>
            /// Serializes to "object", because object is a C# keyword and cannot be used directly
            /// as a property name.
            /// </summary>
            [JsonProperty(PropertyName = "object")]
            public string objeto { get; set; }
        }

        public class Users
        {
            public User[] users { get; set; }
            public Users() { }
        }
        public class User
        {

            /// <summary>
            /// The access window runs from one year before to ten years after the moment the object
            /// is created, measured by local DateTime.Now. Every constructor chained with this()
            /// inherits that window.
            /// </summary>
            public User()
            {
                begin_time = DateTimeUtils.UnixTimeStampFromDateTime (DateTime.Now.AddYears(-1));
                end_time = DateTimeUtils.UnixTimeStampFromDateTime(DateTime.Now.AddYears(10));
            }

            /// <summary>
            /// The password and salt are sent empty on purpose so the user is created without a
            /// password. The apartment number is used as the registration.
            /// </summary>
            public User(Classes.PRT_BiometriaControlIDDTO biometria)
                : this()
            {
                id = biometria.IDUser;
                name = biometria.Name;
                password = "";
                registration = biometria.NumeroApartamento;
                salt = "";
            }

            public long id { get; set; }
            public string registration { get; set; }
            public string name { get; set; }
            public string password { get; set; }
            public long begin_time { get; set; }
            public long end_time { get; set; }
            public string salt { get; set; }
        }

        public class UserRole
        {

            public UserRole() { }

            public UserRole (long userId, bool adm)
            {
                user_id = userId;
                // The role is written as 1 for an admin and 0 for anyone else.
                role = adm ? 1 : 0;
            }

            public long user_id { get; set; }
            public int role { get; set; }
        }

        public class UsersAccess
        {
            public UserAccess[] users { get; set; }
            public UsersAccess() { }
        }
        public class UserAccess
        {

            public UserAccess()
            {
            }

            /// <summary>
            /// UserAccess has no begin_time or end_time, so serializing it leaves the terminal's
            /// validity window out of the payload.
            /// </summary>
            public UserAccess(User user)
            {
                id = user.id;
                name = user.name;
                password = "";
                registration = user.registration;
                salt = "";
            }

            public UserAccess(Classes.PRT_BiometriaControlIDDTO biometria)
            {
                id = biometria.IDUser;
                name = biometria.Name;
                password = "";
                registration = biometria.NumeroApartamento;
                salt = "";
            }

            public long id { get; set; }
            public string registration { get; set; }
            public string name { get; set; }
            public string password { get; set; }
            public string salt { get; set; }
        }

        public class Templates
        {
            public Template[] templates { get; set; }

            public Templates() { }
        }

        public class Template
        {

            public Template()
            {
            }

            public Template(Classes.PRT_TemplatesControlIDDTO template)
            {
                id = template.IDTemplate;
                finger_position = template.FingerPosition;
                finger_type = template.FingerType;
                this.template = template.Template;
                user_id = template.IDUser;
            }

            public long id { get; set; }
            public int finger_position { get; set; }
            public int finger_type { get; set; }
            public string template { get; set; }
            public long user_id { get; set; }
        }

        public class Cards
        {
            public Card[] cards { get; set; }
            public Cards() { }
        }

        public class Card
        {
            public Card() { }
            public Card(int id, long value, long user_id)
            {
                this.id = id;
                this.value = value;
                this.user_id = user_id;
            }
            public int id { get; set; }
            public long value { get; set; }
            public long user_id { get; set; }
        }

        [DataContract]
        public class RemoteEnrollRequest
        {

            [DataMember]
            public string type;

            [DataMember(EmitDefaultValue = false)]
            public string message;

            /// <summary>
            /// With EmitDefaultValue=false, a user_id of 0, save=false, sync=false or
            /// panic_finger=0 is left out of the DataContract output. Newtonsoft honours this
            /// attribute too. The constructor's sync=false and panic_finger=0 therefore send
            /// nothing for those fields.
            /// </summary>
            [DataMember(EmitDefaultValue = false)]
            public long user_id;

            [DataMember(EmitDefaultValue = false)]
            public bool save;

            [DataMember(EmitDefaultValue = false)]
            public int panic_finger;

            [DataMember(EmitDefaultValue = false)]
            public string registration;

            [DataMember(EmitDefaultValue = false)]
            public bool sync;

            public RemoteEnrollRequest() { }

            public RemoteEnrollRequest(Classes.PRT_BiometriaControlIDDTO biometria)
            {
                // In RemoteEnrollRequest(biometria), type "biometry" is the only field always
                // emitted. message "" is still sent, because only null is treated as the default
                // for a string.
                type = "biometry";
                sync = false;
                panic_finger = 0;
                user_id = biometria.IDUser;
                save = true;
                registration = biometria.NumeroApartamento;
                message = "";
            }
        }

        public class RemoteEnrollSyncReturn
        {

            public long user_id;
            public long device_id;
            public string template;
            public long finger_type;
            public long card_value;
            public bool success;
            public string error;
            /// <summary>
            /// The array starts with three null slots, so a response without "fingerprints" still
            /// has a Length of 3. When the JSON does carry "fingerprints", Newtonsoft replaces the
            /// array, so the length then follows the payload.
            /// </summary>
            public ImageFingerprint[] fingerprints = new ImageFingerprint[3];

            public RemoteEnrollSyncReturn() { }

        }

        public class RemoteEnrollStateReturn
        {
            public string enroller_state { get; set; }
            public string biometry_sate { get; set; }
            public bool last_enroll { get; set; }
            public string last_enroll_error { get; set; }

            public RemoteEnrollStateReturn() { }
        }

        public class ImageFingerprint
        {
            public string image;
            public int width;
            public int height;

            public ImageFingerprint() { }
        }

        public class RetornoIDs
        {
            public long[] ids { get; set; }
            public RetornoIDs() { }
        }

        //Modelo de retorno da validação da sessão
        public class ReturnSessionIsValid
        {
            public bool session_is_valid { get; set; }
            public ReturnSessionIsValid() { }
        }

        //Objeros de comunicação WEB com a api do ControlID para as Regras de Acesso e Grupos
        public class UserAccessRules
        {
            public UserAccessRule[] user_access_rules { get; set; }
            public UserAccessRules() { }
        }

        public class UserAccessRule
        {
            public long user_id { get; set; }
            public long access_rule_id { get; set; }
            public UserAccessRule() { }
        }

        public class UserGroups
        {
            public UserGroup[] user_groups { get; set; }
            public UserGroups() { }
        }

        public class UserGroup
        {
            public long user_id { get; set; }
            public long group_id { get; set; }
            public UserGroup() { }
        }

        public class AccessRules
        {
            public AccessRule[] access_rules { get; set; }
            public AccessRules() { }
        }

        public class AccessRule
        {
            public long id { get; set; }
            public string name { get; set; }
            public long type { get; set; }
            public long priority { get; set; }
            public AccessRule() { }
        }

        public class Group
        {
            public int id { get; set; }
            public string name { get; set; }
            public Group() { }
        }

        /// <summary>
        /// Modelo para servidor
        /// </summary>
        public class ListaGroup
        {
            public List<Group> groups { get; set; }
            public ListaGroup() { }
        }


        //Objeros de comunicação WEB com a api do ControlID para os Dispositivos
        public class Device
        {
            public long id { get; set; }
            public string name { get; set; }
            public string ip { get; set; }
            public string public_key { get; set; }
            public Device() { }
        }

        public class Devices
        {
            public List<Device> devices { get; set; }
            public Devices() { }
        }


        //Objeros de comunicação WEB com a api do ControlID para as Zonas e Intervalos de tempo
        public class TimesZones
        {
            public TimesZone[] time_zones { get; set; }
            public TimesZones() { }
        }

        public class TimesZone
        {
            public long id { get; set; }
            public string name { get; set; }
            public TimesZone() { }
        }

        public class TimesSpans
        {
            public TimesSpan[] time_spans { get; set; }
            public TimesSpans() { }
        }

        public class TimesSpan
        {
            public long time_zone_id { get; set; }
            public int start { get; set; }
            public int end { get; set; }
            public int sun { get; set; }
            public int mon { get; set; }
            public int tue { get; set; }
            public int wed { get; set; }
            public int thu { get; set; }
            public int fri { get; set; }
            public int sat { get; set; }
            public int hol1 { get; set; }
            public int hol2 { get; set; }
            public int hol3 { get; set; }
            public TimesSpan() { }
        }

        //Modelos para o retorno de consultas
        public class ControlIDAcessLogs
        {
            [JsonProperty("object")]
            public string Object { get; set; }

            public string type { get; set; }
            public ControlIDAcessValues values { get; set; }

            public ControlIDAcessLogs() { }
        }

        public class RetornoLOGAccess
        {
            public ControlIDAcessValues[] access_logs { get;set; }
            public RetornoLOGAccess() { }
        }

        public class ControlIDAcessValues
        {
            private string _time;
            public ControlIDAcessValues() {
                id = "";
                _Time = "";
                Event = "";
                device_id = "";
                user_id = "";
                portal_id = "";
                identification_rule_id = "";
                card_value ="";
            }
            public string id { get; set; }
            [JsonProperty("time")]
            public string _Time
            {
                get { return _time; }
                set
                { _time = value; }
            }
            public DateTime Time
            {
                get { return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(string.IsNullOrEmpty(_Time) ? 0 : Convert.ToDouble(_Time)); }
            }

            [JsonProperty("event")]
            public string Event { get; set; }
            public string device_id { get; set; }
            public string user_id { get; set; }
            public string portal_id { get; set; }
            public string  identification_rule_id { get; set; }
            public string card_value { get; set; }

            public int cause { get; set; }

        }

        public class ControlIDOperationMode
        {
            public string mode { get; set; }
            public string mode_name { get; set; }
            /// <summary>
            /// _time is a private auto-property, so Newtonsoft ignores it. Deserialization fills it
            /// only through the public _Time, which is mapped to "time".
            /// </summary>
            private string _time { get; set; }

            [JsonProperty("time")]
            public string _Time
            {
                get { return _time; }
                set
                { _time = value; }
            }
            public DateTime Time { get { return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(_Time)); } }            
            public string last_offline { get; set; }
        }

        public class RetornoControlIDLogsCollection
        {
            /// <summary>
            /// Each ControlIDAcessLogs entry wraps its values under "values". RetornoLOGAccess, by
            /// contrast, reads access_logs as bare value objects.
            /// </summary>
            [JsonProperty("object_changes")]
            public IEnumerable<ControlIDAcessLogs> object_changes { get; set; }

            [JsonProperty("operation_mode")]
            public ControlIDOperationMode operation_mode { get; set; }

            public string device_id { get; set; }
        }

        public class WebServices
        {         
            /// <summary>
            /// RN/WS -> LOGIN/SESSAO
            /// </summary>
            public const string UserHashPassword = "user_hash_password.fcgi";
            /// <summary>
            /// RN/WS -> RELATORIOS
            /// </summary>
            public const string ReportGenerate = "report_generate.fcgi";

            public class LoginWS
            {

                /// <summary>
                /// RN/WS -> LOGIN/SESSAO
                /// </summary>
                public const string Login = "login.fcgi";
                /// <summary>
                /// RN/WS -> LOGIN/SESSAO
                /// </summary>
                public const string SessionIsValid = "session_is_valid.fcgi";
                /// <summary>
                /// RN/WS -> LOGIN/SESSAO
                /// </summary>
                public const string ChangeLogin = "change_login.fcgi";
                /// <summary>
                /// RN/WS -> LOGIN/SESSAO
                /// </summary>
                public const string Logout = "logout.fcgi";
            }

            public class ObjectsWS
            {
                /// <summary>
                /// RN/WS -> CRUD
                /// </summary>
                public const string CreateObjects = "create_objects.fcgi";
                /// <summary>
                /// RN/WS -> CRUD
                /// </summary>
                public const string LoadObjects = "load_objects.fcgi";
                /// <summary>
                /// RN/WS -> CRUD
                /// </summary>
                public const string ModifyObjects = "modify_objects.fcgi";
                /// <summary>
                /// RN/WS -> CRUD
                /// </summary>
                public const string DestroyObjects = "destroy_objects.fcgi";

                public class Metodos
                {
                    /// <summary>
                    /// Retorna um objeto baseado no user_id
                    /// </summary>
                    public static string RetornaObjetoPorUserID(string pObjeto, string pUserID)
                    {
                        // The JSON is built by plain concatenation, so nothing is escaped. pObjeto
                        // must not contain quotes, and pUserID goes between the square brackets as
                        // written, so it may hold one id or a comma list. For example,
                        // ("templates","5,7") gives
                        // {"object":"templates","where":{"templates":{"user_id":[5,7]}}}.
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"user_id\":[" + pUserID + "]}}}";
                    }

                    /// <summary>
                    /// Grava um objeto no banco de dados do terminal
                    /// </summary>
                    public static string GravarObjeto(string pObjeto, string pValores)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"values\":" + pValores + "}";
                    }

                    /// <summary>
                    /// Modifica um objeto no terminal baseado no user_id
                    /// </summary>
                    public static string ModificarObjetoPorUserID(string pObjeto, string pValores, string pUserID)
                    {
                        // pValores must be the body of a JSON object without its outer braces,
                        // because this method adds them. ModificarObjeto and GravarObjeto expect
                        // the braces to be included instead.
                        return "{\"object\":\"" + pObjeto + "\",\"values\":{" + pValores + "},\"where\":{\"" + pObjeto + "\":{\"user_id\":[" + pUserID + "]}}}";
                    }

                    /// <summary>
                    /// Retornar objetos baseado em um parametro
                    /// </summary>
                    public static string RetornaObjetoPorParametro(string pObjeto, string pPropriedade, string pID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":[" + pID + "]}}}";
                    }

                    /// <summary>
                    /// Retorna os objetos
                    /// </summary>
                    public static string RetornaObjeto (string pObjeto)
                    {
                        return "{ \"object\":\"" + pObjeto + "\" }";
                    }

                    /// <summary>
                    /// MOdifica o objeto no Terminal Biometrico
                    /// </summary>
                    public static string ModificarObjeto(string pObjeto, string pValores, string pPropriedade, string pID)
                    {
                        // pID is placed raw with no brackets, so a string key must already carry
                        // its own quotes. The body also has extra spaces after the opening brace
                        // and after pID, which JSON allows.
                        return "{ \"object\":\"" + pObjeto + "\",\"values\":" + pValores + ",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":" + pID + " }}}";
                    }

                    /// <summary>
                    /// Destroi um objeto no terminal biometrico
                    /// </summary>
                    public static string DestruirObjeto(string pObjeto, string pPropriedade, string pID)
                    {
                        // Unlike RetornaObjetoPorParametro, the value here is not wrapped in [ ],
                        // so it matches a single value only.
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":" + pID + "}}}";
                    }

                    /// <summary>
                    /// Destroi um objeto no terminal biometrico
                    /// </summary>
                    public static string DestruirObjetoList(string pObjeto, string pPropriedade, long[] lista)
                    {
                        // string.Join on a long[] writes plain decimal numbers, so {1,2} gives
                        // "IN": [1, 2]. An empty array gives "IN": [], and a null array throws
                        // ArgumentNullException.
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\": { \"IN\": [" + string.Join(", ", lista) + "]}}}}";
                    }
                }
            }

            public class UserDestroyImageList
            {
                public UserDestroyImageList() { }

                public UserDestroyImageList(long[] user_ids)
                {
                    this.user_ids = user_ids;
                }

                public long[] user_ids { get; set; }
            }

            public class ObjectValue
            {
                public ObjectValue() { }

                public ObjectValue(string objeto, object valor)
                {
                    @object = objeto;
                    values = valor;
                }

                /// <summary>
                /// The @ prefix lets the property be named object, so it serializes as "object"
                /// without needing a JsonProperty attribute.
                /// </summary>
                public string @object { get; set; }
                /// <summary>
                /// values is typed as object, so any payload shape is serialized as whatever
                /// runtime type it holds.
                /// </summary>
                public object values { get; set; }
            }

            public class UserImageWS
            {
                /// <summary>
                /// RN/WS -> IMAGENS DA USER
                /// </summary>
                public const string UserGetImage = "user_get_image.fcgi";
                /// <summary>
                /// RN/WS -> IMAGENS DA USER
                /// </summary>
                public const string UserListImages = "user_list_images.fcgi";
                /// <summary>
                /// RN/WS -> IMAGENS DA USER
                /// </summary>
                public const string UserSetImage = "user_set_image.fcgi";
                /// <summary>
                /// RN/WS -> IMAGENS DA USER
                /// </summary>
                public const string UserSetImageList = "user_set_image_list.fcgi";
                /// <summary>
                /// RN/WS -> IMAGENS DA USER
                /// </summary>
                public const string UserDestroyImage = "user_destroy_image.fcgi";
            }

            public class HardwareWS
            {
                /// <summary>
                /// RN/WS -> GPIO
                /// </summary>
                public const string GPIOState = "gpio_state.fcgi";
                /// <summary>
                /// RN/WS -> GPIO
                /// </summary>
                public const string LedRgbRefresh = "led_rgb_refresh.fcgi";
            }

            public class SistemaWS
            {
                /// <summary>
                /// RN/WS -> SISTEMA/GERAL
                /// </summary>
                public const string SystemInformation = "system_information.fcgi";
                /// <summary>
                /// RN/WS -> SISTEMA/GERAL
                /// </summary>
                public const string SetSystemNetwork = "set_system_network.fcgi";
                /// <summary>
                /// RN/WS -> SISTEMA/GERAL
                /// </summary>
                public const string SetSystemTime = "set_system_time.fcgi";
                /// <summary>
                /// RN/WS -> SISTEMA/GERAL
                /// </summary>
                public const string ResetToFactoryDefault = "reset_to_factory_default.fcgi";
                /// <summary>
                /// RN/WS -> SISTEMA/GERAL
                /// </summary>
                public const string DeleteAdmins = "delete_admins.fcgi";
                /// <summary>
                /// RN/WS -> SISTEMA/GERAL
                /// </summary>
                public const string RebootRecovery = "reboot_recovery.fcgi";
                /// <summary>
                /// RN/WS -> SISTEMA/GERAL
                /// </summary>
                public const string Reboot = "reboot.fcgi";
            }

            public class AcoesWS
            {
                /// <summary>
                /// RN/WS -> AÇÕES
                /// </summary>
                public const string ExecuteActions = "execute_actions.fcgi";
                /// <summary>
                /// RN/WS -> AÇÕES
                /// </summary>
                public const string RemoteEnroll = "remote_enroll.fcgi";
                /// <summary>
                /// RN/WS -> AÇÕES
                /// </summary>
                public const string RemoteEnrollState = "enroller_state.fcgi";
            }

            public class ConfigurationWS
            {
                /// <summary>
                /// RN/WS -> CONFIGURACOES GERAL
                /// </summary>
                public const string GetConfiguration = "get_configuration.fcgi";
                /// <summary>
                /// RN/WS -> CONFIGURACOES GERAL
                /// </summary>
                public const string SetConfiguration = "set_configuration.fcgi";
                /// <summary>
                /// RN/WS -> CONFIGURACOES GERAL
                /// </summary>
                public const string IDFlexUpgradeEnterprise = "idflex_upgrade_enterprise.fcgi";
                /// <summary>
                /// RN/WS -> CONFIGURACOES GERAL
                /// </summary>
                public const string Monitor = "monitor.fcgi";
                /// <summary>
                /// RN/WS -> CONFIGURACOES GERAL
                /// </summary>
                public const string Logo = "logo.fcgi";
                /// <summary>
                /// RN/WS -> CONFIGURACOES GERAL
                /// </summary>
                public const string LogoChange = "logo_change.fcgi";
                /// <summary>
                /// RN/WS -> CONFIGURACOES GERAL
                /// </summary>
                public const string LogoDestroy = "logo_destroy.fcgi";
            }
        }
    }

    public class UtilMorpho
    {
        /// <summary>
        /// Provides the file path for a fingerprint index (0 to 9).
        /// </summary>
        public static string GetFingerUri(
            TemplateMao hand, int index)
        {
            // A null hand gives an empty path. The index is not range-checked, so anything outside
            // the bounds of Fingers throws.
            if (null == hand)
            {
                return string.Empty;
            }
            else if (null == hand.Fingers[index])
            {
                return string.Empty;
            }

            return hand.Fingers[index].URI;
        }

        /// <summary>
        /// Provides the BioDataIdentifier of a finerprint index (0 to 9).
        /// </summary>
        public static BioDataIdentifier GetFingerIdentifier(
            TemplateMao hand, int index)
        {
            if (null == hand)
            {
                return BioDataIdentifier.ID_NONE;
            }
            else if (null == hand.Fingers[index])
            {
                return hand.Identifiers[index];
            }

            return hand.Fingers[index].Identifier;
        }

        /// <summary>
        /// Provides the BioDataFormat of a finerprint index (0 to 9).
        /// </summary>
        public static BioDataFormat GetFingerFormat(
            TemplateMao hand, int index)
        {
            // Both a null hand and an empty slot fall back to PURE_MSO, the same default that
            // GetBioDataFormat uses.
            if (null == hand)
            {
                return BioDataFormat.PURE_MSO;
            }
            else if (null == hand.Fingers[index])
            {
                return BioDataFormat.PURE_MSO;
            }

            return hand.Fingers[index].Format;
        }

        /// <summary>
        /// Gets the BioDataIdentifier bits enum combo in the combo box.
        /// </summary>
        public static BioDataIdentifier GetBioDataId(string combo)
        {
            BioDataIdentifier id;
            // Enum.TryParse accepts a member name or a numeric string and is case-sensitive here.
            // A numeric string that matches no defined member still succeeds and yields that raw
            // value.
            bool success = Enum.TryParse(
                combo, out id);
            if (!success)
            {
                // Text that cannot be parsed becomes ID_NONE, so callers cannot tell a bad string
                // apart from an explicit "ID_NONE".
                id = BioDataIdentifier.ID_NONE;
            }
            return id;
        }

        /// <summary>
        /// Gets the BioDataFormat value in the combo box.
        /// </summary>
        public static BioDataFormat GetBioDataFormat(string combo)
        {
            BioDataFormat format;
            bool success = Enum.TryParse(
                combo, out format);
            if (!success)
            {
                return BioDataFormat.PURE_MSO;
            }

            return format;
        }
    }

    public class MaciConstantes
    {
        /// <summary>
        /// Initialize the constant AC_TIMEOUT_DEFAULT to 240s.
        /// </summary>
        private const int DEFAULT_TIMEOUT_MILLISECONDS = 240000;

        /// <summary>
        /// Initialize the constant DATABASE_ID_WILDCARD to 0.
        /// </summary>
        private const uint DEFAULT_DATABASE_ID = 0;

        /// <summary>
        /// Initialize the constant for the max length of an Id.
        /// </summary>
        private const int MA2G_IDENTIFIER_MAX_LENGTH = 24;

        /// <summary>
        /// Initilize the constant for the max length of an MA V2 administrator identifier.
        /// </summary>
        public const int MA2G_ADMINISTRATOR_LENGTH = 3;

        /// <summary>
        /// Initilize the constant for the max length of an MA V2 timemask identifier.
        /// </summary>
        public const int MA2G_TIMEMASK_LENGTH = 84;

        /// <summary>
        /// Initialize the constant for the max length of the name and firstname.
        /// </summary>
        private const int MA2G_NAMES_MAX_LENGTH = 20;

        /// <summary>
        /// Initialize the constant GRAYSCALE_DEPTH_IN_BITS_PER_PIXEL to 8.
        /// </summary>
        private const int GRAYSCALE_DEPTH_IN_BITS_PER_PIXEL = 8;

        /// <summary>
        /// Initialize the constant MA2G_MAX_LOG_LINES to 8000.
        /// </summary>
        public const int MA2G_MAX_LOG_LINES = 8000;

        /// <summary>
        /// Initialize MA v5 first name identifier.
        /// </summary>
        public const string MA5G_FIRST_NAME_IDENTIFIER = "first_name";

        /// <summary>
        /// Initialize MA v5 last name identifier.
        /// </summary>
        public const string MA5G_LAST_NAME_IDENTIFIER = "name";

        /// <summary>
        /// Initialize MA v2 last name identifier.
        /// </summary>
        public const string MA2G_LAST_NAME_IDENTIFIER = "NAME";

        /// <summary>
        /// Initialize MA v2 first name identifier.
        /// </summary>
        public const string MA2G_FIRST_NAME_IDENTIFIER = "FNAME";

        /// <summary>
        /// Initialize MA v2 timemask identifier.
        /// </summary>
        public const string MA2G_TIMEMASK_IDENTIFIER = "TMSK";

        /// <summary>
        /// Initialize MA v2 administrator identifier.
        /// </summary>
        public const string MA2G_ADMINISTRATOR_IDENTIFIER = "ADMIN";

        /// <summary>
        /// Initialize the constant for the certificate passphrase.
        /// </summary>
        public const string MA2G_DEFAULT_CERTIFICATE_PASSPHRASE = "pw";

        /// <summary>
        /// Initialize the constant for the MA v5 unsecure port.
        /// </summary>
        public const ushort DEFAULT_UNSECURE_PORT = 11010;

        /// <summary>
        /// Initialize the constant for the MA v5 secure port.
        /// </summary>
        public const ushort DEFAULT_SECURE_PORT = 11011;

        /// <summary>
        /// Initialize the getting for the TCP state.
        /// </summary>
        private const string ENABLED = "1";

        /// <summary>
        /// Initialize the getting for the MA v2 remote TCP port KIND.
        /// </summary>
        private const string MA2G_REMOTE_TCP_PORT =
                "/adm/remote management TCP/port";

        /// <summary>
        /// Initialize the getting for the MA v2 remote TCP state.
        /// </summary>
        private const string MA2G_REMOTE_TCP_ENABLED =
                "/adm/remote management TCP/enabled";

        /// <summary>
        /// Initialize the getting for the MA v2 remote SSL port KIND.
        /// </summary>
        private const string MA2G_REMOTE_SSL_PORT =
                "/adm/remote management SSL/port";

        /// <summary>
        /// Initialize the getting for the MA v2 remote SSL state.
        /// </summary>
        private const string MA2G_REMOTE_SSL_ENABLED =
                "/adm/remote management SSL/enabled";

        /// <summary>
        /// Initialize the getting for the MA v2 remote profile id.
        /// </summary>
        private const string MA2G_REMOTE_PROFILE_ID =
                "/adm/remote management SSL/profile id";

        /// <summary>
        /// Initialize the getting for the MA v2 remote peer authentication.
        /// </summary>
        private const string MA2G_REMOTE_PEER_AUTH =
                "/adm/remote management SSL/peer authentication enabled";

        /// <summary>
        /// Initialize the getting for the MA v2 remote https session cache.
        /// </summary>
        private const string MA2G_REMOTE_SESSION_CACHE =
                "/adm/remote management SSL/session cache enabled";

        /// <summary>
        /// Initialize the profile0 SSL profile name.
        /// </summary>
        private const string MA2G_PROFILE0_NAME =
                "/sslprofile/profile0/name";

        /// <summary>
        /// Initialize the profile1 SSL profile name.
        /// </summary>
        private const string MA2G_PROFILE1_NAME =
                "/sslprofile/profile1/name";

        /// <summary>
        /// Initialize the MA v2 server SSL profile name.
        /// </summary>
        private const string MA2G_SERVER_PROFILE_NAME = "SSL_SRV";

        /// <summary>
        /// Initialize the getting for the profile0 SSL own certificate.
        /// </summary>
        private const string MA2G_PROFILE0_CERT =
                "/sslprofile/profile0/own certificate";

        /// <summary>
        /// Initialize the getting for the profile1 SSL own certificate.
        /// </summary>
        private const string MA2G_PROFILE1_CERT =
                "/sslprofile/profile1/own certificate";

        /// <summary>
        /// Initialize the constant for the MA v2 SSL own certificate.
        /// </summary>
        private const string MA2G_OWN_CERTIFICATE = "MA.p12";

        /// <summary>
        /// Initialize the getting for the profile0 SSL CA certificate.
        /// </summary>
        private const string MA2G_PROFILE0_CA =
                "/sslprofile/profile0/ca peer certificates";

        /// <summary>
        /// Initialize the getting for the profile1 SSL CA certificate.
        /// </summary>
        private const string MA2G_PROFILE1_CA =
                "/sslprofile/profile1/ca peer certificates";

        /// <summary>
        /// Initialize the constant for the MA v2 SSL CA peer certificate.
        /// </summary>
        private const string MA2G_PEER_CA = "CA_HOST.crt;";

        /// <summary>
        /// Initialize the getting for the profile0 SSL version.
        /// </summary>
        private const string MA2G_PROFILE0_VERSION =
                "/sslprofile/profile0/protocole version";

        /// <summary>
        /// Initialize the getting for the profile1 SSL version.
        /// </summary>
        private const string MA2G_PROFILE1_VERSION =
                "/sslprofile/profile1/protocole version";

        /// <summary>
        /// Initialize the constant for the MA v2 SSL version.
        /// </summary>
        private const string MA2G_ENABLE_SSLV3 = "2";

        /// <summary>
        /// Initialize the constant for the MA v2 TLSv1 version.
        /// </summary>
        private const string MA2G_ENABLE_TLSV1 = "3";

        /// <summary>
        /// Initialize the getting for the MA v5 TCP state.
        /// </summary>
        private const string MA5G_TCP_COMM =
                "comm_channels_state.TCP";

        /// <summary>
        /// Initialize the getting for the MA v5 SSL profile id.
        /// </summary>
        private const string MA5G_PROFILE_ID =
                "in_channel.profile_id";

        /// <summary>
        /// Initialize the getting for the MA v5 unsecure port.
        /// </summary>
        private const string MA5G_PRIMARY_PORT =
                "in_channel.primary_port";

        /// <summary>
        /// Initialize the getting for the MA v5 secure port.
        /// </summary>
        private const string MA5G_SECONDARY_PORT =
                "in_channel.secondary_port";

        /// <summary>
        /// Initialize the getting for the MA v5 secure mode activation.
        /// </summary>
        private const string MA5G_SECURE_MODE =
                "in_channel.SSL_conn_mode";

        /// <summary>
        /// Initialize the constant for the ISO8601 format.
        /// </summary>
        public readonly string ISO8601_DATETIME =
            "yyyyMMddTHHmmss";
    }
}
