/*
 * Wraps calls to a terminal's HTTP JSON API, whose endpoints are the fcgi names in WebServices.
 * RetornaWSControlID sends requests through RestSharp. The three Retorno methods POST JSON through
 * HttpClient to a URL built by concatenating base, service and method strings, and deserialize the
 * reply into T with Newtonsoft.Json. The nested classes are the JSON shapes exchanged, and
 * WebServices.ObjectsWS.Metodos hand-builds object-query bodies. RetornoStringClassePorParametro
 * reports failures through the shared static error field, and every Retorno call sets the
 * process-wide ServicePointManager.Expect100Continue to false.
 */
namespace Rennerio.Framework.ControlID.TerminalBiometrico
{
    using Newtonsoft.Json;
    using RestSharp;
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading;

    public static class UtilControlID
    {
        /// <summary>
        /// Returns false only when pHost is non-empty and holds a character other than a digit or a
        /// dot; null and empty strings return true. Only the character set is checked, not the
        /// number or size of the parts, so "1..2" and "999" pass while a host name such as
        /// "terminal" fails.
        /// </summary>
        public static bool ValidaSeEIP(string pHost)
        {
            bool flag = true;
            if ((pHost != null) && (pHost.Length > 0))
            {
                char[] chArray = pHost.ToCharArray();
                char[] chArray2 = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '.' };
                if (!chArray.All<char>(o => chArray2.Contains<char>(o)))
                {
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// Sends the request with RestSharp and attaches pObjetoBody as a JSON body when it is
        /// non-null. Any exception is written to the debug output and replaced by an empty response
        /// whose StatusCode is BadRequest, so callers must check the status rather than catch.
        /// </summary>
        public static RestSharp.RestResponse RetornaWSControlID(string pURL, Method pTipoMetodo, object pObjetoBody = null, int pTimeOut = 5)
        {
            try
            {
                // The URL is the client's base address and the request resource is empty, so the
                // request goes to pURL itself; the client is disposed once Execute returns.
                using (RestClient x = new RestClient(pURL, null, null, null))
                {
                    RestRequest y = new RestRequest("", pTipoMetodo);
                    if (pObjetoBody != null)
                        y.AddJsonBody(pObjetoBody, null);
                    y.AddHeader("content-type", "application/json");
                    return x.Execute(y);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            // Reached only after an exception; no content or error details are filled in, only the
            // status code.
            RestResponse resp = new RestResponse();
            resp.StatusCode = HttpStatusCode.BadRequest;
            return resp;

        }
        /// <summary>
        /// Builds the same request as the overload above. A string body binds here, because string
        /// is a better match than object, and exceptions from client creation or execution reach
        /// the caller instead of becoming a BadRequest response.
        /// </summary>
        public static RestSharp.RestResponse RetornaWSControlID(string pURL, Method pTipoMetodo, string pObjetoBody = null)
        {
            using (RestClient x = new RestClient(pURL, null, null, null))
            {
                RestRequest y = new RestRequest("", pTipoMetodo);
                if (pObjetoBody != null)
                    y.AddJsonBody(pObjetoBody, null);
                y.AddHeader("content-type", "application/json");
                return x.Execute(y);
            }
        }

        /// <summary>
        /// Shared, process-wide last error. RetornoStringClassePorParametro clears it at the start
        /// of each call and stores the raw response body here when that body mentions "error".
        /// Concurrent calls overwrite each other's value.
        /// </summary>
        public static string error = ""; 
        /// <summary>
        /// POSTs the already serialized JSON text pParametros and deserializes the reply into T.
        /// Unlike the other methods, it reads the body whatever the status code. Example: a body of
        /// {"error":"x"} sets error and returns default(T), while an empty, whitespace-only or "{}"
        /// body returns default(T) with error left empty.
        /// </summary>
        public static T RetornoStringClassePorParametro<T>(string pMetodo, string pUrl, string pWebService, string pParametros)
        {
            error = "";
            // Process-wide static setting, changed on every call, so the POST body is sent without
            // first waiting for a 100-Continue reply.
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {  
                T result = default(T);

                using (var httpClient = new HttpClient())
                {
                    // Plain concatenation with no separators added: the parts must carry their own
                    // slashes.
                    string url = pUrl + pWebService + pMetodo;
                  
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    var content = new StringContent(pParametros, Encoding.UTF8, "application/json");
                    
                    // .Result blocks the calling thread until the response arrives, and a failure
                    // surfaces wrapped in an AggregateException.
                    var Response = httpClient.PostAsync(url, content).Result;

                    string retorno = "";

                    retorno = Response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // The substring test is case-sensitive and matches anywhere in the body,
                    // including inside a value or a key such as last_enroll_error.
                    if (retorno.Trim() != string.Empty && retorno.Trim() != "{}" && retorno.Contains("error"))
                        error = retorno;

                    // Deserialization runs only when no error was recorded, so T is never filled
                    // from an error body; a body that does not parse as T throws to the caller.
                    if (retorno.Trim() != string.Empty && retorno.Trim() != "{}" && error == "")
                        result = JsonConvert.DeserializeObject<T>(retorno);
                }
                return result;
            }
            catch (HttpRequestException ex)
            {
                // Both catch blocks rethrow the exception they receive; nothing is handled here.
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// POSTs pClasse serialized as JSON, or a POST with no body when pClasse is null, and
        /// deserializes a successful reply into T. A non-success status, an empty or "{}" body, or
        /// a body that fails to deserialize each yield default(T); only failures of the request
        /// itself reach the caller.
        /// </summary>
        public static T RetornoStringClasseAutomatico<T>(string pMetodo, object pClasse, string pUrl, string pWebService)
        {
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {
                T result = default(T);

                using (var httpClient = new HttpClient())
                {
                    string url = pUrl + pWebService + pMetodo;

                    if (pClasse != null)
                    {
                        JsonSerializerSettings settings = new JsonSerializerSettings();
                        // Dates are written in the \/Date(milliseconds)\/ form rather than as ISO
                        // 8601 strings.
                        settings.DateFormatHandling = DateFormatHandling.MicrosoftDateFormat;

                        string serializeObject = JsonConvert.SerializeObject(pClasse, settings);

                        // The Accept header is added only on this branch; the null-body POST below
                        // sends none.
                        httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        var content = new StringContent(serializeObject, Encoding.UTF8, "application/json");

                        var Response = httpClient.PostAsync(url, content).Result;

                        string retorno = "";
                        // The body is read only for success codes, so an error reply leaves
                        // retorno empty and the method returns default(T).
                        if (Response.IsSuccessStatusCode)
                            retorno = Response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                        if (retorno.Trim() != string.Empty && retorno.Trim() != "{}" )
                        {
                            try
                            {
                                // A body that does not fit T is ignored by the empty catch, and
                                // result stays default(T).
                                result = JsonConvert.DeserializeObject<T>(retorno);
                            }
                            catch {  }
                        }

                    }
                    else
                    {
                        // Null content sends the POST with no body at all.
                        var Response = httpClient.PostAsync(url, null).Result;

                        string retorno = "";
                        if (Response.IsSuccessStatusCode)
                            retorno = Response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                        
                        if (retorno.Trim() != string.Empty && retorno.Trim() != "{}")
                        {
                            try
                            {
                                // As above, a deserialization failure is swallowed and default(T)
                                // is returned.
                                result = JsonConvert.DeserializeObject<T>(retorno);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                return result;
            }
            catch (HttpRequestException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works like RetornoStringClasseAutomatico, except that it always serializes pClasse (null
        /// becomes the JSON literal null), limits the request to pTempoLeitura seconds, and lets
        /// deserialization errors propagate to the caller.
        /// </summary>
        public static T RetornoStringClasseTemporizado<T>(string pMetodo, object pClasse, string pUrl, string pWebService, int pTempoLeitura)
        {
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {
                T result = default(T);

                using (var httpClient = new HttpClient())
                {
                    string url = pUrl + pWebService + pMetodo;

                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.DateFormatHandling = DateFormatHandling.MicrosoftDateFormat;

                    string serializeObject = JsonConvert.SerializeObject(pClasse, settings);

                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    var content = new StringContent(serializeObject, Encoding.UTF8, "application/json");

                    
                    // HttpClient rejects zero or negative values with ArgumentOutOfRangeException,
                    // so pTempoLeitura must be at least 1; a value of 3 gives a 3-second limit on
                    // the whole PostAsync call.
                    httpClient.Timeout = TimeSpan.FromSeconds(pTempoLeitura);
                    
                    // GetAwaiter().GetResult() throws the original exception rather than an
                    // AggregateException, so the catch blocks below see its real type.
                    var Response = httpClient.PostAsync(url, content).GetAwaiter().GetResult() ;

                    string retorno = "";
                    if (Response.IsSuccessStatusCode)
                        retorno = Response.Content.ReadAsStringAsync().GetAwaiter().GetResult(); 

                    if (retorno.Trim() != string.Empty && retorno.Trim() != "{}")
                        result = JsonConvert.DeserializeObject<T>(retorno);

                }
                return result;
            }
            catch (HttpRequestException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Rethrows unless ex is an OperationCanceledException (TaskCanceledException
                // included) whose token has IsCancellationRequested set; only that case falls
                // through to return default(T).
                if (!(ex is OperationCanceledException) || !((OperationCanceledException)ex).CancellationToken.IsCancellationRequested)
                    throw ex;

                return default(T);
            }
        }

        #region "Classes"

        /// <summary>
        /// Credentials body. The lower-case property names are written as the JSON keys login and
        /// password exactly as spelled.
        /// </summary>
        public class Login
        {
            public Login()
            {
            }

            public Login(string pLogin, string pPassword)
            {
                this.login = pLogin;
                this.password = pPassword;
            }

            public string login { get; set; }
            public string password { get; set; }
        }

        public class Session
        {
            public string session { get; set; }
        }


        /// <summary>
        /// The JsonProperty attribute makes this property serialize under the key "object", which
        /// is a C# keyword.
        /// </summary>
        public class Objeto
        {
            public Objeto(string pObjeto)
            {
                this.objeto = pObjeto;
            }

            
            [JsonProperty(PropertyName = "object")]
            public string objeto { get; set; }
        }

        public class Users
        {
            public User[] users { get; set; }
        }

        /// <summary>
        /// User record. Each property name is its JSON key, so renaming a property breaks the
        /// mapping to the terminal's data.
        /// </summary>
        public class User
        {
            public long id { get; set; }
            public string registration { get; set; }
            public string name { get; set; }
            public string password { get; set; }
            public int begin_time { get; set; }
            public int end_time { get; set; }
            public string salt { get; set; }
        }

        public class UsersAccess
        {
            public UserAccess[] users { get; set; }
        }

        /// <summary>
        /// Same as User without begin_time and end_time, so serializing a UserAccess leaves those
        /// keys out entirely.
        /// </summary>
        public class UserAccess
        {
            public long id { get; set; }
            public string registration { get; set; }
            public string name { get; set; }
            public string password { get; set; }
            public string salt { get; set; }
        }

        public class Templates
        {
            public Template[] templates { get; set; }
        }

        /// <summary>
        /// Fingerprint template record, linked to its user through user_id.
        /// </summary>
        public class Template
        {
            public long id { get; set; }
            public int finger_position { get; set; }
            public int finger_type { get; set; }
            public string template { get; set; }
            public long user_id { get; set; }
        }

        /// <summary>
        /// The array binds to the key user_images, not to faces.
        /// </summary>
        public class Faces
        {
            public Face[] user_images { get; set; }
        }

        public class Face
        {
            public long id { get; set; }
            public long timestamp { get; set; }
            public string image { get; set; }
        }

        public class Cards
        {
            public Card[] cards { get; set; }
        }

        public class Card
        {
            public int id { get; set; }
            public long value { get; set; }
            public long user_id { get; set; }
        }

        #region "Classe Remote Enroll"

        /// <summary>
        /// Json.NET honours DataContract: only DataMember members are written, and EmitDefaultValue
        /// = false drops any member holding its default value. Example: { type = "x", save = false,
        /// user_id = 0 } serializes as {"type":"x"}. The type member is always written, as null
        /// when it is unset.
        /// </summary>
        [DataContract]
        public class RemoteEnrollRequest
        {
            [DataMember]
            public string type;
            [DataMember(EmitDefaultValue = false)]
            public string message;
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
        }

        /// <summary>
        /// Uses public fields, which Newtonsoft maps the same way as properties. fingerprints
        /// starts as three null slots and keeps them when the reply has no fingerprints key; a
        /// present key replaces the array with one of the reply's length.
        /// </summary>
        public class RemoteEnrollSyncReturn
        {
            public long user_id;
            public long device_id;
            public string template;
            public long finger_type;
            public long card_value;
            public ImageFingerprint[] fingerprints = new ImageFingerprint[3];
            public bool success;
            public string error;
        }
        /// <summary>
        /// biometry_sate binds only to a JSON key spelled exactly that way.
        /// </summary>
        public class RemoteEnrollStateReturn
        {
            public string enroller_state { get; set; }
            public string biometry_sate { get; set; }
            public bool last_enroll { get; set; }
            public string last_enroll_error { get; set; }
                
        }

        public class ImageFingerprint
        {
            public string image;
            public int width;
            public int height;
        }
        #endregion

        /// <summary>
        /// Reply that carries a list of numeric ids.
        /// </summary>
        public class RetornoIDs
        {
            public long[] ids { get; set; }
        }

        public class ReturnSessionIsValid
        {
            public bool session_is_valid { get; set; }
        }

        public class UserAccessRules
        {
            public UserAccessRule[] user_access_rules { get; set; }
        }

        public class UserAccessRule
        {
            public long user_id { get; set; }
            public long access_rule_id { get; set; }
        }

        public class UserGroups
        {
            public UserGroup[] groups { get; set; }
        }

        public class UserGroup
        {
            public UserGroup()
            {
            }

            /// <summary>
            /// Sets group_id to the fixed value 1; the parameterless constructor leaves both fields
            /// at 0 for deserialization.
            /// </summary>
            public UserGroup(long userId)
            {
                this.user_id = userId;
                this.group_id = 1;
            }

            public long user_id { get; set; }
            public long group_id { get; set; }
        }

        public class Group
        {
            public long id { get; set; }
            public string name { get; set; }
        }

        public class Groups
        {
            public Group[] groups { get; set; }
        }

        public class Device
        {
            public long id { get; set; }
            public string name { get; set; }
            public string ip { get; set; }
            public string public_key { get; set; }
        }

        public class Devices
        {
            /// <summary>
            /// A List rather than the arrays used by the other wrappers; Newtonsoft fills either
            /// one from a JSON array.
            /// </summary>
            public System.Collections.Generic.List<Device> devices { get; set; }
        }

        public class TimesZones
        {
            public TimesZone[] time_zones { get; set; }
        }

        public class TimesZone
        {
            public long id { get; set; }
            public string name { get; set; }
        }

        public class TimesSpans
        {
            public TimesSpan[] time_spans { get; set; }
        }

        /// <summary>
        /// Every field is an int passed through as a JSON number, with no range checks in this
        /// code.
        /// </summary>
        public class TimesSpan
        {
            public long id { get; set; }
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
        }

        /// <summary>
        /// A section that is null is written as null rather than left out, because the default
        /// Newtonsoft settings are used.
        /// </summary>
        public class Config
        {
            public FaceId face_id { get; set; }
            public Alarm alarm { get; set; }
            public Monitor monitor { get; set; }
            public General general { get; set; }
            public Identifier identifier { get; set; }
        }
        public class FaceId
        {
            public string qrcode_legacy_mode_enabled { get; set; }
        }
        /// <summary>
        /// All settings are strings, so numeric or boolean values travel as JSON strings.
        /// </summary>
        public class Alarm
        {
            public string door_sensor_enabled { get; set; }
            public string door_sensor_delay { get; set; }
            public string forced_access_enabled { get; set; }
            public string siren_enabled { get; set; }

        }
        public class Monitor
        {
            public string hostname { get; set; }
            public string port { get; set; }
            public string path { get; set; }
        }
        public class General
        {
            public string beep_enabled { get; set; }
        }
        public class Identifier
        {
            public string antipassback_timeout { get; set; }
            public string antipassback_enabled { get; set; }
            public string antipassback_mode { get; set; }
        }

        #endregion


        /// <summary>
        /// Endpoint file names that fit the pMetodo argument of the Retorno methods, which append
        /// them to the base URL.
        /// </summary>
        public class WebServices
        {
            public const string UserHashPassword = "user_hash_password.fcgi";
            public const string ReportGenerate = "report_generate.fcgi";

            public class LoginWS
            {
                public const string Login = "login.fcgi";
                public const string SessionIsValid = "session_is_valid.fcgi";
                public const string ChangeLogin = "change_login.fcgi";
                public const string Logout = "logout.fcgi";
            }

            public class ObjectsWS
            {
                //Métodos
                public const string CreateObjects = "create_objects.fcgi";
                public const string LoadObjects = "load_objects.fcgi";
                public const string ModifyObjects = "modify_objects.fcgi";
                public const string DestroyObjects = "destroy_objects.fcgi";
                /// <summary>
                /// Assembles object-query bodies by string concatenation. Arguments are inserted
                /// verbatim, without quoting or escaping, so each one must already be JSON text of
                /// the right kind.
                /// </summary>
                public class Metodos
                {
                    /// <summary>
                    /// pUserID goes inside brackets as a list: ("cards", "5,7") yields
                    /// {"object":"cards","where":{"cards":{"user_id":[5,7]}}}.
                    /// </summary>
                    public static string RetornaObjetoPorUserID(string pObjeto, string pUserID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"user_id\":[" + pUserID + "]}}}";
                    }

                    public static string GravarObjeto(string pObjeto, string pValores)
                    {
                        // pValores becomes the values member as it stands, so it must be a
                        // complete JSON value.
                        return "{\"object\":\"" + pObjeto + "\",\"values\":" + pValores + "}";
                    }

                    /// <summary>
                    /// Serializes pValores with the default Json.NET settings, so dates come out in
                    /// ISO 8601 rather than in the Microsoft format the Retorno methods use.
                    /// </summary>
                    public static string GravarObjeto(string pObjeto, object pValores)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"values\":" + JsonConvert.SerializeObject(pValores) + "}";
                    }

                    /// <summary>
                    /// Wraps pValores in braces, so it must be bare key/value pairs: "name":"A"
                    /// gives "values":{"name":"A"}.
                    /// </summary>
                    public static string ModificarObjetoPorUserID(string pObjeto, string pValores, string pUserID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"values\":{" + pValores + "},\"where\":{\"" + pObjeto + "\":{\"user_id\":[" + pUserID + "]}}}";
                    }

                    /// <summary>
                    /// Generalizes RetornaObjetoPorUserID to any property; pID is still wrapped in
                    /// brackets as a list.
                    /// </summary>
                    public static string RetornaObjetoPorParametro(string pObjeto, string pPropriedade,  string pID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade +"\":[" + pID + "]}}}";
                    }

                    /// <summary>
                    /// Unlike the builders above, pID goes in without brackets, so it is a single
                    /// JSON value, and pValores must carry its own braces.
                    /// </summary>
                    public static string ModificarObjeto(string pObjeto, string pValores, string pPropriedade, string pID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"values\":" + pValores + ",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":" + pID + "}}}";
                    }

                    /// <summary>
                    /// Uses the same where clause as ModificarObjeto but no values: ("users", "id",
                    /// "3") gives {"object":"users","where":{"users":{"id":3}}}.
                    /// </summary>
                    public static string DestruirObjeto(string pObjeto, string pPropriedade, string pID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":" + pID + "}}}";
                    }
                }
            }

            public class UserImageWS
            {
                //Métodos
                public const string UserGetImage = "user_get_image.fcgi";
                public const string UserGetImageList = "user_get_image_list.fcgi";
                public const string UserListImages = "user_list_images.fcgi";
                public const string UserSetImage = "user_set_image.fcgi";
                public const string UserSetImageList = "user_set_image_list.fcgi";
                public const string UserDestroyImage = "user_destroy_image.fcgi";
            }

            public class HardwareWS
            {
                // Métodos
                public const string GPIOState = "gpio_state.fcgi";
                public const string LedRgbRefresh = "led_rgb_refresh.fcgi";
            }

            public class SistemaWS
            {
                // Métodos
                public const string SystemInformation = "system_information.fcgi";
                public const string SetSystemNetwork = "set_system_network.fcgi";
                public const string SetSystemTime = "set_system_time.fcgi";
                public const string ResetToFactoryDefault = "reset_to_factory_default.fcgi";
                public const string DeleteAdmins = "delete_admins.fcgi";
                public const string RebootRecovery = "reboot_recovery.fcgi";
                public const string Reboot = "reboot.fcgi";
            }

            public class AcoesWS
            {
                //Métodos:
                public const string ExecuteActions = "execute_actions.fcgi";
                public const string RemoteEnroll = "remote_enroll.fcgi";
                public const string RemoteEnrollState = "enroller_state.fcgi";
            }

            public class ConfigurationWS
            {
                //Métodos:
                public const string GetConfiguration = "get_configuration.fcgi";
                public const string SetConfiguration = "set_configuration.fcgi";
                public const string IDFlexUpgradeEnterprise = "idflex_upgrade_enterprise.fcgi";
                public const string Monitor = "monitor.fcgi";
                public const string Logo = "logo.fcgi";
                public const string LogoChange = "logo_change.fcgi";
                public const string LogoDestroy = "logo_destroy.fcgi";
            }

        }
    }
}
