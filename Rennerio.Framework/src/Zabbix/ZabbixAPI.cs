using Newtonsoft.Json;
using System;
using System.Net;

namespace Rennerio.Framework.Zabbix
{
    /// <summary>
    /// Client of a Zabbix monitoring server's JSON-RPC API. The server's address comes from the
    /// parameters (ZabbixHost, typed as the server's IP, or a URL); a session opens with login and
    /// its token signs every request.
    /// </summary>
    public class ZabbixAPI
    {
        private readonly string _usuario;
        private readonly string _senha;
        private readonly string _url;
        private string _token;
        private int _id = 0;

        public bool loggedOn { get; private set; }

        public ZabbixAPI(string pUsuario, string pSenha, string pUrl)
        {
            _usuario = pUsuario;
            _senha = pSenha;
            _url = (pUrl ?? "").TrimEnd('/');
            if (!_url.Contains("://"))
                _url = "http://" + _url;
            if (!_url.EndsWith("api_jsonrpc.php"))
                _url += "/api_jsonrpc.php";
        }

        /// <summary>
        /// Opens the session; loggedOn says whether the server accepted the user.
        /// </summary>
        public void login()
        {
            try
            {
                _token = JsonConvert.DeserializeObject<Retorno<string>>(jsonResponse("user.login", new { username = _usuario, password = _senha })).result;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _token = null;
            }
            loggedOn = !string.IsNullOrEmpty(_token);
        }

        public void logout()
        {
            if (!loggedOn)
                return;
            jsonResponse("user.logout", new string[0]);
            _token = null;
            loggedOn = false;
        }

        /// <summary>
        /// Calls a method of the API and returns the server's answer as JSON text.
        /// </summary>
        public string jsonResponse(string pMetodo, object pParametros)
        {
            // The login goes without a token: the server refuses one there.
            string requisicao = JsonConvert.SerializeObject(new { jsonrpc = "2.0", method = pMetodo, @params = pParametros, auth = _token, id = ++_id },
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            using (WebClient cliente = new WebClient())
            {
                cliente.Headers[HttpRequestHeader.ContentType] = "application/json-rpc";
                cliente.Encoding = System.Text.Encoding.UTF8;
                return cliente.UploadString(_url, requisicao);
            }
        }

        public class Retorno<T>
        {
            public T result { get; set; }
        }

        public class Problem
        {
            public string eventid { get; set; }
            public string r_eventid { get; set; }
        }

        public class Event
        {
            public string eventid { get; set; }
            public string clock { get; set; }
            public Host[] hosts { get; set; }
        }

        public class Host
        {
            public string host { get; set; }
            public string status { get; set; }
        }
    }
}
