/*
 * Handles first-access requests and the store's order flow: visitor listing for a unit, the
 * store-blocked flag, client lookup by user key, order creation or update with its items, and
 * PagSeguro checkout through the SDK. Actions guarded by TokenMural call CarregaClienteApartamento
 * first, and their queries then read the CodigoCliente and NumeroApartamento fields it sets.
 * GerarCobrancaPagSeguro2 only charges an order whose items are already stored under its code, as
 * CadastrarPedidoCompra stores them. SolicitaDadosAcesso has no token check and uses the SMTP
 * settings in ADM_Parametro.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Linq;
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Returns the unit's visitors strictly between two instants whose CodigoReferencia matches
        /// the CodigoEventoAberto of a closed event. That event must belong to the same client,
        /// have a category in categoriaVisitante, and have arrived inside the same window. The
        /// dates are parsed with the server's current culture, and an unparsable value throws. A
        /// wrong token returns null.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pDataHoraInicial}/{pDataHoraFinal}/")]
        public PRT_VisitanteDTO[] RetornaVisitantes(string pToken, string pChaveUsuario, string pDataHoraInicial, string pDataHoraFinal)
        {
            try
            {
                if (pToken == TokenMural)
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                    DateTime fim = Convert.ToDateTime(pDataHoraFinal);

                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // The closed-event condition is nested inside the visitor filter, so a
                        // visitor qualifies only if both its own time and place and a matching
                        // closed event fall in range.
                        return db.PRT_Visitante.Where(w => w.DataHora > inicio &&
                                                           w.DataHora < fim &&
                                                           w.Local == NumeroApartamento &&
                                                           db.PRT_EventoFechado.
                                                              Where(s => s.CodigoCliente == CodigoCliente &&
                                                                         categoriaVisitante.Contains(s.CategoriaEvento) &&
                                                                         s.DataHoraChegada > inicio &&
                                                                         s.DataHoraChegada < fim).Select(a => a.CodigoEventoAberto).Contains(w.CodigoReferencia)).ToArray();
                    }
                }
                return null;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Takes a first-access request with no token, mails it to the alert addresses and to the
        /// requester, then stores it as an APT_Usuario with Solicitacao set. The mail is sent
        /// before the row is added, so a failed send throws and nothing is stored. Otherwise the
        /// method returns true.
        /// </summary>
        [HttpPost]
        public bool SolicitaDadosAcesso([FromBody]DadosPrimeiroAcesso pDados)
        {
            bool ret = false;

            try
            {
                // The text ends with a notice about receiving access credentials by e-mail because
                // the requester receives this same body.
                string texto = " Nome condominio: " + pDados.NomeCondominio + Environment.NewLine + Environment.NewLine +
                         " Numero unidade: " + pDados.NumeroUnidade + Environment.NewLine +
                         "Nome: " + pDados.Nome + Environment.NewLine +
                         " Email: " + pDados.Email + Environment.NewLine +
                         " Telefone: " + pDados.Telefone + Environment.NewLine + Environment.NewLine +
                         Environment.NewLine + "As informações estão sendo verificadas, aguarde até o recebimento no seu e-mail do usuário e senha para acesso ao Portal do Cliente.";

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    ADM_ParametroDTO param = db.ADM_Parametro.FirstOrDefault();
                    System.Net.Mail.MailMessage mailMessage;

                    // The sender is the configured mail user and the first recipients are
                    // EmailsAlerta; the requester's address is then added to the same To list.
                    mailMessage = new System.Net.Mail.MailMessage(param.MailUser, param.EmailsAlerta, "Solicitação de dados de acesso pelo app ou portal", texto);
                    mailMessage.To.Add(pDados.Email);

                    // Convert.ToInt32 throws if MailPort does not hold a numeric value.
                    using (System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient(param.MailHost, Convert.ToInt32(param.MailPort)))
                    {
                        smtpClient.UseDefaultCredentials = param.MailDefaultConfig;
                        smtpClient.EnableSsl = param.MailSSL;
                        smtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                        smtpClient.Credentials = new System.Net.NetworkCredential(param.MailUser, param.MailPass);
                        smtpClient.Send(mailMessage);
                    }

                    var dados           = new APT_UsuarioDTO();
                    dados.Solicitacao   = true;
                    dados.Nome          = pDados.Nome;
                    dados.Email         = pDados.Email;
                    dados.Telefone      = pDados.Telefone;
                    dados.Cliente       = pDados.NomeCondominio;
                    // The unit number is kept in Observacao and the condominium name in Cliente.
                    dados.Observacao    = pDados.NumeroUnidade;

                    db.APT_Usuario.Add(dados);
                    db.SaveChanges();
                }

                ret = true;
            }
            catch (Exception er)
            {
                throw er;
            }

            return ret;
        }

        /// <summary>
        /// Returns the client's BloqueiaLojaPortal flag. A wrong token returns true, so a failed
        /// check reads as blocked. A key with no matching client throws on the null record.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public bool RetornaLojaStatusBloqueada(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenMural)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        PRT_ClienteDTO cliente = db.PRT_Cliente.Where(w=> w.Codigo == CodigoCliente).FirstOrDefault();
                        return cliente.BloqueiaLojaPortal;
                    }

                    return true;
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Returns the client record decoded from the key, or null if there is none or the token is
        /// wrong.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_ClienteDTO RetornaClientePorChave(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenMural)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        return db.PRT_Cliente.Where(w => w.Codigo == CodigoCliente).FirstOrDefault();
                    }

                    return null;
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Saves an order for the client decoded from the key, overriding any CodigoCliente sent in
        /// the body. A positive Codigo updates the existing order and returns it. Otherwise the
        /// order is added, and once the save gives it a positive Codigo, its items are attached and
        /// stored in a second save.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PTL_PedidoDTO CadastrarPedidoCompra(string pToken, string pChaveUsuario, [FromBody] PTL_PedidoDTO pPedido)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenMural)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        pPedido.CodigoCliente = CodigoCliente;

                        if (pPedido.Codigo > 0)
                        {
                            db.PTL_Pedido.Update(pPedido);
                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Pedido de compra", pPedido);
                            db.SaveChanges();

                            return pPedido;
                        }
                        else
                        {
                            db.PTL_Pedido.Add(pPedido);
                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - Salvou", "Pedido de compra", pPedido);
                            db.SaveChanges();

                            if (pPedido.Codigo > 0)
                            {
                                // Items may arrive as a JSON array in Auxiliar, which then
                                // replaces Itens, so [{"CodigoProduto":1,"QuantidadeProduto":2}]
                                // yields one item. With Auxiliar empty and Itens null, the loop
                                // throws after the order row is already saved.
                                if (pPedido.Auxiliar != null && pPedido.Auxiliar.Length > 0)
                                    pPedido.Itens = JsonConvert.DeserializeObject<PTL_ItemPedidoDTO[]>(pPedido.Auxiliar).ToList();

                                foreach (var item in pPedido.Itens)
                                {
                                    // Each item takes the new order's code, which is how
                                    // GerarCobrancaPagSeguro2 later finds them by CodigoPedido.
                                    item.CodigoPedido = pPedido.Codigo;
                                }

                                db.PTL_ItemPedido.AddRange(pPedido.Itens.ToArray());
                                db.SaveChanges();
                            }

                            return pPedido;
                        }
                    }
                    return null;
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Charges a stored order through the PagSeguro SDK. It loads the SDK configuration file,
        /// selects production, and builds a payment request from the items, client address and
        /// sender data. It then registers the request and saves the returned URL on the order. If
        /// the gateway rejects it, the details are mailed to the alert addresses and the order is
        /// deleted. A wrong token, a missing order, items or client, or a rejection ends in "Erro
        /// ao gerar".
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoPedido}/{pNome}/{pEmail}/{pCPF}/{pTelefone}/")]
        public string GerarCobrancaPagSeguro2(string pToken, string pChaveUsuario, string pCodigoPedido, string pNome, string pEmail, string pCPF, string pTelefone)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    ADM_ParametroDTO param = db.ADM_Parametro.FirstOrDefault();

                    if (pToken == TokenMural)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        var pedido = db.PTL_Pedido.Where(w => w.Codigo == Convert.ToInt32(pCodigoPedido) &&
                                                              w.CodigoCliente == CodigoCliente).FirstOrDefault();

                        if (pedido != null)
                        {
                            var itens = db.PTL_ItemPedido.Where(w=> w.CodigoPedido == pedido.Codigo).ToList();

                            if (itens != null && itens.Count > 0)
                            {
                                Uol.PagSeguro.Resources.PagSeguroConfiguration.UrlXmlConfiguration = "C:/Configuration/PagSeguroConfig.xml";

                                bool IsSandbox = false;
                                Uol.PagSeguro.Resources.EnvironmentConfiguration.ChangeEnvironment(IsSandbox);

                                Uol.PagSeguro.Domain.PaymentRequest request = new Uol.PagSeguro.Domain.PaymentRequest();

                                request.Currency = "BRL";

                                foreach (var item in itens)
                                {
                                    string desc = "";

                                    switch (item.CodigoProduto)
                                    {
                                        case 1:
                                            desc = "TAG de proximidade";
                                            break;
                                        case 2:
                                            desc = "Controle remoto 3 btn";
                                            break;
                                        case 3:
                                            desc = "Controle remoto 4 btn";
                                            break;
                                        default:
                                            desc = "Não definido";
                                            break;
                                    }

                                    // Item ids are the product code padded to four digits, so code
                                    // 1 becomes "0001"; quantity and unit value pass through as
                                    // stored.
                                    request.Items.Add(new Uol.PagSeguro.Domain.Item(item.CodigoProduto.ToString("0000"), desc, item.QuantidadeProduto, item.ValorUnidade));
                                }

                                request.Reference = pedido.Codigo.ToString();

                                request.Shipping = new Uol.PagSeguro.Domain.Shipping();
                                request.Shipping.ShippingType = 3;
                                request.Shipping.Cost = pedido.ValorFrete;

                                PRT_ClienteDTO cliente = db.PRT_Cliente.Where(w => w.Codigo == pedido.CodigoCliente).FirstOrDefault();
                                // Without a client record, no address or sender is set and nothing
                                // is registered, so the method falls through to the generic error.
                                if (cliente != null)
                                {
                                    request.Shipping.Address = new Uol.PagSeguro.Domain.Address("BRA", cliente.UF, cliente.Cidade, cliente.Bairro,
                                                                                                 cliente.CEP, cliente.Logradouro, cliente.Numero, NumeroApartamento);

                                    // Phone parsing matches GerarCobrancaPagSeguro: "(11)
                                    // 98765-4321" gives area "11" and number "987654321", and a
                                    // phone shorter than five characters throws.
                                    request.Sender = new Uol.PagSeguro.Domain.Sender(pNome, pEmail, new Uol.PagSeguro.Domain.Phone(pTelefone.Substring(1, 2), pTelefone.Substring(5).Replace("-", "")));
                                    // Here the CPF is only trimmed, so dots and dashes reach the
                                    // SDK as typed.
                                    Uol.PagSeguro.Domain.SenderDocument cpf = new Uol.PagSeguro.Domain.SenderDocument(Uol.PagSeguro.Domain.Documents.GetDocumentByType("CPF"), pCPF.Trim()); 
                                    
                                    request.Sender.Documents.Add(cpf);

                                    request.RedirectUri = new Uri("https://www.condominio.example");

                                    request.AcceptPaymentMethodConfig("CREDIT_CARD", new System.Collections.Generic.List<string>() { "BOLETO" });
                                    request.ExcludePaymentMethodConfig("DEPOSIT", new System.Collections.Generic.List<string>() { "AVISTA" });

                                    try
                                    {
                                        var credentials = new Uol.PagSeguro.Domain.AccountCredentials("pagamentos@condominio.example", "PAGSEGURO_TOKEN_PLACEHOLDER");
                                        // Register calls the gateway and returns the checkout URL,
                                        // which is stored on the order before it is returned.
                                        var url = request.Register(credentials);

                                        pedido.LinkPagamento = url.ToString();
                                        db.PTL_Pedido.Update(pedido);
                                        db.SaveChanges();

                                        return pedido.LinkPagamento;
                                    }
                                    catch (Uol.PagSeguro.Exception.PagSeguroServiceException er)
                                    {
                                        // The alert lists the user, client, apartment and
                                        // exception message, then each gateway error on its own
                                        // line.
                                        var err = $"Usuario: {pNome}{Environment.NewLine}" +
                                                 $"Codigo cliente: {CodigoCliente}{Environment.NewLine}" +
                                                 $"Numero apartamento: {NumeroApartamento}{Environment.NewLine}" +
                                                 $"Erro geração do pedido: {er.Message}{Environment.NewLine}";

                                        foreach (var error in er.Errors)
                                        {
                                            err += $"{Environment.NewLine}{error.Message}";
                                        }

                                        System.Net.Mail.MailMessage mailMessage;
                                        mailMessage = new System.Net.Mail.MailMessage(param.MailUser, param.EmailsAlerta, "Pagamento", err);
                                        mailMessage.IsBodyHtml = true;

                                        using (System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient(param.MailHost, Convert.ToInt32(param.MailPort)))
                                        {
                                            smtpClient.UseDefaultCredentials = param.MailDefaultConfig;
                                            smtpClient.EnableSsl = param.MailSSL;
                                            smtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                                            smtpClient.Credentials = new System.Net.NetworkCredential(param.MailUser, param.MailPass);
                                            smtpClient.Send(mailMessage);
                                        }

                                        // The order is deleted only for a
                                        // PagSeguroServiceException. Any other exception is
                                        // rethrown by the outer catch and the order is kept.
                                        db.PTL_Pedido.Remove(pedido);
                                        db.SaveChanges();
                                    }
                                } 
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }

            return "Erro ao gerar";
        }
    }
}
