using System;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace Rennerio.Framework.Utech
{
    // Referência do Equipamento: http://192.168.0.99:591/api/html/index.html#api-_root_user
    public static class UtechPorteiro
    {
        /// <summary>
        /// Enviando dados para a classe
        /// </summary>
        /// <param name="pUrl"></param>
        /// <param name="pMetodo"></param>
        /// <param name="pBasicAutenticacao"></param>
        /// <returns></returns>
        public static T RetornoClassePorParametro<T>(string pUrl, string pMetodo, string pBasicAutenticacao)
        {
            // The shared error field is cleared first, so after the call it holds only this
            // response's error body, or stays empty. An error body yields default(T) and not an
            // exception, so callers must read error after the call.
            error = "";
            // This setting is process-wide on ServicePointManager, so it applies to every HTTP
            // request the process makes, not only to the panel.
            System.Net.ServicePointManager.Expect100Continue = false;
            //Enviando dados pela Url.
            try
            {
                // Stays default(T) when the body is empty, is exactly "{}" or is treated as an
                // error. That is null for reference types and zero or false for value types.
                T dadosRetornados = default(T);

                // A new client is created and disposed on each call, so its default headers carry
                // only the credentials given to this call.
                using (HttpClient client = new HttpClient())
                {
                    // Plain concatenation with no separator. pUrl must already end where the query
                    // starts, e.g. a base ending in "/api/" plus "?request=users". Any {0}
                    // placeholder in a Commands string must be filled in before it is passed as
                    // pMetodo.
                    var url = pUrl + pMetodo ;

                    // pBasicAutenticacao is expected as "user:password". ASCII turns any non-ASCII
                    // character into '?', and a null value throws before any request is sent.
                    // Example: "admin:1234" is sent as "Basic YWRtaW46MTIzNA==".
                    byte[] byteBasicAutenticacao = System.Text.Encoding.ASCII.GetBytes(pBasicAutenticacao);
                    //Padrão de envio de cabeçalho que o Android e o iOS Aceitam.
                    System.Net.Http.Headers.AuthenticationHeaderValue authenticationStringContent = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(byteBasicAutenticacao));
                    // Set on the client's default headers, so the GET below carries it without a
                    // per-request message.
                    client.DefaultRequestHeaders.Authorization = authenticationStringContent;

                    // Blocks the calling thread until the response arrives.
                    // GetAwaiter().GetResult() rethrows the original exception, so network
                    // failures surface as HttpRequestException and not as AggregateException. The
                    // status code is not checked here.
                    HttpResponseMessage resposta = client.GetAsync(url).GetAwaiter().GetResult();
                    string dadoRetornado = "";
                    // The body is read whatever the status code, so a non-success reply goes
                    // through the same checks as a normal one.
                    dadoRetornado = resposta.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // Any body that is not empty, is not "{}", and contains the text "error" is
                    // stored as the error when it is a JSON object with an "error" key, or is not
                    // JSON at all. The test is case-sensitive.
                    if ((dadoRetornado.Trim() != string.Empty) && (dadoRetornado.Trim() != "{}") && (dadoRetornado.Contains("error")) && TemCampoErro(dadoRetornado)) 
                        error = dadoRetornado;

                    // Deserializes only when the check above left error empty. T must match the
                    // body's shape. A JSON array needs a list type such as
                    // List<RetornoListarUsuario>, and a plain-text body makes Json.NET throw.
                    if ((dadoRetornado.Trim() != string.Empty) && (dadoRetornado.Trim() != "{}") && (error == ""))
                                dadosRetornados =  Newtonsoft.Json.JsonConvert.DeserializeObject<T>(dadoRetornado);
                }

                // Returned after the client is disposed; the deserialized object does not depend
                // on the client.
                return dadosRetornados;
            }
            catch (HttpRequestException httpReuestException)
            {
                throw httpReuestException;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
        
        /// <summary>
        /// Enviando dados para a classe
        /// </summary>
        /// <param name="pUrl"></param>
        /// <param name="pMetodo"></param>
        /// <param name="pBasicAutenticacao"></param>
        /// <returns></returns>
        public static string RetornoStrigPorParametro(string pUrl, string pMetodo, string pBasicAutenticacao)
        {
            // Returned unchanged when the body is empty, is "{}" or holds an error, so all three
            // come back as an empty string. Only the error field tells them apart.
            string dadosRetornados = "";
            // Same reset as in RetornoClassePorParametro, so error reflects only this call.
            error = "";
            // Process-wide, like in the generic method, and it affects every other request made by
            // the process.
            System.Net.ServicePointManager.Expect100Continue = false;
            //Enviando dados pela Url.
            try
            {
                // New client per call, so no headers carry over from an earlier request.
                using (HttpClient client = new HttpClient())
                {
                    // Same concatenation rule: the base must end exactly where pMetodo's query
                    // begins.
                    var url = pUrl + pMetodo;

                    // Same "user:password" ASCII and Base64 encoding as the generic method; a null
                    // value throws here.
                    byte[] byteBasicAutenticacao = System.Text.Encoding.ASCII.GetBytes(pBasicAutenticacao);
                    //Padrão de envio de cabeçalho que o Android e o iOS Aceitam.
                    System.Net.Http.Headers.AuthenticationHeaderValue authenticationStringContent = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(byteBasicAutenticacao));
                    client.DefaultRequestHeaders.Authorization = authenticationStringContent;

                    // Blocking GET. Failures arrive as HttpRequestException, and a non-success
                    // status is not turned into an exception.
                    HttpResponseMessage resposta = client.GetAsync(url).GetAwaiter().GetResult();
                    string dadoRetornado = "";
                    // Read regardless of the status code, like the generic method.
                    dadoRetornado = resposta.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // Same case-sensitive test for "error" as in the generic method.
                    if ((dadoRetornado.Trim() != string.Empty) && (dadoRetornado.Trim() != "{}") && (dadoRetornado.Contains("error")) && TemCampoErro(dadoRetornado))
                        error = dadoRetornado;

                    // Returns the raw text, so this suits commands that answer with plain text
                    // instead of JSON.
                    if ((dadoRetornado.Trim() != string.Empty) && (dadoRetornado.Trim() != "{}") && (error == ""))
                        dadosRetornados = dadoRetornado;
                }

                return dadosRetornados;
            }
            catch (HttpRequestException httpReuestException)
            {
                throw httpReuestException;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }                
        
        /// <summary>
        /// Enviando dados para a classe
        /// </summary>
        /// <param name="pUrl"></param>
        /// <param name="pMetodo"></param>
        /// <param name="pBasicAutenticacao"></param>
        /// <param name="pClasse"></param>
        public static void RetornoStringClasseAutomatico(string pUrl, string pMetodo, string pBasicAutenticacao, Object pClasse)
        {
            // The error field is cleared first, so after the call it holds only this response's
            // error, or stays empty.
            error = "";
            System.Net.ServicePointManager.Expect100Continue = false;
            //Enviando dados pela Url.
            try
            {
                // New client per call. The Accept header added below exists only for this request.
                using (HttpClient client = new HttpClient())
                {
                    // Same concatenation rule as the GET helpers.
                    var url = pUrl + pMetodo ;

                    // Same "user:password" ASCII and Base64 encoding; a null value throws before
                    // posting.
                    byte[] byteBasicAutenticacao = System.Text.Encoding.ASCII.GetBytes(pBasicAutenticacao);
                    //Padrão de envio de cabeçalho que o Android e o iOS Aceitam.
                    System.Net.Http.Headers.AuthenticationHeaderValue authenticationStringContent = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(byteBasicAutenticacao));
                    client.DefaultRequestHeaders.Authorization = authenticationStringContent;


                    // A non-null pClasse is sent as a JSON body. Null posts with no body at all.
                    if (pClasse != null)
                    {
                        // Dates are written as "\/Date(ms)\/", milliseconds since the Unix epoch.
                        // Example: "\/Date(1000)\/" is one second after the epoch.
                        var setting = new Newtonsoft.Json.JsonSerializerSettings() { DateFormatHandling = Newtonsoft.Json.DateFormatHandling.MicrosoftDateFormat };
                        // Properties are written under their JsonProperty names, e.g.
                        // EnvioUsuario.Name as "name". Null properties are written as JSON null,
                        // since no NullValueHandling is set.
                        string json = Newtonsoft.Json.JsonConvert.SerializeObject(pClasse,setting);

                        //Define o cabeçalho com o json, para que o servidor identifique o objeto.
                        client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                        //Passa o formato no parametro content = new StringContent(), caso não, vai enviar o parametro vazio.
                        StringContent content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                        // .Result wraps failures in AggregateException. A network error here
                        // reaches the generic catch as AggregateException, not the
                        // HttpRequestException catch.
                        HttpResponseMessage response = client.PostAsync(url, content).Result;

                        string dadoRetornado = "";

                        // The body is read whatever the status. A failed status or an error body
                        // raises no exception but is stored in the error field.
                        dadoRetornado = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        if (!response.IsSuccessStatusCode || (dadoRetornado.Contains("error") && TemCampoErro(dadoRetornado)))
                            error = (dadoRetornado.Trim() != string.Empty) ? dadoRetornado : response.StatusCode.ToString();

                    }
                    else
                    {
                        // With null content the request carries no body and no Content-Type, and
                        // no Accept header is added on this path.
                        HttpResponseMessage response = client.PostAsync(url, null).Result;

                        string dadoRetornado = "";

                        dadoRetornado = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        if (!response.IsSuccessStatusCode || (dadoRetornado.Contains("error") && TemCampoErro(dadoRetornado)))
                            error = (dadoRetornado.Trim() != string.Empty) ? dadoRetornado : response.StatusCode.ToString();

                    }
                }

            }
            catch (HttpRequestException httpReuestException)
            {
                throw httpReuestException;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private static bool TemCampoErro(string pDado)
        {
            try
            {
                var objeto = Newtonsoft.Json.Linq.JToken.Parse(pDado) as Newtonsoft.Json.Linq.JObject;
                return objeto != null && objeto["error"] != null;
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                return true;
            }
        }

        /// <summary>
        /// Último erro retornado pelo equipamento.
        /// </summary>
        public static string error = "";






        /// <summary>
        /// Classes recebidas do Porteiro.
        /// </summary>
        public class Classes
        {
            /// <summary>
            /// Construtor
            /// </summary>
            public Classes()
            {


            }

             /// <summary>
             /// One entry of the user list returned by ListarUsuario. Json.NET maps keys by the
             /// JsonProperty names and ignores keys that have no matching property.
             /// </summary>
             public class RetornoListarUsuario
            {
                /// <summary>
                /// Id is a non-nullable long, so a null or non-numeric "id" in the reply makes
                /// deserialization throw.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("id")]
                public long Id { get; set; }

                [Newtonsoft.Json.JsonProperty("name")]
                public string Name { get; set; }

                [Newtonsoft.Json.JsonProperty("user")]
                public string User { get; set; }

                [Newtonsoft.Json.JsonProperty("password")]
                public string Password { get; set; }

                [Newtonsoft.Json.JsonProperty("card")]
                public string Card { get; set; }

                [Newtonsoft.Json.JsonProperty("qrcode")]
                public string Qrcode { get; set; }

                [Newtonsoft.Json.JsonProperty("rfcode")]
                public string Rfcode { get; set; }

                [Newtonsoft.Json.JsonProperty("fingerprint")]
                public string Fingerprint { get; set; }

                [Newtonsoft.Json.JsonProperty("validity")]
                public long Validity { get; set; }

                /// <summary>
                /// Non-nullable long: a missing key leaves 0, but a JSON null throws.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("lifecount")]
                public long Lifecount { get; set; }

                /// <summary>
                /// Non-nullable bool: a missing key leaves false, but a JSON null throws.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("accessibility")]
                public bool Accessibility { get; set; } 

                [Newtonsoft.Json.JsonProperty("panic")]
                public bool Panic { get; set; }

                /// <summary>
                /// Key and Interface match the key and interface parameters that the getuser and
                /// deluser commands take.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("key")]
                public string Key { get; set; }

                [Newtonsoft.Json.JsonProperty("interface")]
                public string Interface { get; set; }

                /// <summary>
                /// Administrator, Email, Apn and Fcm exist only on this returned type; EnvioUsuario
                /// does not send them.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("administrator")]
                public bool Administrator { get; set; }

                [Newtonsoft.Json.JsonProperty("email")]
                public string Email { get; set; }

                [Newtonsoft.Json.JsonProperty("apn")]
                public string Apn { get; set; }

                [Newtonsoft.Json.JsonProperty("fcm")]
                public string Fcm { get; set; }
            }

            /// <summary>
            /// Mirrors the getconfig reply. Most values are strings even when numeric, so a number
            /// in the reply is kept as its text.
            /// </summary>
            public class RetornoBuscarConfiguracao
            {
                /// <summary>
                /// Json.NET runs this constructor before filling in keys. "off" therefore stays
                /// only when the reply has no "keyboard", "dhcp" or interface flag key, as in the
                /// empty setup of a refused login. A present key, even a JSON null, overwrites it.
                /// </summary>
                public RetornoBuscarConfiguracao()
                {
                    Keyboard = "off";
                    Dhcp = "off";
                    Interface1ControlEnable = Interface1Interlocking = Interface1SensorEnable = Interface1SensorPanic = Interface1SensorAlarm = Interface1SensorBreakin = Interface1ButtonEnable = Interface1ButtonPanic = Interface1ButtonRelay = "off";
                    Interface2ControlEnable = Interface2Interlocking = Interface2SensorEnable = Interface2SensorPanic = Interface2SensorAlarm = Interface2SensorBreakin = Interface2ButtonEnable = Interface2ButtonPanic = Interface2ButtonRelay = "off";
                }

                [Newtonsoft.Json.JsonProperty("model")]
                public string Model { get; set; }

                [Newtonsoft.Json.JsonProperty("serial")]
                public string Serial { get; set; }

                [Newtonsoft.Json.JsonProperty("mac")]
                public string Mac { get; set; }

                [Newtonsoft.Json.JsonProperty("release")]
                public string Release { get; set; }

                [Newtonsoft.Json.JsonProperty("dhcp")]
                public string Dhcp { get; set; }

                [Newtonsoft.Json.JsonProperty("ip")]
                public string Ip { get; set; }

                [Newtonsoft.Json.JsonProperty("netmask")]
                public string Netmask { get; set; }

                [Newtonsoft.Json.JsonProperty("gateway")]
                public string Gateway { get; set; }

                [Newtonsoft.Json.JsonProperty("dns")]
                public string Dns { get; set; }

                [Newtonsoft.Json.JsonProperty("ntp")]
                public string Ntp { get; set; }

                [Newtonsoft.Json.JsonProperty("server")]
                public string Server { get; set; }

                /// <summary>
                /// Kept as text, like the other ports and timeouts here, so callers parse it before
                /// using it as a number.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("port")]
                public string Port { get; set; }

                [Newtonsoft.Json.JsonProperty("stun")]
                public string Stun { get; set; }

                [Newtonsoft.Json.JsonProperty("exten")]
                public string Exten { get; set; }

                [Newtonsoft.Json.JsonProperty("password")]
                public string Password { get; set; }

                [Newtonsoft.Json.JsonProperty("hotline")]
                public string Hotline { get; set; }

                /// <summary>
                /// The two volumes are the only numbers in this type; a JSON null or non-numeric
                /// text here makes deserialization throw.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("volmicrophone")]
                public long Volmicrophone { get; set; }

                [Newtonsoft.Json.JsonProperty("volspeaker")]
                public long Volspeaker { get; set; }

                [Newtonsoft.Json.JsonProperty("keyboard")]
                public string Keyboard { get; set; }

                [Newtonsoft.Json.JsonProperty("http_server")]
                public string HttpServer { get; set; }

                [Newtonsoft.Json.JsonProperty("http_port")]
                public string HttpPort { get; set; }

                [Newtonsoft.Json.JsonProperty("http_username")]
                public string HttpUsername { get; set; }

                [Newtonsoft.Json.JsonProperty("http_password")]
                public string HttpPassword { get; set; }

                [Newtonsoft.Json.JsonProperty("http_url")]
                public string HttpUrl { get; set; }

                [Newtonsoft.Json.JsonProperty("http_timeout")]
                public string HttpTimeout { get; set; }

                [Newtonsoft.Json.JsonProperty("http_retries")]
                public string HttpRetries { get; set; }

                [Newtonsoft.Json.JsonProperty("httpd_username")]
                public string HttpdUsername { get; set; }

                [Newtonsoft.Json.JsonProperty("httpd_password")]
                public string HttpdPassword { get; set; }

                [Newtonsoft.Json.JsonProperty("httpd_port")]
                public string HttpdPort { get; set; }

                [Newtonsoft.Json.JsonProperty("httpd_timeout")]
                public string HttpdTimeout { get; set; }

                /// <summary>
                /// The only bool in this type. Values other than JSON true or false, or text that
                /// does not parse as a boolean, make deserialization throw.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("httpd_auth")]
                public bool HttpdAuth { get; set; }

                [Newtonsoft.Json.JsonProperty("doublepass_timeout")]
                public string DoublepassTimeout { get; set; }

                /// <summary>
                /// The interface1_ and interface2_ keys are parallel sets, one per input interface.
                /// Each key exists once for interface 1 and once for interface 2.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("interface1_control_enable")]
                public string Interface1ControlEnable { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_control_type")]
                public string Interface1ControlType { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_control_time")]
                public string Interface1ControlTime { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_control_acc_time")]
                public string Interface1ControlAccTime { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_interlocking")]
                public string Interface1Interlocking { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_sensor_enable")]
                public string Interface1SensorEnable { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_sensor_panic")]
                public string Interface1SensorPanic { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_sensor_alarm")]
                public string Interface1SensorAlarm { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_sensor_alarm_sound")]
                public string Interface1SensorAlarmSound { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_sensor_breakin")]
                public string Interface1SensorBreakin { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_button_enable")]
                public string Interface1ButtonEnable { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_button_panic")]
                public string Interface1ButtonPanic { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_button_relay")]
                public string Interface1ButtonRelay { get; set; }

                [Newtonsoft.Json.JsonProperty("interface1_button_interface")]
                public string Interface1ButtonInterface { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_control_enable")]
                public string Interface2ControlEnable { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_control_type")]
                public string Interface2ControlType { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_control_time")]
                public string Interface2ControlTime { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_control_acc_time")]
                public string Interface2ControlAccTime { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_interlocking")]
                public string Interface2Interlocking { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_sensor_enable")]
                public string Interface2SensorEnable { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_sensor_panic")]
                public string Interface2SensorPanic { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_sensor_alarm")]
                public string Interface2SensorAlarm { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_sensor_alarm_sound")]
                public string Interface2SensorAlarmSound { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_sensor_breakin")]
                public string Interface2SensorBreakin { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_button_enable")]
                public string Interface2ButtonEnable { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_button_panic")]
                public string Interface2ButtonPanic { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_button_relay")]
                public string Interface2ButtonRelay { get; set; }

                [Newtonsoft.Json.JsonProperty("interface2_button_interface")]
                public string Interface2ButtonInterface { get; set; }
            }

            /// <summary>
            /// Reply of the callstatus command: who is calling, who is being called, and the call
            /// state as raw text.
            /// </summary>
            public class RetornoStatusDaChamada
            {
                [Newtonsoft.Json.JsonProperty("caller")]
                public string Caller { get; set; }

                [Newtonsoft.Json.JsonProperty("called")]
                public string Called { get; set; }

                [Newtonsoft.Json.JsonProperty("state")]
                public string State { get; set; }
            }

            /// <summary>
            /// Reply of the status command for the two input interfaces; each value is kept as raw
            /// text.
            /// </summary>
            public class RetornoStatus
            {
                [Newtonsoft.Json.JsonProperty("relay")]
                public string Relay { get; set; }

                [Newtonsoft.Json.JsonProperty("sensor")]
                public string Sensor { get; set; }

                [Newtonsoft.Json.JsonProperty("button")]
                public string Button { get; set; }
            }





            /// <summary>
            /// Classes Enviadas para o Porteiro.
            /// </summary>
            public class EnvioUsuario
            {
                /// <summary>
                /// Body for adduser. It has no Id and sends none of Administrator, Email, Apn or
                /// Fcm.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("name")]
                public string Name { get; set; }

                [Newtonsoft.Json.JsonProperty("user")]
                public string User { get; set; }

                [Newtonsoft.Json.JsonProperty("password")]
                public string Password { get; set; }

                [Newtonsoft.Json.JsonProperty("card")]
                public string Card { get; set; }

                [Newtonsoft.Json.JsonProperty("qrcode")]
                public string Qrcode { get; set; }

                [Newtonsoft.Json.JsonProperty("rfcode")]
                public string Rfcode { get; set; }

                [Newtonsoft.Json.JsonProperty("fingerprint")]
                public string Fingerprint { get; set; }

                [Newtonsoft.Json.JsonProperty("validity:")]
                public long Validity { get; set; }

                /// <summary>
                /// Unset long and bool values are sent as 0 and false instead of being left out,
                /// since no default-value handling is configured.
                /// </summary>
                [Newtonsoft.Json.JsonProperty("lifecount")]
                public long Lifecount { get; set; }

                [Newtonsoft.Json.JsonProperty("accessibility")]
                public bool Accessibility { get; set; }

                [Newtonsoft.Json.JsonProperty("panic")]
                public bool Panic { get; set; }

                [Newtonsoft.Json.JsonProperty("key")]
                public string Key { get; set; }

                [Newtonsoft.Json.JsonProperty("interface")]
                public string Interface { get; set; }
            }





        }

        /// <summary>
        /// Observação - Toda comunicação é realizada via requisições GET ou POST com envios de parâmetros.
        ///  Os dados recebidos dependendo da requisição enviada podem ser em formato JSON ou texto plano.
        /// </summary>
        public class Requests
        {           
            /// <summary>
            /// Monitorar mensagens no terminal pertinentes ao acesso de movimento físico do fecho da porta.
            /// É possível monitorar os sensores de fim de curso e manter a porta trancada o tempo necessário até 
            /// que a porta tenha sido estar aberta ou fechada. Por padrão estas mensagens são transmitidas nas mesmas 
            /// interfaces de acesso como prioridade, ou seja bloqueian todos outros eventos até a realização do 
            /// movimento do fecho da porta. São eventos: open, closing, close, opening, error.
            /// </summary>
            public const string Door = "door";


            /// <summary>
            /// Monitorar mensagens no terminal pertinentes ao acesso com cartões mifare, úteis para execução de rotinas que
            /// dependem de uma ação como abrir automoação em um endereço, acender luzes ou enviar o código lido para outro sistema.
            /// São eventos: user.
            /// </summary>
            public const string Card = "card";

            /// <summary>
            /// Monitorar mensagens no terminal pertinentes ao uso dos periféricos 125khz de cartões RFID como Tag, Keyfob e similares, 
            /// úteis para execução de rotinas que dependem de uma ação como abrir automoação em um endereço, acender luzes ou enviar o código lido para outro sistema.
            /// São eventos: user.
            /// </summary>
            public const string Rfcode = "rfcode";


            /// <summary>
            /// Monitorar mensagens no terminal the fingerprint, úteis para execução de rotinas que
            /// dependem de uma ação como abrir automoação em um endereço, acender luzes ou enviar o código lido para outro sistema.
            /// São eventos: user.
            /// </summary>
            public const string Fingerprint = "fingerprint";

            /// <summary>
            /// Interessante para continuar a lógica de funcionamento do crédito da senha com o acionamento das luzes e alarmes internos da fechadura,
            /// mensagens do leitor biométrico the fingerprint. São eventos: finger_unlocked_by_creditcard, finger_unlocked, finger_locked, finger_siren, finger_aborted, 
            /// finger_new, finger_finish, finger_status, finger_error.
            /// São eventos: finger_captured, fingerprint_read, fingerprint_added, fingerprint_miss, fingerprint_stay.
            /// </summary>
            public const string FingerprintStatus = "fingerprintstatus";


            /// <summary>
            /// Interessante para continuar a lógica de funcionamento do crédito da senha com o acionamento do retorno de mensagens de cadastrar usuários.
            /// São eventos: user_added, user_aborted, user_inprogress, user_timeout, user_error.
            /// </summary>
            public const string User = "user";

            /// <summary>
            /// Interessante para continuar a lógica de funcionamento do crédito da senha com o acionamento do retorno de mensagens de cadastrar qrcode.
            /// São eventos: user_added, qrcode_captured, user_aborted, user_inprogress, user_timeout, user_error.
            /// </summary>
            public const string Qrcode = "qrcode";

            /// <summary>
            /// Recebe a notificação de evento da funcionalidade de cadastrar automaticamente um usuário.
            /// São eventos: probe_registered, probe_aborted, probe_inprogress, probe_finish, probe_connected, probe_error, probe_timeout.
            /// </summary>
            public const string Adduser = "adduser";

            /// <summary>
            /// Recebe a notificação de evento da funcionalidade de remover automaticamente um usuário.
            /// São eventos: probe_registered, probe_aborted, probe_inprogress, probe_finish, probe_connected, probe_error, probe_timeout.
            /// </summary>
            public const string Deluser = "deluser";

            /// <summary>
            /// Recebe a notificação de evento da funcionalidade de cadastrar automaticamente um usuário.
            /// São eventos: probe_status, probe_registered, probe_aborted, probe_inprogress, probe_finish, probe_connected, probe_error, probe_timeout.
            /// </summary>
            public const string Probestatus = "probestatus";

            /// <summary>
            /// Recebe a notificação de evento da funcionalidade de remover automaticamente um usuário.
            /// São eventos: probe_status, probe_registered, probe_aborted, probe_inprogress, probe_finish, probe_connected, probe_error, probe_timeout.
            /// </summary>
            public const string Erasestatus = "erasestatus";


            /// <summary>
            /// Recebe a notificação de eventos da funcionalidade de alarme na interface de entrada 1 e 2.
            /// São eventos: alarm (em qual interface ocorreu o evento), reinforce_alarm (notifica a existência de um alarme já enviado).
            /// </summary>
            public const string Alarm = "alarm";

            /// <summary>
            /// Recebe a notificação de eventos da funcionalidade de botão de pânico.
            /// São eventos: alarm_panic (em qual interface ocorreu o evento), reinforce_panic(notifica a existência de um botão de pânico já enviado).
            /// </summary>
            public const string Panic = "panic";


            /// <summary>
            /// Recebe a notificação de eventos da funcionalidade de realizar chamada por voip.
            /// São eventos: call, intercom, interface
            /// </summary>
            public const string Call = "call";

            /// <summary>
            /// Recebe a notificação caso um usuário de destino remova o equipamento da fixação na parede
            /// </summary>
            public const string Tamper = "tamper";

            /// <summary>
            /// Recebe a notificação caso o usuário de destino está no menu avançado
            /// São eventos: system_busy, system_ready, system_normal, system_finish, system_reboot, system_invalid, system_error e system_timeout
            /// </summary>
            public const string System = "system";
        }

        /// <summary>
        /// Comandos enviados para o Porteiro.
        /// </summary>
        public class Commands
        {
            /// <summary>
            /// Solicita o retorno das interfaces de entrada 1 e 2, para saber se algum estímulo elétrico foi dado nas entradas do equipamento.
            /// </summary>
            public const string Status = "?request=status";

            /// <summary>
            /// Solicita realizar uma chamada via protocolo SIP para outro endereço específico.
            /// Parameter: call = Evento que realiza a ligação/chamada de voip, 
            /// number = /endereço de número de ramal a ser chamado, ou vazio para desligar a chamada.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/? request = call &number=1234
            public const string GerarChamada = "?request=call&number={0}";


            /// <summary>
            /// Solicita encerrar uma chamada via protocolo SIP para outro endereço específico.
            /// Parameter: drop = Evento que encerra / desliga a ligação de voip em progresso.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=drop
            public const string LiberarChamada = "?request=drop";

            /// <summary>
            /// Solicita o status da chamada via protocolo SIP que está em progresso, para saber com quem está realizando a ligação 
            /// e quem está recebendo a chamada ou se a chamada foi aceita ou encerrada.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/? request = callstatus
            public const string StatusDaChamada = "?request=callstatus";


            /// <summary>
            /// Lista todos os endereços (Usuários) de times de um equipamento.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=users
            public const string ListarUsuario = "?request=users";


            /// <summary>
            /// Solicita realizar a busca de um endereço cadastrado com login, senha ou qrcode, cartão mifare, cartão rfid ou keyfob cadastrado.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=getuser&key=123&interface=1
            public const string BuscarUsuario = "?request=getuser";


            /// <summary>
            /// Solicita realizar o cadastro de um endereço (Usuário) com login, senha ou qrcode, cartão mifare, cartão rfid ou keyfob.
            /// Obs: No caso do qrcode, o leitor precisa estar aberto aguardando a leitura, o mesmo acontece com o de Cartões Mifare e de Cartões e Keyfob RFiD.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/? request = adduser
            public const string AdicionarUsuario = "?request=adduser";

            /// <summary>
            /// Inicializa / Para en evento de processo automático de cadastro.
            /// Parâmetros: start e abort.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=probeuser&state=start
            public const string AdicionarUsuarioAutomaticamente = "?request=probeuser&state={0}";

            /// <summary>
            /// Inicializa / Para o evento de cadastro da digital do leitor biométrico.
            /// Parâmetros: start, abort.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=finger&state=start
            public const string CadastrarBiometria = "?request=finger&state={0}";


            /// <summary>
            /// Solicita realizar a verificação de um usuário por serie, interface ou novamente com login, senha ou qrcode, cartão mifare, cartão rfid ou keyfob.
            /// Parâmetros: user, id ou admin, email, apn, fcm
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=checkuser&serie=0x1F&cred=80F6F6EF
            public const string VerificarPermissoesDeUmUsuario = "?request=checkuser";



            /// <summary>
            /// Solicita realizar a remoção de um endereço cadastrado com login, senha ou qrcode, cartão mifare, cartão rfid ou keyfob.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=deluser&key=123&interface=1
            public const string RemoverUsuario = "?request=deluser";


            /// <summary>
            /// Solicita realizar a remoção automática de um usuário / endereço cadastrado com login, senha ou qrcode, cartão mifare, cartão rfid ou keyfob.
            /// Parâmetros: start e abort.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=eraseuser&state=start
            public const string RemoverUsuarioAutomaticamente = "?request=eraseuser&state={0}";


            /// <summary>
            /// Solicita realizar a remoção de todos os usuários / endereços cadastrados em um equipamento.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=eraseall
            public const string RemoverTodosUsuarios = "?request=eraseall";

            /// <summary>
            /// Solicita a lista do log de acessos no equipamento. Se acesse somente para solicitar esta lista e 
            /// realizar a remoção desta lista utilize o requests delaccesslog
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=accesslog
            public const string ListarLogsAcesso = "?request=accesslog";


            /// <summary>
            /// Solicita a remoção do log de acesso no equipamento.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=delaccesslog
            public const string RemoverLogsAcesso = "?request=delaccesslog";


            /// <summary>
            /// Solicita acionar / desligar o estado de ativo do reles no equipamento.
            /// Parâmetros: interface = número da interface que deseja acionar ou desligar, 1 ou 2
            /// state = Estado do estímulo elétrico, se 1 = acionado, 0 = desligado, timer tempo em segundos para o acionamento do reles, e accumulate acumular o tempo do acionamento dos relés, (1 ou 0).
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=relay&interface=1&state=1&timer=10&acumulate=1
            public const string ControlarAcionamentoDosReles = "?request=relay&interface={0}&state={1}";


            /// <summary>
            /// Solicita controlar o acionamento / desligar o estado do alarme interno no equipamento, e acionamento do módulo de sirene.
            /// Parâmetros: state = Estado do estímulo elétrico, se 1 = acionado, 0 = desligado ou duas leituras da mesma credencial.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=alarm&state=1
            public const string ControlarAciomanentoDosAlarmes = "?request=alarm&state={0}";


            /// <summary>
            /// Solicita controlar o acionamento / desligar o estado do botão de pânico no equipamento.
            /// Parâmetros: state = Estado do estímulo elétrico e duas leituras da mesma credencial, se 1 = acionado, 0 = desligado
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=panic&state=1
            public const string ControlarFuncaoPanico = "?request=panic&state={0}";

            /// <summary>
            /// Solicita obter a informação do estado do alarme interno no equipamento, e acionamento do módulo de sirene.
            /// Parâmetros: state = Estado do estímulo elétrico, se 1 = acionado, 0 = desligado ou duas leituras da mesma credencial
            /// </summary>
            public const string ListarStatusDosAlarmes = "?request=alarms";

            /// <summary>
            /// Solicita listar os leitores remotos conectados ao equipamento.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=readers
            public const string ListarLeitoresRemotos = "?request=readers";


            /// <summary>
            /// Solicita os dados de video do equipamento.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=video
            public const string SolicitarConfiguracaoDeVideo = "?request=video";


            /// <summary>
            /// Solicita os dados de localização / endereço explorado do equipamento.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=location
            public const string BuscarLocalizacao = "?request=location";


            /// <summary>
            /// Solicita realizar o retorno das configurações do equipamento para efeitos de backup e arquivo para quem irá renovar.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=getconfig
            public const string BuscarConfiguracao = "?request=getconfig";

            /// <summary>
            /// Solicita realizar o envio / configuração / atualização (Post) do json do backup de configurações do equipamento para envio / recuperação de backup ou renovação.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=setconfig
            public const string ConfigurarPorteiro = "?request=setconfig";


            /// <summary>
            /// Solicita reconfigurar o equipamento apagando todas as tabelas e cadastros que foram realizados.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=restoreconfig
            public const string RestaurarConfiguracaoPorteiro = "?request=restoreconfig";


            /// <summary>
            /// Solicita reiniciar o equipamento, comando idêntico a tecla reset do equipamento.
            /// </summary>
            /// Exemplo: http://porteiro:591/api/?request=reboot
            public const string ReiniciarEquipamento = "?request=reboot";


            /// <summary>
            /// Solicita realizar a atualização do equipamento desde a versão 1.2 do equipamento, foi adicionado um botão de reset.
            /// </summary>
            /// Exemplo: http://192.168.0.99:591/api/?request=update&url=http://192.168.0.20:5000/file/SUOD/Brainbox8
            public const string AtualizarFirmwareEquipamento = "?request=update&url={0}";


            /// <summary>
            /// Solicita realizar o retorno das configurações do leitor local caso seja um controlador de acesso master (Símbolo 2) para o equipamento leitor escravo (Símbolo 1).
            /// Parâmetros: interface = Interface do leitor escravo que deseja obter o nivel de sinal de acesso do leitor. 1 ou 2
            /// </summary>
            /// Exemplo: http://porteiro.local:591/api/?request=readergetconfig&interface=1
            public const string BuscarConfiguracaoLeitorExterno = "?request=readergetconfig&interface={0}";


            /// <summary>
            /// Solicita realizar a atualização das configurações do leitor local caso seja um controlador de acesso master para o 
            /// equipamento leitor escravo.Parâmetros: interface = Interface do leitor escravo que deseja atualizar os dados.1 ou 2
            /// </summary>
            /// Exemplo: http://porteiro.local:591/api/?request=readersetconfig&interface=1
            public const string ConfigurarLeitorExterno = "?request=readersetconfig&interface={0}";


            /// <summary>
            /// Solicita realizar o retorno da configuração de Data e Hora atual do equipamento.
            /// </summary>
            public const string BuscarDataHoraAtualEquipamento = "?request=getdatetime";


            /// <summary>
            /// Solicita realizar a configuração atualização da Data e Hora do equipamento, utilizando formatação JSON.
            /// Parametros no Json: epoch ou iso
            /// </summary>
            public const string ConfigurarDataHoraEquipamento = "?request=setdatetime";


            /// <summary>
            /// Solicita realizar a busca do acesso do equipamento.
            /// </summary>
            /// http://192.168.0.99:591/api/?request=accesslog
            public const string BuscarListaAcesso = "?request=accesslog";


            /// <summary>
            /// Solicita realizar a remoção dos acessos do equipamento.
            /// </summary>
            /// http://192.168.0.99:591/api/?request=delaccesslog
            public const string RemoverListaAcesso = "?request=delaccesslog";


            /// <summary>
            /// Solicita reproduzir uma mensagem no equipamento, para comunicar com o usuário externo, por falha na leitura, acesso liberado, dificuldades de acesso e etc.
            /// Parametros: message = Can be any number from 98 to 255 or the text as follows: "not_registered", "invalid_period", "invalid_date", "insert_card", 
            /// "insert_password", "invalid_key", "again", "open_door", "allow_exit", "cancel", "registered", "inactive", "low_battery", 
            /// "registering", "timeout", "invisible", "blocked",  "just_approximate"  "credited_open_the_door", "credited", "credits_exhausted", 
            /// "wait_execution", "transaction_complete", "register_digital", "tag_not_programmed", "access_denied", "access_allowed" 
            /// "qrcode_to_view_the_camera", "alarm_zone_1", "alarm_zone_2", "killed_1", "killed_2", "pressed_zone_2", "pressed_zone_1" 
            /// "don't press button", "open_bt_1", "open_bt_2", "beginning_do_day", "name_to_order", "door_open", "close_the_door" "invalid_door", 
            /// "space_in_headquarters", "space_in_zone_1", "space_in_zone_2" and "rejected_take_action". It can be used on access and times 
            /// where speech is not understood (go to the door) such as rfid card in a noisy environment.
            /// Exemplo: http://porteiro:591/api/?request=play&message=not_registered
            /// </summary>
            public const string ReproduzirMensagem = "?request=play";
        }
    }
}
