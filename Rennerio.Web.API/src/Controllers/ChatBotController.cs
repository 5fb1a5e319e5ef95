/*
 * Exposes HTTP endpoints for a chatbot: lookups that identify a person by CPF, phone number or
 * messenger id, and request endpoints that turn a JSON body into an HTML email to a department
 * mailbox. Lookups compare the pToken header with the shared Token and load the matching
 * PRT_Pessoa rows. They give each person a random per-user token if it has none, save, and return
 * the persons joined with their client. Request endpoints either check pToken or find the caller
 * by that per-user token (pTokenUser), so a lookup must come first for a person to have a token to
 * send. Sending endpoints read ADM_Parametro, encode user text with CodificaHtml and mail through
 * EnvioDeEmail, and every endpoint catches exceptions as 400 with the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// All routes sit under WebAPI/Chatbot/. IgnoreApi keeps them out of generated API
    /// descriptions, and ApiController makes a body that fails model binding return 400 before the
    /// action runs.
    /// </summary>
    [Route("WebAPI/Chatbot/")]
    [ApiExplorerSettings(IgnoreApi = true)]
    [ApiController]
    public class ChatBotController : ControllerBase
    {
        /// <summary>
        /// ASP.NET Core creates controllers per request by default, so each request gets a new
        /// Random. It only feeds the ticket number drawn in AbrirChamado.
        /// </summary>
        private readonly Random rd = new Random();
        /// <summary>
        /// Shared secret compared with the pToken header. It is read once when the type
        /// initializes, so a changed environment variable takes effect only after a restart, and
        /// the fallback is used when the variable is unset.
        /// </summary>
        private static readonly string  Token = Environment.GetEnvironmentVariable("RENNERIO_CHATBOT_TOKEN_WEB") ?? "CHATBOT_TOKEN_PLACEHOLDER";

        #region Login Chatbot

        /// <summary>
        /// GET PessoaPorCPF returns 401 when pToken differs from Token. It returns 200 with the
        /// login list when any person has this exact CPF, and 204 when none match. An empty header
        /// also gives 204, because persons with null or empty CPF are filtered out before the
        /// comparison.
        /// </summary>
        [HttpGet]
        [Route("PessoaPorCPF/")]
        public ActionResult RetornaPorCPF([FromHeader] string pToken, [FromHeader] string pCPF)
        {
            try
            {
                // Ordinal string comparison: a missing header is null, differs from Token, and
                // gets 401.
                if (pToken != Token)
                {
                    return Unauthorized();
                }

                // The using declaration disposes the context when the method returns, after
                // RetornaListaChatBotLogin has saved through it.
                using var db =new  DataAccess.DataAccess();

                pCPF = pCPF.Replace("@wa.gw.msging.net", "");
                    
                // Exact string equality, so a stored CPF only matches a header written with the
                // same punctuation and digits.
                var listaPessoa = db.PRT_Pessoa.Where(w => w.CPF != null && w.CPF.Length > 0 && w.CPF == pCPF).ToList();

                if (listaPessoa != null && listaPessoa.Count > 0)
                {
                    // The helper also writes tokens to the database, so this GET can change stored
                    // rows.
                    return Ok(RetornaListaChatBotLogin(db, listaPessoa));
                }
                
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            // Reached when no person matched; 204 carries no body.
            return NoContent();
        }
        /// <summary>
        /// Same flow as RetornaPorCPF but matches the Celular column. The header gets the same
        /// suffix removal, so a stored number must equal the part before the suffix exactly.
        /// </summary>
        [HttpGet]
        [Route("PessoaPorNumero/")]
        public ActionResult RetornaPorNumero([FromHeader] string pToken, [FromHeader] string pNumero)
        {
            try
            {
                if (pToken != Token)
                {
                    return Unauthorized();
                }

                using var db =new  DataAccess.DataAccess();

                pNumero = pNumero.Replace("@wa.gw.msging.net", "");
                // Rows with null or empty Celular are excluded first, so an empty header matches
                // nothing and returns 204.
                var listaPessoa = db.PRT_Pessoa.Where(w => w.Celular != null && w.Celular.Length > 0 && w.Celular == pNumero).ToList();

                if (listaPessoa != null && listaPessoa.Count > 0)
                {
                    return Ok(RetornaListaChatBotLogin(db, listaPessoa));
                }
                
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            return NoContent();
        }
        /// <summary>
        /// Matches IdFacebook exactly, with no suffix removal. A null or empty header matches
        /// nothing, because rows with a null or empty IdFacebook are filtered out, and the result
        /// is 204.
        /// </summary>
        [HttpGet]
        [Route("PessoaPorIDFacebook/")]
        public ActionResult PessoaPorIDFacebook([FromHeader] string pToken, [FromHeader] string pIDFacebook)
        {
            try
            {
                if (pToken != Token)
                {
                    return Unauthorized();
                }

                using var db =new  DataAccess.DataAccess();

                var listaPessoa = db.PRT_Pessoa.Where(w => w.IdFacebook != null && w.IdFacebook.Length > 0 && w.IdFacebook == pIDFacebook).ToList();

                if (listaPessoa != null && listaPessoa.Count > 0)
                {
                    return Ok(RetornaListaChatBotLogin(db, listaPessoa));
                }
                
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            return NoContent();
        }
        /// <summary>
        /// Telegram variant of the same lookup. It behaves like PessoaPorIDFacebook on null or
        /// empty input.
        /// </summary>
        [HttpGet]
        [Route("PessoaPorIDTelegram/")]
        public ActionResult PessoaPorIDTelegram([FromHeader] string pToken, [FromHeader] string pIDTelegram)
        {
            try
            {
                if (pToken != Token)
                {
                    return Unauthorized();
                }

                using var db =new  DataAccess.DataAccess();

                var listaPessoa = db.PRT_Pessoa.Where(w => w.IdTelegram != null && w.IdTelegram.Length > 0 && w.IdTelegram == pIDTelegram).ToList();

                if (listaPessoa != null && listaPessoa.Count > 0)
                {
                    return Ok(RetornaListaChatBotLogin(db, listaPessoa));
                }
                
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

            return NoContent();
        }

        /// <summary>
        /// Turns matched persons into login results and makes sure each has a per-user token.
        /// Tokens are assigned in memory, then every passed person is written back with UpdateRange
        /// and SaveChanges before the response is built. The token returned is therefore already
        /// stored, and later pTokenUser lookups find it. Persons that already had a token keep it,
        /// so repeated lookups return the same value.
        /// </summary>
        private List<RetornoChatBotLogin> RetornaListaChatBotLogin(DataAccess.DataAccess pDb, List<PRT_PessoaDTO> pListaPessoas)
        {
            try
            {
                pListaPessoas.ForEach(f => {
                    // Null and empty count as missing; any other stored token is left untouched.
                    if (f.Token == null || f.Token.Length <= 0)
                    {
                        f.Token = GeradorTokenUsuario(f.CodigoPessoa);
                    }
                });
                // UpdateRange marks every entity in the list as modified, including persons whose
                // token did not change, so all of them are written by SaveChanges.
                pDb.PRT_Pessoa.UpdateRange(pListaPessoas);
                pDb.SaveChanges();

                // Distinct codes let a single query load all needed clients. Two persons with
                // codes [7, 7] query client 7 once, and both join to it.
                var codigosClientes = (pListaPessoas.Select(s => s.CodigoCliente).Distinct()).ToList();
                var listaCliente = pDb.PRT_Cliente.Where(w => codigosClientes.Contains(w.Codigo)).ToList();

                // Left join in memory: a person whose CodigoCliente has no PRT_Cliente row is
                // still returned, with Cliente null.
                var query = from Pessoa in pListaPessoas
                    join cliente in listaCliente
                        on Pessoa.CodigoCliente equals cliente.Codigo
                    into ClienteDefault
                    from Cliente in ClienteDefault.DefaultIfEmpty()
                    select new { Pessoa, Cliente };

                // Folds the joined pairs into one result per person, in lookup order. Three
                // matched persons give three entries even when they share a client.
                var lista = query.Aggregate(new List<RetornoChatBotLogin>(), (retorno, i) =>
                {
                    RetornoChatBotLogin item = new RetornoChatBotLogin();
                    // The client fields are only set when the join found a row; otherwise they
                    // keep their defaults.
                    if (i.Cliente != null)
                    {
                        item.CodigoCliente = i.Cliente.Codigo;
                        item.NomeCliente = i.Cliente.NomeFantasia;
                    }

                    item.Nome = i.Pessoa.Nome;
                    item.Unidade = i.Pessoa.Unidade;
                    // The token is read after the assignment above, so it is never the pre-save
                    // empty value unless generation itself failed.
                    item.Token = i.Pessoa.Token;

                    retorno.Add(item);
                    return retorno;
                });
                return lista;
            }
            catch (Exception)
            {
                // Rethrows, so the calling endpoint's catch turns a database failure into 400 with
                // the message. If SaveChanges already succeeded, those tokens stay saved.
                throw;
            }
        }

        /// <summary>
        /// Returns 16 bytes from the cryptographic random generator as Base64. That is always 24
        /// characters ending in "==", and it can contain '+' and '/', so callers must send it
        /// unchanged in pTokenUser. If generation throws, the empty string comes back, and the next
        /// lookup treats it as missing and replaces it.
        /// </summary>
        private string GeradorTokenUsuario(int pCodigoPessoa)
        {
            string result = "";
            try
            {
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                {
                    byte[] data = new byte[16];
                    rng.GetBytes(data);
                    // 16 bytes give 5 full 3-byte groups plus 1 leftover byte. That is 6 Base64
                    // blocks of 4 characters, the last padded with two '='.
                    result = Convert.ToBase64String(data);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }
        #endregion
        #region Abrir Chamado
        #region Comercial

        /// <summary>
        /// POST Comercial/PortariaRemota checks the shared pToken only, and pTokenUser appears
        /// solely in the email's key line. It returns 200 once the mail is sent, or 400 without a
        /// body when no ADM_Parametro row exists.
        /// </summary>
        [HttpPost]
        [Route("Comercial/PortariaRemota/")]
        public ActionResult PortariaRemota([FromHeader] string pToken,  [FromHeader] string pTokenUser,[FromBody] SolicitacaoComercial pMensagem)
        {
            try
            {
                if (pToken != Token)
                {
                    return Unauthorized();
                }

                using var db = new DataAccess.DataAccess();

                // Only confirms that settings exist; EnvioDeEmail reads the row again itself.
                var parametro = db.ADM_Parametro.FirstOrDefault();
                if (parametro != null)
                {
                    // Every user value goes through CodificaHtml because the body is sent as HTML,
                    // and a null field prints as empty instead of failing. The closing "Chave"
                    // line carries both tokens, TK- for the shared one and TKU- for the per-user
                    // one, so the email can be traced to the request.
                    string mensagem = "<h1>  Solicitação de Proposta - Portaria Remota </h1> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Tipo de solicitação:" + " </h5> " + CodificaHtml(pMensagem.TipoSolicitacao) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Quantidade de unidades:" + " </h5> " + CodificaHtml(pMensagem.QtdUnidades) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Endereço:" + " </h5> " + CodificaHtml(pMensagem.Endereco) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pMensagem.Nome) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Numero:" + " </h5> " + CodificaHtml(pMensagem.Numero) +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) +
                        Environment.NewLine;
                    
                    // A send failure throws out of EnvioDeEmail and becomes 400 with its message
                    // in the catch below.
                    EnvioDeEmail(db, "Solicitação de Proposta", mensagem, "comercial@company.example");


                    return Ok();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            // Reached only when ADM_Parametro has no row, since every other path returns inside
            // the try.
            return BadRequest();
        }

        /// <summary>
        /// Same flow as PortariaRemota. The email lists system type, property type, name and
        /// number, and goes to the same commercial mailbox.
        /// </summary>
        [HttpPost]
        [Route("Comercial/SistemaDeSeguranca/")]
        public ActionResult SistemaDeSeguranca([FromHeader] string pToken, [FromHeader] string pTokenUser,[FromBody] SolicitacaoComercial pMensagem)
        {
            try
            {
                if (pToken != Token)
                {
                    return Unauthorized();
                }

                using var db = new DataAccess.DataAccess();
                var parametro = db.ADM_Parametro.FirstOrDefault();
                if (parametro != null)
                {
                    string mensagem = "<h1>  Solicitação de Proposta - Sistema de Segurança </h1> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Tipo de sistema:" + " </h5> " + CodificaHtml(pMensagem.TipoSistema) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Tipo de imovel:" + " </h5> " + CodificaHtml(pMensagem.TipoImovel) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pMensagem.Nome) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Numero:" + " </h5> " + CodificaHtml(pMensagem.Numero) +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) +
                        Environment.NewLine;

                    // Uses the same subject as the other commercial requests; only the heading
                    // inside the body tells them apart.
                    EnvioDeEmail(db, "Solicitação de Proposta", mensagem, "comercial@company.example");

                    
                    
                    return Ok();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            return BadRequest();
        }

        /// <summary>
        /// Same flow again, putting every SolicitacaoComercial field except TipoSistema into the
        /// email.
        /// </summary>
        [HttpPost]
        [Route("Comercial/OutrasSolicitacoes/")]
        public ActionResult OutrasSolicitacoes([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] SolicitacaoComercial pMensagem)
        {
            try
            {
                if (pToken != Token)
                {
                    return Unauthorized();
                }

                using var db = new DataAccess.DataAccess();

                var parametro = db.ADM_Parametro.FirstOrDefault();
                if (parametro != null)
                {
                    string mensagem = "<h1>  Solicitação de Proposta - Outras Solicitações </h1> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Tipo de solicitação:" + " </h5> " + CodificaHtml(pMensagem.TipoSolicitacao) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Tipo de imovel:" + " </h5> " + CodificaHtml(pMensagem.TipoImovel) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pMensagem.Nome) +
                    Environment.NewLine + 
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Numero:" + " </h5> " + CodificaHtml(pMensagem.Numero) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Quantidade de unidades:" + " </h5> " + CodificaHtml(pMensagem.QtdUnidades) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Endereço:" + " </h5> " + CodificaHtml(pMensagem.Endereco) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) +
                        Environment.NewLine;

                    EnvioDeEmail(db, "Solicitação de Proposta", mensagem, "comercial@company.example");

                    
                    return Ok();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            return BadRequest();
        }

        /// <summary>
        /// POST Comercial/CompraDeDispositivo authorizes by finding the person whose stored token
        /// equals pTokenUser, without comparing pToken. An unknown or empty pTokenUser matches
        /// nothing, and the method falls through to 400 without a body. A missing settings row
        /// gives the same result.
        /// </summary>
        [HttpPost]
        [Route("Comercial/CompraDeDispositivo/")]
        public ActionResult CompraDeDispositivo([FromHeader] string pToken,  [FromHeader] string pTokenUser,[FromBody] CompraDispositivo pCompra)
        {
            try
            {
                using var db = new DataAccess.DataAccess();
                // Persons with a null or empty Token are excluded, so a blank header cannot match
                // them. When several rows match, the first one returned is used.
                var u = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                if (u != null)
                {
                    var parametro = db.ADM_Parametro.FirstOrDefault();
                    if (parametro != null)
                    {
                        // Purchase fields come from the body, not from the stored person. The key
                        // line adds CP- with the matched person's code, linking the email to that
                        // record.
                        string mensagem = "<h1>  Compra de Dispositivo </h1> " +
                            Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pCompra.Nome) +
                        Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Unidade:" + " </h5> " + CodificaHtml(pCompra.Unidade) +
                        Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Condominio:" + " </h5> " + CodificaHtml(pCompra.Condominio) +
                        Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Tipo de Dispositivo:" + " </h5> " + CodificaHtml(pCompra.TipoDispositivo) +
                        Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Quantidade:" + " </h5> " + CodificaHtml(pCompra.Quantidade) +
                        Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Frete:" + " </h5> " + CodificaHtml(pCompra.TipoFrete) +
                        Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "CPF:" + " </h5> " + CodificaHtml(pCompra.CPF) +
                            Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + " CP-" + u.CodigoPessoa +
                            Environment.NewLine;

                        EnvioDeEmail(db, "Compra de Dispositivo", mensagem, "central.relacionamento@company.example");

                       

                        // 200 without a body; nothing is stored about the order in this method.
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
        #endregion
        #region Visitante

        /// <summary>
        /// Authorizes by pTokenUser like CompraDeDispositivo. The resident's name and unit come
        /// from the matched PRT_Pessoa, and only the visit details come from the body.
        /// </summary>
        [HttpPost]
        [Route("Visitante/SemLink/")]
        public ActionResult VisitanteSemLink([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] Visitante pVisitante)
        {
            try
            {
                using var db = new DataAccess.DataAccess();
                var u = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                if (u != null)
                {
                    var parametro = db.ADM_Parametro.FirstOrDefault();
                    if (parametro != null)
                    {
                        // Condominio prints the numeric client code rather than a name. It skips
                        // CodificaHtml because an integer cannot carry markup.
                        string mensagem = "<h1>  Visitante </h1> " +
                           Environment.NewLine +
                           "<br /> " +
                           Environment.NewLine +
                           "<h5> " + "Nome morador:" + " </h5> " + CodificaHtml(u.Nome) +
                       Environment.NewLine +
                           "<br /> " +
                           Environment.NewLine +
                           "<h5> " + "Unidade:" + " </h5> " + CodificaHtml(u.Unidade) +
                       Environment.NewLine +
                           "<br /> " +
                           Environment.NewLine +
                            "<h5> " + "Condominio:" + " </h5> " + u.CodigoCliente +
                        Environment.NewLine +
                           "<br /> " +
                           Environment.NewLine +
                           "<h5> " + "Data e hora:" + " </h5> " + CodificaHtml(pVisitante.DataHora) +
                       Environment.NewLine +
                           "<br /> " + 
                           Environment.NewLine + 
                           "<h5> "+ "Nome visitante:" + " </h5> " + CodificaHtml(pVisitante.NomeVisitante) +
                       Environment.NewLine +
                           "<br /> " +
                           Environment.NewLine +
                           "<h5> " + "Acompanhado:" + " </h5> " + CodificaHtml(pVisitante.Acompanhado) +
                       Environment.NewLine +
                           "<br /> " +
                           Environment.NewLine +
                           "<br /> " +
                           Environment.NewLine +
                           "<br /> " +
                           Environment.NewLine +
                           "<br /> " +
                           Environment.NewLine +
                           "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + " CP-" + u.CodigoPessoa +
                           Environment.NewLine;


                        // Visitor and party-list requests both go to the same monitoring mailbox.
                        EnvioDeEmail(db, "Visitante", mensagem, "monitoramento@company.example");
                       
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

        [HttpPost]
        [Route("Visitante/ComLink/")]
        public ActionResult VisitanteComLink([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] Visitante pVisitante)
        {
            try
            {
                using var db = new DataAccess.DataAccess();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            return BadRequest();
        }

        /// <summary>
        /// Party-list request, authorized by pTokenUser. Resident data comes from the stored person
        /// and event details from the ConviteParaEvento body.
        /// </summary>
        [HttpPost]
        [Route("Visitante/ListaDeFesta/")]
        public ActionResult ListaDeFesta([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] ConviteParaEvento pVisitante)
        {
            try
            {
                using var db = new DataAccess.DataAccess();
                var u = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                if (u != null)
                {
                    var parametro = db.ADM_Parametro.FirstOrDefault();

                    if (parametro != null)
                    {

                        // Convidados is encoded as one string, so line breaks in the guest list
                        // stay plain characters and do not become HTML breaks.
                        string mensagem = "<h1>  Lista de Festa </h1> " +
                       Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Nome morador:" + " </h5> " + CodificaHtml(u.Nome) +
                   Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Unidade:" + " </h5> " + CodificaHtml(u.Unidade) +
                   Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                        "<h5> " + "Condominio:" + " </h5> " + u.CodigoCliente +
                    Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Data e hora:" + " </h5> " + CodificaHtml(pVisitante.DataHora) +
                   Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Local:" + " </h5> " + CodificaHtml(pVisitante.Local) +
                   Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Controlador:" + " </h5> " + CodificaHtml(pVisitante.Controlador) +
                   Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Convidados:" + " </h5> " + CodificaHtml(pVisitante.Convidados) +
                        Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + " CP-" + u.CodigoPessoa +
                       Environment.NewLine;

                        EnvioDeEmail(db, "Lista de Festa", mensagem, "monitoramento@company.example");
                       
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
        #endregion


        #region Cancelar Acesso
        /// <summary>
        /// Access cancellation, authorized by pTokenUser. It is the only endpoint here that passes
        /// a CC list to EnvioDeEmail.
        /// </summary>
        [HttpPost]
        [Route("CancelarAcesso/")]
        public ActionResult CancelarAcesso([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] CancelamentoAcesso pCancelarAcesso)
        {
            try
            {
                using var db = new DataAccess.DataAccess();
                var u = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                if (u != null)
                {
                    var parametro = db.ADM_Parametro.FirstOrDefault();

                    if (parametro != null)
                    {
                        // Data e hora is the server's local time when the request is handled,
                        // formatted by the current culture, not a value sent by the caller.
                        string mensagem = "<h1>  Cancelar Acesso </h1> " +
                       Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Nome morador:" + " </h5> " + CodificaHtml(u.Nome) +
                   Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Unidade:" + " </h5> " + CodificaHtml(u.Unidade) +
                   Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                        "<h5> " + "Condominio:" + " </h5> " + u.CodigoCliente +
                    Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Data e hora:" + " </h5> " + DateTime.Now.ToString() +
                   Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Tipo de cancelamento:" + " </h5> " + CodificaHtml(pCancelarAcesso.TipoCancelamento) +
                   Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> " + "Motivo:" + " </h5> " + CodificaHtml(pCancelarAcesso.Motivo) +
                   Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<h5> "+ "Dados:" + " </h5> " + CodificaHtml(pCancelarAcesso.Dados) +
                       Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "<br /> " +
                       Environment.NewLine +
                       "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + " CP-" + u.CodigoPessoa +
                       Environment.NewLine;

                        // The main recipient goes in To and the extra address in CC, alongside the
                        // fixed Bcc copies EnvioDeEmail adds to every message.
                        EnvioDeEmail(db, "Cancelar Acesso", mensagem, "central.relacionamento@company.example", new string[] { "monitoramento@company.example" });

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
        #endregion
        #region Sugestoes e Reclamacoes

        /// <summary>
        /// Checks only the shared pToken, like the commercial endpoints. Name, unit and condominium
        /// are taken from the body as typed, not from a stored person.
        /// </summary>
        [HttpPost]
        [Route("SugestoesReclamacoes/")]
        public ActionResult SugestoesReclamacoes([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] Informacao pInformacao)
        {
            try
            {
                if (pToken != Token)
                {
                    return Unauthorized();
                }

                using var db = new DataAccess.DataAccess();

                var parametro = db.ADM_Parametro.FirstOrDefault();
                if (parametro != null)
                {
                    string mensagem = "<h1>  Sugestões e Reclamações </h1> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pInformacao.Nome) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Unidade:" + " </h5> " + CodificaHtml(pInformacao.Unidade) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Condominio:" + " </h5> " + CodificaHtml(pInformacao.Condominio) +
                    Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<h5> " + "Mensagem:" + " </h5> " + CodificaHtml(pInformacao.Mensamgem) +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "<br /> " +
                        Environment.NewLine +
                        "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) +
                        Environment.NewLine;

                    // No CP- code is added, because no person is looked up for this request.
                    EnvioDeEmail(db, "Sugestões e Reclamações", mensagem, "sac@company.example");


                    return Ok();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            return BadRequest();
        }

        #endregion

        #region Chamado

        /// <summary>
        /// Opens a ticket: it authorizes by pTokenUser, draws a ticket number, emails support and
        /// returns the number in a 200 body.
        /// </summary>
        [HttpPost]
        [Route("Chamado/Abrir/")]
        public ActionResult AbrirChamado([FromHeader] string pToken, [FromHeader] string pTokenUser, [FromBody] Informacao pInformacao)
        {
            try
            {
                using var db = new DataAccess.DataAccess();

                // Next(1000, 999999) yields 1000 to 999998 inclusive, because the upper bound is
                // exclusive. It is drawn before the user lookup, so a request that ends in 400
                // still consumes a number.
                int idArquivo = rd.Next(1000, 999999);

                // An unmatched pTokenUser skips the email and falls through to 400 without a body.
                var u = db.PRT_Pessoa.Where(w => w.Token != null && w.Token.Length > 0 && w.Token == pTokenUser).FirstOrDefault();
                if (u != null)
                {

                    var parametro = db.ADM_Parametro.FirstOrDefault();
                    if (parametro != null)
                    {
                        // The ticket number heads the email, so the mailbox and the caller see the
                        // same value.
                        string mensagem = "<h1>  Abertura de chamado </h1> " +
                            Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Numero chamado:" + " </h5> " + idArquivo.ToString() +
                        Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Nome:" + " </h5> " + CodificaHtml(pInformacao.Nome) +
                        Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Unidade:" + " </h5> " + CodificaHtml(pInformacao.Unidade) +
                        Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Condominio:" + " </h5> " + CodificaHtml(pInformacao.Condominio) +
                        Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<h5> " + "Tipo:" + " </h5> " + CodificaHtml(pInformacao.Mensamgem) +
                            Environment.NewLine +
                             "<br /> " +
                            Environment.NewLine +
                           "<h5> " + "Obs:" + " </h5> " + CodificaHtml(pInformacao.Mensamgem) +
                            Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "<br /> " +
                            Environment.NewLine +
                            "Chave: TK-" + CodificaHtml(pToken) + " TKU-" + CodificaHtml(pTokenUser) + " CP-" + u.CodigoPessoa +
                            Environment.NewLine;

                        EnvioDeEmail(db, "Abertura de chamado", mensagem, "suporte@company.example");

                        // Ok(idArquivo) sends the number itself as the response body, for example
                        // 48213, matching the number in the email.
                        return Ok( idArquivo);
                    }
                }


            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            return BadRequest();
        }

        #endregion
        #endregion

        /// <summary>
        /// Sends one HTML email using the SMTP settings in the first ADM_Parametro row, with
        /// MailUser as both sender and login. It returns true after a send and false only when no
        /// settings row exists. Any failure, from a malformed address to an SMTP error, is rethrown
        /// to the calling endpoint.
        /// </summary>
        private bool EnvioDeEmail(DataAccess.DataAccess db, string pTitulo, string pMensagem, string pEmailDestino,
            string[] pComCopia = null)
        {
            try
            {
                var parametro = db.ADM_Parametro.FirstOrDefault();
                if (parametro != null)
                {
                    // The constructor parses MailUser and pEmailDestino as addresses, so a
                    // malformed one throws here before any connection is made.
                    var mailMessage = new MailMessage(parametro.MailUser, pEmailDestino, pTitulo, pMensagem);
                    // Without this flag the h1, h5 and br tags built by the endpoints would show
                    // as literal text.
                    mailMessage.IsBodyHtml = true;
                    // Every message gets the same two blind copies, whatever endpoint sent it.
                    mailMessage.Bcc?.Add("copia1@company.example");
                    mailMessage.Bcc?.Add("copia2@company.example");

                    if (pComCopia != null)
                    {
                        foreach (var s in pComCopia)
                        {
                            // Each entry is parsed as an address, and one malformed entry throws
                            // before anything is sent.
                            mailMessage.CC?.Add(s);
                        }
                    }

                    // MailPort goes through Convert.ToInt32, so a non-numeric value throws. The
                    // using declaration disposes the client when the method leaves.
                    using var smtpClient = new SmtpClient(parametro.MailHost, Convert.ToInt32(parametro.MailPort))
                    {
                        UseDefaultCredentials = parametro.MailDefaultConfig,
                        EnableSsl = parametro.MailSSL,
                        DeliveryMethod = SmtpDeliveryMethod.Network,
                        Credentials = new NetworkCredential(parametro.MailUser, parametro.MailPass)
                    };

                    // Send is synchronous, so the endpoint's response waits until the SMTP server
                    // accepts or rejects the message.
                    smtpClient.Send(mailMessage);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            // Only reached when no settings row exists.
            return false;
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string and other values into text, then
        /// HtmlEncode escapes markup. For example, "&lt;b&gt;x&lt;/b&gt;" becomes
        /// "&amp;lt;b&amp;gt;x&amp;lt;/b&amp;gt;" in the email body.
        /// </summary>
        private static string CodificaHtml(object pValor)
        {
            return WebUtility.HtmlEncode(Convert.ToString(pValor));
        }
    }
}
