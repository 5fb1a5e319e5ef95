/*
 * Receives delivery-status events for smart lockers, records them and notifies residents. The
 * handler maps the numeric situation to a status text, finds the locker by its Norriren code and
 * resolves the flat through RetornaUnidadePorId. That method logs in to the locker's REST API with
 * the locker's stored credentials and looks the flat up by integration id. A new delivery id
 * creates an APT_NotificacaoArmario row and, when the ADM_Parametro row enables WhatsApp, messages
 * each resident's phones. A known id is updated only on its first switch to RETIRADA. Unknown
 * lockers or flats are acknowledged with 200 and nothing is stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using RestSharp;
using Method = RestSharp.Method;

namespace Rennerio.API.Controllers.V3.Controllers
{
    [Route("Norriren/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class NorrirenController : Controller
    {
        /// <summary>
        /// Shape of the incoming JSON body, with property names matching the sender's snake_case
        /// fields. The handler reads only id_entrega, data_criacao, id_armario, id_apartamento,
        /// codigo_retirada and id_situacao_entrega.
        /// </summary>
        public class EventoNorriren
        {
            /// <summary>
            /// Delivery id, stored as text in IDEntrega and used to tell a new delivery from a
            /// repeat event.
            /// </summary>
            public Int64 id_entrega { get; set; }
            public int numero { get; set; }
            /// <summary>
            /// Creation time as text, parsed by Convert.ToDateTime into DataHoraEntrega, so it must
            /// be in a format the server culture accepts.
            /// </summary>
            public String data_criacao { get; set; }
            public int id_condominio { get; set; }
            public int id_local { get; set; }
            /// <summary>
            /// Matched against CodigoArmarioNorriren to find the locker.
            /// </summary>
            public int id_armario { get; set; }
            /// <summary>
            /// The flat's id on the locker side, sent as the id_integracao filter value in
            /// RetornaUnidadePorId.
            /// </summary>
            public int id_apartamento { get; set; }
            public int id_tamanho_compartimento { get; set; }
            public object numero_nota_fiscal { get; set; }
            public object codigo_rastreamento { get; set; }
            public object chave_acesso { get; set; }
            public string codigo_retirada { get; set; }
            public string nome_destinatario { get; set; }
            public string celular_destinatario { get; set; }
            public object email_destinatario { get; set; }
            /// <summary>
            /// Situation code, translated to a status text by the switch.
            /// </summary>
            public int id_situacao_entrega { get; set; }
            public object observacao { get; set; }
            public object id_integracao { get; set; }
            public string numero_autenticacao { get; set; }
        }

        [Route("Notificacao")]
        [HttpPost]
        public ActionResult Norriren([FromBody] EventoNorriren evento)
        {
                // The context is disposed when the request ends, on the error path as well.
                using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                {
                    // Any exception, whether from date parsing, the database or the remote calls,
                    // becomes a 400 whose body is the exception message.
                    try
                    {

                        // The locker lookup comes first. When no locker matches, the event is
                        // acknowledged with 200 and nothing is written.
                        PRO_ArmarioInteligenteDTO armario = da.PRO_ArmarioInteligente.Where(w => w.CodigoArmarioNorriren == evento.id_armario).FirstOrDefault();

                        string numeroUnidade;

                        string status = "";

                        // Codes 1 to 11 map to fixed texts, and any other value yields STATUS NAO
                        // IDENTIFICADO, which a new row still stores. For example, 8 gives
                        // RETIRADA, the only status that updates an existing row.
                        switch (evento.id_situacao_entrega)
                        {
                            case 1:
                                status = "IMPORTADA";
                                break;
                            case 2:
                                status = "AGUARDANDO DADOS";
                                break;
                            case 3:
                                status = "VALIDADA";
                                break;
                            case 4:
                                status = "RESERVADA";
                                break;
                            case 5:
                                status = "TAMANHO NAO DISPONIVEL";
                                break;
                            case 6:
                                status = "DEPOSITADA";
                                break;
                            case 7:
                                status = "ENTREGUE";
                                break;
                            case 8:
                                status = "RETIRADA";
                                break;
                            case 9:
                                status = "DEVOLVIDA";
                                break;
                            case 10:
                                status = "LOGISTICA REVERSA";
                                break;
                            case 11:
                                status = "CANCELADA";
                                break;
                            default:
                                status = "STATUS NAO IDENTIFICADO";
                                break;
                        }

                        // Whether a row already exists for this delivery id decides between the
                        // insert branch and the update branch below.
                        APT_NotificacaoArmarioDTO notificacao = da.APT_NotificacaoArmario.Where(w => w.IDEntrega == evento.id_entrega.ToString()).FirstOrDefault();


                        if (armario != null)
                        {
                            // Makes two outbound HTTP calls per event. A null result means the
                            // login failed, the lookup failed or no flat matched, and then nothing
                            // is saved.
                            numeroUnidade = RetornaUnidadePorId(armario, evento.id_apartamento);

                            if (numeroUnidade != null)
                            {
                                // The local flat record is optional. When it is absent, the name
                                // returned by the locker API is stored instead.
                                PRT_ApartamentoDTO unidade = da.PRT_Apartamento.Where(w => w.CodigoCliente == armario.CodigoCliente && w.NumeroApartamento == numeroUnidade).FirstOrDefault();
                                if (notificacao == null)
                                {

                                    APT_NotificacaoArmarioDTO registro = new APT_NotificacaoArmarioDTO();

                                    registro.Codigo = 0;
                                    registro.CodigoCliente = armario.CodigoCliente;
                                    registro.CodigoRetirada = evento.codigo_retirada;
                                    registro.DataHoraEntrega = Convert.ToDateTime(evento.data_criacao);
                                    // Withdrawal time starts at a fixed early value and is
                                    // replaced with DateTime.Now when a later RETIRADA event
                                    // updates the row.
                                    registro.DataHoraRetirada = Convert.ToDateTime("2000-01-01T00:00:00");
                                    registro.IDEntrega = evento.id_entrega.ToString();
                                    registro.NumeroApartamento = unidade?.NumeroApartamento ?? numeroUnidade;
                                    registro.Status = status;
                                    da.APT_NotificacaoArmario.Add(registro);
                                    // The row is saved before any message is sent. If notifying
                                    // then fails, the row stays stored but the call still returns
                                    // 400, and a resend of the same event no longer reaches this
                                    // insert branch.
                                    da.SaveChanges();


                                    // Loads the whole parameter table and expects a single row.
                                    // SingleOrDefault throws when there is more than one, which
                                    // surfaces as a 400.
                                    ADM_ParametroDTO parametro = da.ADM_Parametro.ToList().SingleOrDefault();


                                    if (parametro.UtilizaWhatsApp)
                                    {

                                        // Residents are persons of the locker's client in the
                                        // resolved flat whose TipoReferencia contains RESIDENTE,
                                        // matched with a SQL LIKE.
                                        List<PRT_PessoaDTO> pessoas = da.PRT_Pessoa.Where(w => w.CodigoCliente == armario.CodigoCliente && w.Unidade == numeroUnidade && EF.Functions.Like(w.TipoReferencia, "%RESIDENTE%")).ToList();


                                        string numeroEnviarMsg = "";
                                        string mensagemEnviar = "";

                                        if (pessoas != null)
                                        {
                                            foreach (PRT_PessoaDTO pessoa in pessoas)
                                            {
                                                // Both phone fields are tried, so a person with two
                                                // numbers gets two messages.
                                                List<string> numerosPessoa = new List<string>();

                                                numerosPessoa.Add(pessoa.Celular);
                                                numerosPessoa.Add(pessoa.Celular2);

                                                if (numerosPessoa != null)
                                                {
                                                    foreach (string numero in numerosPessoa)
                                                    {

                                                        // Null or empty numbers are skipped.
                                                        if (numero != null && numero != string.Empty)
                                                        {

                                                            // Numbers that don't start with 55 get it prefixed.
                                                            // For example, 11999990000 becomes 5511999990000,
                                                            // while 5511999990000 is sent as it is.
                                                            String numeroCodigoPais = numero.Substring(0, 2);

                                                            numeroEnviarMsg = numero;

                                                            if (numeroCodigoPais != "55")
                                                            {
                                                                numeroEnviarMsg = "55" + numero;
                                                            }

                                                            // The message greets the person by name and points
                                                            // to the QR code in the app for opening the locker.
                                                            mensagemEnviar = "Olá " + pessoa.Nome + ", você recebeu uma entrega! Para retira-la, vá até o Armário Inteligente e utilize o QR Code disponível no seu aplicativo!";

                                                            Rennerio.API.Classes.Auxiliares.NotificacaoWhatsApp.NotificacaoWhatsApp whatsApp = new Rennerio.API.Classes.Auxiliares.NotificacaoWhatsApp.NotificacaoWhatsApp();

                                                            whatsApp.EnviarWhatsApp(numeroEnviarMsg, pessoa.Nome, mensagemEnviar);

                                                        }
                                                    }
                                                }

                                            }
                                        }


                                    }

                                }
                                else if (notificacao.Status != status && status == "RETIRADA")
                                {

                                    // Reached only when the row exists and this event first moves
                                    // it to RETIRADA. Repeated RETIRADA events, or any other
                                    // status, leave the row unchanged. The withdrawal time
                                    // recorded is the server's clock, not a time from the event.
                                    notificacao.CodigoCliente = armario.CodigoCliente;
                                    notificacao.CodigoRetirada = evento.codigo_retirada;
                                    notificacao.DataHoraRetirada = DateTime.Now;
                                    notificacao.IDEntrega = evento.id_entrega.ToString();
                                    notificacao.NumeroApartamento = unidade?.NumeroApartamento ?? numeroUnidade;
                                    notificacao.Status = status;
                                    da.APT_NotificacaoArmario.Update(notificacao);
                                    da.SaveChanges();

                                }

                            }
                        }


                        return Ok();
                    }
                    catch (Exception ex)
                    {
                        return BadRequest(ex.Message);
                    }
                }   
        }

        /// <summary>
        /// Public on the controller but hidden from the API docs. It logs in with the locker's
        /// Usuario and Senha and keeps the session cookies on the client. It then queries flats by
        /// integration id and returns the first record's descricao, or null on any non-200 response
        /// or an empty result.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        public string RetornaUnidadePorId(PRO_ArmarioInteligenteDTO pArmario, int pIdUnidade)
        {
            var client = new RestClient("https://api.armariosinteligentes.com/drop/v2");
            // The cookie container lets cookies from the login be sent with the following GET.
            client.CookieContainer = new CookieContainer();
            var request = new RestRequest("/login", Method.POST);

            // The login body carries the username and password from the locker record.
            string json = JsonConvert.SerializeObject(new { username = pArmario.Usuario, password = pArmario.Senha });

            request.AddJsonBody(json);

            var response = client.Execute(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var cookies = response.Cookies;

                CookieContainer cookieContainer = new CookieContainer();

                // Response cookies are copied into the client's container so they go out with the
                // next request.
                foreach (var item in cookies)
                {
                    var cookie = new System.Net.Cookie()
                    {
                        Name = item.Name,
                        Value = item.Value,
                        Domain = item.Domain,
                        Path = item.Path,
                        Expires = item.Expires,
                        HttpOnly = item.HttpOnly
                    };
                    client.CookieContainer.Add(cookie);
                }
            }
            else
            {
                return null;
            }

            // The filter syntax field,eq,value selects flats whose id_integracao equals the
            // event's id_apartamento.
            request = new RestRequest("/records/apartamentos?filter=id_integracao,eq,"+ pIdUnidade.ToString(), Method.GET);

            response = client.Execute(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Only the first matching record is used when several come back.
                ApartamentosEquip unidadeSelecionada = JsonConvert.DeserializeObject<ApartamentosEquip>(response.Content);

                if(unidadeSelecionada.records != null && unidadeSelecionada.records.Length > 0)
                {
                    return unidadeSelecionada.records[0].descricao;
                }else
                {
                    return null;
                }
                

            } else
            {
                return null;
            }


           
        }

        /// <summary>
        /// Wrapper for the flat query response, holding its records array.
        /// </summary>
        public class ApartamentosEquip
        {
            public ApartamentoEquip[] records { get; set; }
        }

        /// <summary>
        /// One flat from the locker API. Its descricao becomes the local flat number.
        /// </summary>
        public class ApartamentoEquip
        {
            public int id_apartamento { get; set; }
            public int id_bloco { get; set; }
            public string descricao { get; set; }
            public bool ativo { get; set; }
            public int id_condominio { get; set; }
            public int id_integracao { get; set; }
        }

    }
}
