/*
 * Pushes access-control configuration to a Bravas board over its HTTPS REST API. Routes become
 * board groups with time windows, week days and readers, and people and vehicles become board
 * users that can be added or deleted. Every call builds its own RestClient from the host and token
 * set in the constructor, posts a JSON body built with Newtonsoft.Json, and judges success only by
 * an HTTP 200 status. BravasEnviarRotas first calls BravasRetornaListaGrupos to decide, for each
 * route, whether to edit an existing group or add a new one. Each public method catches any
 * exception and returns false or null instead of throwing.
 */
using Rennerio.Classes;
using UtilBravas = Rennerio.Framework.Bravas.UtilBravas;
using Rennerio.Negocios.Processador.Conexoes;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;


namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// Holds only the base URL, the token and a business-layer helper, so one instance can serve
    /// many calls in any order; Dispose releases nothing because each method disposes the clients
    /// it creates.
    /// </summary>
    public class csConexaoBravasPlaca : IDisposable
    {
        /// <summary>
        /// Business-layer helper used to load stored pictures by code and the remote-control
        /// devices linked to a client and vehicle.
        /// </summary>
        private csConexaoPlacaBravasNegocios _negocios;
        private string host = "";
        /// <summary>
        /// The board's Usuario value, sent through JwtAuthenticator on every request as a bearer
        /// token.
        /// </summary>
        private string token = "";
        public csConexaoBravasPlaca(PRO_PlacaBravaDTO pPlaca)
        {
            // The scheme is always https, whatever the board settings hold.
            host = "https://" + pPlaca.HostIP + ":" + pPlaca.PortaAPI + "/";
            token = pPlaca.Usuario;
            _negocios = new csConexaoPlacaBravasNegocios();
        }

        /// <summary>
        /// Returns true only if every route's add or edit request answered 200. A failed route does
        /// not stop the loop, so the later routes are still sent. An empty route list returns true
        /// without sending anything.
        /// </summary>
        public bool BravasEnviarRotas(List<PRO_PlacaBravasModuloDTO> pModulos, List<PRO_RotaUniversalDTO> pRotas, List<PRO_AssociaRotaEquipamentoDTO> pRotasEquipamentoAtual)
        {
            try
            {
                // The group list is read once, before the loop. A null result, whether from an
                // error or a non-200 answer, sends every route down the addGroup branch.
                string[] grupos = BravasRetornaListaGrupos();
                bool sucesso = true;

                foreach (PRO_RotaUniversalDTO rota in pRotas)
                {



                    // Readers for the route are the Descricao values of the current associations
                    // whose CodigoRota equals the route's Codigo; with no match the array is
                    // empty.
                    List<PRO_AssociaRotaEquipamentoDTO> eqcadastradoAtual = pRotasEquipamentoAtual.Where(w => w.CodigoRota == rota.Codigo).ToList();
                    string[] rceq = new string[eqcadastradoAtual.Count];
                    for (int i = 0; i < eqcadastradoAtual.Count; i++)
                    {
                        rceq[i] = eqcadastradoAtual[i].Descricao;
                    }



                    // Maps the Portuguese day flags to English names in Monday-to-Sunday order.
                    // For example, Segunda and Sexta set gives ["Monday", "Friday"]; no flag set
                    // gives an empty array.
                    List<string> diasDaSemana = new List<string>();
                    if (rota.Segunda) diasDaSemana.Add("Monday");
                    if (rota.Terca) diasDaSemana.Add("Tuesday");
                    if (rota.Quarta) diasDaSemana.Add("Wednesday");
                    if (rota.Quinta) diasDaSemana.Add("Thursday");
                    if (rota.Sexta) diasDaSemana.Add("Friday");
                    if (rota.Sabado) diasDaSemana.Add("Saturday");
                    if (rota.Domingo) diasDaSemana.Add("Sunday");

                    // A new client is built for each route and disposed at the end of that
                    // iteration.
                    var options = new RestClientOptions(host + "portaria/v1/bravas/config/group/")
                    {
                        Authenticator = new JwtAuthenticator(token),
                        RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true,
                    };
                    var client = new RestClient(options);
                    var request = new RestRequest("", Method.Post);
                    RestResponse response;
                    // A group counts as existing when any name in the list contains "ROTA
                    // <NumeroRota>(<Codigo>)". For example, NumeroRota 3 and Codigo 15 look for
                    // "ROTA 3(15)".
                    if (grupos != null && grupos.Any(w => w.Contains("ROTA " + rota.NumeroRota + "(" + rota.Codigo + ")")))
                    {
                        if (grupos != null)
                        {
                            string regra = grupos.Where(w => w.Contains("ROTA " + rota.NumeroRota + "(" + rota.Codigo + ")")).FirstOrDefault();
                            if (regra != null)
                            {
                                // editGroup names the group to change through target.name and
                                // resends the whole configuration. The validity window runs from
                                // two years before now to twenty years after now, in dd/MM/yyyy.
                                // Times are taken from HoraInicio and HoraFinal as HH:mm:ss.
                                var editGroup = new
                                {
                                    config = new
                                    {
                                        action = "editGroup",
                                        target = new
                                        {
                                            name = "ROTA " + rota.NumeroRota + "(" + rota.Codigo + ")"
                                        },
                                        description = "ROTA " + rota.NumeroRota + "(" + rota.Codigo + ")",
                                        start_date = DateTime.Now.AddYears(-2).ToString("dd/MM/yyyy"),
                                        end_date = DateTime.Now.AddYears(20).ToString("dd/MM/yyyy"),
                                        start_time = rota.HoraInicio.ToString("HH:mm:ss"),
                                        end_time = rota.HoraFinal.ToString("HH:mm:ss"),
                                        week_days = diasDaSemana.ToArray(),
                                        skip_holidays = "false",
                                        readers = rceq,

                                        uuid = rota.Codigo.ToString()
                                    }
                                };
                                string jsonConfigHolidaysPost = JsonConvert.SerializeObject(editGroup);
                                request.AddBody(jsonConfigHolidaysPost);
                                response = client.Execute(request);

                                // A non-200 answer only clears the overall flag; the loop goes on
                                // to the next route.
                                if (response.StatusCode != HttpStatusCode.OK)
                                {
                                    sucesso = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // addGroup sends the same fields as editGroup, but with the name at the
                        // top level instead of a target. The uuid is the route code as text, the
                        // same form the person and vehicle users use in their groups array.
                        var postAddGroup = new
                        {
                            config = new
                            {
                                action = "addGroup",
                                name = "ROTA " + rota.NumeroRota + "(" + rota.Codigo + ")",
                                start_date = DateTime.Now.AddYears(-2).ToString("dd/MM/yyyy"),
                                end_date = DateTime.Now.AddYears(20).ToString("dd/MM/yyyy"),
                                start_time = rota.HoraInicio.ToString("HH:mm:ss"),
                                end_time = rota.HoraFinal.ToString("HH:mm:ss"),
                                week_days = diasDaSemana.ToArray(),
                                skip_holidays = "false",
                                readers = rceq,
                                uuid = rota.Codigo.ToString()
                            }
                        };
                        // A fresh request is built here, so the add branch never carries a body
                        // from an earlier call.
                        request = new RestRequest("", Method.Post);
                        var jsonConfigPost = JsonConvert.SerializeObject(postAddGroup);
                        request.AddBody(jsonConfigPost);
                        response = client.Execute(request);
                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            sucesso = false;
                        }
                    }
                    // Disposed explicitly, since this client is not declared with using.
                    client.Dispose();

                }
                // If an exception occurs partway through, the catch below returns false, even
                // though some routes may already have been sent.
                return sucesso;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the group names reported by the board, or null on a non-200 status or on any
        /// exception. Callers have to treat null as an unknown list.
        /// </summary>
        public string[] BravasRetornaListaGrupos()
        {
            try
            {
                var options = new RestClientOptions(host + "portaria/v1/bravas/config/group/")
                {
                    Authenticator = new JwtAuthenticator(token),
                    RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true,
                };
                using var client = new RestClient(options);
                var request = new RestRequest("", Method.Post);
                // getGroupList is asked for mode 2, starting at 0 with size 10. No later pages are
                // requested, so a group beyond this first page is not in the returned array.
                UtilBravas.configBravas listConfigs = new UtilBravas.configBravas()
                {
                    config = new UtilBravas.config()
                    {
                        action = "getGroupList",
                        mode = 2,
                        start = 0,
                        size = 10
                    }
                };
                // Convert the object to JSON
                var jsonConfig = JsonConvert.SerializeObject(listConfigs);
                request.AddBody(jsonConfig);
                var response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // The reply is read into the same configBravas shape used for the request, and
                    // its config.groups array is returned as is.
                    UtilBravas.configBravas resultadoListaGrupos = JsonConvert.DeserializeObject<UtilBravas.configBravas>(response.Content);
                    return resultadoListaGrupos.config.groups;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Adds or deletes one person as a board user on the config/user endpoint, depending on
        /// pExclusao. Returns true on a 200 from that post and false on a non-200 status or any
        /// exception.
        /// </summary>
        public bool EnviarUsuario(PRT_PessoaDTO pPessoa, bool pExclusao)
        {
            try
            {
                var options = new RestClientOptions(host + "portaria/v1/bravas/config/user")
                {
                    Authenticator = new JwtAuthenticator(token),
                    RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true,
                };
                using var client = new RestClient(options);
                var request = new RestRequest("", Method.Post);

                if (pExclusao == false)
                {
                    // The person's CodigoPessoa becomes the user uuid. The user is put into one
                    // group, given by the route code, and enabled on every reader ("ALL").
                    UtilBravas.usuario usuarioPar = new UtilBravas.usuario();
                    usuarioPar.action = "addUser";
                    usuarioPar.name = pPessoa.Nome;
                    usuarioPar.uuid = pPessoa.CodigoPessoa.ToString();
                    usuarioPar.enable = true;
                    usuarioPar.groups = new string[] { pPessoa.CodigoRota.ToString() };
                    usuarioPar.readers = new string[] { "ALL" };
                    UtilBravas.usuario usuario = usuarioPar;

                    // A picture is attached only when CodigoImagem is positive and the stored
                    // image is found; its bytes are sent base64-encoded with type "binary".
                    if (pPessoa.CodigoImagem > 0)
                    {
                        PRT_ImagemDTO imagem = _negocios.RetornaImagemPorCodigo(pPessoa.CodigoImagem);
                        if (imagem != null)
                        {
                            string url = Convert.ToBase64String(imagem.Imagem);
                            UtilBravas.picture img = new UtilBravas.picture()
                            {
                                type = "binary",
                                data = url
                            };
                            usuario.picture = img;
                        }

                    }
                    UtilBravas.configUsuario postUsuario = new UtilBravas.configUsuario()
                    {
                        config = usuario
                    };
                    var jsonConfigPost = JsonConvert.SerializeObject(postUsuario);
                    request.AddBody(jsonConfigPost);
                    var response = client.Execute(request);
                    // After the user is accepted, the biometric endpoint is polled for status
                    // before returning.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        options = new RestClientOptions(host + "portaria/v1/bravas/biometric")
                        {
                            Authenticator = new JwtAuthenticator(token),
                            RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true,
                        };
                        using var clienteStatus = new RestClient(options);
                        request = new RestRequest("", Method.Post);
                        var jsonStatus = new { biometric = new { mode = "status" } };
                        jsonConfigPost = JsonConvert.SerializeObject(jsonStatus);
                        request.AddBody(jsonConfigPost);
                        // Polling repeats the same status request until a 200 reply has a status
                        // containing "finished" or more than 5 seconds have passed. Non-200
                        // replies and missing fields just lead to another try.
                        TimeSpan timeout = TimeSpan.FromSeconds(5); // Tempo limite de 5 segundos
                        var stopwatch = new Stopwatch(); // Iniciar o temporizador
                        stopwatch.Start();
                        while (true)
                        {
                            response = clienteStatus.Execute(request);
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                UtilBravas.Status statusOrigem = JsonConvert.DeserializeObject<UtilBravas.Status>(response.Content);
                                if (statusOrigem?.biometric?.info?.status != null && statusOrigem.biometric.info.status.Contains("finished"))
                                {
                                    break; // Sai do loop quando a condição for atendida
                                }
                            }
                            // Verifica se o tempo limite foi excedido
                            if (stopwatch.Elapsed > timeout)
                            {
                                break;
                            }
                        }
                        // The method returns true after the loop whether it ended on "finished" or
                        // on the timeout, so the result reflects only the addUser post.
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Deletion identifies the user by uuid and name and removes it from all
                    // readers; no picture or group is sent.
                    UtilBravas.target target = new UtilBravas.target();
                    target.uuid = pPessoa.CodigoPessoa.ToString();
                    target.name = pPessoa.Nome;
                    var postConfigUsuarios = new
                    {
                        config = new
                        {
                            action = "deleteUser",
                            target = target,
                            readers = new string[] { "ALL" }
                        }
                    };
                    var jsonConfigPost = JsonConvert.SerializeObject(postConfigUsuarios);
                    request.AddBody(jsonConfigPost);
                    var response = client.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }



            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Sends a vehicle to the same user endpoint that people use, with the same add/delete
        /// choice, picture handling, status polling and return rules as EnviarUsuario. It also
        /// attaches the vehicle's Bravas remote controls.
        /// </summary>
        public bool EnviarVeiculo(PRT_VeiculoDTO pVeiculo, bool pExclusao)
        {
            try
            {
                var options = new RestClientOptions(host + "portaria/v1/bravas/config/user")
                {
                    Authenticator = new JwtAuthenticator(token),
                    RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true,
                };
                using var client = new RestClient(options);
                var request = new RestRequest("", Method.Post);


                if (pExclusao == false)
                {
                    UtilBravas.usuario usuarioPar = new UtilBravas.usuario();
                    usuarioPar.action = "addUser";
                    // For example, Modelo "GENERICO" with apartment 12 gives "GENERICO UND : 12".
                    // Any other model gives "<Modelo> <Cor> <Placa> UND : <NumeroApartamento>".
                    usuarioPar.name = pVeiculo.Modelo == "GENERICO" ? "GENERICO UND : " + pVeiculo.NumeroApartamento : pVeiculo.Modelo + " " + pVeiculo.Cor + " " + pVeiculo.Placa + " UND : " + pVeiculo.NumeroApartamento;
                    // The "VE" prefix keeps vehicle uuids apart from person uuids, which are the
                    // bare CodigoPessoa, even when the numeric codes are equal.
                    usuarioPar.uuid = "VE" + pVeiculo.Codigo.ToString();
                    usuarioPar.enable = true;
                    usuarioPar.groups = new string[] { pVeiculo.CodigoRota.ToString() };
                    usuarioPar.readers = new string[] { "ALL" };
                    UtilBravas.usuario usuario = usuarioPar;

                    if (pVeiculo.CodigoImagem > 0)
                    {
                        PRT_ImagemDTO imagem = _negocios.RetornaImagemPorCodigo(pVeiculo.CodigoImagem);
                        if (imagem != null)
                        {
                            string url = Convert.ToBase64String(imagem.Imagem);
                            UtilBravas.picture img = new UtilBravas.picture()
                            {
                                type = "binary",
                                data = url
                            };
                            usuario.picture = img;
                        }

                    }



                    // If the device lookup returns null, remotes is left unset and the user is
                    // sent without it.
                    List<PRT_DispositivoDTO> listaDis = _negocios.RetornaDispositivoPorClienteEVeiculo(pVeiculo.CodigoCliente, pVeiculo.Codigo);
                    if (listaDis != null)
                    {
                        var controles = listaDis.Where(w => w.Marca == "B").ToList();

                        // The array is sized for every device with Marca "B", but only the remote
                        // controls are written into it. For example, three "B" devices of which
                        // two are remote controls give x = 2, and Take(x) drops the empty third
                        // slot.
                        string[] dispositivosBravas = new string[controles.Count];
                        int x = 0;
                        foreach (PRT_DispositivoDTO item in controles)
                        {
                            if (item.Tipo == "CONTROLE REMOTO" && item.Marca == "B")
                            {
                                dispositivosBravas[x] = item.Code;
                                x++;
                            }
                        }
                        usuario.remotes = dispositivosBravas.Take(x).ToArray();
                    }
                    UtilBravas.configUsuario postUsuario = new UtilBravas.configUsuario()
                    {
                        config = usuario
                    };
                    var jsonConfigPost = JsonConvert.SerializeObject(postUsuario);
                    request.AddBody(jsonConfigPost);
                    var response = client.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        options = new RestClientOptions(host + "portaria/v1/bravas/biometric")
                        {
                            Authenticator = new JwtAuthenticator(token),
                            RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true,
                        };
                        using var clienteStatus = new RestClient(options);
                        request = new RestRequest("", Method.Post);
                        var jsonStatus = new { biometric = new { mode = "status" } };
                        jsonConfigPost = JsonConvert.SerializeObject(jsonStatus);
                        request.AddBody(jsonConfigPost);
                        TimeSpan timeout = TimeSpan.FromSeconds(5); // Tempo limite de 5 segundos
                        var stopwatch = new Stopwatch(); // Iniciar o temporizador
                        stopwatch.Start();
                        while (true)
                        {
                            response = clienteStatus.Execute(request);
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                UtilBravas.Status statusOrigem = JsonConvert.DeserializeObject<UtilBravas.Status>(response.Content);
                                if (statusOrigem?.biometric?.info?.status != null && statusOrigem.biometric.info.status.Contains("finished"))
                                {
                                    break; // Sai do loop quando a condição for atendida
                                }
                            }
                            // Verifica se o tempo limite foi excedido
                            if (stopwatch.Elapsed > timeout)
                            {
                                break;
                            }
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    UtilBravas.target target = new UtilBravas.target();
                    target.uuid = "VE" + pVeiculo.Codigo.ToString();
                    // The name is rebuilt with the same rule as in the add branch, so the delete
                    // target matches the name the user was added with.
                    target.name = pVeiculo.Modelo == "GENERICO" ? "GENERICO UND : " + pVeiculo.NumeroApartamento : pVeiculo.Modelo + " " + pVeiculo.Cor + " " + pVeiculo.Placa + " UND : " + pVeiculo.NumeroApartamento;
                    var postConfigUsuarios = new
                    {
                        config = new
                        {
                            action = "deleteUser",
                            target = target,
                            readers = new string[] { "ALL" }
                        }
                    };
                    var jsonConfigPost = JsonConvert.SerializeObject(postConfigUsuarios);
                    request.AddBody(jsonConfigPost);
                    var response = client.Execute(request);

                    // The delete payload is serialized again only to print it to the debug output;
                    // the response check below does not depend on it.
                    var str = JsonConvert.SerializeObject(postConfigUsuarios);
                    Debug.Print(str);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }



            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Nothing to release here: the REST clients are disposed inside each method, and the
        /// remaining fields hold no resources.
        /// </summary>
        public void Dispose()
        {
            // Nenhum recurso não gerenciado," portanto, este método é deixado vazio
        }

    }
}
