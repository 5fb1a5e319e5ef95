/*
 * Collects request and response shapes for JSON exchange: login credentials, session results,
 * create, modify and delete commands, time settings, monitor settings and returned id lists.
 * Command classes carry an object name serialized as "object" plus values or a where filter typed
 * as object, so callers can pass any serializable shape. RetornoIDs is what the AccessRule, Group
 * and TimesZone constructors read a new id from.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class RequestCreateImage
    {
        public RequestCreateImage(string pObjeto)
        {
            objeto = pObjeto;
        }

        public RequestCreateImage(string objeto, string values,string objeto2,long values2 , string objeto3,long values3):this(objeto)
        {
            this.objeto = objeto;
            this.value = values;
            this.objeto2 = objeto2;
            this.value2 = values2;
            this.objeto3 = objeto3;
            this.value3 = values3;
        }

        /// <summary>
        /// Unlike the other command classes, this one serializes objeto as "Objeto" with a capital
        /// O; objeto2, objeto3 and the value fields keep their own names.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Objeto")]
        public string objeto { get; set; }
        public string value { get; set; }
        public string objeto2 { get; set; }
        public long value2 { get; set; }
        public string objeto3 { get; set; }
        public long value3 { get; set; }
    }

    /// <summary>
    /// Deletes templates either for one user_id or for an IN list of user ids, using the same
    /// nesting as the card delete request.
    /// </summary>
    public class RequestDeleteTemplatesObject
    {
        public class Templates
        {
            public long user_id { get; set; }
        }

        public class filtroWhere
        {
            public Templates templates { get; set; }
        }

        public RequestDeleteTemplatesObject(EnumObjetos pObjeto)
        {
            objeto = EnumExtensionsComandos.GetDescription(pObjeto);
        }
        public RequestDeleteTemplatesObject(EnumObjetos pObjeto,long id):this(pObjeto)
        {
            where = new filtroWhere()
            {
                // Inside this class Templates names the nested class with one user_id, not the
                // top-level Templates wrapper around a template array.
                templates = new Templates()
                {
                    user_id = id
                }
            };
        }
        /// <summary>
        /// Serializes where as {"templates":{"user_id":{"IN":[...]}}}.
        /// </summary>
        public RequestDeleteTemplatesObject(EnumObjetos pObjeto, long[] id) : this(pObjeto)
        {
            where = new filtroTemplate()
            {
                templates = new filtronTemplateUser()
                {
                    user_id = new filtroIN()
                    {
                        IN = id
                    }
                }
            };
        }


        [Newtonsoft.Json.JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }
        public object where { get; set; }

    }

    public class filtroTemplate
    {
        public object templates { get; set; }
    }

    public class filtronTemplateUser
    {
        public object user_id { get; set; }
    }

    public class filtroIN
    {
        public object IN { get; set; }
    }

    /// <summary>
    /// Generic modify command: values and quando accept any serializable object, and quando goes
    /// out under "where". The one-argument constructor leaves both null.
    /// </summary>
    public class RequestModifyObject
    {
        
        public RequestModifyObject(string pObjeto)
        {
            objeto = pObjeto;
        }

        public RequestModifyObject(string pObjeto,object pValues, object pWhere)
        {
            objeto = pObjeto;
            values = pValues;
            quando = pWhere;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }
        public object values { get; set; }


        [Newtonsoft.Json.JsonProperty(PropertyName = "where")]
        public object quando { get; set; }
    }

    /// <summary>
    /// The id property holds a string or a long array depending on the constructor, so it
    /// serializes as a JSON string or a JSON array.
    /// </summary>
    public class RequestDeleteObject
    {
        public RequestDeleteObject(EnumObjetos pObjeto)
        {
            objeto = EnumExtensionsComandos.GetDescription(pObjeto);
        }
        public RequestDeleteObject(EnumObjetos pObjeto, string values, string id):this(pObjeto)
        {
            this.values = values;
            this.id = id;
        }
        public RequestDeleteObject(EnumObjetos pObjeto, string values, long[] id) : this(pObjeto)
        {
            this.values = values;
            this.id = id;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }
        public string values { get; set; }
        public object id { get; set; }
    }

    /// <summary>
    /// Splits a DateTime into separate integer fields without converting its Kind, so a local time
    /// stays local; milliseconds are dropped.
    /// </summary>
    public class RequestDataHora
    {
        public RequestDataHora() { }
        public RequestDataHora(DateTime dataHora)
        {
            day = dataHora.Day;
            month = dataHora.Month;
            year = dataHora.Year;
            hour = dataHora.Hour;
            minute = dataHora.Minute;
            second = dataHora.Second;
        }

        public int day { get; set; }
        public int month { get; set; }
        public int year { get; set; }
        public int hour { get; set; }
        public int minute { get; set; }
        public int second { get; set; }
    }

    /// <summary>
    /// Credentials are given directly or copied from the Usuario and Senha of a
    /// PRO_TerminalBiometricoDTO, PRO_ControlID_FacialDTO or PRO_AntenaUHFDTO.
    /// </summary>
    public class RequestLogin
    {
        public string login { get; set; }
        public string password { get; set; }

        public RequestLogin(string login, string password)
        {
            this.login = login;
            this.password = password;
        }

        public RequestLogin()
        {

        }

        public RequestLogin(PRO_TerminalBiometricoDTO biometrico) : this()
        {
            this.login = biometrico.Usuario;
            this.password = biometrico.Senha;
        }

        public RequestLogin(PRO_ControlID_FacialDTO facial)
        {
            this.login = facial.Usuario;
            this.password = facial.Senha;
        }

        public RequestLogin(PRO_AntenaUHFDTO antena)
        {
            this.login = antena.Usuario;
            this.password = antena.Senha;
        }
    }

    /// <summary>
    /// Wraps a Monitor under the JSON key monitor; the parameterless constructor leaves it null.
    /// </summary>
    public class RequestMonitor

    {
        public RequestMonitor()
        {
        }

        public RequestMonitor(Monitor monitor)
        {
            this.monitor = monitor;
        }

        public RequestMonitor( string hostname, string port, string path)
        {
            this.monitor = new Monitor(hostname, port, path);
        }

        public RequestMonitor(string port, string path)
        {
            this.monitor = new Monitor(port, path);
        }

        /// <summary>
        /// Does nothing when monitor is null, so a host set after the parameterless constructor is
        /// lost.
        /// </summary>
        public void addHost(string hostname)
        {
            if(this.monitor != null)
            this.monitor.addHost(hostname);
        }

        public Monitor monitor { get; set; }
    }

    /// <summary>
    /// values accepts any serializable object; the one-argument constructor leaves it null.
    /// </summary>
    public class RequestCreateObject
    {
        public RequestCreateObject(string pObjeto)
        {
            objeto = pObjeto;
        }

        public RequestCreateObject(string objeto, Object values):this(objeto)
        {
            this.values = values;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }
        public object values { get; set; }
    }

    public class RequestObject
    {
        public RequestObject(string pObjeto)
        {
            objeto = pObjeto;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }
    }

    public class ResponseLogin
    {

        public string session { get; set; }

    }

    /// <summary>
    /// The AccessRule and TimesZone constructors read only the first element, getting 0 when the
    /// array is empty, while Group indexes element 0 and throws when it is empty.
    /// </summary>
    public class RetornoIDs
    {
        public long[] ids { get; set; }
    }

    public class ReturnObject
    {
        
        public ReturnObject(string pObjeto)
        {
            objeto = pObjeto;
        }

        public ReturnObject(string pObjeto, string pPropriedade, string pID)
        {
            
        }


        [Newtonsoft.Json.JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }
    }

    public class ReturnObjectPorParametro
    {
        public ReturnObjectPorParametro(string pObjeto)
        {
            objeto = pObjeto;
        }
        /// <summary>
        /// Adds a property name and an id string alongside the object name.
        /// </summary>
        public ReturnObjectPorParametro(string pObjeto,string pPropriedade, string pID)
        {
            objeto = pObjeto;
            propriedade = pPropriedade;
            id = pID;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "object")]
        public string objeto { get; set; }
        public string propriedade { get; set; }
        public string id { get; set; }
    }

    /// <summary>
    /// Receives a session check result as a single flag.
    /// </summary>
    public class ReturnSessionIsValid
    {
        public bool session_is_valid { get; set; }
    }

    public class Session
    {
        public string session { get; set; }

    }
}
