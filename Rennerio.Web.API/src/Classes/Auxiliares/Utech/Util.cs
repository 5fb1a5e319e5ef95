using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;

namespace Rennerio.Web.API.Classes.Auxiliares.Utech
{
    /// <summary>
    /// Static helpers for the access point's HTTP interface. Each call creates its own HttpClient
    /// and sends HTTP Basic authentication. The URL is pUrl followed directly by a command string
    /// from Commands.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Holds the raw body of the last response that contained "error". It is a single static
        /// value for the whole process, so every caller reads and overwrites the same field. Only
        /// RetornoStrigPorParametro and RetornoClassePorParametro clear or set it.
        /// RetornoStringClasseAutomatico never touches it.
        /// </summary>
        public static string error = "";

        #region CLASSES GEN RICAS

         /// <summary>
         /// Sends a GET to pUrl + pMetodo and returns the body as text. Returns "" when the body is
         /// empty, only whitespace, "{}", or contains "error". In that last case the body goes to
         /// error instead. The HTTP status code is never inspected, so only the body decides the
         /// result.
         /// </summary>
         public static string RetornoStrigPorParametro(string pUrl, string pMetodo, string pBasicAutenticacao )
        {
            string lRetorno = "";
            // Cleared before the request. Without this, a leftover value from an earlier call
            // would make the check below discard a good response.
            error = "";
            // This is a static, process-wide setting rather than one scoped to this client. It
            // stays changed for everything else in the process that reads it.
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {
                using (HttpClient lClient = new HttpClient())
                {                    
                    // No separator is inserted between the two parts. With pMetodo
                    // "?request=status", pUrl must already end at the path, giving
                    // "<pUrl>?request=status".
                    var lUrl = pUrl + pMetodo;
                    // Expects "user:password". Example: "ab:cd" becomes the header "Basic
                    // YWI6Y2Q=". ASCII encoding replaces every character outside ASCII with '?'
                    // before Base64, so accented characters in the credentials are not sent as
                    // typed.
                    var lBytes = Encoding.ASCII.GetBytes(pBasicAutenticacao);
                    var autenticacao = new AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(lBytes));

                    lClient.DefaultRequestHeaders.Authorization = autenticacao;
                    // Blocks the calling thread until the whole response has arrived.
                    var lRetornoJson = lClient.GetAsync(lUrl).GetAwaiter().GetResult();
                    string lRetornoString = "";
                    lRetornoString = lRetornoJson.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // Case-sensitive substring test on the whole body. A body with "error"
                    // anywhere, including inside a field value, counts as an error. "Error" or
                    // "ERROR" alone does not.
                    if (lRetornoString.Trim() != string.Empty && lRetornoString.Trim() != "{}" && lRetornoString.Contains("error"))
                    {
                        error = lRetornoString;

                    }
                    // Must run after the check above. error is non-empty here only when this
                    // response matched, because it was cleared at the start of the call.
                    if (lRetornoString.Trim() != string.Empty && lRetornoString.Trim() != "{}" && error == "")
                    {
                        lRetorno = lRetornoString;
                    }
                    
                }

                // "" covers three cases: an empty body, "{}", and an error body. Callers must read
                // error to tell them apart.
                return lRetorno;

            }
            catch (HttpRequestException ex)
            {

                throw (ex);
            }
            catch (Exception ex)
            {

                throw (ex);
            }

        }

        /// <summary>
        /// Same request and body checks as RetornoStrigPorParametro, but the body is deserialized
        /// into T. Returns default(T) (null for reference types) for an empty body, for "{}" and
        /// for an error body. So "{}" never yields an empty object.
        /// </summary>
        public static T RetornoClassePorParametro<T>(string pUrl, string pMetodo, string pBasicAutenticacao)
        {
            // Cleared before the request, so a previous call's error cannot suppress
            // deserialization of this response.
            error = "";
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {
                T lRetorno;
                lRetorno = default(T);
                using (HttpClient lClient = new HttpClient())
                {

                    var lUrl = pUrl + pMetodo;
                    var lBytes = Encoding.ASCII.GetBytes(pBasicAutenticacao);
                    var autenticacao = new AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(lBytes));
                    
                    lClient.DefaultRequestHeaders.Authorization = autenticacao;
                    var lRetornoJson = lClient.GetAsync(lUrl).GetAwaiter().GetResult();
                    string lRetornoString = "";
                    lRetornoString = lRetornoJson.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    // Same case-sensitive "error" substring rule as the string variant. A matching
                    // body is stored in error and never deserialized.
                    if (lRetornoString.Trim() != string.Empty && lRetornoString.Trim() != "{}" && lRetornoString.Contains("error"))
                    {
                        error = lRetornoString;

                    }
                    if (lRetornoString.Trim() != string.Empty && lRetornoString.Trim() != "{}" && error == "")
                    {
                        // Malformed JSON, or a shape that does not fit T, throws from JsonConvert.
                        // For example, a JSON object when T is a list, or an array when T is a
                        // single class. That exception leaves the method through the general
                        // catch.
                        lRetorno = JsonConvert.DeserializeObject<T>(lRetornoString);
                    }

                }

                return lRetorno;

            }
            catch (HttpRequestException ex)
            {

                throw (ex);
            }
            catch (Exception ex)
            {

                throw (ex);
            }

        }

        /// <summary>
        /// POSTs pClasse as JSON to pUrl + pMetodo, or posts with no body when pClasse is null. The
        /// response is read only on a success status and then dropped. Nothing is returned, and a
        /// non-success status raises no exception.
        /// </summary>
        public static void RetornoStringClasseAutomatico(string pUrl, string pMetodo, string pBasicAutenticacao , object pClasse)
        {
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {
               
                using (HttpClient lClient = new HttpClient())
                {

                    var lUrl = pUrl + pMetodo;
                    var lBytes = Encoding.ASCII.GetBytes(pBasicAutenticacao);
                    var autenticacao = new AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(lBytes));

                    lClient.DefaultRequestHeaders.Authorization = autenticacao;

                    // A null pClasse takes the second branch. It posts with no content and no
                    // Accept header.
                    if(pClasse != null)
                    { 

                    // Dates are written in the Microsoft JSON form, not ISO 8601. A UTC DateTime
                    // one second after 1970-01-01 becomes "\/Date(1000)\/". Local times also carry
                    // an offset such as +0300.
                    var lConfiguracao = new JsonSerializerSettings() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
                    var lJson = JsonConvert.SerializeObject(pClasse, lConfiguracao);


                    // Changing DefaultRequestHeaders here affects only this request, because the
                    // client is created inside this call.
                    lClient.DefaultRequestHeaders
                                        .Accept
                                        .Add(new MediaTypeWithQualityHeaderValue("application/json"));


                    // The body is sent as UTF-8 with Content-Type application/json, although the
                    // credentials above were encoded as ASCII.
                    StringContent lContent = new StringContent(lJson, Encoding.UTF8, "application/json");
                    // .Result wraps network failures in AggregateException rather than
                    // HttpRequestException. They reach the general catch below, not the
                    // HttpRequestException one.
                    HttpResponseMessage lResponde = lClient.PostAsync(lUrl, lContent).Result;
                    string result = "";
                    if (lResponde.IsSuccessStatusCode)
                    {
                           result = lResponde.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    }
                    }else
                    {

                        
                        // Posts with null content, so the request carries no body and no
                        // Content-Type.
                        HttpResponseMessage lResponde = lClient.PostAsync(lUrl, null).Result;
                        string result = "";
                        if (lResponde.IsSuccessStatusCode)
                        {
                            result = lResponde.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        }



                    }

                }

            }
            catch (HttpRequestException ex)
            {

                throw (ex);
            }
            catch (Exception ex)
            {

                throw (ex);
            }
        }


       
        #endregion

        #region REQUESTS UTECH

        /// <summary>
        /// Names of the events the access point reports to the server, as described on each entry.
        /// These are event names, not query strings; the commands the server sends are in Commands.
        /// </summary>
        public class Requests
        {
            // Envia os parâmetros do botão de liberação de porta do ponto de acesso para o servidor.
            public const string Door = "door";

            // Enviado quando um cartão mifare é lido pelo ponto de acesso.
            public const string Card = "card";

            // Envia o conteúdo do rfcode quando é lido pelo ponto de acesso.
            public const string Rfcode = "rfcode";

            // Envia o template e o id do usuário depois de ler uma biometria pelo ponto de acesso.
            public const string Fingerprint = "fingerprint";

            // Envia o resultado do comando para criar um usuário com captura de biometria automaticamente pelo ponto de acesso.
            public const string FingerprintStatus = "fingerprintstatus";

            // Envia os dados do usuário para exibição no display lcd na tela inicial do ponto de acesso.
            public const string User = "user";

            // Envia o conteúdo de um qrcode quando é lido pelo ponto de acesso.
            public const string Qrcode = "qrcode";

            // Enviado para confirmar se um usuário foi ou não cadastrado com sucesso com o status do comando.
            public const string Adduser = "adduser";

            // Enviado para confirmar se o cadastro de um usuário foi ou não removido com sucesso com o status do comando.
            public const string Deluser = "deluser";

            // Envia o resultado do procedimento de solicitação da leitura de um cartão, qrcode ou biometria, para cadastramento automático do usuário pelo ponto de acesso.
            public const string Probestatus = "probestatus";

            // Envia o resultado do procedimento de solicitação da leitura de um cartão, qrcode ou biometria, para remoção automática do usuário pelo ponto de acesso.
            public const string Erasestatus = "erasestatus";

            // Enviado para confirmar se o estado de acionamento dos alarmes do ponto de acesso foi alterado.
            public const string Alarm = "alarm";

            // Enviado para confirmar se o estado do modo pânico do ponto de acesso foi alterado.
            public const string Panic = "panic";

            // Enviado para confirmar se o estado de acionamento da função liberar porta está ativa ou inativa.
            public const string Call = "call";

            // Envia o aviso de tentativa de arrombamento do ponto de acesso.
            public const string Tamper = "tamper";

            // Envia o aviso de que o ponto de acesso acabou de ligar.
            public const string System = "system";


        }
         #endregion

        #region COMANDOS UTECH 

        /// <summary>
        /// Query strings appended to the device base URL. Entries with {0} or {1} are string.Format
        /// templates and must be formatted before use. Example:
        /// string.Format(ControlarAcionamentoDosReles, 1, "open") gives
        /// "?request=relay&amp;interface=1&amp;state=open".
        /// </summary>
        public class Commands
        {
            public const string Status = "?request=status";
            /// <summary>
            /// The number is placed into the query unencoded. It must contain only characters that
            /// are valid in a query value.
            /// </summary>
            public const string GerarChamada = "?request=call&number={0}"; // chamada para apartamento {0} sendo usado como parâmetro
            public const string LiberarChamada = "?request=drop";
            public const string StatusDaChamada = "?request=callstatus";
            public const string ListarUsuario = "?request=users";
            public const string BuscarUsuario = "?request=getuser";
            public const string AdicionarUsuario = "?request=adduser";
            public const string AdicionarUsuarioAutomaticamente = "?request=probeuser&state={0}"; // adicionar automaticamente modo true passado no corpo, false parar
            public const string CadastrarBiometria = "?request=finger&state={0}"; // cadastrar biometria modo true passado no corpo, false parar
            public const string VerificarPermissoesDeUmUsuario = "?request=checkuser";
            public const string RemoverUsuario = "?request=deluser";
            public const string RemoverUsuarioAutomaticamente = "?request=eraseuser&state={0}";// remover automaticamente modo true passado no corpo, false parar
            public const string RemoverTodosUsuarios = "?request=eraseall";

            /// <summary>
            /// BuscarListaAcesso and RemoverListaAcesso below hold these same two strings. Editing
            /// one pair does not change the other.
            /// </summary>
            public const string ListarLogsAcesso = "?request=accesslog";
            public const string RemoverLogsAcesso = "?request=delaccesslog";
            public const string ControlarAcionamentoDosReles = "?request=relay&interface={0}&state={1}";// acionar ou desativar rele {0} interface estado {1} open,close,toggle
            public const string ControlarAciomanentoDosAlarmes = "?request=alarm&state={0}";
            public const string ControlarFuncaoPanico = "?request=panic&state={0}";
            public const string ListarStatusDosAlarmes = "?request=alarms";
            public const string ListarLeitoresRemotos = "?request=readers";
            public const string SolicitarConfiguracaoDeVideo = "?request=video";
            public const string BuscarLocalizacao = "?request=location";
            public const string BuscarConfiguracao = "?request=getconfig";
            public const string ConfigurarPorteiro = "?request=setconfig";
            public const string RestaurarConfiguracaoPorteiro = "?request=restoreconfig";
            public const string ReiniciarEquipamento = "?request=reboot";
            /// <summary>
            /// The URL is inserted without escaping. If it contains '&amp;', '?' or '=', escape it
            /// first, or the device will read it as extra query parameters.
            /// </summary>
            public const string AtualizarFirmwareEquipamento = "?request=update&url={0}";
            public const string BuscarConfiguracaoLeitorExterno = "?request=readergetconfig&interface={0}";
            public const string ConfigurarLeitorExterno = "?request=readersetconfig&interface={0}";
            public const string BuscarDataHoraAtualEquipamento = "?request=getdatetime";
            public const string ConfigurarDataHoraEquipamento = "?request=setdatetime";
            public const string BuscarListaAcesso = "?request=accesslog";
            public const string RemoverListaAcesso = "?request=delaccesslog";
            public const string ReproduzirMensagem = "?request=play";
       }
        #endregion

        #region CLASSES

        /// <summary>
        /// Request and response bodies for the device commands. JsonProperty fixes each JSON key,
        /// so C# property names can be renamed freely but the key strings cannot.
        /// </summary>
        public class Classes
        {
            #region Envio Usuario                   // usado nos comandos : AdicionarUsuario  , AdicionarUsuarioAutomaticamente 
            /// <summary>
            /// Body for AdicionarUsuario and AdicionarUsuarioAutomaticamente. Every property is
            /// always serialized: unset strings as null, Validity and Lifecount as 0, and
            /// Accessibility and Panic as false. Per the Lifecount description, 0 means unlimited
            /// accesses.
            /// </summary>
            public class EnvioUsuario //https://developers.utechelectronics.com.br/documentation/Ponto+de+Acesso+-+Comandos.pdf
            {
                /// <summary>
                /// Nome do cliente.
                /// </summary>
                [JsonProperty("name")]
                public string Name { get; set; }

                /// <summary>
                /// Usuário para agenda VoIP.
                /// </summary>
                [JsonProperty("user")]
                public string  User { get; set; }

                /// <summary>
                /// Senha de 4 dígitos para acesso, enviado de forma criptografada.
                /// </summary>
                [JsonProperty("password")]
                public string  Password { get; set; }

                /// <summary>
                /// Número do cartão de 7 dígitos para acesso.
                /// </summary>
                [JsonProperty("card")]
                public string Card { get; set; }

                /// <summary>
                /// Conteúdo do QR Code para acesso.
                /// </summary>
                [JsonProperty("qrcode")]
                public string Qrcode { get; set; }

                /// <summary>
                /// Conteúdo do RFcode para acesso.
                /// </summary>
                [JsonProperty("rfcode")]
                public string Rfcode { get; set; }

                /// <summary>
                /// Template da biometria para acesso, pode ser extraído no 3UTouch com o método de cadastro BS_I_GET_TEMPLATE para envio no dispositivo.
                /// </summary>
                [JsonProperty("fingerprint")]
                public string Fingerprint { get; set; }

                /// <summary>
                /// Validade do tempo de acesso em segundos, no formato epoch começando em 1/1/1970.
                /// </summary>
                [JsonProperty("validity:")]
                public long Validity { get; set; }

                /// <summary>
                /// Quantidade de acessos válidos do usuário, caso seja ilimitado enviar "0", caso seja inválido enviar "1".
                /// </summary>
                [JsonProperty("lifecount")]
                public long Lifecount { get; set; }

                /// <summary>
                /// Acessibilidade, sendo "false" para acesso pleno e "true" para limitar o acesso com conferencia de cartão + senha ou cartão + biometria. Funciona somente para cartões mifare, rfcode ou qrcode.
                /// </summary>
                [JsonProperty("accessibility")]
                public bool Accessibility { get; set; }

                /// <summary>
                /// Painel, sendo "true" para ativar o usuário em caso de ativação do modo pânico.
                /// </summary>
                [JsonProperty("panic")]
                public bool Panic { get; set; }

                /// <summary>
                /// Chave de 256 bits para ser usada no campo "JSON para leitura externa" do gerador de qrcode.
                /// </summary>
                [JsonProperty("key")]
                public string Key { get; set; }

                /// <summary>
                /// Interface de acionamento, sendo 1, 2, ou vazio para ativar ambas interfaces. Somente levado em consideração em porteiros com 2 interfaces.
                /// </summary>
                [JsonProperty("interface")]
                public string Interface { get; set; }
            }
            #endregion Envio Usuario


            #region ReturnStatus                   // usado nos comandos : Status  
            /// <summary>
            /// Reply to Status. All three values are kept as strings, so compare against "0" and
            /// "1" rather than numbers.
            /// </summary>
            public class RetornoStatus //https://developers.utechelectronics.com.br/documentation/Ponto+de+Acesso+-+Comandos.pdf
            {

                /// <summary>
                /// status do rele ou sensor    OPEN 0 /CLOSE 1 
                /// </summary>
                [JsonProperty("relay")]
                public string Relay { get; set; }

                /// <summary>
                /// status do rele ou sensor OPEN 0 /CLOSE 1 
                /// </summary>
                [JsonProperty("sensor")]
                public string Sensor { get; set; }

                /// <summary>
                /// 0 para desacionado, 1 para acionado.
                /// </summary>
                [JsonProperty("button")]
                public string Button { get; set; }
            }
            #endregion ReturnStatus  

            #region ReturnStatusDaChamada                  // usado nos comandos : StatusDaChamada 
            /// <summary>
            /// Reply to StatusDaChamada. State is a numeric code held as a string. Map it with the
            /// legend on the property, e.g. "3" is TALKING.
            /// </summary>
            public class RetornoStatusDaChamada //https://developers.utechelectronics.com.br/documentation/Ponto+de+Acesso+-+Comandos.pdf
            {

                /// <summary>
                /// ramal chamador.
                /// </summary>
                [JsonProperty("caller")]
                public string Caller { get; set; }

                /// <summary>
                /// ramal chamado.
                /// </summary>
                [JsonProperty("called")]
                public string  Called { get; set; }

                /// <summary>
                /// BUSY 0 /ACCEPTED 1 /CALLING 2 /TALKING 3
                /// </summary>
                [JsonProperty("state")]
                public string State { get; set; }
                
            }
            #endregion ReturnStatusDaChamada


            #region ListarUsuario                   // usado nos comandos : ListarUsuario  
            /// <summary>
            /// One user as returned by the device. It uses the same JSON keys as EnvioUsuario, plus
            /// administrator, email, apn and fcm, so the shared fields can be copied across one to
            /// one.
            /// </summary>
            public class RetornoListarUsuario ////https://developers.utechelectronics.com.br/documentation/Ponto+de+Acesso+-+Comandos.pdf
            {
               
                /// <summary>
                /// id do usuário
                /// </summary>
                [JsonProperty("id")]
                public long Id { get; set; }

                /// <summary>
                /// nome do usuário
                /// </summary>
                [JsonProperty("name")]
                public string Name { get; set; }

                /// <summary>
                /// usuário voip do usuário
                /// </summary>
                [JsonProperty("user")]
                public string User { get; set; }

                /// <summary>
                /// senha do usuário, para consultar como o ponto de acesso está recuperando esta senha é necessario desabilitar o https
                /// </summary>
                [JsonProperty("password")]
                public string Password { get; set; }

                /// <summary>
                /// cartão do usuário
                /// </summary>
                [JsonProperty("card")]
                public string Card { get; set; }

                /// <summary>
                /// qrcode do usuário
                /// </summary>
                [JsonProperty("qrcode")]
                public string Qrcode { get; set; }

                /// <summary>
                /// rfcode do usuário
                /// </summary>
                [JsonProperty("rfcode")]
                public string Rfcode { get; set; }

                /// <summary>
                /// biometria do usuário
                /// </summary>
                [JsonProperty("fingerprint")]
                public string Fingerprint { get; set; }

                /// <summary>
                /// validade expressa em epoch time.
                /// </summary>
                [JsonProperty("validity")]
                public long Validity { get; set; }

                /// <summary>
                /// quantidade de chamadas do usuário.
                /// </summary>
                [JsonProperty("lifecount")]
                public long Lifecount { get; set; }

                /// <summary>
                /// acessibilidade do usuário deficiente visual ou auditivo, sendo "false" para acesso pleno e "1" para cartões, qrcode e rfcode necessitam de senha ou biometria e "2" para senha necessita de cartões, qrcodes ou rfcodes.
                /// </summary>
                [JsonProperty("accessibility")]
                public bool Accessibility { get; set; }

                /// <summary>
                /// "false" para inibir o usuário durante o acionamento do pânico ou "true" para exceção quanto ao botão pânico.
                /// </summary>
                [JsonProperty("panic")]
                public bool  Panic { get; set; }

                /// <summary>
                /// chave de criptografia de 256 bits do cartão virtual TOUCHPASS.
                /// </summary>
                [JsonProperty("key")]
                public string Key { get; set; }

                /// <summary>
                /// interface de acionamento dos relés, sendo "1", "2" para acionar os reles da interface 1 ou 2 ou 3 para acionar ambos os reles, utilizado somente em porteiros continuos ou com duas interfaces.
                /// </summary>
                [JsonProperty("interface")]
                public string Interface { get; set; }

                /// <summary>
                /// administrador dos periféricos 3UTouch do cliente, para criar novo administrador envie a propriedade "administrator" como "true" na manipulação de cadastro.
                /// </summary>
                [JsonProperty("administrator")]
                public bool Administrator { get; set; }

                /// <summary>
                /// e-mail de administrador periférico 3UTouch, para criar novo administrador envie a preenchendo este campo com o e-mail válido.
                /// </summary>
                [JsonProperty("email")]
                public string Email { get; set; }

                /// <summary>
                /// token de acesso público do aplicativo na loja Apple.
                /// </summary>
                [JsonProperty("apn")]
                public string Apn { get; set; }

                /// <summary>
                /// token de acesso público do aplicativo na loja Google.
                /// </summary>
                [JsonProperty("fcm")]
                public string Fcm { get; set; }
            }
            #endregion ListarUsuario

            #region RetornoBuscarConfiguracao                   // usado nos comandos : BuscarConfiguracao  
            /// <summary>
            /// Reply to BuscarConfiguracao. Most numeric settings are strings here. Only
            /// Volmicrophone and Volspeaker are long, and HttpdAuth is bool.
            /// </summary>
            public class RetornoBuscarConfiguracao //https://developers.utechelectronics.com.br/documentation/Ponto+de+Acesso+-+Comandos.pdf
            {
                /// <summary>
                /// Newtonsoft sets only the keys present in the JSON. A reply that omits keyboard
                /// or dhcp therefore keeps "off" instead of null, and an object built in code also
                /// starts with both set to "off".
                /// </summary>
                public RetornoBuscarConfiguracao()
                {
                    Keyboard = "off";
                    Dhcp = "off";
                }

                /// <summary>
                ///  modelo do dispositivo 
                /// </summary>
                [JsonProperty("model")]
                public string Model { get; set; }

                /// <summary>
                ///  serial do dispositivo 
                /// </summary>
                [JsonProperty("serial")]
                public string Serial { get; set; }

                /// <summary>
                ///  endereço físico do dispositivo
                /// </summary>
                [JsonProperty("mac")]
                public string Mac { get; set; }

                /// <summary>
                ///  firmware do dispositivo 
                /// </summary>
                [JsonProperty("release")]
                public string Release { get; set; }

                /// <summary>
                ///  modo de operação do rede on/off 
                /// </summary>
                [JsonProperty("dhcp")]
                public string Dhcp { get; set; }

                /// <summary>
                ///  Endereço IP atribuído pela configuração de rede do pd 
                /// </summary>
                [JsonProperty("ip")]
                public string Ip { get; set; }

                /// <summary>
                ///  mascara de rede atribuída pela configuração de rede do pd 
                /// </summary>
                [JsonProperty("netmask")]
                public string Netmask { get; set; }

                /// <summary>
                ///  gateway atribuído pela configuração de rede do pd 
                /// </summary>
                [JsonProperty("gateway")]
                public string Gateway { get; set; }

                /// <summary>
                /// dns atribuído pela configuração de rede do pd
                /// </summary>
                [JsonProperty("dns")]
                public string Dns { get; set; }

                /// <summary>
                ///  Sincronismo de tempo pode ser alterado com o comando de configuração 
                /// </summary>
                [JsonProperty("ntp")]
                public string Ntp { get; set; }

                /// <summary>
                ///  servidor voip 
                /// </summary>
                [JsonProperty("server")]
                public string Server { get; set; }

                /// <summary>
                ///  porta do servidor voip 
                /// </summary>
                [JsonProperty("port")]
                public string Port { get; set; }

                /// <summary>
                ///  servidor stun, não altere! 
                /// </summary>
                [JsonProperty("stun")]
                public string Stun { get; set; }

                /// <summary>
                ///  ramal voip 
                /// </summary>
                [JsonProperty("exten")]
                public string Exten { get; set; }

                /// <summary>
                ///  senha voip 
                /// </summary>
                [JsonProperty("password")]
                public string Password { get; set; }

                /// <summary>
                ///  configura pd para chamada automática do primeiro usuário listado na agenda temporária 
                /// </summary>
                [JsonProperty("hotline")]
                public string Hotline { get; set; }

                /// <summary>
                ///  volume do microfone, sendo de 0 a 8 sendo que 8 é o mais baixo possível 
                /// </summary>
                [JsonProperty("volmicrophone")]
                public long Volmicrophone { get; set; }

                /// <summary>
                ///  volume do alto-falante, sendo de 0 a 8 sendo que 8 é o mais baixo possível 
                /// </summary>
                [JsonProperty("volspeaker")]
                public long Volspeaker { get; set; }

                /// <summary>
                ///  configura play de número ao chamar com usuários listados na agenda temporária, enviar "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("keyboard")]
                public string Keyboard { get; set; }

                /// <summary>
                ///  servidor http 
                /// </summary>
                [JsonProperty("http_server")]
                public string HttpServer { get; set; }

                /// <summary>
                ///  porta http 
                /// </summary>
                [JsonProperty("http_port")]
                public string HttpPort { get; set; }

                /// <summary>
                ///  usuario http 
                /// </summary>
                [JsonProperty("http_username")]
                public string HttpUsername { get; set; }

                /// <summary>
                ///  senha http 
                /// </summary>
                [JsonProperty("http_password")]
                public string HttpPassword { get; set; }

                /// <summary>
                ///  inicio de caminho http 
                /// </summary>
                [JsonProperty("http_url")]
                public string HttpUrl { get; set; }

                /// <summary>
                ///  timeout do http, a partir desse tempo chaves de acesso são validadas pela conexão http 
                /// </summary>
                [JsonProperty("http_timeout")]
                public string HttpTimeout { get; set; }

                /// <summary>
                ///  tentativas http 
                /// </summary>
                [JsonProperty("http_retries")]
                public string  HttpRetries { get; set; }

                /// <summary>
                ///  usuario de acesso do http 
                /// </summary>
                [JsonProperty("httpd_username")]
                public string HttpdUsername { get; set; }

                /// <summary>
                ///  senha de acesso do http 
                /// </summary>
                [JsonProperty("httpd_password")]
                public string HttpdPassword { get; set; }

                /// <summary>
                ///  porta de acesso do http 
                /// </summary>
                [JsonProperty("httpd_port")]
                public string HttpdPort { get; set; }

                /// <summary>
                ///  tempo para efetuar uma requisição, em segundos de 0 a 255 
                /// </summary>
                [JsonProperty("httpd_timeout")]
                public string HttpdTimeout { get; set; }

                /// <summary>
                ///  autenticação do http, sendo "false" para desabilitado e "true" para habilitado 
                /// </summary>
                [JsonProperty("httpd_auth")]
                public bool HttpdAuth { get; set; }

                /// <summary>
                ///  não implementado 
                /// </summary>
                [JsonProperty("doublepass_timeout")]
                public string DoublepassTimeout { get; set; }

                /// <summary>
                ///  habilita ou desabilita interface 1, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface1_control_enable")]
                public string Interface1ControlEnable { get; set; }
                 
                /// <summary>
                ///  tipo do rele, sendo "normally_open" para normalmente aberto e "normally_close" para normalmente fechado 
                /// </summary>
                [JsonProperty("interface1_control_type")]
                public string Interface1ControlType { get; set; }

                /// <summary>
                ///  tempo de abertura da fechadura em segundos, de 1 a 7200 
                /// </summary>
                [JsonProperty("interface1_control_time")]
                public string Interface1ControlTime { get; set; }

                /// <summary>
                ///  tempo de abertura da fechadura para acesso ou chamada aceita no caso do tipo normally_close, indica que o rele será comutado para o tempo informado no campo anterior 
                /// </summary>
                [JsonProperty("interface1_control_acc_time")]
                public string Interface1ControlAccTime { get; set; }

                /// <summary>
                ///  não utilizado 
                /// </summary>
                [JsonProperty("interface1_interlocking")]
                public string Interface1Interlocking { get; set; }

                /// <summary>
                ///  habilita ou desabilita o sensor da interface, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface1_sensor_enable")]
                public string Interface1SensorEnable { get; set; }

                /// <summary>
                ///  acionamento do sensor em modo pânico para resetar o pânico, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface1_sensor_panic")]
                public string Interface1SensorPanic { get; set; }

                /// <summary>
                ///  habilita sensor de alarme quando acionado, gera web hook para a plataforma, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface1_sensor_alarm")]
                public string Interface1SensorAlarm { get; set; }

                /// <summary>
                ///  habilita som de alarme ao acionar o sensor, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface1_sensor_alarm_sound")]
                public string Interface1SensorAlarmSound { get; set; }

                /// <summary>
                ///  identifica tentativa de arrombamento com o sensor, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface1_sensor_breakin")]
                public string Interface1SensorBreakin { get; set; }

                /// <summary>
                ///  habilita ou desabilita o botão da interface, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface1_button_enable")]
                public string Interface1ButtonEnable { get; set; }

                /// <summary>
                ///  acionamento do botão em modo pânico para truncar funcionamento do sensor, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface1_button_panic")]
                public string Interface1ButtonPanic { get; set; }

                /// <summary>
                ///  acionamento do rele da interface1 para gestão do reset do botão em modo pânico, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface1_button_relay")]
                public string Interface1ButtonRelay { get; set; }

                /// <summary>
                ///  qual interface será acionada o botão da interface1 será para acionar a interface já relacionada ou a interface inversa, onde os valores aceitos são "same" para igual, "inverse" para inverso 
                /// </summary>
                [JsonProperty("interface1_button_interface")]
                public string Interface1ButtonInterface { get; set; }

                /// <summary>
                ///  habilita ou desabilita interface 2, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface2_control_enable")]
                public string Interface2ControlEnable { get; set; }

                /// <summary>
                ///  tipo do rele, sendo "normally_open" para normalmente aberto e "normally_close" para normalmente fechado 
                /// </summary>
                [JsonProperty("interface2_control_type")]
                public string Interface2ControlType { get; set; }

                /// <summary>
                ///  tempo de abertura da fechadura em segundos, de 1 a 7200 
                /// </summary>
                [JsonProperty("interface2_control_time")]
                public string Interface2ControlTime { get; set; }

                /// <summary>
                ///  tempo de abertura da fechadura para acesso ou chamada aceita no caso do tipo normally_close, indica que o rele será comutado para o tempo informado no campo anterior 
                /// </summary>
                [JsonProperty("interface2_control_acc_time")]
                public string Interface2ControlAccTime { get; set; }

                /// <summary>
                ///  não utilizado 
                /// </summary>
                [JsonProperty("interface2_interlocking")]
                public string Interface2Interlocking { get; set; }

                /// <summary>
                ///  habilita ou desabilita o sensor da interface, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface2_sensor_enable")]
                public string Interface2SensorEnable { get; set; }

                /// <summary>
                ///  acionamento do sensor em modo pânico para resetar o pânico, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface2_sensor_panic")]
                public string Interface2SensorPanic { get; set; }

                /// <summary>
                ///  habilita sensor de alarme quando acionado, gera web hook para a plataforma, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface2_sensor_alarm")]
                public string Interface2SensorAlarm { get; set; }

                /// <summary>
                ///  habilita som de alarme ao acionar o sensor, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface2_sensor_alarm_sound")]
                public string Interface2SensorAlarmSound { get; set; }

                /// <summary>
                ///  identifica tentativa de arrombamento com o sensor, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface2_sensor_breakin")]
                public string Interface2SensorBreakin { get; set; }

                /// <summary>
                ///  habilita ou desabilita o botão da interface, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface2_button_enable")]
                public string Interface2ButtonEnable { get; set; }

                /// <summary>
                ///  acionamento do botão em modo pânico para truncar funcionamento do sensor, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface2_button_panic")]
                public string Interface2ButtonPanic { get; set; }

                /// <summary>
                ///  acionamento do rele da interface2 para gestão do reset do botão em modo pânico, sendo "on" para habilitado e "off" para desabilitado 
                /// </summary>
                [JsonProperty("interface2_button_relay")]
                public string Interface2ButtonRelay { get; set; }

                /// <summary>
                ///  qual interface será acionada o botão da interface2 será para acionar a interface já relacionada ou a interface inversa, onde os valores aceitos são "same" para igual, "inverse" para inverso 
                /// </summary>
                [JsonProperty("interface2_button_interface")]
                public string Interface2ButtonInterface { get; set; }
            }
            #endregion

        }
        #endregion
    }
}
