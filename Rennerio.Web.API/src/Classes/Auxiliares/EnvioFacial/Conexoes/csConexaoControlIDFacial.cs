/*
 * Registers a person on a ControlID facial reader through its HTTP .fcgi API, using RestSharp and
 * Json.NET. The constructor builds the base address from the reader's host and port and keeps the
 * photo to upload. Login stores a session token in _sessao, and every later request appends that
 * token as a query parameter. Each public operation first checks the session, logs in once if the
 * session is not valid, and gives up if it is still not valid. CriarUsuario drives the main flow:
 * when no user with the id exists, it creates the user, adds it to group 1 and uploads the photo;
 * when one exists, UsuarioExiste deletes it instead.
 */
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares.ControlID;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Net;

namespace Rennerio.Web.API.Classes.Auxiliares.EnvioFacial.Conexoes
{
    public class csConexaoControlIDFacial : IDisposable
    {
        /// <summary>
        /// Reader connection data (host, port, user and password); Dispose sets it to null.
        /// </summary>
        private PRO_ControlID_FacialDTO _facial;
        private PRT_ImagemDTO imagem;
        /// <summary>
        /// Session token from the last successful Login. It is empty until then and is sent as is,
        /// possibly empty, in the session query parameter.
        /// </summary>
        private string _sessao = "";
        private string _enderecoHttp = "";

        public csConexaoControlIDFacial(PRO_ControlID_FacialDTO pFacial, PRT_ImagemDTO pImagem)
        {
            _facial = pFacial;
            _enderecoHttp = "http://" + pFacial.Host + ":" + pFacial.Porta + "/";
            imagem = pImagem;
        }

        /// <summary>
        /// The getter always returns null and the setter discards its value.
        /// </summary>
        public ControlID.UtilControlIDFacial.TimesSpan TempoSpan { get => null; set {; } }

        /// <summary>
        /// Posts the credentials as JSON to login.fcgi and returns true only when the reply
        /// deserializes to a Session with a non-empty token, which then replaces _sessao. Any
        /// exception, including a reply that is not JSON, yields false and leaves _sessao
        /// unchanged.
        /// </summary>
        public bool Login()
        {
            bool retorno = false ;

            try
            {
                RestClient cliente = new RestClient(_enderecoHttp + "login.fcgi");                
                RestRequest requisicao = new RestRequest(Method.POST);                                                
                requisicao.AddHeader("content-type", "application/json");
                requisicao.AddParameter("application/json", JsonConvert.SerializeObject(new { login = _facial.Usuario, password = _facial.Senha }), ParameterType.RequestBody);
                IRestResponse resposta = cliente.Execute(requisicao);
                ControlID.UtilControlIDFacial.Session session = JsonConvert.DeserializeObject<ControlID.UtilControlIDFacial.Session>(resposta.Content);

                if (session != null && !string.IsNullOrEmpty(session.session))
                {
                    _sessao = session.session;
                    retorno = true;
                }
            }
            catch (Exception e)
            {}
            return retorno;
        }

        public bool VerificaValidadeSessao()
        {
            bool retorno = false;
            try
            {
                // The token travels in the query string; the request carries no body.
                RestClient cliente = new RestClient(_enderecoHttp + "session_is_valid.fcgi?session=" + _sessao);

                RestRequest requisicao = new RestRequest(Method.POST);               
                requisicao.AddHeader("content-type", "application/json");


                IRestResponse resposta = cliente.Execute(requisicao);
                // Returns the device's session_is_valid flag. A null deserialization (empty
                // content) or any exception gives false, so callers treat an unreachable reader
                // like an expired session.
                ControlID.UtilControlIDFacial.ReturnSessionIsValid valido = JsonConvert.DeserializeObject<ControlID.UtilControlIDFacial.ReturnSessionIsValid>(resposta.Content);

                if(valido != null)
                {
                    return valido.session_is_valid;
                }
                return false;


            }
            catch
            {

            }
            return retorno;
        }

        /// <summary>
        /// Device refusals come back as status text rather than exceptions; exceptions from the
        /// network or from CriarUsuarioDepartamento propagate to the caller.
        /// </summary>
        public string CriarUsuario(PRT_PessoaDTO pessoaDTO)
        {
            try
            {
                // Every operation below repeats this check, single login and recheck, so an
                // expired token is renewed without the caller's help, but wrong credentials fail
                // after one attempt.
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return "BadRequest 400 (Verificar sessão)";
                    }
                }
                RestClient cliente = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);
                RestRequest requisicao = new RestRequest(Method.POST);
                requisicao.AddHeader("content-type", "application/json");
                
                // Passing true makes UsuarioExiste delete any user found with this id. So this
                // branch runs only when no such user existed; otherwise the user is removed and
                // the method returns "400" without recreating it.
                if (!UsuarioExiste(pessoaDTO.CodigoPessoa, true))
                {
                    ControlID.UtilControlIDFacial.User usuario = new ControlID.UtilControlIDFacial.User()
                    {
                        id = pessoaDTO.CodigoPessoa,
                        name = pessoaDTO.Nome,
                        password = "",
                        registration = pessoaDTO.Unidade,                      
                        salt = ""                        


                    };
                    string json = JsonConvert.SerializeObject(usuario);
                    // The fields array names the columns the reader takes from each object in
                    // values. Here values holds the single serialized User, with Unidade stored as
                    // registration and with empty password and salt.
                    string body = "{\"object\":\"users\",\"fields\":[\"id\", \"name\", \"registration\", \"password\", \"salt\"],\"values\":[" + json + "]}";

                    requisicao.AddParameter("application/json", body, ParameterType.RequestBody);
                    IRestResponse resposta = cliente.Execute(requisicao);                    
                    // Writes True or False to the console.
                    Console.WriteLine(resposta.StatusCode == HttpStatusCode.OK);

                    if (resposta.StatusCode == HttpStatusCode.OK)
                    {                        
                        // The group assignment's result is ignored; only the photo upload decides
                        // between the two messages below.
                        CriarUsuarioDepartamento(pessoaDTO.CodigoPessoa.ToString());
                        if (EnviarImagem(imagem, pessoaDTO.CodigoPessoa))
                        {
                            return "200 OK \n";
                        }
                        return "400 BadRequest(Erro com a foto do usuario)";                        
                    }
                    
                    return "400 BadRequest(Falha ao criar o usuario no leitor)";

                }

                return "400";
              
            }
            catch (Exception err)
            {
                throw err;
            }

        }

        /// <summary>
        /// Adds the user to group 1 through create_objects.fcgi and returns true on HTTP 200.
        /// Convert.ToInt32 throws on a non-numeric id, and that exception, like network ones,
        /// propagates to the caller.
        /// </summary>
        public bool CriarUsuarioDepartamento(string pIDUser)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return false;
                    }
                }

                RestClient cliente = new RestClient(_enderecoHttp + "create_objects.fcgi?session=" + _sessao);
                RestRequest requisicao = new RestRequest(Method.POST);
                requisicao.AddHeader("content-type", "application/json");

                //cria o usuario em um departamento.
                ControlID.UtilControlIDFacial.UserGroup userGroup = new ControlID.UtilControlIDFacial.UserGroup()
                {
                    user_id = Convert.ToInt32(pIDUser),
                    group_id = 1
                };
                string json = JsonConvert.SerializeObject(userGroup);
                string body = "{\"object\":\"user_groups\",\"fields\":[\"user_id\", \"group_id\"],\"values\":[" + json + "]}";

                requisicao.AddParameter("application/json", body, ParameterType.RequestBody);

                IRestResponse resposta = cliente.Execute(requisicao);
                Console.WriteLine(resposta.StatusCode == HttpStatusCode.OK);

                return resposta.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Sends the raw image bytes as the request body to user_set_image.fcgi and returns true
        /// only on HTTP 200. A null image, a session that cannot be renewed or any exception
        /// returns false.
        /// </summary>
        public bool EnviarImagem(PRT_ImagemDTO imgDTO, int codPessoa)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return false;
                    }
                }

                if (imgDTO != null)
                {
                    // Seconds since the Unix epoch in UTC, with the fraction dropped by the int
                    // cast.
                    int timestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                    RestClient cliente = new RestClient(_enderecoHttp + "user_set_image.fcgi?session=" + _sessao 
                        + "&user_id=" + codPessoa + "&timestamp=" + timestamp + "&match=0");
                    RestRequest requisicao = new RestRequest(Method.POST);
                    requisicao.AddParameter("application/octet-stream", imgDTO.Imagem, ParameterType.RequestBody);


                    IRestResponse resposta = cliente.Execute(requisicao, Method.POST);

                    if (resposta.StatusCode == HttpStatusCode.OK)
                    {
                        return true;
                        
                    }

                    return false;

                }
                else
                {
                    return false;
                }
                                
            }
            catch (Exception err)
            {
                return false;
            }

        }

        /// <summary>
        /// Clears the session token, the base address and the connection data.
        /// </summary>
        public void Dispose()
        {
            _sessao = "";
            _enderecoHttp = "";
            _facial = null;
        }

        /// <summary>
        /// Queries users by id through load_objects.fcgi and returns true when at least one row
        /// comes back. With Exclusao true, a found user is deleted first and the Excluir result is
        /// ignored. Any failure, including an exception thrown by Excluir, returns false.
        /// </summary>
        public bool UsuarioExiste(int id, bool Exclusao)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return false;
                    }
                }
                RestClient cliente = new RestClient(_enderecoHttp + "load_objects.fcgi?session=" + _sessao);
                RestRequest requisicao = new RestRequest(Method.POST);

                string body = "{\"object\":\"users\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";

                requisicao.AddParameter("application/json", body, ParameterType.RequestBody);

                IRestResponse resposta = cliente.Execute(requisicao, Method.POST);

                if (resposta.StatusCode == HttpStatusCode.OK)
                {
                    ControlID.UtilControlIDFacial.Users users = JsonConvert.DeserializeObject<ControlID.UtilControlIDFacial.Users>(resposta.Content);

                    if (users.users.Length == 0 || users.users == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (Exclusao)
                        {
                            Excluir(id);
                        }
                        return true;

                    }
                }

                return false;

            }
            catch (Exception err)
            {
                return false;
            }

        }

        /// <summary>
        /// Deletes in two requests on the same client, first the user_groups rows and then the
        /// users row, so group links go before the user. Only the second reply decides the result,
        /// and exceptions propagate.
        /// </summary>
        public bool Excluir(int id)
        {
            try
            {
                if (!VerificaValidadeSessao())
                {
                    Login();
                    if (!VerificaValidadeSessao())
                    {
                        return false;
                    }
                }
                RestClient cliente = new RestClient(_enderecoHttp + "destroy_objects.fcgi?session=" + _sessao);
                RestRequest requisicao = new RestRequest(Method.POST);

                //exclui o usuario das tabelas user_groups e tabela user.
                string body = "{\"object\":\"user_groups\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";
                requisicao.AddParameter("application/json", body, ParameterType.RequestBody);
                // This reply is overwritten below without being checked.
                IRestResponse resposta = cliente.Execute(requisicao, Method.POST);

                requisicao = new RestRequest(Method.POST);
                body = "{\"object\":\"users\",\"where\": {\"users\":{\"id\":" + id.ToString() + "}}}";
                requisicao.AddParameter("application/json", body, ParameterType.RequestBody);
                resposta = cliente.Execute(requisicao, Method.POST);


                if (resposta.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
                
                return false;

            }
            catch (Exception err)
            {
                throw;
            }

        }
    }
}
