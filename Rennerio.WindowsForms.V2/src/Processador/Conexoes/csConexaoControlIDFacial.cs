/*
 * Talks to a networked face-recognition or antenna terminal over its HTTP JSON API, creating,
 * finding and deleting users, linking them to groups, uploading photos, reading templates and the
 * device id, and pointing the device at an event server. A constructor fixes the base address and
 * which credentials to use. Login stores the session token in a shared field that every later URL
 * carries. Most operations first check that session, log in once if it is invalid, and check
 * again, giving up with false, null or a message when the device still rejects it. CriarUsuario
 * calls UsuarioExiste first and CriarUsuarioDepartamento after a successful create.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using static Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID;
using Rennerio.View.Processador.Conexoes;
using Rennerio.View.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Conexoes;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoControlIDFacial : IDisposable, IConexaoFacialControlIDView
    {

        /// <summary>
        /// Set only by the facial constructor; Login uses its credentials when no antenna was
        /// given.
        /// </summary>
        PRO_ControlID_FacialDTO _facial = null;

        /// <summary>
        /// When set, Login takes its credentials instead of those of _facial.
        /// </summary>
        PRO_AntenaUHFDTO _antena = null;

        /// <summary>
        /// Session token from the last successful Login, appended as ?session= to every later
        /// request; stays empty until a login succeeds.
        /// </summary>
        string _sessao = "";

        /// <summary>
        /// Base URL ending in a slash, so endpoint names are appended directly.
        /// </summary>
        string _enderecoHttp = "";

        public csConexaoControlIDFacial(PRO_ControlID_FacialDTO pFacial)
        {
            _facial = pFacial;
            _enderecoHttp = "http://" + pFacial.Host + ":" + pFacial.Porta + "/";
        }
        public csConexaoControlIDFacial(PRO_AntenaUHFDTO pAntena)
        {           
            _antena = pAntena;
            _enderecoHttp = "http://" + pAntena.Host + ":" + pAntena.Porta + "/";
        }
        #region "Conexão ControlID"
        /// <summary>
        /// Getter always returns null and the setter discards the value.
        /// </summary>
        public TimesSpan TempoSpan { get => null; set { } }
        /// <summary>
        /// Posts the chosen credentials to login.fcgi and returns true only when the reply parses
        /// to a non-empty session token. On failure or an exception, _sessao keeps its old value
        /// and false is returned.
        /// </summary>
        public bool Login()
        {
            var ret = false;
            try
            {                
                var client = new RestClient(_enderecoHttp + "login.fcgi");
                var request = new RestRequest("", Method.Post);
                request.AddHeader("content-type", "application/json");
                if (_antena == null)
                    request.AddParameter("application/json", JsonConvert.SerializeObject(new { login = _facial.Usuario, password = _facial.Senha }), ParameterType.RequestBody);
                else
                    request.AddParameter("application/json", JsonConvert.SerializeObject(new { login = _antena.Usuario, password = _antena.Senha }), ParameterType.RequestBody);
                var response = client.Execute(request);
                // A body that does not parse into a session, or a missing session field, leaves
                // ret false.
                var sessao = JsonConvert.DeserializeObject<Session>(response.Content);
                if (sessao != null && !string.IsNullOrEmpty(sessao.session))
                {
                    _sessao = sessao.session;
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return ret;
        }
        /// <summary>
        /// Asks the device whether _sessao is still accepted. An unparseable reply gives false, and
        /// any exception is swallowed and also gives false.
        /// </summary>
        public bool VerificaValidadeSessao()
        {
            var ret = false;
            try
            {
                using (var client = new RestClient(_enderecoHttp + "session_is_valid.fcgi?session=" + _sessao))
                {
                    var request = new RestRequest("", Method.Post);
                    request.AddHeader("content-type", "application/json");
                    var response = client.Execute(request);
                    var resultadoValidade = JsonConvert.DeserializeObject<ReturnSessionIsValid>(response.Content);
                    if (resultadoValidade != null)
                        return resultadoValidade.session_is_valid;
                    return false;
                }
            }
            catch { }
            return ret;
        }
        /// <summary>
        /// Returns the templates stored for the given user, or null when the session cannot be
        /// restored or the device returns none.
        /// </summary>
        public List<Template> RetornaFotos(string pUserID)
        {
            try
            {
                // Check, log in once, check again: the pattern every session-dependent method here
                // repeats before building its request URL.
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                        return null;
                }
                var client = new RestClient(_enderecoHttp + "user_list_Images.fcgi?get_timestamp=1&session=" + _sessao);
                var request = new RestRequest("", Method.Post);
                request.AddHeader("content-type", "application/json");
                // pUserID is placed unquoted inside a JSON array, so "5" yields [5] and "5,7"
                // would ask for both users.
                var ret = "{\"object\":\"templates\",\"where\":{\"templates\":{\"user_id\":[" + pUserID + "]}}}";
                request.AddParameter("application/json", ret, ParameterType.RequestBody);
                var response = client.Execute(request);
                var resultado = JsonConvert.DeserializeObject<Templates>(response.Content);
                System.Console.WriteLine(response.Content);
                if (resultado != null && resultado.templates != null && resultado.templates.ToList().Count > 0)
                    return resultado.templates.ToList();
                else
                    return null;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Creates the person on the device unless it already exists, in which case true is
        /// returned without sending anything. After a create answered with 200 OK the person is
        /// also linked to a group, but the result of that link is not reflected in the return
        /// value.
        /// </summary>
        public bool CriarUsuario(PRT_PessoaDTO pPessoa)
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

                // Passing false means an existing user is only reported, never deleted.
                if (!UsuarioExiste(pPessoa.CodigoPessoa, false))
                {
                    DateTime dataInicio = Convert.ToDateTime("2023-01-01T00:00:00");

                    DateTime dataFim = DateTime.Now.AddYears(15);

                    // A validity date on the person replaces the corresponding default.
                    if (pPessoa.DataValidadeFinal != null)
                        dataFim = pPessoa.DataValidadeFinal;

                    if (pPessoa.DataValidadeInicial != null)
                        dataInicio = pPessoa.DataValidadeInicial;

                    User pessoaControlID = new User
                    {
                        id = Convert.ToInt64(pPessoa.CodigoPessoa),
                        name = pPessoa.Nome,
                        password = "",
                        registration = pPessoa.Unidade,
                        salt = "",
                        begin_time = Convert.ToInt32(new DateTimeOffset(dataInicio.Date).AddMinutes(3 * 60 * -1).ToUnixTimeSeconds()),
                        end_time = Convert.ToInt32(new DateTimeOffset(dataFim.Date).AddMinutes(1259).AddSeconds(59).ToUnixTimeSeconds())
                    };

                    string Users = JsonConvert.SerializeObject(pessoaControlID);
                    // The fields array lists the property names the device should read from the
                    // serialized User object in values.
                    string CorpoCriarUsuarios = "{" +
                                                "\"object\":\"users\"" +
                                                ",\"fields\":[\"id\", \"name\", \"registration\", \"password\", \"salt\", \"begin_time\", \"end_time\"]" +
                                                ",\"values\":[" + Users + "]" +
                                                "}";
                    request.AddParameter("application/json", CorpoCriarUsuarios, ParameterType.RequestBody);
                    RestResponse criarUsuarioResponse = client.Execute(request);
                    System.Console.WriteLine(criarUsuarioResponse.StatusCode == System.Net.HttpStatusCode.OK);
                    if (criarUsuarioResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {                        
                        CriarUsuarioDepartamento(pPessoa.CodigoPessoa.ToString(), pPessoa.CodigoRota.ToString());                        
                        return true;
                    }
                    return false;
                }
                else { return true; }

            }
            catch (Exception ex) { throw ex; }

        }
        /// <summary>
        /// Links a user to the group whose name contains the route code in parentheses, or to group
        /// 1 when no such group is found. Non-numeric arguments make Convert.ToInt64 throw, and the
        /// exception is rethrown to the caller.
        /// </summary>
        public bool CriarUsuarioDepartamento(string pIDUser = "0", string pCodigoRota = "0")
        {
            try
            {
                var idCodigoRota = Convert.ToInt64(pCodigoRota);

                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                        return false;
                }


                var client = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);
                var request = new RestRequest("", Method.Post);
                request.AddHeader("content-type", "application/json");

                // Fetches the group list with the session just validated; a null result from that
                // call also leads to the group 1 fallback.
                var departamentos = ControlIDAntenaRetornaListaGrupos();
                // Route 12 matches a group named "North (12)" but not "North (120)", because the
                // parentheses are part of the search text; the first match wins.
                var departamento = departamentos?.groups?.Where(w => w.name.Contains("(" + pCodigoRota + ")")).FirstOrDefault();

                var usuarioGrupo = new UserGroup
                {
                    group_id = departamento == null ? 1 : departamento.id,
                    user_id = Convert.ToInt64(pIDUser)
                };

                string Users = JsonConvert.SerializeObject(usuarioGrupo);
                string CorpoAdicionarDepartamento = "{" +
                                            "\"object\":\"user_groups\"" +
                                            ",\"fields\":[\"user_id\", \"group_id\"]" +
                                            ",\"values\":[" + Users + "]" +
                                            "}";
                request.AddParameter("application/json", CorpoAdicionarDepartamento, ParameterType.RequestBody);
                RestResponse CorpoAdicionarDepartamentoResponse = client.Execute(request);
                System.Console.WriteLine(CorpoAdicionarDepartamentoResponse.StatusCode == System.Net.HttpStatusCode.OK);
                return (CorpoAdicionarDepartamentoResponse.StatusCode == System.Net.HttpStatusCode.OK);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Loads every group from the device. Returns an empty Groups when the reply is not 200 OK
        /// or does not parse, and null only when an exception occurs. It does not refresh the
        /// session itself, so callers are expected to have validated it.
        /// </summary>
        public Groups ControlIDAntenaRetornaListaGrupos()
        {
            try
            {
                Groups gruposEncontrados = null;

                var jsonBody = "{ \"object\":\"groups\" }";

                var client = new RestClient(_enderecoHttp + "load_objects.fcgi?session=" + _sessao);
                var request = new RestRequest("", Method.Post);
                request.AddParameter("application/json", jsonBody, ParameterType.RequestBody);
                request.AddHeader("content-type", "application/json");
                // execute the request
                var response = client.Execute(request);

                if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var resultado = JsonConvert.DeserializeObject<Groups>(response.Content);
                    if (resultado != null)
                        gruposEncontrados = resultado;
                }

                if (gruposEncontrados == null)
                    gruposEncontrados = new Groups();

                return gruposEncontrados;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);

            }
            return null;
        }
        /// <summary>
        /// Uploads the raw image bytes as the user's photo and reports the outcome as text: "OK" on
        /// 200, the device's response body on other statuses, or a fixed message when the session
        /// fails, the image is null or an exception occurs.
        /// </summary>
        public string EnviarImagem(Rennerio.Classes.PRT_ImagemDTO imgDTO, string codPessoa)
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
                    // Current UTC Unix seconds, sent as the photo's timestamp.
                    TimeSpan t = DateTime.UtcNow - new DateTime(1970, 1, 1);
                    int timestamp = (int)t.TotalSeconds;

                    var client = new RestClient(_enderecoHttp + "user_set_image.fcgi?session=" + _sessao + "&user_id=" + codPessoa + "&timestamp=" + timestamp + "&match=0");
                    var request = new RestRequest("", Method.Post);
                    request.AddParameter("application/octet-stream", imgDTO.Imagem, ParameterType.RequestBody);
                    var response = client.Execute(request, Method.Post);
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return ("OK");
                    }
                    else
                    {
                        return response.Content;
                    }
                }
                else { return "Usuário sem Foto cadastrada"; }


            }
            catch (Exception)
            {
                return "BadRequest";
            }
        }
        /// <summary>
        /// The class holds no disposable resources, so nothing is released here.
        /// </summary>
        public void Dispose()
        {
        }
        /// <summary>
        /// Returns whether a user with this id is on the device. With Exclusao set, a found user is
        /// also deleted, and the method then returns false when the delete succeeds and true when
        /// it does not. Any exception, including one from Excluir, yields false.
        /// </summary>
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
                var ret = "{\"object\":\"users\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";
                request.AddParameter("application/json", ret, ParameterType.RequestBody);
                var response = client.Execute(request, Method.Post);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The reply is expected to carry a users array; an empty array means not
                    // found.
                    var retorno = JsonConvert.DeserializeObject<Users>(response.Content);
                    if (retorno.users.Length == 0 || retorno.users == null)
                        return false;
                    if (Exclusao)
                        if (Excluir(id))
                            return false;

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Deletes the user's group links first and then the user record, reusing one client for
        /// both posts. Only the status of the second post decides the result, and exceptions
        /// propagate to the caller.
        /// </summary>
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
                var ret = "{\"object\":\"user_groups\",\"where\": {\"user_groups\":{\"user_id\":" + id.ToString() + "}}}";
                request.AddParameter("application/json", ret, ParameterType.RequestBody);
                var response = client.Execute(request, Method.Post);

                // A fresh request is needed because the previous one already carries the
                // group-deletion body.
                request = new RestRequest("", Method.Post);
                ret = "{\"object\":\"users\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";
                request.AddParameter("application/json", ret, ParameterType.RequestBody);
                response = client.Execute(request, Method.Post);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Returns the id of the first device listed as a string, "" when no session can be
        /// established, and null when the list is empty, the request fails or an exception occurs.
        /// </summary>
        public string retornaDeviceID()
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                        return "";
                }
                var client = new RestClient(_enderecoHttp + "load_objects.fcgi?session=" + _sessao);
                var request = new RestRequest("", Method.Post);
                var ret = "{ \"object\":\"devices\"}";
                request.AddParameter("application/json", ret, ParameterType.RequestBody);
                // The generic Execute deserializes the body into Devices, which is read through
                // response.Data.
                var response = client.Execute<Devices>(request);

                if (response.IsSuccessful)
                {
                    // A null devices list would throw here and fall through to the catch, ending
                    // in null.
                    var device = response.Data.devices.FirstOrDefault();
                    return device?.id.ToString();
                }
                else
                {
                    request.AddHeader("content-type", "application/json");
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// Sets the device's monitor host, port and fixed notification path so it sends events to
        /// that server, returning whether the HTTP call succeeded. It uses the current _sessao
        /// without checking or renewing it, so a successful Login or session check must come first;
        /// exceptions are printed and rethrown.
        /// </summary>
        public bool setServidorEventos(string hostServidor, string portaServidor)
        {
            try
            {
                var client = new RestClient(_enderecoHttp + "set_configuration.fcgi?session=" + _sessao);
                var request = new RestRequest("", Method.Post);
                // Host and port are placed inside JSON string literals without escaping, and the
                // port is sent as a string.
                var jsonBody = "{\"monitor\": {\"hostname\": \"" + hostServidor + "\",\"port\": \"" + portaServidor + "\",\"path\": \"api/notifications\"}}";
                request.AddJsonBody(jsonBody);
                RestResponse response = client.Execute(request);
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                throw ex;
            }
        }
        #endregion
    }
}
