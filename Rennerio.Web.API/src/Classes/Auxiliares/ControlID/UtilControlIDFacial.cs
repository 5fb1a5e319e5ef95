/*
 * Posts JSON to HTTP endpoints and turns the replies into typed objects; it also holds the request
 * and reply shapes and the endpoint names used with them. Each post method joins the base address,
 * the service path and the endpoint name into one URL and blocks on the send. It then deserializes
 * into T any reply that is not blank and not "{}". The three post methods differ in how they treat
 * failure: one keeps replies that mention "error" in the thread-static error field, one swallows
 * bad status codes and bad JSON, and one applies a timeout and returns default on cancellation.
 * The nested Metodos builders produce the raw JSON bodies that the object endpoints take.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;

namespace Rennerio.Web.API.Classes.Auxiliares.ControlID
{
    public static class UtilControlIDFacial
    {
        /// <summary>
        /// Holds the raw body of the last RetornoStringClassePorParametro reply that contained
        /// "error", and every call to that method clears it first. Each thread has its own copy, so
        /// read it on the same thread straight after the call it belongs to. The other two post
        /// methods neither set nor clear it.
        /// </summary>
        [ThreadStatic]
        public static string error = "";

        /// <summary>
        /// Returns true when every character is a digit or a dot, and also for null or empty input.
        /// Only the characters are checked, so "12.5" and "1..2" both pass, while any host name
        /// containing a letter fails.
        /// </summary>
        public static bool ValidaSeEIP(string pHost)
        {
            bool retorno = true;

            if (pHost != null && pHost.Length > 0)
            {
                char[] PalavraEmArray = pHost.ToCharArray();
                char[] letras = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '.' };
                foreach (char caracter in PalavraEmArray)
                {
                    if (!letras.Contains(caracter))
                    {
                        retorno = false;
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Posts pParametros unchanged as the JSON body. Example: a reply of {"session":"x"} with T
        /// as Session yields a Session whose session is "x", while any body with "error" in a key
        /// or a value yields null and fills error.
        /// </summary>
        public static T RetornoStringClassePorParametro<T>(string pMetodo, string pUrl, string pWebService, string pParametros)
        {
            error = "";

            // This setting is process-wide: later requests skip the Expect: 100-continue
            // handshake.
            System.Net.ServicePointManager.Expect100Continue = false;

            try
            {
                T returnobj = default;

                using (var client = new HttpClient())
                {
                    // The three parts are joined with no separator, so any slash must already be
                    // in pUrl or pWebService.
                    var url = pUrl + pWebService + pMetodo;
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    var postData = new StringContent(pParametros, System.Text.Encoding.UTF8, "application/json");
                    // .Result wraps send failures in an AggregateException, so they reach the
                    // general catch rather than the HttpRequestException one; both catches
                    // rethrow.
                    var response = client.PostAsync(url, postData).Result;
                    var resultData = "";

                    // The body is read whatever the status code, so an error reply body can still
                    // land in error or be deserialized.
                    resultData = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    if (resultData.Trim() != string.Empty && resultData.Trim() != "{}" && resultData.Contains("error"))
                    {
                        error = resultData;
                    }

                    // Testing error here means that a reply which set it is never deserialized.
                    if (resultData.Trim() != string.Empty && resultData.Trim() != "{}" && error == "")
                    {
                        returnobj = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(resultData);
                    }
                }

                return returnobj;
            }
            catch (HttpRequestException httpRequestException)
            {
                throw httpRequestException;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Serializes pClasse with the \/Date(...)\/ date format and posts it. A null pClasse posts
        /// no body and adds no Accept header. The result is default for an error status, a blank or
        /// "{}" reply and unparsable JSON alike; send and serialization failures still throw.
        /// </summary>
        public static T RetornoStringClasseAutomatico<T>(string pMetodo, object pClasse, string pUrl, string pWebService)
        {
            System.Net.ServicePointManager.Expect100Continue = false;

            try
            {
                T returnobj = default;

                using (var client = new HttpClient())
                {
                    var url = pUrl + pWebService + pMetodo;

                    if (pClasse != null)
                    {
                        JsonSerializerSettings jsonSer = new JsonSerializerSettings();
                        jsonSer.DateFormatHandling = DateFormatHandling.MicrosoftDateFormat;
                        var json = JsonConvert.SerializeObject(pClasse, jsonSer);

                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        var postData = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                        var response = client.PostAsync(url, postData).Result;
                        var resultData = "";

                        // On a non-success status, resultData stays empty, which leads to a
                        // default return.
                        if (response.IsSuccessStatusCode)
                        {
                            resultData = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        }

                        if (resultData.Trim() != string.Empty && resultData.Trim() != "{}")
                        {
                            try
                            {
                                // Deserialization failures are swallowed here and leave returnobj
                                // at default.
                                returnobj = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(resultData);
                            }
                            catch
                            {

                            }
                        }

                    }
                    else
                    {
                        var response = client.PostAsync(url, null).Result;
                        var resultData = "";

                        if (response.IsSuccessStatusCode)
                        {
                            resultData = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        }

                        if (resultData.Trim() != string.Empty && resultData.Trim() != "{}")
                        {
                            try
                            {
                                returnobj = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(resultData);
                            }
                            catch
                            {

                            }
                        }
                    }
                    return returnobj;
                }
            }
            catch (HttpRequestException httpRequestException)
            {
                throw httpRequestException;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Works like RetornoStringClasseAutomatico but always serializes pClasse, so null is sent
        /// as the JSON literal null. It also caps the whole request at pTempoLeitura seconds and
        /// lets JSON errors propagate. GetAwaiter().GetResult() throws the original exception
        /// rather than an AggregateException.
        /// </summary>
        public static T RetornoStringClasseTemporizado<T>(string pMetodo, object pClasse, string pUrl, string pWebService, int pTempoLeitura)
        {
            System.Net.ServicePointManager.Expect100Continue = false;

            try
            {
                T returnobj = default;

                using (var client = new HttpClient())
                {
                    var url = pUrl + pWebService + pMetodo;
                    JsonSerializerSettings jsonSer = new JsonSerializerSettings();
                    jsonSer.DateFormatHandling = DateFormatHandling.MicrosoftDateFormat;

                    var json = JsonConvert.SerializeObject(pClasse, jsonSer);

                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    var postData = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                    // HttpClient rejects a zero or negative timeout, so pTempoLeitura must be at
                    // least 1; the exception thrown is rethrown by the general catch.
                    client.Timeout = TimeSpan.FromSeconds(pTempoLeitura);

                    var response = client.PostAsync(url, postData).GetAwaiter().GetResult();
                    var resultData = "";

                    if (response.IsSuccessStatusCode)
                    {
                        resultData = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    }

                    if (resultData.Trim() != string.Empty && resultData.Trim() != "{}")
                    {
                        returnobj = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(resultData);
                    }
                }

                return returnobj;
            }
            catch (HttpRequestException httpRequestException)
            {
                throw httpRequestException;
            }
            catch (Exception ex)
            {
                // Returns default only for a cancellation whose token was actually cancelled;
                // every other failure is rethrown.
                if (ex is OperationCanceledException cancelado && cancelado.CancellationToken.IsCancellationRequested)
                {
                    return default;
                }
                else
                {
                    throw ex;
                }
            }
        }

        #region Login
        /// <summary>
        /// Property names here and in the classes below are the JSON keys as spelled, so renaming
        /// one changes what is sent and read. The parameterless constructor lets Newtonsoft create
        /// the object when deserializing.
        /// </summary>
        public class Login
        {
            public Login()
            {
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
        #endregion
        #region Objeto
        public class Objeto
        {
            public Objeto(string pObjeto)
            {
                objeto = pObjeto;
            }

            /// <summary>
            /// Maps this property to the JSON key "object", which cannot be the name of a C#
            /// property without escaping.
            /// </summary>
            [JsonProperty(PropertyName = "object")]
            public string objeto { get; set; }
        }
        #endregion
        #region Usuario
        public class Users
        {
            public User[] users { get; set; }

            public Users()
            {
            }
        }
        public class User
        {
            public long id { get; set; }
            public string registration { get; set; }
            public string name { get; set; }
            public string password { get; set; }
            public int begin_time { get; set; }
            public int end_time { get; set; }
            public string salt { get; set; }

            public User()
            {
            }
        }
        #endregion
        #region UserAccess
        public class UsersAccess
        {
            public UserAccess[] users { get; set; }

            public UsersAccess()
            {
            }
        }
        public class UserAccess
        {
            public long id { get; set; }
            public string registration { get; set; }
            public string name { get; set; }
            public string password { get; set; }
            public string salt { get; set; }

            public UserAccess()
            {
            }
        }

        #endregion
        #region Templates
        public class Templates
        {
            public Template[] templates { get; set; }

            public Templates()
            {
            }
        }
        public class Template
        {
            public long id { get; set; }
            public int finger_position { get; set; }
            public int finger_type { get; set; }
            public string template { get; set; }
            public long user_id { get; set; }

            public Template()
            {
            }
        }
        #endregion
        #region Faces
        public class Faces
        {
            /// <summary>
            /// Bound to the JSON key user_images rather than to the class name.
            /// </summary>
            public Face[] user_images { get; set; }

            public Faces()
            {
            }
        }
        public class Face
        {
            public long id { get; set; }
            public long timestamp { get; set; }
            public string image { get; set; }

            public Face()
            {
            }
        }

        #endregion
        #region Cartoes
        public class Cards
        {
            public Card[] cards { get; set; }
            public Cards()
            {
            }
        }
        public class Card
        {
            public int id { get; set; }
            public long value { get; set; }
            public long user_id { get; set; }

            public Card()
            {
            }
        }
        #endregion
        #region QrCodes
        public class QrCode
        {
            public int id { get; set; }
            public string value { get; set; }
            public long user_id { get; set; }
        }
        #endregion
        #region RemoteEnroll
        /// <summary>
        /// Because the class has DataContract, Newtonsoft writes only the DataMember fields.
        /// EmitDefaultValue false drops a field that holds its default, so null strings, zero
        /// numbers and false flags are left out, while type is always written, even as null.
        /// Example: a request with type set and user_id 5 serializes to just those two keys.
        /// </summary>
        [DataContract]
        public class RemoteEnrollRequest
        {
            [DataMember]
            public string type;

            [DataMember(EmitDefaultValue = false)]
            public string message;

            [DataMember(EmitDefaultValue = false)]
            public Int64 user_id;

            [DataMember(EmitDefaultValue = false)]
            public Boolean save;

            [DataMember(EmitDefaultValue = false)]
            public int panic_finger;

            [DataMember(EmitDefaultValue = false)]
            public string registration;

            [DataMember(EmitDefaultValue = false)]
            public bool sync;
        }
        /// <summary>
        /// Uses public fields, which Newtonsoft binds just as it binds properties.
        /// </summary>
        public class RemoteEnrollSyncReturn
        {
            public Int64 user_id;
            public Int64 device_id;
            /// <summary>
            /// Starts as three null slots; a reply without a fingerprints key leaves it that way,
            /// so check each slot for null.
            /// </summary>
            public ImageFingerprint[] fingerprints = new ImageFingerprint[3];
            public String template;
            public Int64 finger_type;
            public Int64 card_value;
            public Boolean success;
            public string error;
        }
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
            public Int32 width;
            public Int32 height;
        }
        #endregion
        #region RetornoIDs
        public class RetornoIDs
        {
            public Int64[] ids { get; set; }

            public RetornoIDs()
            {
            }
        }
        #endregion
        #region SessionIsValid
        public class ReturnSessionIsValid
        {
            public bool session_is_valid { get; set; }

        }
        #endregion
        #region User Access Rule
        public class UserAccessRules
        {
            public UserAccessRule[] user_access_rules { get; set; }

            public UserAccessRules()
            {
            }
        }

        public class UserAccessRule
        {
            public Int64 user_id { get; set; }
            public Int64 access_rule_id { get; set; }
        }
        #endregion
        #region User Group
        public class UserGroups
        {
            public UserGroup[] user_groups { get; set; }

            public UserGroups()
            {
            }
        }

        public class UserGroup
        {
            public Int64 user_id { get; set; }
            public Int64 group_id { get; set; }
        }
        #endregion        
        #region Device
        public class Device
        {
            public Int64 id { get; set; }
            public string name { get; set; }
            public string ip { get; set; }
            public string public_key { get; set; }
        }
        public class Devices
        {
            public List<Device> devices { get; set; }

            public Devices()
            {
            }
        }
        #endregion
        #region TimesZones
        public class TimesZones
        {
            public TimesZone[] time_zones { get; set; }

            public TimesZones()
            {
            }
        }
        public class TimesZone
        {
            public Int64 id { get; set; }
            public string name { get; set; }
        }
        #endregion
        #region TimesSpans
        public class TimesSpans
        {
            public TimesSpan[] time_spans { get; set; }

            public TimesSpans()
            {
            }
        }
        public class TimesSpan
        {
            public Int64 id { get; set; }
            public Int64 time_zone_id { get; set; }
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

            public TimesSpan()
            {
            }
        }
        #endregion
        #region WebSevices
        /// <summary>
        /// Endpoint names that are passed as pMetodo and appended as the last part of the URL,
        /// grouped into nested classes by area.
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
                public const string CreateObjects = "create_objects.fcgi";
                public const string LoadObjects = "load_objects.fcgi";
                public const string ModifyObjects = "modify_objects.fcgi";
                public const string DestroyObjects = "destroy_objects.fcgi";

                /// <summary>
                /// Builds JSON bodies by plain string joining. Every argument goes in verbatim,
                /// without quoting or escaping, so each must already be valid JSON text in its
                /// position; pObjeto is placed inside quotes both as the object name and as the key
                /// of the where clause.
                /// </summary>
                public class Metodos
                {
                    /// <summary>
                    /// pUserID is wrapped in brackets, so "cards" and "7" give
                    /// {"object":"cards","where":{"cards":{"user_id":[7]}}}, and "1,2" gives a list
                    /// of two ids.
                    /// </summary>
                    public static string RetornaObjetoPorUserID(string pObjeto, string pUserID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"user_id\":" + "[" + pUserID + "]" + "}}}";
                    }
                    /// <summary>
                    /// pValores goes in as is, so it must be a complete JSON value, for example an
                    /// array of objects.
                    /// </summary>
                    public static string GravarObjeto(string pObjeto, string pValores)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"values\":" + pValores + "}";
                    }
                    /// <summary>
                    /// pValores is wrapped in braces here, so pass bare members such as "name":"A";
                    /// the user-id filter is bracketed as in RetornaObjetoPorUserID.
                    /// </summary>
                    public static string ModificarObjetoPorUserID(string pObjeto, string pValores, string pUserID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"values\":{" + pValores + "}" + ",\"where\":{\"" + pObjeto + "\":{\"user_id\":" + "[" + pUserID + "]" + "}}}";
                    }
                    /// <summary>
                    /// Has the same shape as RetornaObjetoPorUserID, with the filter key given by
                    /// pPropriedade; pID is bracketed, so it may be a comma-separated list.
                    /// </summary>
                    public static string RetornaObjetoPorParametro(string pObjeto, string pPropriedade, string pID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":" + "[" + pID + "]" + "}}}";
                    }
                    /// <summary>
                    /// Unlike ModificarObjetoPorUserID, pValores keeps its own braces and pID is
                    /// not bracketed, so pID must be a single JSON value, such as 5, or "abc" with
                    /// its quotes.
                    /// </summary>
                    public static string ModificarObjeto(string pObjeto, string pValores, string pPropriedade, string pID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"values\":" + pValores + ",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":" + pID + "" + "}}}";
                    }
                    /// <summary>
                    /// Builds the same where clause as ModificarObjeto but with no values; pID is
                    /// again left unbracketed.
                    /// </summary>
                    public static string DestruirObjeto(string pObjeto, string pPropriedade, string pID)
                    {
                        return "{\"object\":\"" + pObjeto + "\",\"where\":{\"" + pObjeto + "\":{\"" + pPropriedade + "\":" + pID + "" + "}}}";
                    }
                }
            }
            public class UserImageWS
            {
                public const string UserGetImage = "user_get_image.fcgi";
                public const string UserGetImageList = "user_get_image_list.fcgi";
                public const string UserListImages = "user_list_images.fcgi";
                public const string UserSetImage = "user_set_image.fcgi";
                public const string UserSetImageList = "user_set_image_list.fcgi";
                public const string UserDestroyImage = "user_destroy_image.fcgi";
            }
            public class HardwareWS
            {
                public const string GPIOState = "gpio_state.fcgi";
                public const string LedRgbRefresh = "led_rgb_refresh.fcgi";
            }
            public class SistemaWS
            {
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
                public const string ExecuteActions = "execute_actions.fcgi";
                public const string RemoteEnroll = "remote_enroll.fcgi";
                public const string RemoteEnrollState = "enroller_state.fcgi";
            }
            public class ConfigurationWS
            {
                public const string GetConfiguration = "get_configuration.fcgi";
                public const string SetConfiguration = "set_configuration.fcgi";
                public const string IDFlexUpgradeEnterprise = "idflex_upgrade_enterprise.fcgi";
                public const string Monitor = "monitor.fcgi";
                public const string Logo = "logo.fcgi";
                public const string LogoChange = "logo_change.fcgi";
                public const string LogoDestroy = "logo_destroy.fcgi";
            }
        }
        #endregion
    }
}
