/*
 * Serves the chat bot channel. It finds people by CPF, phone, Facebook id or Telegram id and hands
 * back per-person user tokens. Later calls carry one of those tokens as pTokenUser to open and
 * fill device orders and to send HTML mails for sales requests, visitors, party lists, access
 * cancellations, complaints and support calls. A lookup gives a random token to any matched person
 * who lacks one and saves it. Every mail goes through EnvioDeEmail, which reads its SMTP settings
 * from the first ADM_Parametro row. Most actions answer 400 with the exception message when
 * something throws.
 */
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// All routes below are relative to WebAPI/Chatbot/. IgnoreApi keeps these actions out of the
    /// generated API description.
    /// </summary>
    [ApiController]
    [Route("WebAPI/Chatbot/")]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class ChatBotController : ControllerBase
    {
        /// <summary>
        /// This is the bot's shared secret, read from the environment once when the class is first
        /// used. Actions compare the pToken header with it ordinally, so case and every character
        /// must match.
        /// </summary>
        private static readonly string Token = Environment.GetEnvironmentVariable("RENNERIO_CHATBOT_TOKEN") ?? "CHATBOT_API_TOKEN";

        /// <summary>
        /// ASP.NET Core creates a new controller, and so a new Random, for each request. Only
        /// AbrirChamado uses it, to draw a call number.
        /// </summary>
        Random rd = new Random();

        /// <summary>
        /// Retorna os dados do usuario do chanal Chatbot
        /// </summary>
        [HttpGet, Route("PessoaPorCPF/")]
        public ActionResult RetornaPorCPF([FromHeader] string pToken, [FromHeader] string pCPF)
        {
            try
            {
                // A request without the pToken header binds null here. Equals then throws, and the
                // catch below answers 400 with the exception message rather than 401.
                if (!pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    pCPF = pCPF.Replace("@wa.gw.msging.net", "");
                    // First try: people whose own CPF is set and equal. Several rows can match,
                    // and each becomes one entry of the answer.
                    List<PRT_PessoaDTO> listaPessoasCPF = db.PRT_Pessoa.Where(w => w.CPF != null && w.CPF.Length > 0 && w.CPF == pCPF).ToList();
                    if (listaPessoasCPF != null && listaPessoasCPF.Count > 0)
                    {
                        return Ok(RetornaListaChatBotLogin(db, listaPessoasCPF));
                    }

                    // Second try, reached only when no person row carries the CPF. SingleOrDefault
                    // throws if two residents share it, and the catch turns that into a 400. A
                    // resident with no linked person falls through to the authorized and employee
                    // checks.
                    PRT_ResidenteDTO residente = db.PRT_Residente.Where(r => r.CPF == pCPF).SingleOrDefault();
                    if (residente != null)
                    {
                        // Person rows point at their source record through TipoReferencia and
                        // CodigoReferencia. These rows did not match on CPF in the first query, so
                        // the helper is given the resident's CPF to put in every entry.
                        List<PRT_PessoaDTO> listaPessoasCPFRE = db.PRT_Pessoa.Where(p => p.TipoReferencia == "RESIDENTE" && p.CodigoReferencia == residente.Codigo).ToList();
                        if (listaPessoasCPFRE != null && listaPessoasCPFRE.Count > 0)
                        {
                            // These people also get tokens saved, exactly as first-match people
                            // do, so either route leaves them ready for pTokenUser calls.
                            return Ok(RetornaListaChatBotLoginTipo(db, listaPessoasCPFRE, residente.CPF));
                        }
                    }

                    // The third and fourth tries repeat the same pattern for authorized people and
                    // employees. The first source with linked people wins, so a CPF held by both a
                    // resident and an employee answers with the resident's people only.
                    PRT_AutorizadoDTO autorizado = db.PRT_Autorizado.Where(r => r.CPF == pCPF).SingleOrDefault();
                    if (autorizado != null)
                    {
                        List<PRT_PessoaDTO> listaPessoasCPFAU = db.PRT_Pessoa.Where(p => p.TipoReferencia == "AUTORIZADO" && p.CodigoReferencia == autorizado.Codigo).ToList();
                        if (listaPessoasCPFAU != null && listaPessoasCPFAU.Count > 0)
                        {
                            // Authorized people linked this way get the authorized record's CPF in
                            // every entry.
                            return Ok(RetornaListaChatBotLoginTipo(db, listaPessoasCPFAU, autorizado.CPF));
                        }
                    }

                    PRT_FuncionarioDTO funcionario = db.PRT_Funcionario.Where(r => r.CPF == pCPF).SingleOrDefault();
                    if (funcionario != null)
                    {
                        List<PRT_PessoaDTO> listaPessoasCPFFU = db.PRT_Pessoa.Where(p => p.TipoReferencia == "FUNCIONARIO" && p.CodigoReferencia == funcionario.Codigo).ToList();
                        if (listaPessoasCPFFU != null && listaPessoasCPFFU.Count > 0)
                        {
                            // Employees are handled the same way. If none of the three sources has
                            // linked people, control leaves the using block and answers 204.
                            return Ok(RetornaListaChatBotLoginTipo(db, listaPessoasCPFFU, funcionario.CPF));
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Any thrown exception answers 400 with its message. This includes a null header,
                // duplicate CPFs hitting SingleOrDefault, and database errors.
                return BadRequest(e.Message);
            }

            // Reached when no source gave any person: the answer is 204 with no body.
            return NoContent();
        }

        /// <summary>
        /// Retorna os dados do usuario do chanal Chatbot pelo numero
        /// </summary>
        [HttpGet, Route("PessoaPorNumero/")]
        public ActionResult RetornaPorNumero([FromHeader] string pToken, [FromHeader] string pNumero)
        {
            try
            {
                if (!pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The same suffix is stripped as in the CPF lookup. The remainder must equal
                    // Celular exactly, so the stored number and the header must be written the
                    // same way, e.g. both with or both without the country code.
                    pNumero = pNumero.Replace("@wa.gw.msging.net", "");
                    List<PRT_PessoaDTO> listaPessoas = db.PRT_Pessoa.Where(w => w.Celular != null && w.Celular.Length > 0 && w.Celular == pNumero).ToList();
                    if (listaPessoas != null && listaPessoas.Count > 0)
                    {
                        // The matched people get tokens, and the list is answered in the same
                        // shape as the CPF lookup.
                        return Ok(RetornaListaChatBotLogin(db, listaPessoas));
                    }
                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            // No person has this phone: 204 with no body, as in the other lookups.
            return NoContent();
        }

        /// <summary>
        /// Retorna os dados do usuario do chanal Facebook
        /// </summary>
        [HttpGet, Route("PessoaPorIDFacebook/")]
        public ActionResult PessoaPorIDFacebook([FromHeader] string pToken, [FromHeader] string pIDFacebook)
        {
            try
            {
                if (!pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // This is an exact match on IdFacebook. The non-empty test keeps people
                    // without an id from matching an empty header. Unlike the WhatsApp lookups, no
                    // suffix is removed.
                    List<PRT_PessoaDTO> listaPessoas = db.PRT_Pessoa.Where(w => w.IdFacebook != null && w.IdFacebook.Length > 0 && w.IdFacebook == pIDFacebook).ToList();
                    if (listaPessoas != null && listaPessoas.Count > 0)
                    {
                        return Ok(RetornaListaChatBotLogin(db, listaPessoas));
                    }
                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            return NoContent();
        }

        /// <summary>
        /// Same lookup as the Facebook one, but on IdTelegram. Any match gets a token and the list
        /// is answered; otherwise the answer is 204.
        /// </summary>
        [HttpGet, Route("PessoaPorIDTelegram/")]
        public ActionResult PessoaPorIDTelegram([FromHeader] string pToken, [FromHeader] string pIDTelegram)
        {
            try
            {
                if (!pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    List<PRT_PessoaDTO> listaPessoas = db.PRT_Pessoa.Where(w => w.IdTelegram != null && w.IdTelegram.Length > 0 && w.IdTelegram == pIDTelegram).ToList();
                    if (listaPessoas != null && listaPessoas.Count > 0)
                    {
                        return Ok(RetornaListaChatBotLogin(db, listaPessoas));
                    }
                }

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            return NoContent();
        }

        /// <summary>
        /// Mensagem de Ativação de Dispositivo
        /// </summary>
        [HttpGet, Route("AtivarDispositivo/")]
        public ActionResult AtivarDispositivo([FromHeader] string pToken, [FromHeader] string pTokenUser)
        {

            try
            {
                if (!pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // pega usuario pelo token
                    PRT_PessoaDTO pessoa = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();

                    // Only a person whose stored token equals pTokenUser exactly gets a mail. The
                    // non-empty test keeps rows with no token from matching an empty header.
                    if (pessoa != null)
                    {
                        // pega cliente da pessoa
                        PRT_ClienteDTO cliente = db.PRT_Cliente.Where(w => w.Codigo == pessoa.CodigoCliente).FirstOrDefault();

                        // pega configuração de email
                        ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();

                        if (par != null)
                        {
                            // The client row is read without a null check. A person whose
                            // CodigoCliente has no client makes RazaoSocial throw, and the catch
                            // answers 400. The Chave line carries both tokens and the person code
                            // as TK-, TKU- and CP- parts.
                            string mensagem = "<h1> " + " Ativação de Dispositivo" + " </h1> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Nome:" + " </h5> " + pessoa.Nome + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Unidade:" + " </h5> " + pessoa.Unidade + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Condominio:" + " </h5> " + cliente.RazaoSocial + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "CPF:" + " </h5> " + pessoa.CPF + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "Chave: TK-" + pToken + " TKU-" + pTokenUser +
                            " CP-" + pessoa.CodigoPessoa + System.Environment.NewLine;

                            //manda email
                            EnvioDeEmail(db, "Ativação de Dispositivo", mensagem, "central.relacionamento@empresa.example");
                            // EnvioDeEmail throws on any send failure, so reaching this line means
                            // the SMTP server accepted the message. The method's bool result is
                            // not read.
                            return Ok("Email enviado com sucesso!");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);

            }
            // Reached when the token matches nobody or ADM_Parametro is empty. No mail is sent in
            // either case.
            return BadRequest();
        }

        /// <summary>
        /// Retorna dados do Escritorio
        /// </summary>
        [HttpGet, Route("DadosCondominio/")]
        public ActionResult DaDosCondominio([FromHeader] string pToken, [FromHeader] string pCodigoCliente)
        {
            // The token check sits outside the try here, and the catch only rethrows. A missing
            // header or a non-numeric pCodigoCliente therefore escapes to the pipeline instead of
            // becoming a 400.
            if (!pToken.Equals(Token, StringComparison.Ordinal))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // int.Parse throws FormatException for text such as 12a and
                    // ArgumentNullException when the header is absent.
                    int CodigoCliente = int.Parse(pCodigoCliente);
                    PRT_ClienteDTO c = db.PRT_Cliente.Where(w => w.Codigo == CodigoCliente).FirstOrDefault();
                    if (c != null)
                    {
                        // Only address and name fields go back. NomeCliente takes the trade name
                        // (NomeFantasia) and Endereco takes the street (Logradouro).
                        ClienteChatBot cbot = new ClienteChatBot
                        {
                            CodigoCliente = c.Codigo,
                            Bairro = c.Bairro,
                            NomeCliente = c.NomeFantasia,
                            CEP = c.CEP,
                            Cidade = c.Cidade,
                            Endereco = c.Logradouro
                        };

                        return Ok(cbot);
                    }
                    else
                    {
                        // An unknown code answers 400 with a fixed message, rather than 204 as the
                        // lookups do.
                        return BadRequest("Cliente não encontrado!");
                    }
                }
            }
            catch (Exception)
            {
                // The catch only rethrows, so database errors also reach the pipeline unchanged.
                throw;
            }
        }

        /// <summary>
        /// Solicitação Comercial - Portaria Remota
        /// RN01: Corpo do email de solicitação de proposta de portaria remota
        /// </summary>
        [HttpPost, Route("Comercial/PortariaRemota/")]
        public ActionResult PortariaRemota([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] SolicitacaoComercial pMensagem)
        {
            try
            {
                // A null pToken is tested first here, so a missing header gives 401 rather than a
                // 400.
                if (pToken == null || !pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    ///  pega configuração de email
                    ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();
                    // With no ADM_Parametro row nothing is mailed, and control falls to the final
                    // 400 with no body.
                    if (par != null)
                    {
                        // Every value from the body and both headers passes through CodificaHtml
                        // before going into the HTML body. Characters such as < or & therefore
                        // show as text, and a null field appears empty.
                        string mensagem = "<h1> " + " Solicitação de Proposta - Portaria Remota" + " </h1> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Tipo de solicitação:" + " </h5> " + CodificaHtml(pMensagem.TipoSolicitacao) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Quantidade de unidades:" + " </h5> " + CodificaHtml(pMensagem.QtdUnidades) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Endereço:" + " </h5> " + CodificaHtml(pMensagem.Endereco) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pMensagem.Nome) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Numero:" + " </h5> " + CodificaHtml(pMensagem.Numero) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + System.Environment.NewLine;

                        //manda email
                        EnvioDeEmail(db, "Solicitação de Proposta", mensagem, "comercial@empresa.example");

                        // Returns 200 with no body once the mail is sent. A send failure throws
                        // inside EnvioDeEmail and becomes a 400 with its message.
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            // Reached only without an ADM_Parametro row: 400 with no body.
            return BadRequest();
        }

        /// <summary>
        /// Solicitação Comercial - Sistema de Segurança 
        /// RN01: Corpo do email de Solicitação de proposta para sistema de segurança.
        /// </summary>
        [HttpPost, Route("Comercial/SistemaDeSeguranca/")]
        public ActionResult SistemaDeSeguranca([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] SolicitacaoComercial pMensagem)
        {
            try
            {
                if (pToken == null || !pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {

                    //  pega configuração de email
                    ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();
                    if (par != null)
                    {
                        // Same layout as the PortariaRemota mail, but with TipoSistema and
                        // TipoImovel and without units or address. Recipient and subject are the
                        // same.
                        string mensagem = "<h1> " + " Solicitação de Proposta - Sistema de Segurança" + " </h1> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Tipo de sistema:" + " </h5> " + CodificaHtml(pMensagem.TipoSistema) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Tipo de imovel:" + " </h5> " + CodificaHtml(pMensagem.TipoImovel) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pMensagem.Nome) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Numero:" + " </h5> " + CodificaHtml(pMensagem.Numero) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + System.Environment.NewLine;

                        //manda email
                        EnvioDeEmail(db, "Solicitação de Proposta", mensagem, "comercial@empresa.example");

                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            return BadRequest();
        }

        /// <summary>
        /// Solicitação Comercial - Outras Solicitações
        /// RN01: Corpo do email de Solicitação de proposta para outras solicitações.
        /// </summary>
        [HttpPost, Route("Comercial/OutrasSolicitacoes/")]
        public ActionResult OutrasSolicitacoes([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] SolicitacaoComercial pMensagem)
        {

            try
            {
                if (pToken == null || !pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    ///  pega configuração de email
                    ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();
                    if (par != null)
                    {
                        // This mail carries every field the other two commercial mails use except
                        // TipoSistema: request type, property type, name, number, units and
                        // address.
                        string mensagem = "<h1> " + " Solicitação de Proposta - Outras Solicitações" + " </h1> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Tipo de solicitação:" + " </h5> " + CodificaHtml(pMensagem.TipoSolicitacao) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Tipo de imovel:" + " </h5> " + CodificaHtml(pMensagem.TipoImovel) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pMensagem.Nome) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Numero:" + " </h5> " + CodificaHtml(pMensagem.Numero) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Quantidade de unidades:" + " </h5> " + CodificaHtml(pMensagem.QtdUnidades) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Endereço:" + " </h5> " + CodificaHtml(pMensagem.Endereco) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + System.Environment.NewLine;

                        //manda email
                        EnvioDeEmail(db, "Solicitação de Proposta", mensagem, "comercial@empresa.example");
                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            return BadRequest();
        }

        /// <summary>
        /// Retorna lista de Dispositivo
        /// </summary>
        [HttpGet, Route("Comercial/RetornaTodosProdutos/")]
        public ActionResult RetornaTodosProdutos([FromHeader] string pToken)
        {
            try
            {
                if (!pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Returns all products, unfiltered and in whatever order the database gives.
                    // The list is serialized as is, so every column of PTL_Produto reaches the
                    // bot.
                    List<PTL_ProdutoDTO> lista = db.PTL_Produto.ToList();


                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /*
         * Comercial Dispositivo
        */

        /// <summary>
        /// Cria novo pedido de compra de Dispositivo
        /// </summary>
        [HttpPost, Route("Comercial/AbrirCompra")]
        public ActionResult AbrirCompra([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] CompraDispositivo pCompra)
        {
            try
            {
                // As in the lookups, a missing pToken header makes Equals throw, and here the
                // catch answers 400 with the message.
                if (!pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // pega usuario pelo token
                    PRT_PessoaDTO pessoa = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                    if (pessoa != null)
                    {
                        // The order is built from the body plus the caller's person row. Client
                        // and unit come from the person, never from the body, and the buyer's
                        // name, e-mail, CPF and phone are packed into StatusDetalhe. Every new or
                        // rewritten order starts in status A with payment type N, and ValorLiquido
                        // equals ValorTotalPedido.
                        PTL_PedidoDTO pedido = new PTL_PedidoDTO()
                        {
                            Codigo = pCompra.CodigoPedido,
                            CodigoCliente = pessoa.CodigoCliente,
                            NumeroApartamento = pessoa.Unidade,
                            ValorFrete = Convert.ToDecimal(pCompra.ValorFrete),
                            FormaDeEnvio = pCompra.TipoFrete, //  F - Ficar, L - Levar, E - Entregar no Condomínio
                            ValorTotal = Convert.ToDecimal(pCompra.ValorTotalPedido),
                            DataDaCompra = DateTime.Now,
                            DataCadastro = DateTime.Now,
                            UltimaDataDoEvento = DateTime.Now,
                            ValorLiquido = Convert.ToDecimal(pCompra.ValorTotalPedido),
                            // todas as informacoes de cadastro do pedido ficam aqui
                            StatusDetalhe = "Nome: " + pessoa.Nome + " - Email: " + pessoa.Email + " - CPF: " + pessoa.CPF + " - Telefone: " + pessoa.Telefone,
                            /* 
                                            A - Análise
                                            C - Cancelado
                                            D - Devolvido
                                            E - Produção
                                            F - Finalizado
                                            P - Aprovado Pagamento
                                            V - Validar Pagamento 
                             */
                            TipoDePagamento = "N", //N  --- P - Pagar Lá na Portaria, C - Cartão de Crédito
                            StatusDoPedido = "A"
                        };

                        // A positive CodigoPedido may only update an order of the caller's own
                        // client; otherwise the answer is 400. Update on this new object marks
                        // every column modified. The row is overwritten with these values,
                        // including dates and status, and any column not set above takes the
                        // object's initial value.
                        if (pedido.Codigo > 0)
                        {
                            if (!db.PTL_Pedido.Any(w => w.Codigo == pedido.Codigo && w.CodigoCliente == pessoa.CodigoCliente))
                                return BadRequest("Pedido não encontrado!");
                            db.PTL_Pedido.Update(pedido);
                        }
                        else
                            db.PTL_Pedido.Add(pedido);

                        // The answered order carries the Codigo that AdicionarProdutosPedido and
                        // FecharCompra expect to receive back.
                        db.SaveChanges();

                        // Answers the saved order itself, including the StatusDetalhe text with
                        // the buyer's contact data.
                        return Ok(pedido);
                    }
                    else
                    {
                        // The person is required because client, unit and buyer data all come from
                        // that row.
                        return BadRequest("Usuario nao encontrado!");

                    }

                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Adiciona produto ao pedido de compra
        /// </summary>
        [HttpPost, HttpPut]
        [Route("Comercial/AdcionarProdutosPedido")]
        public ActionResult AdicionarProdutosPedido([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] PTL_ItemPedidoDTO pItem)
        {
            try
            {
                if (!pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // pega usuario pelo token
                    PRT_PessoaDTO pessoa = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                    if (pessoa != null)
                    {
                        // The order must belong to the caller's client. The item's own
                        // CodigoPedido chooses it, so an item naming another client's order gets
                        // 400 Pedido não encontrado.
                        PTL_PedidoDTO pedido = db.PTL_Pedido.Where(w => w.CodigoCliente == pessoa.CodigoCliente && w.Codigo == pItem.CodigoPedido).FirstOrDefault();
                        if (pedido != null)
                        {
                            // DataCadastro is reset to now on every call, so updating an item also
                            // moves its registration date.
                            pItem.DataCadastro = DateTime.Now;

                            // A positive item code must already exist inside this same order, so
                            // an existing item cannot be moved in from another order. Zero or less
                            // inserts a new row.
                            if (pItem.Codigo > 0)
                            {
                                if (!db.PTL_ItemPedido.Any(w => w.Codigo == pItem.Codigo && w.CodigoPedido == pedido.Codigo))
                                    return BadRequest("Item não encontrado!");
                                // Attach then Update marks every column of the body's item as
                                // modified. Fields the bot leaves out are written with their
                                // defaults rather than kept.
                                db.PTL_ItemPedido.Attach(pItem);
                                db.PTL_ItemPedido.Update(pItem);
                            }
                            else
                                db.PTL_ItemPedido.Add(pItem);

                            // The item is saved before the totals are worked out, so the item list
                            // read next already holds the added or changed item.
                            db.SaveChanges();

                            List<PTL_ItemPedidoDTO> lista = db.PTL_ItemPedido.Where(w => w.CodigoPedido == pedido.Codigo).ToList();
                            if (lista != null)
                            {
                                // Calculo do Subtotal
                                decimal Subtotal = pedido.ValorFrete;
                                // The order total is rebuilt from scratch: freight plus each
                                // item's ValorTotal, minus ValorDeDesconto, plus ValorExtra. For
                                // freight 10, items of 25 and 15, discount 5 and extra 2, the
                                // total is 10 + 25 + 15 - 5 + 2 = 47. Each item's ValorTotal is
                                // taken as sent, not recomputed from unit value and quantity.
                                for (int i = 0; i < lista.Count; i++)
                                {
                                    Subtotal = Subtotal + lista[i].ValorTotal;
                                }
                                Subtotal = Subtotal - pedido.ValorDeDesconto;
                                Subtotal = Subtotal + pedido.ValorExtra;

                                // valores
                                pedido.ValorTotal = Subtotal;
                                // ValorTotal and ValorLiquido always end equal here, overwriting
                                // whatever split the order held.
                                pedido.ValorLiquido = Subtotal;

                                // Salva Novos Valores do Pedido
                                db.PTL_Pedido.Update(pedido);
                            }

                            // salva Ultimo Item
                            pedido.Itens.Add(pItem);
                            // The second save writes the new totals; the item is also added to the
                            // order's Itens collection first. The catch rethrows, so a failure
                            // here is not turned into a 400.
                            db.SaveChanges();

                            // Retorna
                            PedidoComItem p = new PedidoComItem
                            {
                                Pedido = pedido,
                                ListaItem = lista
                            };

                            // Answers the order with its new totals, plus the item list that was
                            // read before the totals were saved.
                            return Ok(p);
                        }
                        else
                        {
                            // Also answered when pItem.CodigoPedido is 0 or names an order of
                            // another client.
                            return BadRequest("Pedido não encontrado!");
                        }
                    }
                    else
                    {
                        return BadRequest("Usuario nao Encontrado!");
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Remove o produto no pedido de compra
        /// </summary>
        [HttpDelete]
        [Route("Comercial/RemoverProdutosPedido")]
        public ActionResult RemoverProdutosPedido([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromHeader] string pCodigoItem)
        {
            try
            {
                if (!pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // pega usuario pelo token
                    PRT_PessoaDTO pessoa = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                    if (pessoa != null)
                    {
                        // Convert.ToInt32 gives 0 for a missing header, which matches no item. It
                        // throws FormatException for non-numeric text, and the rethrowing catch
                        // passes that on.
                        int codigoItem = Convert.ToInt32(pCodigoItem);
                        PTL_ItemPedidoDTO itemPedido = db.PTL_ItemPedido.Where(w => w.Codigo == codigoItem).FirstOrDefault();
                        // The item is looked up by code alone. Ownership comes from its order,
                        // which must belong to the caller's client, so another client's item
                        // answers 400 and is left untouched.
                        PTL_PedidoDTO pedido = itemPedido == null ? null : db.PTL_Pedido.Where(w => w.CodigoCliente == pessoa.CodigoCliente && w.Codigo == itemPedido.CodigoPedido).FirstOrDefault();

                        if (itemPedido != null && pedido != null)
                        {
                            db.PTL_ItemPedido.Remove(itemPedido);
                            // The removal is saved first, so the list read next no longer holds
                            // the item. If no items are left, the total falls back to freight
                            // minus discount plus extra, e.g. 10 with freight 10 and no discount
                            // or extra.
                            db.SaveChanges();

                            List<PTL_ItemPedidoDTO> lista = db.PTL_ItemPedido.Where(w => w.CodigoPedido == pedido.Codigo).ToList();
                            if (lista != null)
                            {
                                // Calculo do Subtotal
                                decimal Subtotal = pedido.ValorFrete;
                                for (int i = 0; i < lista.Count; i++)
                                {
                                    Subtotal = Subtotal + lista[i].ValorTotal;
                                }
                                Subtotal = Subtotal - pedido.ValorDeDesconto;
                                Subtotal = Subtotal + pedido.ValorExtra;

                                pedido.ValorTotal = Subtotal;
                                pedido.ValorLiquido = Subtotal;

                                db.PTL_Pedido.Update(pedido);
                            }

                            // This writes the recomputed totals. The removal is already committed,
                            // so a failure here leaves the item gone but the old totals in place.
                            db.SaveChanges();

                            // retorna pedido
                            PedidoComItem p = new PedidoComItem
                            {
                                Pedido = pedido,
                                ListaItem = lista
                            };

                            return Ok(p);
                        }
                        else
                        {
                            // One message covers both a missing item and an item whose order
                            // belongs to another client.
                            return BadRequest("Pedido não encontrado!");
                        }
                    }
                    else
                    {
                        return BadRequest("Usuario nao Encontrado!");
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Fecha a compra E envia Email de alerta 
        /// RN01: Registra o pedido de compra e envia emal de alerta
        /// </summary>
        [HttpPost, Route("Comercial/FecharCompra/")]
        public ActionResult FecharCompra([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromHeader] string pCodigoPedido)
        {
            try
            {
                if (!pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // pega usuario pelo token
                    PRT_PessoaDTO pessoa = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                    if (pessoa != null)
                    {
                        // pega configuração de email
                        ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();
                        // A missing person or a missing ADM_Parametro row falls to the final 400
                        // with no message. A missing or foreign order gives 400 Pedido não
                        // encontrado.
                        if (par != null)
                        {
                            // pega o pedido desse pessoa
                            int codigoPedido = Convert.ToInt32(pCodigoPedido);
                            // The match uses both code and client, so an order of another client
                            // is treated as not found. A non-numeric header throws, and the catch
                            // answers 400.
                            PTL_PedidoDTO pedido = db.PTL_Pedido.Where(w => w.Codigo == codigoPedido && w.CodigoCliente == pessoa.CodigoCliente).FirstOrDefault();

                            if (pedido != null)
                            {
                                // encontra os itens do pedido
                                List<PTL_ItemPedidoDTO> lista = db.PTL_ItemPedido.Where(w => w.CodigoPedido == pedido.Codigo).ToList();

                                // An order with no items yields an empty list and still sends a
                                // mail, just with no item blocks.
                                if (lista != null)
                                {
                                    string itensMensagem = "";
                                    // One query per item fetches its product. Items whose product
                                    // is missing are left out of the mail, but Total still counts
                                    // them because it comes from the stored order.
                                    foreach (PTL_ItemPedidoDTO item in lista)
                                    {
                                        PTL_ProdutoDTO produto = db.PTL_Produto.Where(w => w.Codigo == item.CodigoProduto).FirstOrDefault();
                                        if (produto != null)
                                        {
                                            itensMensagem += "<h5> " + "Tipo de Dispositivo:" + " </h5> " + produto.Tipo + System.Environment.NewLine +
                                            "<br /> " + System.Environment.NewLine +
                                            "<h5> " + "Valor do Dispositivo:" + " </h5> " + item.ValorUnidade + System.Environment.NewLine +
                                            "<br /> " + System.Environment.NewLine +
                                            "<h5> " + "Quantidade:" + " </h5> " + item.QuantidadeProduto + System.Environment.NewLine +
                                            "<br /> " + System.Environment.NewLine;
                                        }
                                    }

                                    // The Condominio line shows the numeric client code rather
                                    // than a name. Closing changes nothing in the order row;
                                    // status and totals stay as stored, and only the mail is sent.
                                    string mensagem = "<h1> " + " Compra de Dispositivo" + " </h1> " + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                    "<h5> " + "Nome:" + " </h5> " + pessoa.Nome + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                    "<h5> " + "Unidade:" + " </h5> " + pessoa.Unidade + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                    "<h5> " + "Condominio:" + " </h5> " + pessoa.CodigoCliente + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                     itensMensagem +
                                    "<h5> " + "Frete:" + " </h5> " + pedido.FormaDeEnvio + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                    "<h5> " + "Valor do Frete:" + " </h5> " + pedido.ValorFrete + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                    "<h5> " + "Total:" + " </h5> " + pedido.ValorTotal + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                    "<h5> " + "CPF:" + " </h5> " + pessoa.CPF + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                    "<br /> " + System.Environment.NewLine +
                                    "Chave: TK-" + pToken + " TKU-" + pTokenUser +
                                    " CP-" + pessoa.CodigoPessoa + System.Environment.NewLine;

                                    //manda email pra Vendas
                                    EnvioDeEmail(db, "Compra de Dispositivo", mensagem, "central.relacionamento@empresa.example");

                                    return Ok("Pedido Enviado com sucesso!");
                                }
                                else
                                {
                                    return BadRequest("Itens do pedido não encontrados!");
                                }
                            }
                            else
                            {
                                return BadRequest("Pedido não encontrado!");
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            // Reached only when the person or the ADM_Parametro row is missing.
            return BadRequest();

        }

        /*  Visitante */

        /// <summary>
        /// RN01: Corpo do email de autorização de entrada de visitante
        /// </summary>
        [HttpPost, Route("Visitante/SemLink/")]
        public ActionResult VisitanteSemLink([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] Visitante pVisitante)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // pega usuario pelo token
                    PRT_PessoaDTO pessoa = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();

                    // A pTokenUser that matches no person skips the mail, and the final 400
                    // carries no message.
                    if (pessoa != null)
                    {
                        ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();

                        if (par != null)
                        {
                            // The resident's name, unit and client code come from the stored
                            // person row. The visit date, visitor name and companions come from
                            // the body and are HTML-encoded. DataHora is formatted by
                            // Convert.ToString and is not validated.
                            string mensagem = "<h1> " + " Visitante" + " </h1> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Nome morador:" + " </h5> " + pessoa.Nome + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Unidade:" + " </h5> " + pessoa.Unidade + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Condominio:" + " </h5> " + pessoa.CodigoCliente + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Data e hora:" + " </h5> " + CodificaHtml(pVisitante.DataHora) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Nome visitante:" + " </h5> " + CodificaHtml(pVisitante.NomeVisitante) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Acompanhado:" + " </h5> " + CodificaHtml(pVisitante.Acompanhado) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + " CP-" + pessoa.CodigoPessoa + System.Environment.NewLine;

                            //manda email
                            EnvioDeEmail(db, "Visitante", mensagem, "monitoramento@empresa.example");

                            // Sent to the monitoring address; the answer is 200 with no body.
                            return Ok();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            return BadRequest();
        }

        /// <summary>
        /// RN01: Corpo do email de autorização de entrada de visitante
        /// </summary>
        [HttpPost, Route("Visitante/ComLink/")]
        public ActionResult VisitanteComLink([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] Visitante pVisitante)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {

                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            return BadRequest();
        }

        /// <summary>
        /// RN01: Corpo do email da lista de convidados para uma festividade
        /// </summary>
        [HttpPost, Route("Visitante/ListaDeFesta/")]
        public ActionResult ListaDeFesta([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] ConviteParaEvento pVisitante)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // pega usuario pelo token
                    PRT_PessoaDTO pessoa = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                    if (pessoa != null)
                    {
                        ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();
                        if (par != null)
                        {
                            // Same shape as the visitor mail, with place, controller and guest
                            // list taken from the body. Convidados goes through Convert.ToString,
                            // so it appears exactly as that conversion renders it.
                            string mensagem = "<h1> " + " Lista de Festa" + " </h1> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Nome morador:" + " </h5> " + pessoa.Nome + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Unidade:" + " </h5> " + pessoa.Unidade + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Condominio:" + " </h5> " + pessoa.CodigoCliente + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Data e hora:" + " </h5> " + CodificaHtml(pVisitante.DataHora) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Local:" + " </h5> " + CodificaHtml(pVisitante.Local) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Controlador:" + " </h5> " + CodificaHtml(pVisitante.Controlador) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Convidados:" + " </h5> " + CodificaHtml(pVisitante.Convidados) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + " CP-" + pessoa.CodigoPessoa + System.Environment.NewLine;

                            //manda email
                            EnvioDeEmail(db, "Lista de Festa", mensagem, "monitoramento@empresa.example");

                            return Ok();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            return BadRequest();
        }

        /*  Portaria  */

        /// <summary>
        /// RN01: Corpo do email de cancelar Acesso
        /// </summary>
        [HttpPost, Route("CancelarAcesso/")]
        public ActionResult CancelarAcesso([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] CancelamentoAcesso pCancelarAcesso)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // pega usuario pelo token
                    PRT_PessoaDTO pessoa = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                    if (pessoa != null)
                    {
                        ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();
                        if (par != null)
                        {
                            // The date line is the server's current time in its default culture
                            // format, not a time from the body. This is the only mail that also
                            // copies the monitoring address through the CC parameter of
                            // EnvioDeEmail.
                            string mensagem = "<h1> " + " Cancelar Acesso" + " </h1> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Nome morador:" + " </h5> " + pessoa.Nome + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Unidade:" + " </h5> " + pessoa.Unidade + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Condominio:" + " </h5> " + pessoa.CodigoCliente + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Data e hora:" + " </h5> " + DateTime.Now.ToString() + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Tipo de cancelamento:" + " </h5> " + CodificaHtml(pCancelarAcesso.TipoCancelamento) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Motivo:" + " </h5> " + CodificaHtml(pCancelarAcesso.Motivo) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Dados:" + " </h5> " + CodificaHtml(pCancelarAcesso.Dados) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + " CP-" + pessoa.CodigoPessoa + System.Environment.NewLine;

                            //manda email
                            EnvioDeEmail(db, "Cancelar Acesso", mensagem, "central.relacionamento@empresa.example", new string[] { "monitoramento@empresa.example" });

                            return Ok();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            return BadRequest();
        }

        /* SAC  */

        /// <summary>
        /// RN01: Corpo do email da msg de Sugestao e Reclamação
        /// </summary>
        [HttpPost, Route("SugestoesReclamacoes/")]
        public ActionResult SugestoesReclamacoes([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] Informacao pInformacao)
        {
            try
            {
                // Checked for null first, so a missing pToken answers 401. No person is looked up
                // for this action.
                if (pToken == null || !pToken.Equals(Token, StringComparison.Ordinal))
                    return Unauthorized();
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {

                    ///  pega configuração de email
                    ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();
                    if (par != null)
                    {
                        // Name, unit, condominium and message are all taken from the body as typed
                        // and HTML-encoded. The mail goes to the SAC address, and the answer is
                        // 200 with no body.
                        string mensagem = "<h1> " + " Sugestões e Reclamações" + " </h1> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pInformacao.Nome) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Unidade:" + " </h5> " + CodificaHtml(pInformacao.Unidade) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Condominio:" + " </h5> " + CodificaHtml(pInformacao.Condominio) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Mensagem:" + " </h5> " + CodificaHtml(pInformacao.Mensamgem) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + System.Environment.NewLine;

                        //manda email
                        EnvioDeEmail(db, "Sugestões e Reclamações", mensagem, "sac@empresa.example");

                        return Ok();
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            return BadRequest();
        }

        /* Chamado */

        /// <summary>
        /// RN01: Cria e envia um email com o numero gerado e os dados do chamado
        /// </summary>
        [HttpPost, Route("Chamado/Abrir/")]
        public ActionResult AbrirChamado([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] Informacao pInformacao)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The number is drawn before the person lookup. Next(1000, 999999) yields 1000
                    // to 999998 inclusive. The number is only mailed and returned; nothing here
                    // stores it or checks it against earlier calls.
                    int chamadoNumero = rd.Next(1000, 999999);
                    // pega usuario pelo token
                    PRT_PessoaDTO pessoa = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                    // The person is used only for the CP- part of the key line. Without a match no
                    // mail is sent and the drawn number is discarded.
                    if (pessoa != null)
                    {
                        ///  pega configuração de email
                        ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();
                        if (par != null)
                        {
                            // Name, unit and condominium come from the body, while the key line
                            // adds the stored person's code.
                            string mensagem = "<h1> " + " Abertura de chamado" + " </h1> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Numero chamado:" + " </h5> " + chamadoNumero.ToString() + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pInformacao.Nome) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Unidade:" + " </h5> " + CodificaHtml(pInformacao.Unidade) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Condominio:" + " </h5> " + CodificaHtml(pInformacao.Condominio) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Tipo:" + " </h5> " + CodificaHtml(pInformacao.Mensamgem) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<h5> " + "Obs:" + " </h5> " + CodificaHtml(pInformacao.Mensamgem) + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "<br /> " + System.Environment.NewLine +
                            "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) +
                            " CP-" + pessoa.CodigoPessoa + System.Environment.NewLine;


                            //manda email

                            EnvioDeEmail(db, "Abertura de chamado", mensagem, "suporte@empresa.example");

                            // Answers 200 with the call number as the body; it is the same number
                            // shown in the mail.
                            return Ok(chamadoNumero);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            return BadRequest();
        }

        #region Funções 

        /// <summary>
        /// Gives every listed person a user token if they lack one, saves them, and maps each to a
        /// RetornoChatBotLogin with its client's code and trade name. Order and count follow the
        /// input list: one entry per person.
        /// </summary>
        private List<RetornoChatBotLogin> RetornaListaChatBotLogin(DataAccess.DataAccess pDb, List<Rennerio.Classes.PRT_PessoaDTO> pListaPessoas)
        {
            try
            {
                // Only empty or null tokens are replaced, so an existing token stays the same
                // across lookups and keeps working as pTokenUser.
                pListaPessoas.ForEach(f =>
                {
                    if (f.Token == null || f.Token.Length <= 0)
                    {
                        f.Token = this.GeradorTokenUsuario(f.CodigoPessoa);
                    }
                });
                // UpdateRange marks every listed row as modified, not just those that got a token,
                // so SaveChanges writes all their columns back.
                pDb.PRT_Pessoa.UpdateRange(pListaPessoas);
                pDb.SaveChanges();
                // Clients are loaded once for the distinct codes rather than per person. For
                // example, three people in clients 4, 4 and 7 query codes 4 and 7 only.
                List<int> codigosClientes = pListaPessoas.Select(s => s.CodigoCliente).Distinct().ToList();
                List<PRT_ClienteDTO> Clientes = pDb.PRT_Cliente.Where(w => codigosClientes.Contains(w.Codigo)).ToList();

                // This is a left join: a person whose client row is missing still yields an entry,
                // with CodigoCliente and NomeCliente left unset. The Aggregate only appends each
                // mapped entry to one list, keeping the input order.
                return
                    (from pes in pListaPessoas
                     join cli in Clientes on pes.CodigoCliente equals cli.Codigo into ClientesDefault
                     from Cliente in ClientesDefault.DefaultIfEmpty()
                     select new
                     {
                         Pessoa = pes,
                         Cliente = Cliente
                     })
                    .Aggregate(new List<RetornoChatBotLogin>(), (retorno, i) =>
                    {
                        var c = new RetornoChatBotLogin();
                        if (i.Cliente != null)
                        {
                            c.CodigoCliente = i.Cliente.Codigo;
                            c.NomeCliente = i.Cliente.NomeFantasia;            
                        }
                        c.Nome = i.Pessoa.Nome;
                        c.CPF = i.Pessoa.CPF;
                        c.Email = i.Pessoa.Email;
                        c.Unidade = i.Pessoa.Unidade;
                        // The token handed back is the one just saved, which later calls send as
                        // pTokenUser.
                        c.Token = i.Pessoa.Token;                          
                            

                        retorno.Add(c);
                        return retorno;
                    });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same as RetornaListaChatBotLogin, except that every entry's CPF is the given one. It is
        /// used when the people were found through a resident, authorized person or employee
        /// record.
        /// </summary>
        private List<RetornoChatBotLogin> RetornaListaChatBotLoginTipo(DataAccess.DataAccess pDb, List<Rennerio.Classes.PRT_PessoaDTO> pListaPessoas, string pCPF)
        {
            try
            {
                pListaPessoas.ForEach(f =>
                {
                    if (f.Token == null || f.Token.Length <= 0)
                    {
                        f.Token = this.GeradorTokenUsuario(f.CodigoPessoa);
                    }
                });
                pDb.PRT_Pessoa.UpdateRange(pListaPessoas);
                // As in the other helper, every listed row is rewritten, not only those that
                // received a token.
                pDb.SaveChanges();
                List<int> codigosClientes = pListaPessoas.Select(s => s.CodigoCliente).Distinct().ToList();
                List<PRT_ClienteDTO> Clientes = pDb.PRT_Cliente.Where(w => codigosClientes.Contains(w.Codigo)).ToList();

                return
                    (from pes in pListaPessoas
                     join cli in Clientes on pes.CodigoCliente equals cli.Codigo into ClientesDefault
                     from Cliente in ClientesDefault.DefaultIfEmpty()
                     select new
                     {
                         Pessoa = pes,
                         Cliente = Cliente
                     })
                    .Aggregate(new List<RetornoChatBotLogin>(), (retorno, i) =>
                    {
                        var c = new RetornoChatBotLogin();
                        if (i.Cliente != null)
                        {
                            c.CodigoCliente = i.Cliente.Codigo;
                            c.NomeCliente = i.Cliente.NomeFantasia;
                        }
                        c.Nome = i.Pessoa.Nome;
                        // The CPF from the source record replaces the person's own, so each entry
                        // shows the CPF the bot asked for.
                        c.CPF = pCPF;
                        c.Email = i.Pessoa.Email;
                        c.Unidade = i.Pessoa.Unidade;
                        c.Token = i.Pessoa.Token;

                        retorno.Add(c);
                        return retorno;
                    });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns 16 bytes from the system's cryptographic generator as Base64, which is always 24
        /// characters ending in ==. pCodigoPessoa does not affect the result.
        /// </summary>
        private string GeradorTokenUsuario(int pCodigoPessoa)
        {
            string token = "";
            try
            {
                using RandomNumberGenerator rng = RandomNumberGenerator.Create();
                byte[] tokenBytes = new byte[16];
                // GetBytes fills the whole array with cryptographically strong random bytes, so
                // two people share a token only by chance over 128 bits.
                rng.GetBytes(tokenBytes);
                token = Convert.ToBase64String(tokenBytes);
            }
            catch (Exception)
            {  }

            // If the generator throws, the empty string is returned and the person is saved with
            // no token. The next lookup then tries again.
            return token;
        }

        /// <summary>
        /// Converts any value to text, with null becoming an empty string, and HTML-encodes it. For
        /// example, &lt;b&gt;A &amp; B&lt;/b&gt; becomes &amp;lt;b&amp;gt;A &amp;amp;
        /// B&amp;lt;/b&amp;gt;, so body values print as text in the HTML mails.
        /// </summary>
        private static string CodificaHtml(object pValor)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(pValor));
        }

        /// <summary>
        /// Sends one HTML mail from the ADM_Parametro account to pEmailDestino, with optional CC
        /// addresses, and returns true once sent. It returns false only when there is no parameter
        /// row, and rethrows any SMTP or address error to the calling action.
        /// </summary>
        private bool EnvioDeEmail(DataAccess.DataAccess db, string pTitulo, string pMensagem, string pEmailDestino, string[] pComCopia = null)
        {
            try
            {
                ADM_ParametroDTO par = db.ADM_Parametro.FirstOrDefault();
                if (par != null)
                {
                    // MailUser serves as both the From address and the SMTP login below. A
                    // malformed From or To address throws FormatException here.
                    MailMessage mensagem = new MailMessage(par.MailUser, pEmailDestino, pTitulo, pMensagem);
                    // IsBodyHtml lets the h1, h5 and br tags in the callers' bodies render. The
                    // Environment.NewLine breaks inside them have no visual effect.
                    mensagem.IsBodyHtml = true;
                    // Every mail also goes as a blind copy to these two fixed addresses, whatever
                    // the action.
                    mensagem.Bcc.Add("copia.um@empresa.example");
                    mensagem.Bcc.Add("copia.dois@empresa.example");
                    // A null array adds no copies. Each entry must be a single valid address.
                    if (pComCopia != null)
                    {
                        foreach (string s in pComCopia)
                        {
                            // MailAddressCollection.Add throws FormatException on a malformed
                            // address, and EnvioDeEmail rethrows it.
                            mensagem.CC.Add(s);
                        }
                    }
                    using SmtpClient smtpClient = new SmtpClient(par.MailHost, Convert.ToInt32(par.MailPort));
                    // The port conversion just above throws for a non-numeric MailPort. Host,
                    // port, SSL flag and login all come from the same ADM_Parametro row.
                    smtpClient.UseDefaultCredentials = par.MailDefaultConfig;
                    smtpClient.EnableSsl = par.MailSSL;
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtpClient.Credentials = new System.Net.NetworkCredential(par.MailUser, par.MailPass);
                    // Send blocks until the server answers, and it throws SmtpException on refusal
                    // or connection failure. The using declaration disposes the client when the
                    // method leaves.
                    smtpClient.Send(mensagem);

                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Reached only when ADM_Parametro has no row. Every caller has already checked that
            // row, and none reads the result.
            return false;
        }

        #endregion

    }
}
