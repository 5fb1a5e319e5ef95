/*
 * Serves the mobile app's store and biometric endpoints: it lists products and delivery options,
 * turns a stored order into a PagSeguro checkout link, lists collection terminals and registered
 * biometrics, looks up QR-code and virtual-key users, records a generic event and sends SMS
 * through SendPulse. Each public action first compares pToken with TokenSindico. Actions that need
 * the caller then run CarregaClienteApartamento, which fills the shared CodigoCliente and
 * NumeroApartamento fields that later queries and objects read, so that call must come before any
 * use of those fields. Every action opens its own DataAccess context and disposes it on return.
 * The SMS methods reuse the controller's client, request and response fields across two HTTP calls
 * in a row.
 */
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using Rennerio.Web.API.Classes.Auxiliares;
using RestSharpDataFormat = RestSharp.DataFormat;
using Newtonsoft.Json;
using Rennerio.Web.API.Framework;
using Rennerio.Web.API.Classes.Auxiliares.SendPulse;
using Rennerio.Web.API.Classes.Auxiliares.Mobile.Loja;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Splits the user key on '$'. The first piece is read as hexadecimal into CodigoCliente
        /// and the last piece is kept as NumeroApartamento, so "1A$101" gives CodigoCliente 26 and
        /// apartment "101". A key with no '$' yields the same text for both, so "1A" gives 26 and
        /// apartment "1A". A null key or a non-hex first piece throws, and the exception reaches
        /// the calling action unchanged.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private void CarregaClienteApartamento(string pChaveUsuario)
        {
            try
            {
                CodigoCliente = Convert.ToInt32(pChaveUsuario.Split('$').FirstOrDefault(),16);
                NumeroApartamento = pChaveUsuario.Split('$').LastOrDefault();
            }
            catch (Exception)
            {

                throw;
            }

        }
        /// <summary>
        /// Draws a cryptographically random integer. The upper bound of GetInt32 is exclusive, so
        /// the key runs from 1000000 to 9999998 and is always seven digits long.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private string RetornaChaveQrCode()
        {
            try
            {
                int chave = RandomNumberGenerator.GetInt32(1000000, 9999999);
                return chave.ToString();
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Builds a PagSeguro v2 checkout XML for an order owned by the caller's client and posts
        /// it with the account email and token from ADM_Parametro. It stores the resulting payment
        /// link on the order and returns it. A 400 reply returns the gateway's body after "Erro ao
        /// gerar: ". A wrong token, an unknown order, an order with no items, or any other status
        /// falls through to the plain "Erro ao gerar".
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoPedido}/{pNome}/{pEmail}/{pCPF}/{pTelefone}/")]
        public string GerarCobrancaPagSeguro(string pToken, string pChaveUsuario, string pCodigoPedido, string pNome, string pEmail, string pCPF, string pTelefone)
        {
            try
            {
                using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                {
                    // The parameter row is read before the token check because the gateway
                    // credentials come from it. With no row, parametro is null and reading its
                    // fields later throws.
                    var parametro = dataAccess.ADM_Parametro.FirstOrDefault();
                    if (TokenSindico == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        // Filtering by CodigoCliente as well as the order number means an order
                        // belonging to another client is treated as not found. A non-numeric
                        // pCodigoPedido throws inside Convert.ToInt32.
                        PTL_PedidoDTO pedido = dataAccess.PTL_Pedido.Where(w => w.Codigo == Convert.ToInt32(pCodigoPedido) && w.CodigoCliente == CodigoCliente).FirstOrDefault();
                        if (pedido != null)
                        {
                            List<PTL_ItemPedidoDTO> lstItemPedidos = dataAccess.PTL_ItemPedido.Where(w => w.CodigoPedido == pedido.Codigo).ToList();
                            if (lstItemPedidos != null && lstItemPedidos.Count > 0)
                            {
                                // The client row supplies the shipping address. If no row exists,
                                // cliente is null and building the address below throws.
                                PRT_ClienteDTO cliente = dataAccess.PRT_Cliente.Where(w => w.Codigo == pedido.CodigoCliente).FirstOrDefault();
                                // Product codes 1, 2 and 3 map to fixed descriptions, and any
                                // other code maps to "Não definido". Amounts are formatted with
                                // the current culture and every comma is then replaced by a dot,
                                // so 19,92 is sent as "19.92".
                                IEnumerable<Rennerio.Web.API.Classes.Auxiliares.item> itens = lstItemPedidos.Select(s => new Classes.Auxiliares.item()
                                {
                                    id = s.CodigoProduto.ToString(),
                                    description = s.CodigoProduto == 1 ? "TAG de proximidade" : s.CodigoProduto == 2 ? "Controle remoto 3 btn" : s.CodigoProduto == 3 ? "Controle remoto 4 btn" : "Não definido",
                                    quantity = s.QuantidadeProduto.ToString(),
                                    amount = s.ValorUnidade.ToString().Replace(",", ".")
                                }
                                );
                                // The address comes from the client record, with the apartment
                                // number as complement. The phone is cut by position: "(11)
                                // 98765-4321" gives area code "11" from characters 1 and 2, and
                                // number "987654321" from character 5 onward with the dash
                                // removed. A phone shorter than five characters throws.
                                var checkout = new Classes.Auxiliares.checkout()
                                {
                                    currency = "BRL",
                                    items = itens.ToArray(),
                                    reference = pedido.Codigo.ToString(),
                                    shipping = new Classes.Auxiliares.shipping()
                                    {
                                        type = "3",
                                        cost = pedido.ValorFrete.ToString().Replace(",", "."),
                                        addressRequired = "False",
                                        address = new Classes.Auxiliares.address()
                                        {
                                            country = "BRA",
                                            state = cliente.UF,
                                            city = cliente.Cidade,
                                            district = cliente.Bairro,
                                            postalCode = cliente.CEP,
                                            street = cliente.Logradouro,
                                            number = cliente.Numero,
                                            complement = NumeroApartamento
                                        }
                                    },
                                    sender = new Classes.Auxiliares.sender()
                                    {
                                        name = pNome,
                                        email = pEmail,
                                        phone = new Classes.Auxiliares.phone()
                                        {
                                            areaCode = pTelefone.Substring(1, 2),
                                            number = pTelefone.Substring(5).Replace("-", "")
                                        },
                                        documents = new Classes.Auxiliares.document[]
                                        {
                                            new Classes.Auxiliares.document
                                            {
                                                // The CPF is stripped of dots and dashes and
                                                // trimmed, so "123.456.789-09" is sent as
                                                // "12345678909".
                                                type="CPF",
                                                value=pCPF.Replace(".","").Replace("-","").Trim()
                                            }
                                        }
                                    },
                                    redirectURL = "https://portal.store.example/"
                                };
                                // The credentials travel in the query string, and the checkout
                                // object is serialized as the XML request body.
                                var clients = new RestClient();
                                var request = new RestRequest("https://ws.pagseguro.uol.com.br/v2/checkout?email=" + parametro.PagSeguroEmail + "&token=" + parametro.PagSeguroToken, Method.POST, RestSharpDataFormat.Xml);
                                request.AddHeader("Accept", "application/xml; charset=ISO-8859-1");
                                request.AddXmlBody(checkout);
                                var response = clients.Execute(request);
                                if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                                {
                                    // On a 200 reply the XML is deserialized and its code is
                                    // appended to the payment page URL. The link is saved on the
                                    // order before it is returned, so later reads of PTL_Pedido
                                    // see it.
                                    var retorno = DefaultController.DeserealizarXML<Rennerio.Web.API.Classes.Auxiliares.checkoutRetorno>(response.Content);
                                    pedido.LinkPagamento = "https://pagseguro.uol.com.br/v2/checkout/payment.html?code=" + retorno.code;
                                    dataAccess.PTL_Pedido.Update(pedido);
                                    dataAccess.SaveChanges();
                                    return pedido.LinkPagamento;
                                }
                                else if (response != null && response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                                {
                                    return "Erro ao gerar: " + response.Content;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Reached on a token mismatch, a missing order, an order with no items, a null
            // response, or any status other than 200 or 400.
            return "Erro ao gerar";
        }
        /// <summary>
        /// Returns a fixed three-item catalog built in code rather than read from the database.
        /// Which catalog is returned depends on whether the configured mail user contains a given
        /// text, so codes 1, 2 and 3 carry different prices, texts and images per configuration. A
        /// wrong token returns null.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PTL_ProdutoDTO[] RetornaProdutosLoja(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                {
                    var parametro = dataAccess.ADM_Parametro.FirstOrDefault();
                    if (TokenSindico == pToken)
                    {
                        // The key is still parsed here although the catalog ignores the client, so
                        // a malformed key makes this call throw.
                        CarregaClienteApartamento(pChaveUsuario);
                        
                        List<PTL_ProdutoDTO> lst = new List<PTL_ProdutoDTO>();
                        // A missing parameter row or a null MailUser throws here.
                        if (parametro.MailUser.Contains("caltarex"))
                        {
                            lst.Add(new PTL_ProdutoDTO()
                            {
                                Codigo = 1,
                                Descricao = "TAG de proximidade para pedestres.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "https://s3.amazonaws.com/elasticbeanstalk-us-east-1-000000000000/Loja+Portal+Imagens/Loja-Tag.png",
                                Valor = 15
                            }
                            );
                            lst.Add(new PTL_ProdutoDTO()
                            {
                                Codigo = 2,
                                Descricao = "Controle remoto de 2 botões para portão de veículos.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "https://nice.com.br/novo2017/wp-content/uploads/2017/12/inti.jpg",
                                Valor = 45
                            }
                            );
                            lst.Add(new PTL_ProdutoDTO()
                            {
                                Codigo = 3,
                                Descricao = "Controle remoto de 4 botões para portão de veículos.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "https://nice.com.br/novo2017/wp-content/uploads/2019/07/one.png",
                                Valor = 45
                            }
                            );
                        }
                        else
                        {
                            // The prices are decimal literals, so values such as 19.92 stay exact
                            // rather than being rounded as binary floating point.
                            lst.Add(new PTL_ProdutoDTO()
                            {
                                Codigo = 1,
                                Descricao = "TAG de proximidade para pedestres.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "http://portal.remotegate.example/TAG2-verso.png",
                                Valor = 19.92M
                            }
                            );
                            lst.Add(new PTL_ProdutoDTO()
                            {
                                Codigo = 2,
                                Descricao = "Controle remoto de 3 botões para portão de veículos.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "http://portal.remotegate.example/Controle.jpg",
                                Valor = 37.13M
                            }
                            );
                            lst.Add(new PTL_ProdutoDTO()
                            {
                                Codigo = 3,
                                Descricao = "Controle remoto de 4 botões para portão de veículos.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "http://portal.remotegate.example/Controle%202.jpg",
                                Valor = 39.85M
                            }
                            );
                        }
                        return lst.ToArray();
                    }

                    // Null is returned only when the token does not match.
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Lists delivery options for the store. First comes one pickup option whose name and
        /// address depend on the configured mail user, then the Correios and Motoboy options are
        /// always appended, giving three entries in all. Every DataDeEntrega is Util.DataHoraMinima
        /// as text, so no option carries a real delivery date. A wrong token returns null.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public FormaDeEnvioDTO[] RetornaFormaEnvioLoja(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                {
                    var parametro = dataAccess.ADM_Parametro.FirstOrDefault();
                    if (TokenSindico == pToken)
                    {
                        // Parsing the key here only validates it; a malformed key throws even
                        // though the options do not depend on the client.
                        CarregaClienteApartamento(pChaveUsuario);
                        List<FormaDeEnvioDTO> lst = new List<FormaDeEnvioDTO>();
                        if (parametro.MailUser.Contains("caltarex"))
                        {
                            // Both pickup branches share ID "rbDelta", price 0 and Sigla "R"; only
                            // the name and address text differ.
                            lst.Add(new FormaDeEnvioDTO()
                            {
                                ID = "rbDelta",
                                DataDeEntrega = Util.DataHoraMinima.ToString(),
                                Preco = 0M,
                                TipoDeEnvio = "Retirar na CaltaRex",
                                Descricao = "Rua Exemplo, 100, 2º andar - Centro (Segunda à Sexta das 8h as 12h ou 13h as 17h).",
                                Sigla = "R"
                            }
                            );
                        }
                        else
                        {
                            lst.Add(new FormaDeEnvioDTO()
                            {
                                ID = "rbDelta",
                                DataDeEntrega = Util.DataHoraMinima.ToString(),
                                Preco = 0M,
                                TipoDeEnvio = "Retirar na Cyrofen",
                                Descricao = "Rua Modelo, 200 Centro (Segunda à Sexta das 10:00 às 16:00).",
                                Sigla = "R"
                            }
                            );
                        }

                        // These two options are added whichever branch ran, so their IDs, the
                        // prices 25 and 54, and the Sigla codes "C" and "L" are the same for every
                        // configuration.
                        lst.Add(new FormaDeEnvioDTO()
                        {
                            ID = "rbCorreios",
                            DataDeEntrega = Util.DataHoraMinima.ToString(),
                            Preco = 25M,
                            TipoDeEnvio = "Enviar via correios",
                            Descricao = "Entrega prevista em até 6 dias úteis.",
                            Sigla = "C"
                        }
                        );
                        lst.Add(new FormaDeEnvioDTO()
                        {
                            ID = "rbMotoboy",
                            DataDeEntrega = Util.DataHoraMinima.ToString(),
                            Preco = 54M,
                            TipoDeEnvio = "Enviar via Motoboy",
                            Descricao = "Entrega prevista para o mesmo dia para compras até 1 dia util.",
                            Sigla = "L"
                        }
                        );
                       
                        return lst.ToArray();
                    }

                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the client's biometric terminals whose Modelo contains "CONTROL" and whose
        /// Descricao contains "COLETA". A null body or a wrong token returns null. The body is not
        /// read beyond the null check.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRO_TerminalBiometricoDTO[] RetornaListaTerminaisColeta(string pToken, string pChaveUsuario, [FromBody] PRT_ResidenteDTO pResidente)
        {
            try
            {
                // The using statement is the if's only body, so a null resident never opens a
                // database context.
                if (pResidente != null)
                    using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                    {
                        if (TokenSindico == pToken)
                        {
                            CarregaClienteApartamento(pChaveUsuario);
                            List<PRO_TerminalBiometricoDTO> lstRetorno = dataAccess.PRO_TerminalBiometrico
                                .Where(w => w.CodigoCliente == CodigoCliente &&
                                w.Modelo.Contains("CONTROL") &&
                                w.Descricao.Contains("COLETA")).ToList();
                            return lstRetorno.ToArray();

                        }
                    }

                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string RetornaTokenColetaTerminalControlID(string pToken, string pChaveUsuario, [FromBody] PRO_TerminalBiometricoDTO pTerminal)
        {
            try
            {
                if (pTerminal != null)
                    using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                    {
                        if (TokenSindico == pToken)
                        {
                            CarregaClienteApartamento(pChaveUsuario);

                        }
                    }

                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns every ControlID biometric row stored for the client decoded from the key, or
        /// null on a wrong token. An empty array means the client has none.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_BiometriaControlIDDTO[] RetornaListaBiometriaCadastradas(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                {
                    if (TokenSindico == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        List<PRT_BiometriaControlIDDTO> lstRetorno = dataAccess.PRT_BiometriaControlID.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                        return lstRetorno.ToArray();

                    }
                }

                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up a single user by numeric code, and no user key is parsed, so the lookup uses
        /// the code alone. A non-numeric pCodigo throws a FormatException. An unknown code returns
        /// null, the same as a wrong token.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public PRT_UTechUserDTO RetornaUsuarioQRCode(string pToken, string pCodigo)
        {
            try
            {
                using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                {
                    if (TokenSindico == pToken)
                    {

                        var retUser = dataAccess.PRT_UtechUsuario.Where(w => w.Codigo == int.Parse(pCodigo)).FirstOrDefault();

                        return retUser;

                    }
                }

                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Does the same lookup as RetornaUsuarioQRCode but on PRT_ChaveVirtual. It matches Codigo
        /// only, returns null when there is no match or on a wrong token, and throws a
        /// FormatException for a non-numeric code.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public PRT_ChaveVirtualDTO RetornaUsuarioChaveVirtual(string pToken, string pCodigo)
        {
            try
            {
                using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                {
                    if (TokenSindico == pToken)
                    {

                        var retUser = dataAccess.PRT_ChaveVirtual.Where(w => w.Codigo == int.Parse(pCodigo)).FirstOrDefault();

                        return retUser;

                    }
                }

                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Records an event for the caller's client and apartment, with pInformacao as its log
        /// text, and returns true once it is saved. A wrong token returns false and saves nothing.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pInformacao}/")]
        public bool EventoGenerico(string pToken, string pChaveUsuario, string pInformacao)
        {
            try
            {
                using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                {
                    if (TokenSindico == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        PRT_EventoDTO eventoGerado = new PRT_EventoDTO();
                        eventoGerado.BateriaDispositivo = "OK";
                        eventoGerado.Bloqueado = false;
                        eventoGerado.CodigoCliente = CodigoCliente;
                        eventoGerado.CodigoPlaca = 0;
                        eventoGerado.CodigoSetor = 0;
                        eventoGerado.ContactID = "G110";
                        eventoGerado.DataHoraChegada = DateTime.Now;
                        // Arrival and generation share a single DateTime.Now reading, so the two
                        // timestamps are identical.
                        eventoGerado.DataHoraGerouEvento = eventoGerado.DataHoraChegada;
                        // Closure and attendance times are set to Util.DataHoraMinima instead of a
                        // real time.
                        eventoGerado.DataHoraFechamento = Util.DataHoraMinima;
                        eventoGerado.DataHoraAtendimento = Util.DataHoraMinima;
                        eventoGerado.InfoLOG = pInformacao;
                        eventoGerado.NomeUsuario = "";
                        eventoGerado.NumeroLeitora = 0;
                        eventoGerado.NumeroTelefone = "";
                        eventoGerado.Observacoes = "API";
                        eventoGerado.ResponsavelDispositivo = "";
                        eventoGerado.SerialDispositivo = "";
                        eventoGerado.StatusEvento = "A";
                        eventoGerado.StatusLigacao = "";
                        eventoGerado.TipoDispositivo = "";
                        eventoGerado.NumeroApartamento = NumeroApartamento;
                        dataAccess.PRT_Evento.Add(eventoGerado);
                        dataAccess.SaveChanges();
                        return true;

                    }
                }

                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sends an SMS through SendPulse in two steps: it obtains an OAuth access token, then
        /// posts an automation event carrying the number and text with that token. The token is
        /// read from RouteData because it appears in the route but is not a method parameter.
        /// Success depends only on the reply text containing "true". A wrong token returns null.
        /// Any exception, including a login reply without access_token, returns "Falhou o envio".
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pNumero}/{pMensagem}/")]
        public string EnviarMensagemSMS(string pNumero, string pMensagem)
        {
            string retorno = "Falhou o envio";
            try
            {
                if (TokenSindico != (string)RouteData.Values["pToken"])
                {
                    return null;
                }
                
                //carrega autenticação
                client = new RestClient("https://api.sendpulse.com/oauth/access_token");
                request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                // The login body is a newly built LoginSendPulse serialized to JSON.
                request.AddParameter("application/json", JsonConvert.SerializeObject(new LoginSendPulse()), ParameterType.RequestBody);
                response = client.Execute(request);
                // A reply that deserializes to null skips sending and returns the failure text. A
                // reply without access_token throws on Length and lands in the catch.
                RetornoLoginSendPulse resultSendPulse = JsonConvert.DeserializeObject<RetornoLoginSendPulse>(response.Content);
                if (resultSendPulse != null && resultSendPulse.access_token.Length > 0)
                {
                    //envia mensagem
                    AutomacaoEnvio envio = new AutomacaoEnvio();
                    envio.email = "notificacoes@store.example";
                    // The number gets Brazil's +55 country code, so "11987654321" becomes
                    // "+5511987654321".
                    envio.phone = "+55" + pNumero;
                    envio.text = pMensagem;
                    // client, request and response are controller fields, so this step overwrites
                    // the values set by the login step.
                    client = new RestClient("https://events.sendpulse.com/events/id/YOUR_EVENT_ID/YOUR_EVENT_NUMBER");
                    request = new RestRequest(Method.POST);
                    request.AddHeader("content-type", "application/json");
                    // The Authorization header joins token_type and access_token with a space, for
                    // example "Bearer abc".
                    request.AddHeader("Authorization", resultSendPulse.token_type + " " + resultSendPulse.access_token);
                    request.AddParameter("application/json", JsonConvert.SerializeObject(envio), ParameterType.RequestBody);
                    response = client.Execute(request);
                    if (response.Content.ToString().Contains("true"))
                    {
                        retorno = "Enviado com sucesso";
                    }
                }
            }
            catch
            {
                retorno = "Falhou o envio";
            }
            return retorno;
        }
        /// <summary>
        /// Posts to pUrl + pMetodo with HTTP Basic authentication, built as the Base64 of the ASCII
        /// bytes of pBasicAutenticacao, so "user:pass" becomes "dXNlcjpwYXNz". With a payload, the
        /// object is sent as UTF-8 JSON with ISO dates; without one, the POST has no body. Both
        /// paths block on .Result until the reply arrives.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private static void RetornoStringClasseAutomatico(string pUrl, string pMetodo, string pBasicAutenticacao, object pClasse)
        {
            // Expect100Continue is a static, process-wide ServicePointManager setting, so clearing
            // it here is not limited to this call.
            System.Net.ServicePointManager.Expect100Continue = false;
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {

                    var url = pUrl + pMetodo;
                    var bytes = Encoding.ASCII.GetBytes(pBasicAutenticacao);
                    var autenticacao = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(bytes));
                    httpClient.DefaultRequestHeaders.Authorization = autenticacao;
                    if (pClasse != null)
                    {
                        var configuration = new JsonSerializerSettings
                        {
                            DateFormatHandling = DateFormatHandling.IsoDateFormat
                        };
                        var json = JsonConvert.SerializeObject(pClasse, configuration);
                        httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        var content = new StringContent(json, Encoding.UTF8, "application/json");
                        HttpResponseMessage response = httpClient.PostAsync(url, content).Result;
                        string retorno = "";
                        if (response.IsSuccessStatusCode)
                        {
                           retorno = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        }
                    }
                    else
                    {
                        HttpResponseMessage response = httpClient.PostAsync(url, null).Result;
                        string retorno = "";
                        if (response.IsSuccessStatusCode)
                        {
                            retorno = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        }
                    }
                }
            }
            catch (HttpRequestException httpRequestException)
            {
                throw httpRequestException;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Private variant of the SMS send for use inside the controller. It uses the same two
        /// SendPulse steps and the same success test, but has no token check and passes the number
        /// as given, so the caller must include any country prefix.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private string EnviarMensagemSMS(string pNome, string pNumero, string pMensagem)
        {
            string retorno = "Falhou o envio";
            try
            {
                //carrega autenticação
                client = new RestClient("https://api.sendpulse.com/oauth/access_token");
                request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                request.AddParameter("application/json", JsonConvert.SerializeObject(new LoginSendPulse()), ParameterType.RequestBody);
                response = client.Execute(request);
                RetornoLoginSendPulse resultSendPulse = JsonConvert.DeserializeObject<RetornoLoginSendPulse>(response.Content);
                if (resultSendPulse != null && resultSendPulse.access_token.Length > 0)
                {
                    //envia mensagem
                    AutomacaoEnvio envio = new AutomacaoEnvio();
                    envio.email = "notificacoes@store.example";
                    envio.phone = pNumero;
                    envio.text = pMensagem;
                    client = new RestClient("https://events.sendpulse.com/events/id/YOUR_EVENT_ID/YOUR_EVENT_NUMBER");
                    request = new RestRequest(Method.POST);
                    request.AddHeader("content-type", "application/json");
                    request.AddHeader("Authorization", resultSendPulse.token_type + " " + resultSendPulse.access_token);
                    request.AddParameter("application/json", JsonConvert.SerializeObject(envio), ParameterType.RequestBody);
                    response = client.Execute(request);
                    if (response.Content.ToString().Contains("true"))
                    {
                        retorno = "Enviado com sucesso";
                    }
                }
            }
            catch
            {
                retorno = "Falhou o envio";
            }
            return retorno;
        }
        /// <summary>
        /// Writes one ADM_LOG row in its own DataAccess context. Module, user, screen and
        /// observation are upper-cased, and the observation gets the timestamp in the current
        /// culture's short date and long time plus the server's machine name, so "login" becomes
        /// "LOGIN (date - time) - PC NAME: host". A null module, user, screen or observation throws
        /// before the try.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private bool SalvarLog(string pModulo, string pUsuario, DateTime pDataHora, string pTela, string pObservacao, string pPC = "", string pAntes = "", string pDepois = "")
        {
            bool result = false;
            ADM_LOGDTO ADM_LOG = new ADM_LOGDTO();

            ADM_LOG.Codigo = 0;
            ADM_LOG.Modulo = pModulo.ToUpper();
            ADM_LOG.NomeUsuario = pUsuario.ToUpper();
            ADM_LOG.DataHora = pDataHora;
            ADM_LOG.NomeTela = pTela.ToUpper();
            ADM_LOG.Observacao = pObservacao.ToUpper() + " (" + pDataHora.ToShortDateString() + " - " + pDataHora.ToLongTimeString() + ")" + " - PC NAME: " + Environment.MachineName;
            ADM_LOG.PC = pPC;
            ADM_LOG.Antes = pAntes;
            ADM_LOG.Depois = pDepois;
            try
            {
                using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                {
                    dataAccess.Add(ADM_LOG);
                    dataAccess.SaveChanges();
                }
                result = true;
            }
            catch (Exception ex)
            {
                // Any save failure is rethrown, so a caller sees either true or an exception.
                result = false;
                throw ex;
            }

            return result;
        }

    }
}
