/*
 * Serves the store and onboarding endpoints of the mobile controller: access-request e-mails, the
 * client's store lock flag and record, saving purchase orders with their items, a fixed product
 * catalog and shipping list, PagSeguro checkout links for a saved order, and collection terminals.
 * Except for SolicitaDadosAcesso, each endpoint compares pToken with TokenLoja and then calls
 * CarregaClienteApartamento with the user key before CodigoCliente and NumeroApartamento are read.
 * A mismatched token ends with a default result: null, true for the lock flag, or the text "Erro
 * ao gerar" for the charge methods. Each request opens its own DataAccess context in a using
 * block, and the first ADM_Parametro row supplies mail settings and, for one charge method,
 * payment credentials. The charge methods read an order and the items that CadastrarPedidoCompra
 * stored under its code, and every caught exception is rethrown.
 */
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.Web.API.Classes.Auxiliares.Mobile.Loja;
using Rennerio.API.DataAccess;
using Rennerio.API.Framework;
using Rennerio.Classes;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using Uol.PagSeguro.Domain;
using Uol.PagSeguro.Exception;
using Uol.PagSeguro.Resources;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Sends the access request by e-mail and then stores it as an APT_Usuario row; no token is
        /// checked. The e-mail goes first, so an SMTP failure skips the insert and the exception
        /// reaches the caller, while a send that succeeds followed by a failed save leaves an
        /// e-mail with no stored request.
        /// </summary>
        [HttpPost]
        public Boolean SolicitaDadosAcesso([FromBody] DadosPrimeiroAcesso pDados)
        {
            Boolean vRetorno = false;

            try
            {
                // Plain-text body built by concatenation; a null field simply contributes empty
                // text.
                string vBody = " Nome condominio: " + pDados.NomeCondominio +
                                Environment.NewLine + Environment.NewLine +
                                " Numero unidade: " + pDados.NumeroUnidade +
                                Environment.NewLine + "Nome: " + pDados.Nome +
                                Environment.NewLine + " Email: " + pDados.Email +
                                Environment.NewLine + " Telefone: " + pDados.Telefone +
                                Environment.NewLine + Environment.NewLine +
                                Environment.NewLine + "As informações estão sendo verificadas, aguarde até o recebimento no seu e-mail do usuário e senha para acesso ao Portal do Cliente." +
                                "";

                using (DataAccess.DataAccess vBanco = new DataAccess.DataAccess())
                {
                    // Only the first parameter row is used; if the table is empty this is null and
                    // building the message throws NullReferenceException.
                    ADM_ParametroDTO vParametroEmail = vBanco.ADM_Parametro.FirstOrDefault();

                    //Configuração de e-mail de destino.
                    MailMessage vMensagem = new MailMessage(vParametroEmail.MailUser, vParametroEmail.EmailsAlerta, "Solicitação de dados de acesso pelo app ou portal", vBody);
                    // The applicant's own address is added as a further recipient, so the
                    // applicant gets the same text as the alert addresses.
                    vMensagem.To.Add(pDados.Email);

                    //Configuração do SMTP.
                    using (var cliente = new SmtpClient(vParametroEmail.MailHost, Convert.ToInt32(vParametroEmail.MailPort)))
                    {
                        cliente.UseDefaultCredentials = vParametroEmail.MailDefaultConfig;
                        cliente.EnableSsl = vParametroEmail.MailSSL;
                        cliente.DeliveryMethod = SmtpDeliveryMethod.Network;
                        cliente.Credentials = new System.Net.NetworkCredential(vParametroEmail.MailUser, vParametroEmail.MailPass);
                        cliente.Send(vMensagem);
                    }

                    // The condominium name is stored in Cliente and the unit number in Observacao,
                    // with Solicitacao set to true on the new row.
                    APT_UsuarioDTO vUsuario = new APT_UsuarioDTO();
                    vUsuario.Solicitacao = true;
                    vUsuario.Nome = pDados.Nome;
                    vUsuario.Email = pDados.Email;
                    vUsuario.Telefone = pDados.Telefone;
                    vUsuario.Cliente = pDados.NomeCondominio;
                    vUsuario.Observacao = pDados.NumeroUnidade;
                    vBanco.APT_Usuario.Add(vUsuario);
                    vBanco.SaveChanges();
                }

                vRetorno = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return vRetorno;
        }

        /// <summary>
        /// Returns the client's BloqueiaLojaPortal flag. A wrong token yields true, so the store
        /// reads as blocked; if no PRT_Cliente row matches CodigoCliente, FirstOrDefault gives null
        /// and reading the flag throws.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public Boolean RetornaLojaStatusBloqueada(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess vBanco = new DataAccess.DataAccess())
                {
                    if (TokenLoja == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        return vBanco.PRT_Cliente.Where(w => w.Codigo == CodigoCliente).FirstOrDefault().BloqueiaLojaPortal;
                    }
                    else { return true; }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the whole client row for the user key, or null when the token differs or no row
        /// matches.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_ClienteDTO RetornaClientePorChave(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess vBanco = new DataAccess.DataAccess())
                {
                    if (TokenLoja == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        return vBanco.PRT_Cliente.Where(w => w.Codigo == CodigoCliente).FirstOrDefault();
                    }
                    else { return null; }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves an order for the client resolved from the key. A positive Codigo means an existing
        /// order, which is updated and returned; otherwise the order is inserted and its items are
        /// stored in a second save.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PTL_PedidoDTO CadastrarPedidoCompra(string pToken, string pChaveUsuario, [FromBody] PTL_PedidoDTO pPedido)
        {
            try
            {
                using (DataAccess.DataAccess vBanco = new DataAccess.DataAccess())
                {
                    if (TokenLoja == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        // The client code from the key replaces any CodigoCliente sent in the
                        // body.
                        pPedido.CodigoCliente = CodigoCliente;

                        if (pPedido.Codigo > 0)
                        {
                            // Update path: only the order row is saved; Itens and Auxiliar are not
                            // written to PTL_ItemPedido here.
                            vBanco.PTL_Pedido.Update(pPedido);
                            vBanco.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", CodigoCliente, NumeroApartamento), "Pedido de compra", pPedido);
                            vBanco.SaveChanges();

                            return pPedido;
                        }

                        vBanco.PTL_Pedido.Add(pPedido);
                        vBanco.GravarLog(string.Format("Cliente: {0} Unidade: {1} - Salvou", CodigoCliente, NumeroApartamento), "Pedido de compra", pPedido);
                        vBanco.SaveChanges();

                        // Items are linked only when Codigo is positive after the insert; if it is
                        // still zero, no items are stored and the order is returned as it is.
                        if (pPedido.Codigo > 0)
                        {
                            // Auxiliar, when non-empty, is parsed as a JSON array of
                            // PTL_ItemPedidoDTO and replaces whatever Itens held; when it is null
                            // or empty, Itens from the body is used and must not be null, or the
                            // loop below throws.
                            if (pPedido.Auxiliar != null && pPedido.Auxiliar.Length > 0)
                                pPedido.Itens = JsonConvert.DeserializeObject<PTL_ItemPedidoDTO[]>(pPedido.Auxiliar).ToList();

                            // Each item gets the order code, which is how both charge methods
                            // later find the items through CodigoPedido.
                            foreach (PTL_ItemPedidoDTO vItem in pPedido.Itens)
                                vItem.CodigoPedido = pPedido.Codigo;

                            vBanco.PTL_ItemPedido.AddRange(pPedido.Itens.ToArray());
                            vBanco.SaveChanges();
                        }

                        return pPedido;
                    }
                    else { return null; }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the charge with the PagSeguro library, registers it, stores the returned URL as
        /// LinkPagamento and returns it. The result is "Erro ao gerar" when the token differs, the
        /// order is not the client's, it has no items or the client row is missing. A
        /// PagSeguroServiceException leads to an alert e-mail and removal of the order.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoPedido}/{pNome}/{pEmail}/{pCPF}/{pTelefone}/")]
        public string GerarCobrancaPagSeguro2(string pToken, string pChaveUsuario, string pCodigoPedido, string pNome, string pEmail, string pCPF, string pTelefone)
        {
            try
            {
                using (DataAccess.DataAccess vBanco = new DataAccess.DataAccess())
                {
                    // Read before the token check because the error path below needs the mail
                    // settings.
                    ADM_ParametroDTO vParametroEmail = vBanco.ADM_Parametro.FirstOrDefault();

                    if (TokenLoja == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // Filtering on CodigoCliente as well means an order code that belongs to
                        // another client finds nothing and ends with the default error text.
                        PTL_PedidoDTO vPedido = vBanco.PTL_Pedido.Where(w => w.Codigo == Convert.ToInt32(pCodigoPedido) && w.CodigoCliente == CodigoCliente).FirstOrDefault();
                        if (vPedido != null)
                        {
                            List<PTL_ItemPedidoDTO> vListaItem = vBanco.PTL_ItemPedido.Where(w => w.CodigoPedido == vPedido.Codigo).ToList();
                            if (vListaItem != null && vListaItem.Count > 0)
                            {
                                // The library takes its settings from this fixed XML file path on
                                // the server.
                                PagSeguroConfiguration.UrlXmlConfiguration = "C:/Configuration/PagSeguroConfig.xml";
                                // Definindo o ambiente para o servico
                                Boolean isSandbox = false;
                                // false selects the production environment rather than the
                                // sandbox.
                                EnvironmentConfiguration.ChangeEnvironment(isSandbox);

                                // Instaciando uma requisição de pagamento
                                PaymentRequest paymentRequest = new PaymentRequest();

                                paymentRequest.Currency = "BRL";

                                // One library Item per stored item; the unit price is the
                                // ValorUnidade saved with the order, not the catalog price.
                                foreach (PTL_ItemPedidoDTO vItem in vListaItem)
                                {
                                    string vDescricaoProduto = "";

                                    // Descriptions follow product codes 1 to 3 of
                                    // RetornaProdutosLoja; any other code is sent as "Não
                                    // definido".
                                    switch (vItem.CodigoProduto)
                                    {
                                        case 1:
                                            vDescricaoProduto = "TAG de proximidade";
                                            break;
                                        case 2:
                                            vDescricaoProduto = "Controle remoto 3 btn";
                                            break;
                                        case 3:
                                            vDescricaoProduto = "Controle remoto 4 btn";
                                            break;
                                        default:
                                            vDescricaoProduto = "Não definido";
                                            break;
                                    }

                                    // The item id is the product code padded to four digits, e.g.
                                    // 2 becomes "0002".
                                    paymentRequest.Items.Add(new Uol.PagSeguro.Domain.Item(vItem.CodigoProduto.ToString("0000"), vDescricaoProduto, vItem.QuantidadeProduto, vItem.ValorUnidade));
                                }

                                // Referencia (código do pedido que será pago)
                                paymentRequest.Reference = vPedido.Codigo.ToString();

                                // Frete
                                paymentRequest.Shipping = new Shipping();
                                paymentRequest.Shipping.ShippingType = 3;
                                paymentRequest.Shipping.Cost = vPedido.ValorFrete;

                                PRT_ClienteDTO vCliente = vBanco.PRT_Cliente.Where(w => w.Codigo == vPedido.CodigoCliente).FirstOrDefault();
                                // Without a client row no sender or address is set, nothing is
                                // registered and the method falls through to the default error
                                // text.
                                if (vCliente != null)
                                {
                                    paymentRequest.Shipping.Address = new Uol.PagSeguro.Domain.Address("BRA",
                                                                                            vCliente.UF,
                                                                                            vCliente.Cidade,
                                                                                            vCliente.Bairro,
                                                                                            vCliente.CEP,
                                                                                            vCliente.Logradouro,
                                                                                            vCliente.Numero,
                                                                                            NumeroApartamento
                                                                                         );

                                    // Phone parsing expects the mask "(AA) NNNNN-NNNN": for "(11)
                                    // 98765-4321" the area code is "11" (indexes 1 and 2) and the
                                    // number is "987654321" (from index 5, hyphen removed). A
                                    // string shorter than five characters throws
                                    // ArgumentOutOfRangeException, which is rethrown.
                                    paymentRequest.Sender = new Sender(
                                        pNome,
                                        pEmail,
                                        new Phone(pTelefone.Substring(1, 2), pTelefone.Substring(5).Replace("-", ""))
                                    );

                                    // Here the CPF is only trimmed, so dots and hyphens are sent
                                    // as typed.
                                    SenderDocument vDocumento = new SenderDocument(Documents.GetDocumentByType("CPF"), pCPF.Trim());
                                    paymentRequest.Sender.Documents.Add(vDocumento);

                                    // Informando a URL para onde o cliente será redirecionado (com o código da transação) ao finalizar o pagamento.
                                    paymentRequest.RedirectUri = new Uri("https://www.portal-cliente.example");

                                    List<string> opcoes = new List<string>();
                                    opcoes.Add("BOLETO");
                                    paymentRequest.AcceptPaymentMethodConfig("CREDIT_CARD",
                                            opcoes);

                                    // Excluindo metodos de pagamento
                                    List<string> opcoes2 = new List<string>();
                                    opcoes2.Add("AVISTA");
                                    paymentRequest.ExcludePaymentMethodConfig("DEPOSIT",
                                            opcoes2);

                                    // Submetendo a própria requisição de pagamento, e recebendo um redirecionamento do PagSeguro em resposta
                                    try
                                    {
                                        // Credenciais do vendedor (e-mail e token)
                                        AccountCredentials credentials = new AccountCredentials("vendas@portal-cliente.example", "PAGSEGURO_TOKEN");

                                        // Register submits the request and returns the checkout
                                        // URL; errors reported by the service arrive as
                                        // PagSeguroServiceException and are handled below, while
                                        // any other exception goes to the outer catch.
                                        Uri response = paymentRequest.Register(credentials);

                                        // Redirecionando para a página do PagSeguro
                                        vPedido.LinkPagamento = response.ToString();
                                        vBanco.PTL_Pedido.Update(vPedido);
                                        vBanco.SaveChanges();

                                        return vPedido.LinkPagamento;
                                    }
                                    catch (PagSeguroServiceException vErro)
                                    {
                                        // The alert text holds the user name, client code,
                                        // apartment and the exception message, followed by each
                                        // ServiceError message on its own line.
                                        string vMensagem = "Usuario: " + pNome + Environment.NewLine +
                                            "Codigo cliente: " + CodigoCliente + Environment.NewLine +
                                            "Numero apartamento: " + NumeroApartamento + Environment.NewLine +
                                            "Erro geração do pedido: " + vErro.Message + Environment.NewLine;

                                        foreach (ServiceError item in vErro.Errors)
                                        {
                                            vMensagem += Environment.NewLine + item.Message;
                                        }
                                        //Configuração de e-mail de destino.
                                        MailMessage vEmail = new MailMessage(vParametroEmail.MailUser,
                                                                            vParametroEmail.EmailsAlerta,
                                                                            "Pagamento",
                                                                            vMensagem);
                                        vEmail.IsBodyHtml = true;

                                        //Configuração do SMTP.
                                        using (var cliente = new SmtpClient(vParametroEmail.MailHost, Convert.ToInt32(vParametroEmail.MailPort)))
                                        {
                                            cliente.UseDefaultCredentials = vParametroEmail.MailDefaultConfig;
                                            cliente.EnableSsl = vParametroEmail.MailSSL;
                                            cliente.DeliveryMethod = SmtpDeliveryMethod.Network;
                                            cliente.Credentials = new System.Net.NetworkCredential(vParametroEmail.MailUser, vParametroEmail.MailPass);

                                            cliente.Send(vEmail);
                                        }

                                        // The order row is removed, so that code can no longer be
                                        // charged, and the method returns the default error text.
                                        // If the alert e-mail fails, its exception leaves before
                                        // this removal and the order is kept.
                                        vBanco.PTL_Pedido.Remove(vPedido);
                                        vBanco.SaveChanges();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return "Erro ao gerar";
        }

        /// <summary>
        /// Same lookup rules as GerarCobrancaPagSeguro2, but the checkout is built as XML and
        /// posted with RestSharp, using PagSeguroEmail and PagSeguroToken from the parameter row.
        /// HTTP 200 stores and returns a payment link built from the returned code, 400 returns
        /// "Erro ao gerar: " plus the response body, and any other status or failed lookup returns
        /// "Erro ao gerar".
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoPedido}/{pNome}/{pEmail}/{pCPF}/{pTelefone}/")]
        public string GerarCobrancaPagSeguro(string pToken, string pChaveUsuario, string pCodigoPedido, string pNome, string pEmail, string pCPF, string pTelefone)
        {
            try
            {
                using (DataAccess.DataAccess vBanco = new DataAccess.DataAccess())
                {
                    ADM_ParametroDTO vParametroEmail = vBanco.ADM_Parametro.FirstOrDefault();

                    if (TokenLoja == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        PTL_PedidoDTO vPedido = vBanco.PTL_Pedido.Where(w => w.Codigo == Convert.ToInt32(pCodigoPedido) && w.CodigoCliente == CodigoCliente).FirstOrDefault();
                        if (vPedido != null)
                        {
                            List<PTL_ItemPedidoDTO> vListaItem = vBanco.PTL_ItemPedido.Where(w => w.CodigoPedido == vPedido.Codigo).ToList();
                            if (vListaItem != null && vListaItem.Count > 0)
                            {
                                // vCliente must exist: its fields are read directly when the
                                // address is built below, so a missing row throws
                                // NullReferenceException, which is rethrown.
                                PRT_ClienteDTO vCliente = vBanco.PRT_Cliente.Where(w => w.Codigo == vPedido.CodigoCliente).FirstOrDefault();

                                // Amounts are formatted with the server culture and any comma
                                // turned into a dot, e.g. 49,90 becomes "49.90"; id and quantity
                                // are plain integer strings, without the four-digit padding of the
                                // library version. The projection runs when ToArray is called in
                                // the initializer.
                                var vListaItemTransacao = vListaItem.Select(s => new Rennerio.Web.API.Classes.Auxiliares.item
                                {
                                    id = s.CodigoProduto.ToString(),
                                    description = s.CodigoProduto == 1 ? "TAG de proximidade" : s.CodigoProduto == 2 ? "Controle remoto 3 btn" : s.CodigoProduto == 3 ? "Controle remoto 4 btn" : "Não definido",
                                    quantity = s.QuantidadeProduto.ToString(),
                                    amount = s.ValorUnidade.ToString().Replace(",", ".")
                                });

                                // The CPF has dots and hyphens removed, e.g. "111.222.333-44"
                                // becomes "11122233344"; the phone is split the same way as in the
                                // other charge method, and addressRequired is the string "False"
                                // while the address is still filled from the client row.
                                Rennerio.Web.API.Classes.Auxiliares.checkout objMessage = new Rennerio.Web.API.Classes.Auxiliares.checkout
                                {
                                    currency = "BRL",
                                    items = vListaItemTransacao.ToArray(),
                                    reference = vPedido.Codigo.ToString(),
                                    shipping = new Rennerio.Web.API.Classes.Auxiliares.shipping
                                    {
                                        type = "3",
                                        cost = vPedido.ValorFrete.ToString().Replace(",", "."),
                                        addressRequired = "False",
                                        address = new Rennerio.Web.API.Classes.Auxiliares.address
                                        {
                                            country = "BRA",
                                            state = vCliente.UF,
                                            city = vCliente.Cidade,
                                            district = vCliente.Bairro,
                                            postalCode = vCliente.CEP,
                                            street = vCliente.Logradouro,
                                            number = vCliente.Numero,
                                            complement = NumeroApartamento
                                        }
                                    },
                                    sender = new Rennerio.Web.API.Classes.Auxiliares.sender
                                    {
                                        name = pNome,
                                        email = pEmail,
                                        phone = new Rennerio.Web.API.Classes.Auxiliares.phone
                                        {
                                            areaCode = pTelefone.Substring(1, 2),
                                            number = pTelefone.Substring(5).Replace("-", "")
                                        },
                                        documents = new Rennerio.Web.API.Classes.Auxiliares.document[] { new Rennerio.Web.API.Classes.Auxiliares.document { type = "CPF", value = pCPF.Replace(".", "").Replace("-", "").Trim() } }
                                    },
                                    redirectURL = "https://portal-cliente.example/"
                                };

                                // Seller e-mail and token travel in the query string; the body is
                                // the serialized checkout object and the Accept header asks for
                                // ISO-8859-1 XML.
                                var client = new RestClient();
                                var request = new RestRequest($"https://ws.pagseguro.uol.com.br/v2/checkout?email={vParametroEmail.PagSeguroEmail}&token={vParametroEmail.PagSeguroToken}", Method.POST, DataFormat.Xml);
                                request.AddHeader("Accept", "application/xml; charset=ISO-8859-1");
                                request.AddXmlBody(objMessage);
                                var response = client.Execute(request);
                                // Any status other than 200 or 400, including a request that got
                                // no response at all, ends with the default error text.
                                if (response != null && response.StatusCode == HttpStatusCode.OK)
                                {
                                    // Only the code of the XML reply is used: it is appended to
                                    // the payment page address, saved on the order as
                                    // LinkPagamento and returned.
                                    Rennerio.Web.API.Classes.Auxiliares.checkoutRetorno vRetorno = DefaultController.DeserealizarXML<Rennerio.Web.API.Classes.Auxiliares.checkoutRetorno>(response.Content);
                                    vPedido.LinkPagamento = $"https://pagseguro.uol.com.br/v2/checkout/payment.html?code={vRetorno.code}";
                                    vBanco.PTL_Pedido.Update(vPedido);
                                    vBanco.SaveChanges();

                                    return vPedido.LinkPagamento;
                                }
                                else if (response != null && response.StatusCode == HttpStatusCode.BadRequest)
                                {
                                    return "Erro ao gerar: " + response.Content;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return "Erro ao gerar";
        }

        /// <summary>
        /// Returns a fixed catalog of three products; nothing but the parameter row comes from the
        /// database, and its MailUser decides which of two price and image sets is used. A wrong
        /// token returns null; a missing parameter row or a null MailUser throws. Codes 1 to 3
        /// match the descriptions in both charge methods, which charge the ValorUnidade saved per
        /// item rather than these values.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PTL_ProdutoDTO[] RetornaProdutosLoja(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess vBanco = new DataAccess.DataAccess())
                {
                    ADM_ParametroDTO vParametroEmail = vBanco.ADM_Parametro.FirstOrDefault();

                    if (TokenLoja == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        List<PTL_ProdutoDTO> vProduto = new List<PTL_ProdutoDTO>();

                        // The set is chosen by a case-sensitive substring test on MailUser; any
                        // other sender gets the second set.
                        if (vParametroEmail.MailUser.Contains("caltarex"))
                        {
                            vProduto.Add(new PTL_ProdutoDTO
                            {
                                Codigo = 1,
                                Descricao = "TAG de proximidade para pedestres.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "https://imagens-loja.example/Loja+Portal+Imagens/Loja-Tag.png",
                                Valor = 18M
                            });
                            vProduto.Add(new PTL_ProdutoDTO
                            {
                                Codigo = 2,
                                Descricao = "Controle remoto de 2 botões para portão de veículos.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "https://nice.com.br/novo2017/wp-content/uploads/2017/12/inti.jpg",
                                Valor = 49.90M
                            });
                            vProduto.Add(new PTL_ProdutoDTO
                            {
                                Codigo = 3,
                                Descricao = "Controle remoto de 4 botões para portão de veículos.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "https://nice.com.br/novo2017/wp-content/uploads/2019/07/one.png",
                                Valor = 49.90M
                            });
                        }
                        else
                        {
                            // Second set: the same codes and notes with other prices and images,
                            // e.g. code 1 costs 19.92 here against 18 in the first set.
                            vProduto.Add(new PTL_ProdutoDTO
                            {
                                Codigo = 1,
                                Descricao = "TAG de proximidade para pedestres.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "http://portal.loja-acesso.example/TAG2-verso.png",
                                Valor = 19.92M
                            });
                            vProduto.Add(new PTL_ProdutoDTO
                            {
                                Codigo = 2,
                                Descricao = "Controle remoto de 3 botões para portão de veículos.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "http://portal.loja-acesso.example/Controle.jpg",
                                Valor = 37.13M
                            });
                            vProduto.Add(new PTL_ProdutoDTO
                            {
                                Codigo = 3,
                                Descricao = "Controle remoto de 4 botões para portão de veículos.",
                                Observacoes = "Equipamento bloqueado para acesso.\nNecessário após a compra, solicitar ao síndico autorização para o serviço de desbloqueio remoto.",
                                Url1 = "http://portal.loja-acesso.example/Controle%202.jpg",
                                Valor = 39.85M
                            });
                        }

                        return vProduto.ToArray();
                    }
                    else { return null; }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns three shipping options in a fixed order: a free pickup entry whose text depends
        /// on the same MailUser test as the catalog, then post at 25 and courier at 54. IDs and the
        /// Sigla values R, C and L are constant, and DataDeEntrega is always Util.DataHoraMinima as
        /// text. The charge methods take freight from the order's ValorFrete, not from this list.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public FormaDeEnvioDTO[] RetornaFormaEnvioLoja(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess vBanco = new DataAccess.DataAccess())
                {
                    ADM_ParametroDTO vParametroEmail = vBanco.ADM_Parametro.FirstOrDefault();

                    if (TokenLoja == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        List<FormaDeEnvioDTO> vFormaEnvio = new List<FormaDeEnvioDTO>();

                        if (vParametroEmail.MailUser.Contains("caltarex"))
                        {
                            vFormaEnvio.Add(new FormaDeEnvioDTO
                            {
                                ID = "rbDelta",
                                DataDeEntrega = Util.DataHoraMinima.ToString(),
                                Preco = 0,
                                TipoDeEnvio = "Retirar na CaltaRex",
                                Descricao = "Rua Exemplo, 100, 2º andar - Centro (Segunda à Sexta das 8h as 12h ou 13h as 17h).",
                                Sigla = "R"
                            });
                        }
                        else
                        {
                            vFormaEnvio.Add(new FormaDeEnvioDTO
                            {
                                ID = "rbDelta",
                                DataDeEntrega = Util.DataHoraMinima.ToString(),
                                Preco = 0,
                                TipoDeEnvio = "Retirar na Haganá",
                                Descricao = "Rua Modelo, 200 Vila Exemplo (Segunda à Sexta das 10:00 às 16:00).",
                                Sigla = "R"
                            });
                        }

                        vFormaEnvio.Add(new FormaDeEnvioDTO
                        {
                            ID = "rbCorreios",
                            DataDeEntrega = Util.DataHoraMinima.ToString(),
                            Preco = 25,
                            TipoDeEnvio = "Enviar via correios",
                            Descricao = "Entrega prevista em até 6 dias úteis.",
                            Sigla = "C"
                        });

                        vFormaEnvio.Add(new FormaDeEnvioDTO
                        {
                            ID = "rbMotoboy",
                            DataDeEntrega = Util.DataHoraMinima.ToString(),
                            Preco = 54,
                            TipoDeEnvio = "Enviar via Motoboy",
                            Descricao = "Entrega prevista para o mesmo dia para compras até 1 dia util.",
                            Sigla = "L"
                        });

                        return vFormaEnvio.ToArray();
                    }
                    else { return null; }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the resolved client's biometric terminals whose Modelo contains "CONTROL" and
        /// whose Descricao contains "COLETA". The body only has to be non-null, as none of its
        /// fields is read. A null body or a wrong token returns null, while a query with no matches
        /// returns an empty array.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRO_TerminalBiometricoDTO[] RetornaListaTerminaisColeta(string pToken, string pChaveUsuario, [FromBody] PRT_ResidenteDTO pResidente)
        {
            try
            {
                if (pResidente != null)
                {
                    using (DataAccess.DataAccess vBanco = new DataAccess.DataAccess())
                    {
                        if (TokenLoja == pToken)
                        {
                            CarregaClienteApartamento(pChaveUsuario);

                            List<PRO_TerminalBiometricoDTO> vTerminalBiometrico = vBanco.PRO_TerminalBiometrico
                                .Where(w => w.CodigoCliente == CodigoCliente && w.Modelo.Contains("CONTROL") && w.Descricao.Contains("COLETA"))
                                .ToList();

                            return vTerminalBiometrico.ToArray();
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// With a non-null body and a matching token it resolves the client for the key; every path
        /// returns null.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string RetornaTokenColetaTerminalControlID(string pToken, string pChaveUsuario, [FromBody] PRO_TerminalBiometricoDTO pTerminal)
        {
            try
            {
                if (pTerminal != null)
                {
                    using (DataAccess.DataAccess vBanco = new DataAccess.DataAccess())
                    {
                        if (TokenLoja == pToken)
                        {
                            CarregaClienteApartamento(pChaveUsuario);
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
