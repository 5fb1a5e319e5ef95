/*
 * Exposes a REST API over the condominium database: accounts, blocks, units, people, vehicles,
 * photos, zones, actuators and visit schedules. It also fires physical actuators. Most actions
 * first compare the token header with Token, then open a short-lived DataAccess context for the
 * request and map DTO rows to the lowercase wire types (or back). They answer 200, 204, 400 or
 * 401. Writes that span several tables (photos, visitors, schedules) use a chain of contexts, and
 * each SaveChanges fills the generated key that the next step needs. Door activation loads a
 * PRT_Acionador row and Acionar picks a handler by its Modelo text; the handler speaks UDP, raw
 * TCP, HTTP or a JSON message to a processor host, sharing the client, request, response and
 * counter fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares.Google;
using Rennerio.Web.API.DataAccess;
using Rennerio.Web.API.Framework;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Several action templates below begin with "/". In ASP.NET Core such templates are absolute
    /// and are not combined with this "/scond/" prefix, so the block, unit and people routes live
    /// directly under "/accounts/...". Relative templates such as "accounts/" are served under
    /// "/scond/accounts/".
    /// </summary>
    [Route("/scond/")]
    [ApiExplorerSettings(IgnoreApi = true)]
    [ApiController]
    public class SCondController : ControllerBase
    {
        #region Atributos

        /// <summary>
        /// Shared RestSharp client, replaced by LoginControlID, AcionarControlID, AcionarPorteiro,
        /// AlterarLogoControlID and ValidaDistanciaAcionamento before each outbound call. Its value
        /// only matters between that assignment and the Execute that follows it.
        /// </summary>
        private RestClient client = new RestClient();
        /// <summary>
        /// Rebuilt before every outbound call, with its own method, headers and body, so no header
        /// or parameter carries over from one call to the next.
        /// </summary>
        private RestRequest request = new RestRequest();
        /// <summary>
        /// Read once from the environment when the type is first used. Every VaildaToken check and
        /// both zone actions compare against it, and FromToken hands it back. When the variable is
        /// unset, the literal on the right becomes the accepted value.
        /// </summary>
        private static readonly string Token = Environment.GetEnvironmentVariable("RENNERIO_SCOND_TOKEN") ?? "<SCOND_API_TOKEN>";
        /// <summary>
        /// Accepted token for the two actions that take it as a URL segment instead of a header,
        /// AlterarLogoControlID and ValidaDistanciaAcionamento. They compare it directly and do not
        /// go through VaildaToken.
        /// </summary>
        private static readonly string TokenMobile = Environment.GetEnvironmentVariable("RENNERIO_MOBILE_TOKEN") ?? "<MOBILE_TOKEN>";
        /// <summary>
        /// Last RestSharp reply; each caller reads it immediately after its own Execute and never
        /// relies on what an earlier call left here.
        /// </summary>
        private IRestResponse response;
        /// <summary>
        /// Message index that CarregaMensagemUDP writes as two big-endian bytes into every UDP
        /// frame and then increments; being a ushort, it wraps from 65535 back to 0.
        /// </summary>
        ushort counter = 0;
        /// <summary>
        /// Holds the encoded logo between reading the file and posting it in AlterarLogoControlID;
        /// it is reset to null before each read, so a failed read leaves null rather than an
        /// earlier image.
        /// </summary>
        byte[] imagemArray;

        #endregion

        #region Métodos HttpGet

        /// <summary>
        /// Absolute route "/login/from-token/". A caller holding the token can confirm it here: a
        /// matching header returns the configured token string, and anything else, including a
        /// missing header, returns 401 with a short message.
        /// </summary>
        [Route("/login/from-token/")]
        [HttpGet]
        public ActionResult<string> FromToken([FromHeader] string token)
        {
            if (!VaildaToken(token))
                return Unauthorized("Token invalido.");

            return Token;
        }

        //GET /accounts
        /// <summary>
        ///     Obtém um array de objetos informações de contas do SCOND
        ///     MAT-321-B - API Biométrico - Lista de acionadores cadastrados
        ///     MAT-208 - Ler Contas 
        /// </summary>
        /// <returns></returns>
        [Route("accounts/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<Contas> GetAccounts([FromHeader] string token)
        {
            // Unlike the other actions, this catch keeps nothing from the exception; the method
            // then falls through to a bare 400 with no body.
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Returns every PRT_Cliente row, not only accounts tied to the caller. ativa
                    // is fixed to true, and codigo is the numeric key as text, so Codigo 12 gives
                    // codigo "12" and id 12.
                    var contas = db.PRT_Cliente.Select(s => new conta()
                    {
                        ativa = true,
                        codigo = s.Codigo.ToString(),
                        nome = s.NomeFantasia,
                        id = s.Codigo
                    }).ToList();

                    var lista = new Contas() { contas = contas };
                    return Ok(lista);
                }
            }
            catch (Exception)
            {
            }

            // Reached only when the try block threw; a successful query always returns 200, even
            // when contas is an empty list.
            return BadRequest();
        }

        /// <summary>
        ///     MAT-208 - Ler Contas 
        /// </summary>
        /// <param name="pID">Código Conta/Cliente</param>
        /// <returns></returns>
        /// <response code="200">Retorna os dados da conta.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        //GET /accounts/{id}
        [Route("accounts/{pIDAccount}/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<conta> GetAccounts([FromHeader] string token, int pIDAccount)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Same projection as the list action, narrowed to one Codigo. A missing
                    // account falls out of the using block and gets 204, not 404.
                    var conta = db.PRT_Cliente.Where(w => w.Codigo == pIDAccount).Select(s => new conta()
                    {
                        ativa = true,
                        codigo = s.Codigo.ToString(),
                        nome = s.NomeFantasia,
                        id = s.Codigo
                    }).FirstOrDefault();

                    if (conta != null)
                        return Ok(conta);
                }

                // Nenhum registro encontrado
                return NoContent();
            }
            catch (Exception oException)
            {
                // The caught exception object becomes the body of the 400 response.
                return BadRequest(oException);
            }
        }

        //GET /accounts/{id}/blocks
        /// <summary>
        ///     MAT-208 - Ler Bloco 
        /// </summary>
        /// <param name="pID">Código Conta/Cliente</param>
        /// <returns></returns>
        /// <response code="200">Retorna as informações dos blocos da contas.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/blocks/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<Divisoes> GetAccountsBlocks([FromHeader] string token, int pIDAccount)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Blocks are matched only by CodigoCliente. An account without blocks produces
                    // an empty list, and the Count check turns that into 204 rather than an empty
                    // 200.
                    var dado = db.PRT_Bloco.Where(w => w.CodigoCliente == pIDAccount).ToList();

                    if (dado != null && dado.Count > 0)
                    {
                        // Each block is reduced to its Codigo as id and its Bloco text as name;
                        // the account code is not echoed back.
                        var lista = new Divisoes { divisoes = dado.Select(s => new divisoe() { id = s.Codigo, name = s.Bloco }).ToList() };
                        return Ok(lista);
                    }
                }

                // Nenhum registro encontrado
                return NoContent();
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }
        }

        //GET /accounts/{id}/blocks/{divisionId}
        [Route("/accounts/{pIDAccount}/blocks/{pIDBlocks}/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<divisoe> GetAccountsBlocks([FromHeader] string token, int pIDAccount, int pIDBlocks)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Both the account and the block code must match, so a block id that exists
                    // under a different account also yields 204.
                    var dado = db.PRT_Bloco.Where(w => w.CodigoCliente == pIDAccount && w.Codigo == pIDBlocks).Select(s => new divisoe() { id = s.Codigo, name = s.Bloco }).FirstOrDefault();

                    if (dado != null)
                        return Ok(dado);
                }

                // Nenhum registro encontrado
                return NoContent();
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }
        }

        #endregion

        #region Blocos

        //POST /accounts/{id}/blocks
        [Route("/accounts/{pIDAccount}/blocks/")]
        [HttpPost]
        public ActionResult<int> PostAccountsBlocks([FromHeader] string token, int pIDAccount, [FromBody] divisoe pBloco)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Only pBloco.name is read from the body; any id it carries is ignored. Codigo
                    // 0 leaves key generation to the database.
                    var bloco = new PRT_BlocoDTO() { CodigoCliente = pIDAccount, Bloco = pBloco.name, Codigo = 0 };

                    db.PRT_Bloco.Add(bloco);
                    // After SaveChanges the tracked entity carries the generated Codigo, which
                    // RetornaIDPost wraps as the response body.
                    db.SaveChanges();

                    return Ok(RetornaIDPost(bloco.Codigo));
                }
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }
        }

        //PUT /accounts/{id}/blocks/{divisionId}
        [Route("/accounts/{pIDAccount}/blocks/{pIDBlocks}/")]
        [HttpPut]
        public ActionResult PutAccountsBlocks([FromHeader] string token, int pIDAccount, int pIDBlocks, [FromBody] divisoe pBloco)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // The route account scopes the lookup, so a block belonging to another account
                    // is neither found nor changed.
                    var bloco = db.PRT_Bloco.Where(w => w.CodigoCliente == pIDAccount && w.Codigo == pIDBlocks).FirstOrDefault();

                    if (bloco != null)
                    {
                        // The name is the only field replaced. A missing block skips this branch,
                        // and the method ends with 204 after the try.
                        bloco.Bloco = pBloco.name;

                        db.PRT_Bloco.Update(bloco);
                        db.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }

            // Reached when no block matched both keys.
            return NoContent();
        }

        //DELETE /accounts/{id}/blocks/{divisionId}
        [Route("/accounts/{pIDAccount}/blocks/{pIDBlocks}/")]
        [HttpDelete]
        public ActionResult DeleteAccountsBlocks([FromHeader] string token, int pIDAccount, int pIDBlocks)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Hard delete of the block row. Units whose CodigoBloco points to it are not
                    // touched here and keep their copied Bloco text.
                    var bloco = db.PRT_Bloco.Where(w => w.CodigoCliente == pIDAccount && w.Codigo == pIDBlocks).FirstOrDefault();

                    if (bloco != null)
                    {
                        db.PRT_Bloco.Remove(bloco);
                        db.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }

            // A block that is not found gives 204, the same as in the update action.
            return NoContent();
        }

        #endregion

        #region Métodos HttpGet

        //GET /accounts/{id}/units
        /// <summary>
        ///  MAT-208 - Ler Unidades
        /// </summary>
        /// <param name="pIDAccount">Código do Cliente</param>
        /// <returns></returns>
        /// <response code="200">Retorna as informações das unidades do cliente.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/units")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<Unidades> GetAccountsUnits([FromHeader] string token, int pIDAccount)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Units are the account's PRT_Apartamento rows. divisaoId carries the block
                    // code, id the IDUnidade and nome the apartment number. An empty result gives
                    // 204.
                    var dado = db.PRT_Apartamento.Where(w => w.CodigoCliente == pIDAccount).ToList();

                    if (dado != null && dado.Count > 0)
                    {
                        var lista = new Unidades { unidades = dado.Select(s => new unidade() { divisaoId = s.CodigoBloco, id = s.IDUnidade, nome = s.NumeroApartamento }).ToList() };
                        return Ok(lista);
                    }
                }

                // Nenhum registro encontrado
                return NoContent();
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }
        }

        /// <summary>
        ///     MAT-208 - Ler Unidades
        /// </summary>
        /// <param name="pIDAccount">Código do Cliente</param>
        /// <param name="pIDUnits">Código da Unidade</param>
        /// <returns></returns>
        /// <response code="200">Retorna as informações das unidades do cliente.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        //GET /accounts/{id}/units/{unitId}
        [Route("/accounts/{pIDAccount}/units/{pIDUnits}/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<unidade> GetAccountsUnits([FromHeader] string token, int pIDAccount, int pIDUnits)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Matches on account and IDUnidade together, so a unit id from another account
                    // returns 204.
                    var dado = db.PRT_Apartamento.Where(w => w.CodigoCliente == pIDAccount && w.IDUnidade == pIDUnits).Select(s => new unidade() { divisaoId = s.CodigoBloco, id = s.IDUnidade, nome = s.NumeroApartamento }).FirstOrDefault();

                    if (dado != null)
                        return Ok(dado);
                }

                // Nenhum registro encontrado
                return NoContent();
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }
        }
        #endregion

        #region Métodos HttpPost

        /// <summary>
        ///     MAT-208 - Envia Unidades
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param> 
        /// <param name="pUnidade">Objeto associado à unidade que deseja inserir</param>
        /// <returns></returns>
        /// <response code="200">Retorna o Código da unidade que foi inserida.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/units")]
        [HttpPost]
        public ActionResult<int> PostAccountUnits([FromHeader] string token, int pIDAccount, [FromBody] unidade pUnidade)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // The block named by divisaoId is accepted only if it belongs to the route
                    // account.
                    var bloco = db.PRT_Bloco.Where(w => w.CodigoCliente == pIDAccount && w.Codigo == pUnidade.divisaoId).FirstOrDefault();

                    // When no block matches, this in-memory PRT_BlocoDTO with Codigo 0 and Bloco
                    // "NO BLOCK" only supplies the unit's block fields. It is never added to the
                    // context, so no block row is created and the unit is stored with CodigoBloco
                    // 0.
                    if (bloco == null)
                        bloco = new PRT_BlocoDTO() { Codigo = 0, Bloco = "NO BLOCK", CodigoCliente = pIDAccount };

                    // The block's name is copied into the unit next to its code. IDUnidade 0 lets
                    // the database assign the id that is returned below.
                    var unidade = new PRT_ApartamentoDTO() { CodigoBloco = bloco.Codigo, NumeroApartamento = pUnidade.nome, Bloco = bloco.Bloco, CodigoCliente = pIDAccount, IDUnidade = 0 };

                    db.PRT_Apartamento.Add(unidade);
                    // SaveChanges writes the unit and fills IDUnidade on the tracked entity before
                    // RetornaIDPost reads it.
                    db.SaveChanges();

                    return Ok(RetornaIDPost(unidade.IDUnidade));
                }
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }
        }

        /// <summary>
        ///     MAT-208 - Envia Unidades (Atualizar)
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param> 
        /// <param name="pIDUnits">Código da Unidade</param>
        /// <param name="pUnidade">Objeto associado à unidade que deseja inserir</param>
        /// <returns></returns>
        /// <response code="200">Retorna o Código da unidade que foi inserida.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/units/{pIDUnits}/")]
        [HttpPut]
        public ActionResult PutAccountUnits([FromHeader] string token, int pIDAccount, int pIDUnits, [FromBody] unidade pUnidade)
        {
            // Units cannot be edited through this route. A valid token always gets 400 with a
            // fixed message, and an invalid one gets 401 without a body.
            if (!VaildaToken(token))
                return Unauthorized();
            else
                return BadRequest("Objeto unidade não pode ser atualizada.");
        }

        #endregion

        #region Métodos HttpDelete

        /// <summary>
        ///     MAT-208 - Deletar Unidades
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDUnits">Código da Unidade</param>
        /// <returns></returns>
        /// <response code="200">Unidade deletada com êxito.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        //DELETE /accounts/{id}/unit/{unitId}
        [Route("/accounts/{pIDAccount}/units/{pIDUnits}/")]
        [HttpDelete]
        public ActionResult DeleteAccountUnits([FromHeader] string token, int pIDAccount, int pIDUnits)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Hard delete scoped to the route account. A unit that is not found gives 204,
                    // and people or vehicles pointing at it are left as they are.
                    var unidade = db.PRT_Apartamento.Where(w => w.CodigoCliente == pIDAccount && w.IDUnidade == pIDUnits).FirstOrDefault();

                    if (unidade != null)
                    {
                        db.PRT_Apartamento.Remove(unidade);
                        db.SaveChanges();

                        return Ok();
                    }
                }

                return NoContent();
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }
        }

        #endregion

        #region Métodos HttpGet

        /// <summary>
        ///     MAT-208-A - Ler Veículos
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDPerson">Código da Pessoa</param>
        /// <returns></returns>
        /// <response code="200">Retorna a informação das pessoas que possuem veículos.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        //GET /accounts/{accountCode}/person/{personCode}/vehicles
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/vehicles/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult GetAccountPersonVehicles([FromHeader] string token, int pIDAccount, int pIDPerson)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Lists every vehicle of one person within one account. An empty set gives
                    // 204.
                    var dado = db.PRT_Veiculo.Where(w => w.CodigoCliente == pIDAccount && w.CodigoPessoa == pIDPerson).ToList();

                    if (dado != null && dado.Count > 0)
                    {
                        var lista = new Veiculos { veiculos = new List<veiculo>() };

                        foreach (var veiculoDTO in dado)
                        {
                            // Each vehicle is reported as active. descricao joins brand, model and
                            // color with " - ", so Marca "A", Modelo "B" and Cor "C" give "A - B -
                            // C".
                            lista.veiculos.Add(new veiculo()
                            {
                                ativo = true,
                                cor = veiculoDTO.Cor,
                                descricao = veiculoDTO.Marca + " - " + veiculoDTO.Modelo + " - " + veiculoDTO.Cor,
                                marca = veiculoDTO.Marca,
                                modelo = veiculoDTO.Modelo,
                                placa = veiculoDTO.Placa,
                                id = veiculoDTO.Codigo
                            });
                        }

                        return Ok(lista);
                    }
                }

                return NoContent();
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }
        }

        /// <summary>
        ///     MAT-208-A - Ler Veículos
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDPerson">Código da Pessoa</param>
        /// <param name="pIDVehicle">Código do veículo</param>
        /// <returns></returns>
        /// <response code="200">Retorna a informação das pessoas que possuem veículos.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        //GET /accounts/{accountCode}/person/{personCode}/vehicles/{vehicleCode}
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/vehicles/{pIDVehicle}/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult GetAccountPersonVehicles([FromHeader] string token, int pIDAccount, int pIDPerson, int pIDVehicle)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Adds the vehicle code to the filter. The list is built the same way, but
                    // only its first element is sent, as a single object rather than a Veiculos
                    // wrapper.
                    var dado = db.PRT_Veiculo.Where(w => w.CodigoCliente == pIDAccount && w.CodigoPessoa == pIDPerson && w.Codigo == pIDVehicle).ToList();

                    if (dado != null && dado.Count > 0)
                    {
                        var lista = new Veiculos { veiculos = new List<veiculo>() };

                        foreach (var veiculoDTO in dado)
                        {
                            lista.veiculos.Add(new veiculo()
                            {
                                ativo = true,
                                cor = veiculoDTO.Cor,
                                descricao = veiculoDTO.Marca + " - " + veiculoDTO.Modelo + " - " + veiculoDTO.Cor,
                                marca = veiculoDTO.Marca,
                                modelo = veiculoDTO.Modelo,
                                placa = veiculoDTO.Placa,
                                id = veiculoDTO.Codigo
                            });
                        }

                        // A match yields one veiculo object; no match leaves the list empty and
                        // the method returns 204 below.
                        return Ok(lista.veiculos.FirstOrDefault());
                    }
                }

                return NoContent();
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }
        }
        #endregion

        #region Métodos HttpPost

        /// <summary>
        ///     MAT-208-A - Enviar Veículo
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDPerson">Código da Pessoa</param>
        /// <param name="pVeiculo">Objeto associado ao veículo que deseja inserir</param>
        /// <returns></returns>
        /// <response code="200">Retorna a informação da pessoa que foi inserida o veículo.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        //POST /accounts/{accountCode}/person/{personCode}/vehicles
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/vehicles/")]
        [HttpPost]
        public ActionResult PostAccountPersonVehicles([FromHeader] string token, int pIDAccount, int pIDPerson, [FromBody] veiculo pVeiculo)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // The person is looked up by account and person code so that its unit number
                    // can be copied onto the vehicle. If no person matches, the member reads on
                    // dado throw, and the catch answers 400.
                    var dado = db.PRT_Pessoa.Where(w => w.CodigoCliente == pIDAccount && w.CodigoPessoa == pIDPerson).FirstOrDefault();

                    // Codigo 0 leaves the key to the database, and CodigoImagem 0 marks the
                    // vehicle as having no image. The person code stored is the row's own
                    // CodigoPessoa.
                    var veiculo = new PRT_VeiculoDTO()
                    {
                        CodigoCliente = pIDAccount,
                        CodigoImagem = 0,
                        Codigo = 0,
                        Cor = pVeiculo.cor,
                        Marca = pVeiculo.marca,
                        Modelo = pVeiculo.modelo,
                        Placa = pVeiculo.placa,
                        CodigoPessoa = dado.CodigoPessoa,
                        NumeroApartamento = dado.Unidade
                    };

                    db.PRT_Veiculo.Add(veiculo);
                    db.SaveChanges();

                    // The generated Codigo, set by SaveChanges, is wrapped by RetornaIDPost for
                    // the response.
                    return Ok(RetornaIDPost(veiculo.Codigo));
                }
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }
        }

        /// <summary>
        ///     MAT-208-A - Editar Veículo
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDPerson">Código da Pessoa</param>
        /// <param name="pIDVehicle">Código do veículo</param>
        /// <param name="pVeiculo">Objeto associado ao veículo que deseja inserir</param>
        /// <returns></returns>
        /// <response code="200">Retorna a informação do código do veículo inserido.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        //PUT /accounts/{accountCode}/person/{personCode}/vehicles/{vehicleCode}
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/vehicles/{pIDVehicle}")]
        [HttpPut]
        public ActionResult PutAccountPersonVehicles([FromHeader] string token, int pIDAccount, int pIDPerson, int pIDVehicle, [FromBody] veiculo pVeiculo)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                if (pVeiculo != null)
                {
                    using (var db = new DataAccess.DataAccess())
                    {
                        // The vehicle is found by person code and vehicle code; the route account
                        // does not take part in this lookup.
                        var veiculo = db.PRT_Veiculo.Where(w => w.CodigoPessoa == pIDPerson && w.Codigo == pIDVehicle).FirstOrDefault();

                        if (veiculo != null)
                        {
                            // Only color, brand and model are copied from the body. The plate in
                            // pVeiculo is not applied, so a plate cannot be changed through this
                            // action.
                            veiculo.Cor = pVeiculo.cor;
                            veiculo.Marca = pVeiculo.marca;
                            veiculo.Modelo = pVeiculo.modelo;

                            db.PRT_Veiculo.Update(veiculo);
                            db.SaveChanges();

                            return Ok(RetornaIDPost(veiculo.Codigo));
                        }
                    }
                }
            }
            catch (Exception oException)
            {
                BadRequest(oException.Message);
            }

            // Reached when the body is null, no vehicle matches, or an exception was caught above.
            return BadRequest();
        }
        #endregion

        #region Métodos HttpDelete

        /// <summary>
        ///     MAT-208-A - Deletar Veículo
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDPerson">Código da Pessoa</param>
        /// <param name="pIDVehicle">Código do veículo</param>
        /// <returns></returns>
        /// <response code="200">Veículo deletado com êxito.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        //DELETE /accounts/{accountCode}/person/{personCode}/vehicles/{vehicleCode}
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/vehicles/{pIDVehicle}/")]
        [HttpDelete]
        public ActionResult DeleteAccountPersonVehicles([FromHeader] string token, int pIDAccount, int pIDPerson, int pIDVehicle)
        {

            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // Same person-plus-vehicle lookup as the update. A match is removed outright
                    // rather than flagged.
                    var veiculo = db.PRT_Veiculo.Where(w => w.CodigoPessoa == pIDPerson && w.Codigo == pIDVehicle).FirstOrDefault();

                    if (veiculo != null)
                    {
                        db.PRT_Veiculo.Remove(veiculo);
                        db.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception oException)
            {
                BadRequest(oException.Message);
            }

            // Reached when no vehicle matches or the delete threw.
            return BadRequest();
        }
        #endregion

        #region Métodos HttpGet

        /// <summary>
        ///     MAT-208-B - Recuperar Informação da Pessoa do Cliente
        /// </summary>
        /// <param name="active"></param>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <returns>Retorna a informação da pessoa.</returns>
        /// <response code="200">Retorna um objeto com as informações da pessoa.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        //GET /accounts/{accountCode}/people
        [Route("/accounts/{pIDAccount}/people/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult GetAccountPeople([FromHeader] string token, int pIDAccount, [FromQuery] bool active)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized();

                using (var db = new DataAccess.DataAccess())
                {
                    // Only rows with Bloqueio "N" are read, so anyone soft-deleted by
                    // DeleteAccountPeople disappears from this list.
                    var dado = db.PRT_Pessoa.Where(w => w.CodigoCliente == pIDAccount && w.Bloqueio == "N").ToList();

                    Pessoas pessoas = null;

                    if (dado != null)
                    {
                        // Collects the emails already emitted, so that each address appears on at
                        // most one person in the response.
                        var listaEmail = new List<string>();

                        pessoas = new Pessoas();
                        pessoas.pessoas = new List<pessoa>();

                        foreach (var item in dado)
                        {
                            // responsavel is true only for TipoFuncao "Titular", and possui_foto
                            // is true when CodigoImagem is positive. tipo_pessoa is 2 for
                            // "MORADOR" and 3 for every other TipoCadastro, so someone saved as
                            // type 1 ("ADMIN") reads back as 3. Each person gets exactly one
                            // PessoaUnidade, built from its own unit code.
                            var pessoa = new pessoa()
                            {
                                ativa = true,
                                cpf = item.CPF,
                                data_nascimento = item.DataNascimento.ToString("dd/MM/yyyy"),
                                documento = item.RG,
                                email = item.Email,
                                id = item.CodigoPessoa,
                                nome = item.Nome,
                                pessoa_unidade = new List<PessoaUnidade>()
                                {
                                    new PessoaUnidade()
                                    {
                                        pessoa_id = item.CodigoPessoa,
                                        unidade_id = item.CodigoUnidade,
                                        responsavel = item.TipoFuncao == "Titular"
                                    }
                                },
                                possui_foto = item.CodigoImagem > 0,
                                responsavel = item.TipoFuncao == "Titular",
                                telefone = item.Telefone,
                                telefone2 = item.Celular,
                                tipo_pessoa = item.TipoCadastro == "MORADOR" ? 2 : 3
                            };

                            // The first record with a given email keeps it, and later ones are
                            // sent with an empty email. This runs before the AUTORIZADO filter
                            // below, so a record that is left out of the response still claims its
                            // address.
                            if (listaEmail.Contains(item.Email))
                                pessoa.email = "";
                            else
                                listaEmail.Add(item.Email);

                            //Validar o Cpf caso o cadastro esteja com CPF válido
                            if (pessoa.cpf != null && pessoa.cpf.Length > 0 && !ValidaCPF(pessoa.cpf))
                                pessoa.cpf = "";

                            // People registered as "AUTORIZADO" are never included, although they
                            // still pass through the email and CPF steps above.
                            if (item.TipoCadastro != "AUTORIZADO")
                                pessoas.pessoas.Add(pessoa);
                        }
                    }

                    // ToList never yields null, so pessoas is always built, and the caller gets
                    // 200 with a possibly empty list.
                    return Ok(pessoas);
                }
            }
            catch (Exception oException)
            {
                // Unlike the block and unit actions, only the exception's message text is sent
                // with the 400.
                return BadRequest(oException.Message);
            }
        }

        /// <summary>
        /// Checks a CPF with the standard two mod-11 check digits after removing dots and hyphens.
        /// Values that are not 11 characters long, eleven repeated digits, and one fixed sequence
        /// are rejected before any arithmetic. An 11-character value containing a non-digit makes
        /// int.Parse throw, so callers get an exception rather than false.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private bool ValidaCPF(string vrCPF)
        {
            // Only "." and "-" are stripped. Spaces, slashes or other separators stay in the
            // string and make the length check fail.
            var valor = vrCPF.Replace(".", "");
            valor = valor.Replace("-", "");

            if (valor.Length != 11)
                return false;

            var igual = true;
            // Stops at the first digit that differs from the first one. Repeated digits must be
            // caught here because they satisfy both check digits: for d repeated, the sums are 54d
            // and 65d, both congruent to -d modulo 11, so each check digit comes out as d.
            for (var i = 1; i < 11 && igual; i++)
                if (valor[i] != valor[0])
                    igual = false;

            if (igual || valor == "12345678909")
                return false;

            var numeros = new int[11];
            for (var i = 0; i < 11; i++)
                numeros[i] = int.Parse(valor[i].ToString());

            // First check digit: the first nine digits are weighted 10 down to 2. For example, a
            // weighted sum of 295 gives 295 % 11 = 9, so numeros[9] must be 11 - 9 = 2. A
            // remainder of 0 or 1 requires the digit to be 0.
            var soma = 0;
            for (var i = 0; i < 9; i++)
                soma += (10 - i) * numeros[i];

            var resultado = soma % 11;

            if (resultado == 1 || resultado == 0)
            {
                if (numeros[9] != 0)
                    return false;
            }
            else if (numeros[9] != 11 - resultado)
                return false;

            // The second check digit repeats the rule over ten digits with weights 11 down to 2,
            // so the first check digit itself is weighted by 2. For example, a sum of 347 leaves
            // remainder 6 and requires numeros[10] to be 5.
            soma = 0;
            for (var i = 0; i < 10; i++)
                soma += (11 - i) * numeros[i];

            resultado = soma % 11;

            if (resultado == 1 || resultado == 0)
            {
                if (numeros[10] != 0)
                    return false;
            }
            else if (numeros[10] != 11 - resultado)
                return false;

            return true;
        }

        /// <summary>
        ///     MAT-208-B - Recuperar Informação da Pessoa do Cliente
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDPeople">Código Pessoa</param>
        /// <returns>Retorna a informação da pessoa.</returns>
        /// <response code="200">Retorna um objeto com as informações da pessoa.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        //GET /accounts/{accountCode}/people/{personCode}
        [Route("/accounts/{pIDAccount}/people/{pIDPeople}/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult GetAccountPeople([FromHeader] string token, int pIDAccount, int pIDPeople)
        {
            // This single-person read has no try/catch, so a database error or an exception from
            // ValidaCPF leaves the action unhandled instead of becoming a 400.
            if (!VaildaToken(token))
                return Unauthorized();

            using (var db = new DataAccess.DataAccess())
            {
                // Uses the same Bloqueio "N" filter as the list, so a soft-deleted person is not
                // found here either.
                var dado = db.PRT_Pessoa.Where(w => w.CodigoCliente == pIDAccount && w.CodigoPessoa == pIDPeople && w.Bloqueio == "N").ToList();

                Pessoas pessoas = null;

                if (dado != null)
                {
                    pessoas = new Pessoas();
                    pessoas.pessoas = new List<pessoa>();

                    foreach (var pessoaDTO in dado)
                    {
                        // Mirrors the list mapping, without email de-duplication, since at most
                        // one person code is being read.
                        var pessoa = new pessoa()
                        {
                            ativa = true,
                            cpf = pessoaDTO.CPF,
                            data_nascimento = pessoaDTO.DataNascimento.ToString("dd/MM/yyyy"),
                            documento = pessoaDTO.RG,
                            email = pessoaDTO.Email,
                            id = pessoaDTO.CodigoPessoa,
                            nome = pessoaDTO.Nome,
                            pessoa_unidade = new List<PessoaUnidade>()
                                {
                                    new PessoaUnidade()
                                    {
                                        pessoa_id = pessoaDTO.CodigoPessoa,
                                        unidade_id = pessoaDTO.CodigoUnidade,
                                        responsavel = pessoaDTO.TipoFuncao == "Titular"
                                    }
                                },
                            possui_foto = pessoaDTO.CodigoImagem > 0,
                            responsavel = pessoaDTO.TipoFuncao == "Titular",
                            telefone = pessoaDTO.Telefone,
                            telefone2 = pessoaDTO.Celular,
                            tipo_pessoa = pessoaDTO.TipoCadastro == "MORADOR" ? 2 : 3
                        };

                        //Validar o Cpf caso o cadastro esteja com CPF válido
                        if (pessoa.cpf != null && pessoa.cpf.Length > 0 && !ValidaCPF(pessoa.cpf))
                            pessoa.cpf = "";

                        // A person registered as "AUTORIZADO" is skipped, so the Ok below carries
                        // null for them, just as it does when no row matched.
                        if (pessoaDTO.TipoCadastro != "AUTORIZADO")
                        pessoas.pessoas.Add(pessoa);
                    }

                    return Ok(pessoas.pessoas.FirstOrDefault());
                }
            }

            return null;
        }

        #endregion

        #region Métodos HttpPost

        //POST /accounts/{accountCode}/people
        /// <summary>
        ///     MAT-208-B - Atualizar a Informação da Pessoa do Cliente
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pPessoa">Objeto associado à pessoa</param>
        /// <returns>Retorna a informação da pessoa.</returns>
        /// <response code="200">Retorna um objeto com as informações da pessoa.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/people/")]
        [HttpPost]
        public ActionResult PostAccountPeople([FromHeader] string token, int pIDAccount, [FromBody] pessoa pPessoa)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                if (pPessoa != null)
                {
                    // Only the first PessoaUnidade is used. An empty list gives 400 with a
                    // message, while a null pessoa_unidade makes FirstOrDefault throw, which the
                    // catch turns into 400.
                    var pessoaUnidade = pPessoa.pessoa_unidade.FirstOrDefault();

                    if (pessoaUnidade == null)
                        return BadRequest("Nenhuma unidade atrelada!");

                    using (var db = new DataAccess.DataAccess())
                    {
                        // The unit is found by IDUnidade alone. The stored CodigoCliente, block
                        // and unit number all come from this row, not from pIDAccount.
                        var unidade = db.PRT_Apartamento.Where(w => w.IDUnidade == pessoaUnidade.unidade_id).FirstOrDefault();

                        if (unidade != null)
                        {
                            // New people start unblocked (Bloqueio "N"), not administrators, with
                            // no image and CodigoRota 0. TipoFuncao is "Titular" when responsavel
                            // is set and "Dependente" otherwise, which is the reverse of how the
                            // read actions derive responsavel.
                            PRT_PessoaDTO pessoa = new PRT_PessoaDTO()
                            {
                                CPF = pPessoa.cpf,
                                RG = pPessoa.documento,
                                Email = pPessoa.email,
                                CodigoPessoa = 0,
                                Nome = pPessoa.nome,
                                CodigoImagem = 0,
                                TipoFuncao = pPessoa.responsavel ? "Titular" : "Dependente",
                                Telefone = pPessoa.telefone,
                                Celular = pPessoa.telefone2,
                                Administrador = "N",
                                Bloco = unidade.Bloco,
                                Bloqueio = "N",
                                Unidade = unidade.NumeroApartamento,
                                CodigoCliente = unidade.CodigoCliente,
                                CodigoRota = 0,
                                DataBloqueio = Convert.ToDateTime("2000-01-01"),
                                Observacao = "",
                                CodigoBloco = unidade.CodigoBloco,
                                CodigoUnidade = unidade.IDUnidade,
                                PermiteTerceiros = true,
                                DataCadastro = DateTime.Now
                            };

                            // The birth date goes through DateTime.Parse under the server's
                            // current culture. Text it cannot read is ignored, and DataNascimento
                            // keeps whatever value the DTO already had.
                            if (pPessoa.data_nascimento != null && pPessoa.data_nascimento.Length > 0)
                            {
                                try
                                {
                                    pessoa.DataNascimento = DateTime.Parse(pPessoa.data_nascimento);
                                }
                                catch (Exception)
                                {
                                }
                            }

                            // Maps the numeric type to TipoCadastro: 1 ADMIN, 2 MORADOR, 3
                            // FUNCIONARIO, and anything else, 0 included, AUTORIZADO. A person
                            // saved as AUTORIZADO is hidden by both GET actions.
                            switch (pPessoa.tipo_pessoa)
                            {
                                case 1:
                                    pessoa.TipoCadastro = "ADMIN";
                                    break;
                                case 2:
                                    pessoa.TipoCadastro = "MORADOR";
                                    break;
                                case 3:
                                    pessoa.TipoCadastro = "FUNCIONARIO";
                                    break;
                                default:
                                    pessoa.TipoCadastro = "AUTORIZADO";
                                    break;
                            }

                            db.PRT_Pessoa.Add(pessoa);
                            db.SaveChanges();

                            // CodigoPessoa was set to 0 above, so the value returned is the key
                            // generated on insert.
                            return Ok(RetornaIDPost(pessoa.CodigoPessoa));
                        }
                    }
                }
            }
            catch (Exception oException)
            {
                return BadRequest(oException.Message);
            }

            // Reached when the body is null or the unit id does not exist.
            return null;
        }
        #endregion

        #region Métodos HttpPut

        //PUT /accounts/{accountCode}/people/{personCode}
        /// <summary>
        ///     MAT-208-B - Atualizar a Informação da Pessoa do Cliente
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDPeople">Código da Pessoa</param>
        /// <param name="pPessoa">Objeto associado à pessoa</param>
        /// <returns>Retorna a informação da pessoa.</returns>
        /// <response code="200">Retorna um objeto com as informações da pessoa.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/people/{pIDPeople}/")]
        [HttpPut]
        public ActionResult PutAccountPeople([FromHeader] string token, int pIDAccount, int pIDPeople, [FromBody] pessoa pPessoa)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                if (pPessoa != null)
                {
                    using (var db = new DataAccess.DataAccess())
                    {
                        // The person is found by CodigoPessoa alone; the route account is not part
                        // of the lookup.
                        var pessoa = db.PRT_Pessoa.Where(w => w.CodigoPessoa == pIDPeople).FirstOrDefault();

                        if (pessoa != null)
                        {
                            // The body must name an existing unit. If pessoa_unidade is null or
                            // empty, or the unit is missing, the dereferences below throw and the
                            // catch returns 400 before anything is saved.
                            var pessoaUnidade = pPessoa.pessoa_unidade.FirstOrDefault();
                            var unidade = db.PRT_Apartamento.Where(w => w.IDUnidade == pessoaUnidade.unidade_id).FirstOrDefault();

                            // Each field below is overwritten from the body, even with null or
                            // empty values. Bloqueio, DataCadastro and CodigoImagem keep their
                            // stored values.
                            pessoa.CPF = pPessoa.cpf;

                            if (pPessoa.data_nascimento != null && pPessoa.data_nascimento.Length > 0)
                            {
                                try
                                {
                                    pessoa.DataNascimento = DateTime.Parse(pPessoa.data_nascimento);
                                }
                                catch (Exception)
                                {
                                }
                            }

                            pessoa.RG = pPessoa.documento;
                            pessoa.Email = pPessoa.email;
                            pessoa.Nome = pPessoa.nome;
                            pessoa.TipoFuncao = pPessoa.responsavel ? "Titular" : "Dependente";
                            pessoa.Telefone = pPessoa.telefone;
                            pessoa.Celular = pPessoa.telefone2;
                            // Location fields are taken again from the unit row. Moving a person
                            // to a unit of another account therefore also changes their
                            // CodigoCliente to that unit's account.
                            pessoa.Bloco = unidade.Bloco;

                            pessoa.Unidade = unidade.NumeroApartamento;
                            pessoa.CodigoCliente = unidade.CodigoCliente;
                            pessoa.CodigoBloco = unidade.CodigoBloco;
                            pessoa.CodigoUnidade = unidade.IDUnidade;

                            // Same numeric mapping as PostAccountPeople, so an unknown type turns
                            // an existing person into AUTORIZADO and hides them from the GET
                            // actions.
                            switch (pPessoa.tipo_pessoa)
                            {
                                case 1:
                                    pessoa.TipoCadastro = "ADMIN";
                                    break;
                                case 2:
                                    pessoa.TipoCadastro = "MORADOR";
                                    break;
                                case 3:
                                    pessoa.TipoCadastro = "FUNCIONARIO";
                                    break;
                                default:
                                    pessoa.TipoCadastro = "AUTORIZADO";
                                    break;
                            }

                            db.PRT_Pessoa.Update(pessoa);
                            db.SaveChanges();

                            return Ok(RetornaIDPost(pessoa.CodigoPessoa));
                        }
                    }
                }
            }
            catch (Exception oException)
            {
                return BadRequest(oException.Message);
            }

            // Reached when the body is null or no person matches.
            return null;
        }
        #endregion

        #region Métodos HttpDelete

        //DELETE /accounts/{accountCode}/people/{personCode}
        /// <summary>
        ///     MAT-208-B - Atualizar a Informação da Pessoa do Cliente
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDPeople">Código da Pessoa</param>
        /// <returns>Retorna a informação da pessoa.</returns>
        /// <response code="200">Retorna um objeto com as informações da pessoa.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/people/{pIDPeople}/")]
        [HttpDelete]
        public ActionResult DeleteAccountPeople([FromHeader] string token, int pIDAccount, int pIDPeople)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // Lookup by CodigoPessoa alone, without the route account.
                    var pessoa = db.PRT_Pessoa.Where(w => w.CodigoPessoa == pIDPeople).FirstOrDefault();

                    if (pessoa != null)
                    {
                        // Deletion is soft: Bloqueio becomes "S" and DataBloqueio the current
                        // local time. The person then drops out of both GET actions, while the
                        // row, vehicles and photo stay in place.
                        pessoa.Bloqueio = "S";
                        pessoa.DataBloqueio = DateTime.Now;

                        db.PRT_Pessoa.Update(pessoa);
                        db.SaveChanges();

                        return Ok();
                    }
                }

            }
            catch (Exception oException)
            {
                return BadRequest(oException.Message);
            }

            return null;
        }
        #endregion

        #region Métodos HttpGet

        //GET /accounts/{accountCode}/person/{personCode}/photo
        /// <summary>
        ///     MAT-208-C - Recuperar Informação da Foto do Cliente
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDPerson">Código da Pessoa</param>
        /// <returns>Retorna a informação da pessoa.</returns>
        /// <response code="200">Retorna um objeto com as informações da pessoa.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/photo/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<Foto> GetAccountPersonPhoto([FromHeader] string token, int pIDAccount, int pIDPerson)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            // Stays null when the person is missing, has CodigoImagem 0, or points to an image row
            // that does not exist. In those cases no Foto object is produced.
            Foto foto = null;

            using (var db = new DataAccess.DataAccess())
            {
                // Filters by both account and person; the first match is used.
                var dado = db.PRT_Pessoa.Where(w => w.CodigoCliente == pIDAccount && w.CodigoPessoa == pIDPerson).ToList();

                if (dado != null)
                {
                    var pessoa = dado.FirstOrDefault();

                    if (pessoa != null && pessoa.CodigoImagem > 0)
                    {
                        var imagem = db.PRT_Imagem.Where(w => w.Codigo == pessoa.CodigoImagem).FirstOrDefault();

                        if (imagem != null)
                        {
                            // The stored bytes are sent as plain base64, with no data-URI prefix
                            // and no content type.
                            foto = new Foto()
                            {
                                base64 = Convert.ToBase64String(imagem.Imagem)
                            };
                        }
                    }
                }
            }

            return foto;
        }
        #endregion

        #region Métodos HttpPut

        //PUT /accounts/{accountCode}/person/{personCode}/photo
        /// <summary>
        ///     MAT-208-C - Alterar Foto do Cliente
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDPerson">Código da Pessoa</param>
        /// <param name="pFoto">Objeto contendo a imagem</param>
        /// <returns>Retorna a informação da pessoa.</returns>
        /// <response code="200">Retorna um objeto com as informações da pessoa.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/person/{pIDPerson}/photo/")]
        [HttpPut]
        public ActionResult PutAccountPersonPhoto([FromHeader] string token, int pIDAccount, int pIDPerson, [FromBody] Foto pFoto)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                if (pFoto != null)
                {
                    // The work is split over three contexts: one reads the person, one inserts or
                    // updates the image, and one re-reads the person to store the link. This way
                    // the generated image key exists before it is written onto the person.
                    PRT_PessoaDTO pessoa = null;
                    PRT_ImagemDTO imagem = null;

                    using (var db = new DataAccess.DataAccess())
                    {
                        pessoa = db.PRT_Pessoa.Where(w => w.CodigoPessoa == pIDPerson).FirstOrDefault();
                    }

                    if (pessoa != null)
                    {
                        using (var db = new DataAccess.DataAccess())
                        {
                            if (pessoa != null && pessoa.CodigoImagem > 0)
                            {
                                imagem = db.PRT_Imagem.Where(w => w.Codigo == pessoa.CodigoImagem).FirstOrDefault();
                            }

                            // When the person has no linked image, a new PRT_ImagemDTO is built.
                            // Its Codigo stays 0 until SaveChanges inserts it.
                            if (imagem == null)
                                imagem = new PRT_ImagemDTO();

                            imagem.CodigoCliente = pessoa.CodigoCliente;
                            // Convert.FromBase64String throws FormatException on malformed input;
                            // the outer catch turns that into 400 before anything is written.
                            imagem.Imagem = Convert.FromBase64String(pFoto.base64);

                            // Codigo decides between updating the previously linked image and
                            // adding a new row. A person therefore keeps one image row that is
                            // overwritten on later uploads.
                            if (imagem.Codigo > 0)
                                db.PRT_Imagem.Update(imagem);
                            else
                                db.PRT_Imagem.Add(imagem);

                            // After this save a newly added image has its generated Codigo, which
                            // the next block needs.
                            db.SaveChanges();
                        }

                        if (imagem != null)
                        {
                            using (var db = new DataAccess.DataAccess())
                            {
                                // The person is read again in the new context, and the image key,
                                // now known, is written onto it.
                                pessoa = db.PRT_Pessoa.Where(w => w.CodigoPessoa == pIDPerson).FirstOrDefault();
                                pessoa.CodigoImagem = imagem.Codigo;

                                db.PRT_Pessoa.Update(pessoa);
                                db.SaveChanges();
                            }

                            return Ok();
                        }
                    }
                }
            }
            catch (Exception oException)
            {
                return BadRequest(oException);
            }

            // Reached when pFoto is null or no person matches.
            return BadRequest();
        }
        #endregion

        #region Métodos HttpGet

        //GET /accounts/{accountCode}/doors
        /// <summary>
        ///     MAT-321 - Recuperar informação do acionador do Cliente
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <returns>Retorna a informação do acionador.</returns>
        /// <response code="200">Retorna um objeto com as informações dos acionadore.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/doors/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<Portas> GetAccountDoors([FromHeader] string token, int pIDAccount)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // Lists every actuator of the account, named by its Descricao. status is
                    // always 0 because no device is queried.
                    var dado = db.PRT_Acionador.Where(w => w.CodigoCliente == pIDAccount).ToList();

                    if (dado != null)
                    {
                        var lista = new Portas { portas = dado.Select(s => new porta() { Id = s.Codigo, Name = s.Descricao, status = 0 }).ToList() };
                        return Ok(lista);
                    }
                }
            }
            catch (Exception ex)
            {
                BadRequest(ex.Message);
            }

            return null;
        }

        //GET /accounts/{accountCode}/doors/{doorCode}
        /// <summary>
        ///   MAT-321 - Recuperar informação do acionador do Cliente
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDDoor">Código do acionador</param>
        /// <returns>Retorna a informação do acionador.</returns>
        /// <response code="200">Retorna um objeto com as informações dos acionadore.</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/doors/{pIDDoor}/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<porta> GetAccountDoors([FromHeader] string token, int pIDAccount, int pIDDoor)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // Single actuator by account and code; only the first match is returned.
                    var dado = db.PRT_Acionador.Where(w => w.CodigoCliente == pIDAccount && w.Codigo == pIDDoor).ToList();

                    if (dado != null && dado.Count > 0)
                    {
                        var lista = new Portas { portas = new List<porta>() };

                        foreach (var acionador in dado)
                            lista.portas.Add(new porta() { Id = acionador.Codigo, Name = acionador.Descricao, status = 0 });

                        return Ok(lista.portas.FirstOrDefault());
                    }
                }
            }
            catch (Exception ex)
            {
                BadRequest(ex.Message);
            }

            return null;
        }

        #endregion

        #region Métodos HttpPut

        // PUT /accounts/{accountCode}/doors/{doorCode}/activate
        /// <summary>
        ///  MAT-321 - Aciona o acionador do cliente
        /// </summary>
        /// <param name="pIDAccount">Código Cliente</param>
        /// <param name="pIDDoor">Código do acionador</param>
        /// <returns>Retorna sucesso da operação.</returns>
        /// <response code="200">Retorna boleano atestando que comando foi enviado com sucesso</response>
        /// <response code="400">Erro ao realizar consulta.</response>
        /// <response code="401">Erro de autenticação.</response>
        [Route("/accounts/{pIDAccount}/doors/{pIDDoor}/activate/")]
        [HttpPut]
        public ActionResult PutAccountDoorsActivate([FromHeader] string token, int pIDAccount, int pIDDoor)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // Activation requires the actuator to belong to the route account.
                    var dado = db.PRT_Acionador.Where(w => w.CodigoCliente == pIDAccount && w.Codigo == pIDDoor).ToList();

                    if (dado != null && dado.Count > 0)
                    {
                        // Acionar's returned text is not read. The 200 below follows any dispatch
                        // that did not throw, and several handlers catch their own errors, so a
                        // 200 shows that the actuator exists rather than that the device reacted.
                        Acionar(dado.FirstOrDefault(), db);

                        return Ok();
                    }
                }
            }
            catch (Exception ex)
            {
                BadRequest(ex.Message);
            }

            // Reached when no actuator matches or the dispatch threw.
            return BadRequest();
        }

        #endregion

        #region Acionamento

        /// <summary>
        /// Picks a handler by exact, case-sensitive comparison of the actuator's Modelo. Two model
        /// strings lead to AcionarPorteiro and two to AcionarRemote. A Modelo that matches no case
        /// does nothing but still returns the success text; a null actuator returns the failure
        /// text. Exceptions from a handler are rethrown to the caller.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private string Acionar(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess db)
        {
            try
            {
                if (pAcionador != null)
                {
                    switch (pAcionador.Modelo)
                    {
                        case "LINEAR":
                            AcionarPlacaLinear(pAcionador, db);
                            break;
                        case "CONTROL ID":
                            AcionarControlID(pAcionador, db);
                            break;
                        case "MODULO GUARITA":
                            AcionarModuloGuarita(pAcionador, db);
                            break;
                        case "VIRDI":
                            AcionarVirdi(pAcionador, db);
                            break;
                        case "REMOTE":
                            AcionarRemote(pAcionador, db);
                            break;
                        case "PORTEIRO":
                            AcionarPorteiro(pAcionador, db);
                            break;
                        case "UTECH - PORT.":
                            AcionarPorteiro(pAcionador, db);
                            break;
                        case "INTEL - REMOTE":
                            AcionarRemote(pAcionador, db);
                            break;
                    }

                    return JsonConvert.SerializeObject("COMANDO ENVIADO COM SUCESSO.");
                }
                else
                    return JsonConvert.SerializeObject("FALHA AO ENVIAR COMANDO");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fires a relay on the board whose Codigo equals the actuator's CodigoEquipamento.
        /// Depending on AcionaViaUDP, it sends either a UDP frame built by CarregaMensagemUDP or
        /// the bare command over TCP to PortaTCPDois. Nothing is sent when the board row is
        /// missing, and every error on the UDP path is swallowed.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private void AcionarPlacaLinear(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                var placa = pDb.PRO_Placa.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();

                if (placa != null)
                {
                    // Board address and relay number are stored 1-based and sent 0-based, so
                    // Endereco 1 and Rele 3 become 0 and 2. A stored 0 wraps to 255 through the
                    // unchecked byte cast.
                    byte[] buffer = Framework.UtilAcionamento.LinearPlacaEthernet.cmdAcionamento(0, (byte)(placa.Endereco - 1), (byte)(pAcionador.Rele - 1));

                    // Caso sejam aciondas em UDP ou TCP.
                    if (placa.AcionaViaUDP)
                    {
                        try
                        {
                            IPAddress ip;

                            try
                            {
                                // Resolves the host name and takes the first IPv4 address. If
                                // resolution throws, HostIP is parsed as a literal address, and a
                                // value that is neither makes Parse throw.
                                ip = Dns.GetHostAddresses(placa.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                            }
                            catch
                            {
                                ip = IPAddress.Parse(placa.HostIP);
                            }

                            //ENVIA ABERTURA PARA O IP DIRETO
                            Socket s = new Socket(AddressFamily.InterNetwork,
                                            SocketType.Dgram, ProtocolType.Udp);
                            // UDP is connectionless, so Connect only fixes the destination. The
                            // same PortaUDP value is also written into the frame header as the
                            // sender port.
                            s.Connect(ip, Convert.ToUInt16(placa.PortaUDP));

                            // The raw relay command is wrapped in the framed message here. If
                            // framing returns null, Send throws, and the surrounding catch
                            // discards the error.
                            byte[] mensagem = CarregaMensagemUDP(placa.PortaUDP, buffer);
                            s.Send(mensagem);
                            s.Close();
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        IPAddress ip;

                        try
                        {
                            // Same resolution fallback as the UDP branch. Here a failure of Parse
                            // is outside any inner try and reaches the outer catch.
                            ip = Dns.GetHostAddresses(placa.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                        }
                        catch
                        {
                            ip = IPAddress.Parse(placa.HostIP);
                        }

                        // The TCP path sends the unframed command buffer, unlike the UDP path.
                        var client = new TcpClient();

                        //Tempo de timeout de envio e recepção de dados na camada TCP (1 segundo)
                        client.ReceiveTimeout = 1000;
                        client.SendTimeout = 1000;

                        try
                        {
                            // The command is sent once, only if the connection succeeds within the
                            // 1-second timeouts set above.
                            client.Connect(ip, Convert.ToInt32(placa.PortaTCPDois));

                            if (client.Connected)
                            {
                                client.Client.Send(buffer);
                                // Holds the connection open for one second after sending, then
                                // waits half a second after the shutdown and again after the
                                // disconnect. One activation therefore blocks the request for
                                // about two seconds.
                                Thread.Sleep(new TimeSpan(0, 0, 1));
                            }

                            client.Client.Shutdown(SocketShutdown.Both);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                            client.Client.Disconnect(true);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        }
                        catch (Exception)
                        {
                            // Any failure runs the same closing sequence as the normal path.
                            client.Client.Shutdown(SocketShutdown.Both);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                            client.Client.Disconnect(true);
                            Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns this machine's IPv4 address as text, taken from the DNS entry for its own host
        /// name. When several exist, the loop keeps the last one. The result is null when none is
        /// found or the lookup throws.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private string GetLocalIP()
        {
            string localIP = null;

            try
            {
                IPHostEntry host;

                host = Dns.GetHostEntry(Dns.GetHostName());

                foreach (IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily.ToString() == "InterNetwork")
                    {
                        localIP = ip.ToString();
                    }
                }

                return localIP;
            }
            catch
            {
                return localIP;
            }
        }

        /// <summary>
        /// Wraps a relay command in a frame with these fields, in order: a 3-byte preamble, the
        /// local IPv4 address, the port (big-endian), a terminal id, the 2-byte message index, a
        /// direction byte, CR LF, a fixed ASCII text, and the command itself. The work buffer is
        /// trimmed to what was written. Any exception makes the method return null.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private byte[] CarregaMensagemUDP(string pPortaUDP, byte[] pBuffer)
        {
            try
            {
                // The header and fixed text occupy 30 bytes, so a command of up to 1470 bytes
                // fits. A longer one indexes past the end, and the method returns null.
                var buffer = new byte[1500];
                int posSaida;

                // GetLocalIP returning null makes Parse throw, so a host without an IPv4 entry
                // gets null from this method.
                IPAddress ipOrigem = IPAddress.Parse(GetLocalIP());
                byte[] ipByte = ipOrigem.GetAddressBytes();

                // The destination port text is reused as the sender port in the header. Text that
                // is not a number from 0 to 65535 throws, which leads to null.
                ushort portaOrigem = Convert.ToUInt16(pPortaUDP);

                //Indica o sentido da mensagem (REQUEST, RESPONSE OFF, RESPONSE ON)
                byte sentidoMensagem = 0;

                // Both idTerminal and sentidoMensagem are 0 in every frame built here.
                byte idTerminal = 0;

                string sCodigoProgramado = "LINEAR-HCS(PC):";

                // posSaida is the write cursor; each post-increment below advances it by one byte.
                posSaida = 0;

                //Inclusão de preâmbulo
                buffer[posSaida++] = 0x55;
                buffer[posSaida++] = 0x44;
                buffer[posSaida++] = 0x50;

                //Inclusão de IP
                buffer[posSaida++] = ipByte[0];
                // The address bytes are copied in network order as returned by GetAddressBytes.
                buffer[posSaida++] = ipByte[1];
                buffer[posSaida++] = ipByte[2];
                buffer[posSaida++] = ipByte[3];

                //Inclusão de porta
                buffer[posSaida++] = (byte)(portaOrigem >> 8);
                // High byte first: port 5000 is 0x1388, written as 0x13 then 0x88.
                buffer[posSaida++] = (byte)portaOrigem;

                //Inclusão de idTerminal
                buffer[posSaida++] = idTerminal;

                //Inclusão de indice da mensagem
                buffer[posSaida++] = (byte)(this.counter >> 8);
                // Same big-endian layout for the index, so counter 258 is written as 0x01, 0x02.
                buffer[posSaida++] = (byte)this.counter;

                //Sentido da Msg
                buffer[posSaida++] = sentidoMensagem;

                //Inclusão de final da ipBuffer
                buffer[posSaida++] = 0x0d;
                buffer[posSaida++] = 0x0a;

                //Inclusão de código "LINEAR-HCS(PC):" padrão WIN 32 (pedido pela linear para compatibilidade com versões antigas)
                for (int i = 0; i < sCodigoProgramado.Length; i++)
                    buffer[posSaida++] = (byte)sCodigoProgramado[i];

                //Inclusão da mensagem dos relés
                int tamBufferRelay = (pBuffer[3] << 8) + pBuffer[4] + 8;

                // The number of bytes copied is the big-endian 16-bit value in pBuffer[3] and
                // pBuffer[4] plus 8. With pBuffer[3] = 0 and pBuffer[4] = 2, ten bytes are copied.
                // A pBuffer shorter than that count makes the copy throw.
                for (int i = 0; i < tamBufferRelay; i++)
                    buffer[posSaida++] = pBuffer[i];

                // Shrinks the 1500-byte array to the written length, so Send transmits only the
                // frame; a 10-byte command gives a 40-byte frame.
                Array.Resize(ref buffer, posSaida);

                // Incremented only after the frame is complete, so a build that throws does not
                // consume an index.
                counter++;

                return buffer;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Logs in to the terminal named by CodigoEquipamento, then posts two requests to
        /// execute_actions.fcgi, each with the session in the query string: a fixed sec_box action,
        /// then a door action for the actuator's Rele. Each post has its own empty catch, so the
        /// door action is tried even if the first fails. The outer catch absorbs login and lookup
        /// failures, so this handler does not throw.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private void AcionarControlID(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                var controlId = pDb.PRO_TerminalBiometrico.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();

                if (controlId != null)
                {
                    // If the login reply deserializes to null, the session is an empty string, and
                    // both action posts are still sent with it.
                    string I1_Session = LoginControlID(
                        "http://" + controlId.HostIP + ":" + controlId.Porta + "/",
                        controlId.Usuario,
                        controlId.Senha);


                    try
                    {

                        // Invoca um relé de segurança do ControlID
                        {
                            // A new client is built per post because the URL embeds the session
                            // obtained above.
                            client = new RestClient("http://" + controlId.HostIP + ":" + controlId.Porta + "/" + "execute_actions.fcgi?" +
                                "session=" + I1_Session);
                            request = new RestRequest(Method.POST);
                            request.AddHeader("content-type", "application/json");
                            request.AddParameter("application/json",
                                @"{
	
	""actions"": [ { ""action"": ""sec_box"", ""parameters"": ""id=65793, reason=3"" } ]
	
}",
                            ParameterType.RequestBody);

                            // The reply content is read but not inspected, so an error status here
                            // does not prevent the door action below.
                            response = client.Execute(request);
                            var content = response.Content;
                        }
                    }
                    catch { }

                    try
                    {

                        // Aciona o relé pedido
                        {
                            client = new RestClient("http://" + controlId.HostIP + ":" + controlId.Porta + "/" + "execute_actions.fcgi?" +
                                "session=" + I1_Session);
                            request = new RestRequest(Method.POST);
                            request.AddHeader("content-type", "application/json");
                            // Rele is inserted as text into the JSON body, so Rele 2 gives the
                            // parameter string "door=2".
                            request.AddParameter("application/json",
                                @"{
	
	""actions"": [ { ""action"": ""door"", ""parameters"": ""door=" + pAcionador.Rele + @""" } ]
	
}",
                            ParameterType.RequestBody);

                            response = client.Execute(request);
                            var content = response.Content;
                        }
                    }
                    catch { }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Posts the user and password as JSON to login.fcgi under the given base address, which
        /// must end with "/". It returns the session field of the reply, or an empty string when
        /// the body deserializes to null; network and JSON errors are rethrown. AcionarControlID
        /// and AlterarLogoControlID both call it before any other request to a terminal.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private string LoginControlID(string enderecoHTTP, string usuarioLogin, string senhaLogin)
        {
            try
            {
                client = new RestClient(enderecoHTTP + "login.fcgi");
                request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                request.AddParameter("application/json",
                    JsonConvert.SerializeObject(new { login = usuarioLogin, password = senhaLogin }),
                ParameterType.RequestBody);

                response = client.Execute(request);

                var oSession = JsonConvert.DeserializeObject<Framework.UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);

                if (oSession != null)
                    return oSession.session;
                else
                    return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens a TCP connection and sends a six-byte command followed by a one-byte checksum,
        /// then closes the socket with the same timed shutdown and disconnect pauses as the TCP
        /// relay board path. Nothing happens when no module row matches the actuator's
        /// CodigoEquipamento.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private void AcionarModuloGuarita(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                var moduloGuarita = pDb.PRO_ModuloGuarita.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();

                // Conexão socket geral com o cliente.
                Socket sockGeral;

                // Conexão socket de Broadcast.
                byte[] byBuffer = new byte[2000];

                if (moduloGuarita != null)
                {
                    IPAddress ip;

                    try
                    {
                        ip = Dns.GetHostAddresses(moduloGuarita.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    }
                    catch
                    {
                        ip = IPAddress.Parse(moduloGuarita.HostIP);
                    }

                    sockGeral = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                    byte byTam;

                    try
                    {
                        // The connection targets the actuator's own Host field; the module row
                        // only supplies the port.
                        sockGeral.Connect(pAcionador.Host, Convert.ToInt32(moduloGuarita.PortaTCPDois));

                        if (sockGeral.Connected)
                        {
                            //Carrega a mensagem.
                            byte[] byBufferAux = new byte[6];
                            // Bytes 0 and 1 are the same in every message built here.
                            byBufferAux[0] = 0;
                            byBufferAux[1] = 13;

                            //Segue inalterado o código antigo devido a conflitos com argumentos numericos na passagem do nome de usuario.
                            if (pAcionador.Usuario.Length > 0)
                            {
                                // Byte 2 is 1 when Usuario is empty or equals "TX" after trimming,
                                // and 3 for any other value. A null Usuario throws on Length and
                                // falls into the closing catch without sending.
                                if (pAcionador.Usuario.Trim() != "TX")
                                    byBufferAux[2] = 3; //TabFunctionsAccess.IGUALDADE;
                                else
                                    byBufferAux[2] = 1;  //TabFunctionsAccess.RECEPTOR;
                            }
                            else
                                byBufferAux[2] = 1;    //TabFunctionsAccess.RECEPTOR;

                            // The address is sent 0-based, so Endereco 1 becomes byte 0.
                            byBufferAux[3] = (byte)(pAcionador.Endereco - 1);
                            // Relays 1 to 4 set byte 4 to the same number. Any other Rele leaves
                            // it at the array default of 0.
                            if (pAcionador.Rele == 1)
                            {
                                byBufferAux[4] = 1;    //POWER
                            }
                            else if (pAcionador.Rele == 2)
                            {
                                byBufferAux[4] = 2;    //ON2
                            }
                            else if (pAcionador.Rele == 3)
                            {
                                byBufferAux[4] = 3;    //ON3
                            }
                            else if (pAcionador.Rele == 4)
                            {
                                byBufferAux[4] = 4;    //ON4
                            }

                            byBufferAux[5] = 0;    //RELAY

                            //Cria o buffer no tamanho da mensagem + o tamanho do Checksum.
                            byTam = (byte)byBufferAux.Length;
                            byte[] byMsg = new byte[byTam + 1];

                            // The checksum is the sum of the six bytes modulo 256, because byte
                            // addition wraps. It is rewritten into the last slot on each pass, so
                            // after the loop it holds the full sum, and byTam then grows from 6 to
                            // 7 to include it in the send. Example: bytes 0, 13, 1, 0, 1, 0 give
                            // the frame 0, 13, 1, 0, 1, 0, 15.
                            byte bySum = 0;
                            for (int j = 0; j < byTam; j++)
                            {
                                //Carrega a mensagem no buffer
                                byMsg[j] = byBufferAux[j];

                                //Calcula o ChekSum.
                                bySum += byBufferAux[j];

                                //Carrega o ChekSum na ultima posição.
                                byMsg[byTam] = bySum;

                            }

                            //O tamanho da mensagem é igual ao tamanho da mensagem carregada + o checksum, 
                            //menos 1 quando a mensagem passada nao existir
                            if (byTam > 1)
                                byTam++;

                            // Envia o buffer com o tamanho carregado.
                            if (sockGeral != null)
                                if (sockGeral.Connected)
                                    sockGeral.Send(byMsg, byTam, SocketFlags.None);

                            // Keeps the connection open for one second after sending; the shutdown
                            // and disconnect that follow each add another half second.
                            Thread.Sleep(new TimeSpan(0, 0, 1));
                        }

                        sockGeral.Shutdown(SocketShutdown.Both);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        sockGeral.Disconnect(true);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    }
                    catch (Exception)
                    {
                        sockGeral.Shutdown(SocketShutdown.Both);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        sockGeral.Disconnect(true);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Does not contact the device itself. It reads the first ADM_Parametro row, connects by
        /// TCP to HostServidor on PortaProcessador, and sends a UTF-8 JSON ComandoProcessador
        /// asking that host to fire the relay; client, equipment, address and relay go along as
        /// text parameters. No reply is read, and every error is swallowed.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private void AcionarVirdi(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                var tc = new TcpClient();
                var parametro = pDb.ADM_Parametro.FirstOrDefault();

                // HostServidor is parsed, not resolved, so it must hold a literal IP address; a
                // host name throws and is swallowed like every other failure here.
                tc.Connect(new IPEndPoint(IPAddress.Parse(parametro.HostServidor), Convert.ToInt32(parametro.PortaProcessador)));

                if (tc.Connected)
                {
                    var comandoProcessador = new ComandoProcessador();
                    comandoProcessador.CodigoCliente = pAcionador.CodigoCliente;
                    comandoProcessador.Equipamento = "VIRDI";
                    comandoProcessador.CodigoEquipamento = pAcionador.CodigoEquipamento;
                    comandoProcessador.Comando = "ACIONAR RELE";
                    comandoProcessador.Parametro1 = pAcionador.CodigoCliente.ToString();
                    comandoProcessador.Parametro2 = pAcionador.CodigoEquipamento.ToString();
                    comandoProcessador.Parametro3 = pAcionador.Endereco.ToString();
                    comandoProcessador.Parametro4 = pAcionador.Rele.ToString();

                    var json = JsonConvert.SerializeObject(comandoProcessador);
                    var data = System.Text.Encoding.UTF8.GetBytes(json);

                    // The JSON goes out in a single Send with no length prefix or terminator.
                    // After a 50 ms pause the socket is disconnected and shut down.
                    tc.Client.Send(data, 0, data.Length, SocketFlags.None);
                    Thread.Sleep(50);
                    tc.Client.Disconnect(false);
                    tc.Client.Shutdown(SocketShutdown.Both);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the same processor message as AcionarVirdi; the two messages differ only in
        /// Equipamento, which is "REMOTE" here.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private void AcionarRemote(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                var tc = new TcpClient();
                var parametro = pDb.ADM_Parametro.FirstOrDefault();

                // Same endpoint as AcionarVirdi: the first ADM_Parametro row supplies a literal IP
                // address and the processor port.
                tc.Connect(new IPEndPoint(IPAddress.Parse(parametro.HostServidor), Convert.ToInt32(parametro.PortaProcessador)));

                if (tc.Connected)
                {
                    var comandoProcessador = new ComandoProcessador();
                    comandoProcessador.CodigoCliente = pAcionador.CodigoCliente;
                    comandoProcessador.Equipamento = "REMOTE";
                    comandoProcessador.CodigoEquipamento = pAcionador.CodigoEquipamento;
                    comandoProcessador.Comando = "ACIONAR RELE";
                    comandoProcessador.Parametro1 = pAcionador.CodigoCliente.ToString();
                    comandoProcessador.Parametro2 = pAcionador.CodigoEquipamento.ToString();
                    comandoProcessador.Parametro3 = pAcionador.Endereco.ToString();
                    comandoProcessador.Parametro4 = pAcionador.Rele.ToString();

                    var json = JsonConvert.SerializeObject(comandoProcessador);
                    var data = System.Text.Encoding.UTF8.GetBytes(json);

                    tc.Client.Send(data, 0, data.Length, SocketFlags.None);
                    Thread.Sleep(50);
                    tc.Client.Disconnect(false);
                    tc.Client.Shutdown(SocketShutdown.Both);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends one HTTP GET to the device's IP and PortaIntegracao, with query parameters that
        /// switch relay interface 1 on. It uses Basic authentication from the device row and a
        /// 5-second timeout. Returns true only for HTTP 200; a missing row, any other status or an
        /// exception gives false, and Acionar ignores the result.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private bool AcionarPorteiro(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                var porteiroUtech = pDb.PRO_PorteiroUTech.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();

                if (porteiroUtech != null)
                {
                    //Docs erro: https://restsharp.dev/v107/#http-status-codes
                    client = new RestClient(string.Format("http://{0}:{1}/?request=relay&interface=1&state=on", porteiroUtech.IP, porteiroUtech.PortaIntegracao));
                    // RestSharp's Timeout is in milliseconds, so the request waits at most five
                    // seconds.
                    client.Timeout = 5000;

                    //Inclusão da Autenticação Basic, pois o familho não estava aceitando o parâmetro repassado no GET
                    client.Authenticator = new HttpBasicAuthenticator(porteiroUtech.Usuario, porteiroUtech.Senha);

                    request = new RestRequest(Method.GET);
                    response = client.Execute(request);

                    if (response.StatusCode == HttpStatusCode.OK)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Relative route, served under "/scond/" with three path segments. The token travels in
        /// the path and must equal TokenMobile. The terminal row is then found, a session opened
        /// through LoginControlID, a PNG named by pLogo read from a fixed local folder, and its
        /// bytes posted as octet-stream to logo_change.fcgi. Returns true only when the terminal
        /// answers 200; exceptions are written to the console and give false.
        /// </summary>
        [Route("{pToken}/{pCodigoEquipamento}/{pLogo}/")]
        [HttpGet]
        public bool AlterarLogoControlID(string pToken, string pCodigoEquipamento, string pLogo)
        {
            var retorno = false;

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // A wrong token skips all work and returns false rather than 401.
                    if (TokenMobile == pToken)
                    {
                        var controlId = db.PRO_TerminalBiometrico.Where(w => w.Codigo == Convert.ToInt32(pCodigoEquipamento)).FirstOrDefault();

                        if (controlId != null)
                        {
                            string I1_Session = LoginControlID(
                                        "http://" + controlId.HostIP + ":" + controlId.Porta + "/",
                                        controlId.Usuario,
                                        controlId.Senha);
                            try
                            {
                                imagemArray = null;

                                // The file name is pLogo plus ".png". A missing file throws, is
                                // caught by the catch after the upload, and the method returns
                                // false without posting.
                                using (System.Drawing.Image img = Image.FromFile(@"C:\ControlID\Imagens\" + pLogo + ".png"))
                                {
                                    try
                                    {
                                        using (MemoryStream ms = new MemoryStream())
                                        {
                                            // Saving with RawFormat keeps the file's own encoding,
                                            // so PNG input stays PNG bytes.
                                            img.Save(ms, img.RawFormat);
                                            imagemArray = ms.ToArray();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.Message);
                                    }
                                }

                                client = new RestClient("http://" + controlId.HostIP + ":" + controlId.Porta + "/" + "logo_change.fcgi" +
                                        "?session=" + I1_Session);
                                request = new RestRequest(Method.POST);
                                request.AddParameter("application/octet-stream", imagemArray, ParameterType.RequestBody);

                                response = client.Execute(request);


                                // Any status other than 200 leaves retorno false.
                                if (response.StatusCode == HttpStatusCode.OK)
                                    return true;
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Decides from the caller's position whether an activation may proceed. With a correct
        /// mobile token and an existing client, it returns true at once when ValidaPerimetro is
        /// off. Otherwise it asks the Google Directions service for a walking route from pLatLngOut
        /// to the client's street address, and returns true only when the chosen leg is shorter
        /// than 200. A wrong token, an unknown client or no route gives false; exceptions are
        /// rethrown.
        /// </summary>
        [Route("{pToken}/{pLatLngOut}/{pCodigoCliente}/")]
        [HttpGet]
        public bool ValidaDistanciaAcionamento(string pToken, string pLatLngOut, string pCodigoCliente)
        {
            var retorno = false;

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenMobile == pToken)
                    {
                        // pCodigoCliente must be numeric text; the matching client row decides
                        // whether the distance check applies.
                        var cliente = db.PRT_Cliente.Where(w => w.Codigo == Convert.ToInt32(pCodigoCliente)).FirstOrDefault();

                        if (cliente != null)
                        {
                            //Valida caso o parametro em PRT_Cliente esteja marcado para validar perímetro
                            //Caso não marcado, volta TRUE e aciona o equipamento
                            if (cliente.ValidaPerimetro)
                            {
                                //Endereco do condomínio
                                string lLatLngIN = cliente.Logradouro + "+" + cliente.Numero.ToString() + "+" + cliente.Bairro + "+" + cliente.Cidade + "+" + cliente.UF;

                                //Consulta a rota no Google para comparação
                                client = new RestClient("https://maps.googleapis.com/maps/api/directions/json?origin=" + pLatLngOut + "&destination=" + lLatLngIN + "&mode=walking&key=" + "<GOOGLE_MAPS_API_KEY>");
                                // The destination was built by joining street, number, district,
                                // city and state with "+" so the service can geocode the address.
                                // The origin is passed exactly as received in the path.
                                request = new RestRequest(Method.GET);
                                request.AddHeader("content-type", "application/json");
                                response = client.Execute(request);

                                // An empty or unparseable reply leaves retorno false, and a reply
                                // with no routes is treated the same way.
                                if (response.Content != null)
                                {
                                    var result = JsonConvert.DeserializeObject<RootObject>(response.Content);

                                    if (result != null)
                                    {
                                        // Only the first route is considered; within it the leg
                                        // with the smallest distance is taken.
                                        var objRoute = result.routes.FirstOrDefault();

                                        if (objRoute != null)
                                        {
                                            var localizacao = objRoute.legs.OrderBy(o => o.distance).FirstOrDefault();

                                            // The Directions service reports distance.value in
                                            // metres, so a leg of 150 passes, while 200 or more
                                            // leaves retorno false.
                                            if (localizacao != null)
                                            {
                                                //Apenas para quando o usuário estiver realmente próximo ao "sinal"
                                                if (localizacao.distance.value < 200)
                                                    retorno = true;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //Se o campo ValidaPerimetro estiver desativado, sempre retorna TRUE
                                retorno = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retorno;
        }
        #endregion
        #region Métodos Previsão de Visita

        [Route("/accounts/{pIDAccount}/zones/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<Zones> GetAccountZones([FromHeader] string token, int pIDAccount)
        {
            // Inline form of VaildaToken: a null header differs from Token and is rejected the
            // same way.
            if (token != Token)
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // Zones come from PRT_Setores. Each one is reported as active, with codigo as
                    // the numeric Codigo in text form. An empty result is not answered with 204 as
                    // elsewhere; control reaches the closing return.
                    var dado = db.PRT_Setores.Where(w => w.CodigoCliente == pIDAccount).ToList();

                    if (dado != null && dado.Count > 0)
                    {
                        var lista = new Zones { zones = dado.Select(s => new zone() { active = true, codigo = s.Codigo.ToString(), id = s.Codigo, nome = s.Descricao }).ToList() };
                        return Ok(lista);
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            return null;
        }

        [Route("/accounts/{pIDAccount}/zones/{pIDZone}/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult<zone> GetAccountZones([FromHeader] string token, int pIDAccount, int pIDZone)
        {
            if (token != Token)
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // Account and zone code must both match.
                    var dado = db.PRT_Setores.Where(w => w.CodigoCliente == pIDAccount && w.Codigo == pIDZone).Select(s => new zone() { active = true, codigo = s.Codigo.ToString(), id = s.Codigo, nome = s.Descricao }).FirstOrDefault();

                    if (dado != null)
                        return Ok(dado);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            return null;
        }

        #region Previsão Visita

        /// <summary>
        /// Lists the account's visit schedules from PRT_PrevisaoVisitaSCond. Each schedule gets its
        /// visitor record, the visitor photo as base64, and the email, document and plate unpacked
        /// from the visitor's Observacao. An empty result gives 204.
        /// </summary>
        [Route("/accounts/{pIDAccount}/visitschedule/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult GetAccountsVisitSchedule([FromHeader] string token, int pIDAccount)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    // Recupear os dados sempre da view
                    var dado = db.PRT_PrevisaoVisitaSCond.Where(w => w.CodigoCliente == pIDAccount).ToList();

                    if (dado != null && dado.Count > 0)
                    {
                        // Busca os dados de visitante para cada previsão
                        foreach (PRT_PrevisaoVisitaSCondDTO item in dado)
                        {
                            // The visitor is matched by CodigoVisitante; a schedule with 0 or an
                            // unknown code keeps Visitante null.
                            var visitante = db.PRT_Visitante.Where(w => w.Codigo == item.CodigoVisitante).FirstOrDefault();

                            if (visitante != null)
                            {
                                Rennerio.Classes.PRT_ImagemDTO imagem = null;

                                if (visitante != null && visitante.CodigoImagem > 0)
                                    imagem = db.PRT_Imagem.Where(w => w.Codigo == visitante.CodigoImagem).FirstOrDefault();

                                // The POST and PUT actions write Observacao as email, document and
                                // plate joined by Environment.NewLine, so at least three lines are
                                // required before indexing. For example, lines "e@x", "D1" and
                                // "P1" give email e@x, documento D1 and placa P1; fewer lines
                                // leave all three empty.
                                bool informacoesDeVisitanteComMaisDeUmaQuebraDeLinha = visitante != null && visitante.Observacao != null && visitante.Observacao.Split(Environment.NewLine).Count() > 2;

                                // nome is the first space-separated word and sobrenome the last,
                                // so "A B C" yields A and C, and a one-word name fills both with
                                // the same word. cpf always receives Documento in this list.
                                item.Visitante = visitante != null ? new Rennerio.Classes.visitante
                                {
                                    id = visitante.Codigo,
                                    cpf = visitante.Documento,
                                    documento = informacoesDeVisitanteComMaisDeUmaQuebraDeLinha ? visitante.Observacao.Split(Environment.NewLine)[1] : "",
                                    email = informacoesDeVisitanteComMaisDeUmaQuebraDeLinha ? visitante.Observacao.Split(Environment.NewLine)[0] : "",
                                    fotoBase64 = imagem != null ? Convert.ToBase64String(imagem.Imagem) : "",
                                    nome = visitante.NomeVisitante.Split(' ').FirstOrDefault(),
                                    placa = informacoesDeVisitanteComMaisDeUmaQuebraDeLinha ? visitante.Observacao.Split(Environment.NewLine)[2] : "",
                                    sobrenome = visitante.NomeVisitante.Split(' ').LastOrDefault(),
                                    telefone = visitante.TelefoneUm
                                } : null;
                            }

                        }

                        // responsavel and unidade_id are converted to text for the wire type. The
                        // remaining fields are copied one for one, with the visitor attached
                        // above.
                        var lista = dado != null ? dado.Select(s => new visitschedule()
                        {
                            acompanhado = s.Acompanhado,
                            data_fim = s.Data_fim,
                            data_inicio = s.Data_inicio,
                            domingo = s.Domingo,
                            enviar_chave_virtual = s.Enviar_chave_virtual,
                            hora_fim = s.Hora_fim,
                            hora_inicio = s.Hora_inicio,
                            id = s.Id,
                            informar_chegada = s.Informar_chegada,
                            quarta = s.Quarta,
                            quinta = s.Quinta,
                            responsavel = s.Responsavel.ToString(),
                            sabado = s.Sabado,
                            segunda = s.Segunda,
                            sexta = s.Sexta,
                            terca = s.Terca,
                            tipo = s.Tipo,
                            unidade_id = s.Unidade_id.ToString(),
                            Visitante = s.Visitante
                        }).ToList() : new List<visitschedule>();

                        return Ok(lista);
                    }
                }

                // Nenhum registro encontrado
                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/")]
        [HttpGet]
        [Produces("application/json")]
        public ActionResult GetAccountsVisitSchedule([FromHeader] string token, int pIDAccount, int pIDVisitSchedule)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                using (var db = new DataAccess.DataAccess())
                {
                    var dado = db.PRT_PrevisaoVisitaSCond.Where(w => w.Id == pIDVisitSchedule).ToList();

                    if (dado != null && dado.Count > 0)
                    {
                        foreach (PRT_PrevisaoVisitaSCondDTO item in dado)
                        {

                            var visitante = db.PRT_Visitante.Where(w => w.Codigo == item.CodigoVisitante).FirstOrDefault();
                            Rennerio.Classes.PRT_ImagemDTO imagem = null;

                            if (visitante != null && visitante.CodigoImagem > 0)
                                imagem = db.PRT_Imagem.Where(w => w.Codigo == visitante.CodigoImagem).FirstOrDefault();

                            bool informacoesDeVisitanteComMaisDeUmaQuebraDeLinha = visitante != null && visitante.Observacao != null && visitante.Observacao.Split(Environment.NewLine).Count() > 2;

                            // Same visitor unpacking as the list action, except that cpf is left
                            // for the check below.
                            item.Visitante = visitante != null ? new Rennerio.Classes.visitante
                            {
                                id = visitante.Codigo,
                                documento = informacoesDeVisitanteComMaisDeUmaQuebraDeLinha ? visitante.Observacao.Split(Environment.NewLine)[1] : "",
                                email = informacoesDeVisitanteComMaisDeUmaQuebraDeLinha ? visitante.Observacao.Split(Environment.NewLine)[0] : "",
                                fotoBase64 = imagem != null ? Convert.ToBase64String(imagem.Imagem) : "",
                                nome = visitante.NomeVisitante.Split(' ').FirstOrDefault(),
                                placa = informacoesDeVisitanteComMaisDeUmaQuebraDeLinha ? visitante.Observacao.Split(Environment.NewLine)[2] : "",
                                sobrenome = visitante.NomeVisitante.Split(' ').LastOrDefault(),
                                telefone = visitante.TelefoneUm
                            } : null;

                            // Unlike the list action, cpf is filled only when the visitor's
                            // TipoDocumento is "CPF"; both visitor-writing actions always store
                            // "CPF".
                            if (visitante != null && visitante.TipoDocumento == "CPF")
                                item.Visitante.cpf = visitante.Documento;

                        }

                        var lista = dado != null ? dado.Select(s => new visitschedule()
                        {
                            acompanhado = s.Acompanhado,
                            data_fim = s.Data_fim,
                            data_inicio = s.Data_inicio,
                            domingo = s.Domingo,
                            enviar_chave_virtual = s.Enviar_chave_virtual,
                            hora_fim = s.Hora_fim,
                            hora_inicio = s.Hora_inicio,
                            id = s.Id,
                            informar_chegada = s.Informar_chegada,
                            quarta = s.Quarta,
                            quinta = s.Quinta,
                            responsavel = s.Responsavel.ToString(),
                            sabado = s.Sabado,
                            segunda = s.Segunda,
                            sexta = s.Sexta,
                            terca = s.Terca,
                            tipo = s.Tipo,
                            unidade_id = s.Unidade_id.ToString(),
                            Visitante = s.Visitante
                        }).ToList() : new List<visitschedule>();

                        // Only the first mapped schedule is returned, as a single object.
                        return Ok(lista.FirstOrDefault());
                    }
                }

                // Nenhum registro encontrado
                return NoContent();
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        [Route("/accounts/{pIDAccount}/visitsschedule/new/")]
        [HttpPut]
        public ActionResult PuttAccountVisitSchedule()
        {
            return Ok();
        }

        /// <summary>
        /// Creates a visit schedule. When a visitor is sent, the visitor and photo are inserted or
        /// updated first, so the schedule can store the visitor key. The steps run in separate
        /// contexts in a fixed order, photo, visitor, then schedule, and each is saved before the
        /// next reads its generated key. The response carries both the schedule Id and the visitor
        /// code.
        /// </summary>
        [Route("/accounts/{pIDAccount}/visitschedule/")]
        [HttpPost]
        public ActionResult PostAccountVisitSchedule([FromHeader] string token, int pIDAccount, [FromBody] visitschedule pPrevisaoVisita)
        {
            try
            {
                if (!VaildaToken(token))
                    return Unauthorized("Token invalido.");

                // Status starts as "create", and CodigoVisitante stays 0 when no visitor is sent.
                // The schedule Id is copied from the body.
                var prev = new PRT_PrevisaoVisitaSCondDTO
                {
                    CodigoCliente = pIDAccount,
                    Acompanhado = pPrevisaoVisita.acompanhado,
                    CodigoVisitante = 0,
                    Data_fim = pPrevisaoVisita.data_fim,
                    Data_inicio = pPrevisaoVisita.data_inicio,
                    Hora_inicio = pPrevisaoVisita.hora_inicio,
                    Hora_fim = pPrevisaoVisita.hora_fim,
                    Domingo = pPrevisaoVisita.domingo,
                    Enviar_chave_virtual = pPrevisaoVisita.enviar_chave_virtual,
                    Id = pPrevisaoVisita.id,
                    Informar_chegada = pPrevisaoVisita.informar_chegada,
                    Observacao = pPrevisaoVisita.observacao,
                    Quarta = pPrevisaoVisita.quarta,
                    Quinta = pPrevisaoVisita.quinta,
                    Responsavel = pPrevisaoVisita.responsavel,
                    Sabado = pPrevisaoVisita.sabado,
                    Segunda = pPrevisaoVisita.segunda,
                    Sexta = pPrevisaoVisita.sexta,
                    Status = "create",
                    Terca = pPrevisaoVisita.terca,
                    Tipo = pPrevisaoVisita.tipo,
                    Unidade_id = pPrevisaoVisita.unidade_id,
                };

                if (pPrevisaoVisita.Visitante != null)
                {
                    PRT_VisitanteDTO visitanteDTO = null;

                    using (var db = new DataAccess.DataAccess())
                    {
                        // An id of 0 or less always creates a new visitor. A positive id that
                        // matches no row also creates one, under a newly generated code.
                        if (pPrevisaoVisita.Visitante.id > 0)
                        {
                            visitanteDTO = db.PRT_Visitante.Where(w => w.Codigo == pPrevisaoVisita.Visitante.id).FirstOrDefault();
                        }
                    }

                    if (visitanteDTO == null)
                    {
                        visitanteDTO = new PRT_VisitanteDTO();
                    }

                    // The name is stored as nome and sobrenome joined by a space; the GET actions
                    // split it back on spaces.
                    visitanteDTO.NomeVisitante = pPrevisaoVisita.Visitante.nome + " " + pPrevisaoVisita.Visitante.sobrenome;
                    visitanteDTO.TelefoneUm = pPrevisaoVisita.Visitante.telefone;
                    visitanteDTO.TipoDocumento = "CPF";
                    visitanteDTO.Documento = pPrevisaoVisita.Visitante.cpf;
                    // Email, document and plate are packed into Observacao on three lines, the
                    // layout the GET actions unpack.
                    visitanteDTO.Observacao = pPrevisaoVisita.Visitante.email + Environment.NewLine + pPrevisaoVisita.Visitante.documento + Environment.NewLine + pPrevisaoVisita.Visitante.placa;

                    if (pPrevisaoVisita.Visitante.fotoBase64 != null && pPrevisaoVisita.Visitante.fotoBase64.Length > 0)
                    {
                        PRT_ImagemDTO imagem = null;

                        using (var db = new DataAccess.DataAccess())
                        {
                            if (visitanteDTO.CodigoImagem > 0)
                            {
                                imagem = db.PRT_Imagem.Where(w => w.Codigo == visitanteDTO.CodigoImagem).FirstOrDefault();
                            }

                            if (imagem == null)
                            {
                                imagem = new PRT_ImagemDTO();
                            }

                            // Visitor images are stored with CodigoCliente 0 rather than the route
                            // account.
                            imagem.CodigoCliente = 0;
                            imagem.Imagem = Convert.FromBase64String(pPrevisaoVisita.Visitante.fotoBase64);

                            if (imagem.Codigo > 0)
                            {
                                db.PRT_Imagem.Update(imagem);
                            }
                            else
                            {
                                db.PRT_Imagem.Add(imagem);
                            }

                            db.SaveChanges();
                        }

                        // imagem.Codigo is known only after the image context has saved, so the
                        // link is set here, before the visitor itself is written.
                        visitanteDTO.CodigoImagem = imagem.Codigo;
                    }

                    using (var db = new DataAccess.DataAccess())
                    {

                        // A loaded visitor came from a context that is already disposed, so Update
                        // attaches it to this one as modified; a new visitor has Codigo 0 and is
                        // added instead.
                        if (visitanteDTO.Codigo > 0)
                        {
                            db.PRT_Visitante.Update(visitanteDTO);
                        }
                        else
                        {
                            db.PRT_Visitante.Add(visitanteDTO);
                        }

                        db.SaveChanges();

                        // After SaveChanges the generated visitor key exists and can be stored on
                        // the schedule.
                        prev.CodigoVisitante = visitanteDTO.Codigo;
                    }
                }

                using (var db = new DataAccess.DataAccess())
                {
                    db.PRT_PrevisaoVisitaSCond.Add(prev);
                    // The schedule insert runs last, once CodigoVisitante holds a real key or
                    // stays 0.
                    db.SaveChanges();

                    var previsaoFacial = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == prev.CodigoCliente).ToList();
                }

                // Both keys come from the tracked entities after their saves.
                var ret = new RetornoIDVisitante<int, int>(prev.Id, prev.CodigoVisitante);

                return Ok(ret);
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        /// <summary>
        /// Updates the schedule found by Id. Like the POST, it first inserts or updates the visitor
        /// and photo. Status is set back to "create" on every update.
        /// </summary>
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/")]
        [HttpPut]
        public ActionResult PutAccountVisitSchedule([FromHeader] string token, int pIDAccount, int pIDVisitSchedule, [FromBody] visitschedule pPrevisaoVisita)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                PRT_PrevisaoVisitaSCondDTO prev = new PRT_PrevisaoVisitaSCondDTO();

                using (var db = new DataAccess.DataAccess())
                {
                    // Reading in its own context leaves prev detached, and the later Update
                    // attaches it. When no schedule has this Id, prev is null.
                    prev = db.PRT_PrevisaoVisitaSCond.Where(w => w.Id == pIDVisitSchedule).FirstOrDefault();
                }

                if (pPrevisaoVisita.Visitante != null)
                {
                    PRT_VisitanteDTO visitanteDTO = null;

                    using (var db = new DataAccess.DataAccess())
                    {
                        if (pPrevisaoVisita.Visitante.id > 0)
                        {
                            // Same visitor lookup rule as the POST: a missing or non-positive id
                            // leads to a new visitor row.
                            visitanteDTO = db.PRT_Visitante.Where(w => w.Codigo == pPrevisaoVisita.Visitante.id).FirstOrDefault();
                        }
                    }

                    if (visitanteDTO == null)
                    {
                        visitanteDTO = new PRT_VisitanteDTO();
                    }

                    visitanteDTO.NomeVisitante = pPrevisaoVisita.Visitante.nome + " " + pPrevisaoVisita.Visitante.sobrenome;
                    visitanteDTO.TelefoneUm = pPrevisaoVisita.Visitante.telefone;
                    visitanteDTO.TipoDocumento = "CPF";
                    visitanteDTO.Documento = pPrevisaoVisita.Visitante.cpf;
                    visitanteDTO.Observacao = pPrevisaoVisita.Visitante.email + Environment.NewLine + pPrevisaoVisita.Visitante.documento + Environment.NewLine + pPrevisaoVisita.Visitante.placa;

                    if (pPrevisaoVisita.Visitante.fotoBase64 != null && pPrevisaoVisita.Visitante.fotoBase64.Length > 0)
                    {
                        using (var db = new DataAccess.DataAccess())
                        {
                            Rennerio.Classes.PRT_ImagemDTO imagem = null;

                            if (visitanteDTO.CodigoImagem > 0)
                            {
                                imagem = db.PRT_Imagem.Where(w => w.Codigo == visitanteDTO.CodigoImagem).FirstOrDefault();
                            }

                            if (imagem == null)
                            {
                                imagem = new Rennerio.Classes.PRT_ImagemDTO();
                            }

                            imagem.CodigoCliente = 0;
                            imagem.Imagem = Convert.FromBase64String(pPrevisaoVisita.Visitante.fotoBase64);

                            if (imagem.Codigo > 0)
                            {
                                db.PRT_Imagem.Update(imagem);
                            }
                            else
                            {
                                db.PRT_Imagem.Add(imagem);
                            }

                            db.SaveChanges();

                            // The link is set inside the image context after SaveChanges, once the
                            // image key exists.
                            visitanteDTO.CodigoImagem = imagem.Codigo;
                        }
                    }

                    using (var db = new DataAccess.DataAccess())
                    {
                        if (visitanteDTO.Codigo > 0)
                        {
                            db.PRT_Visitante.Update(visitanteDTO);
                        }
                        else
                        {
                            db.PRT_Visitante.Add(visitanteDTO);
                        }

                        db.SaveChanges();

                        // When no schedule matched, this assignment throws, and the catch answers
                        // 400 with the message.
                        prev.CodigoVisitante = visitanteDTO.Codigo;
                    }
                }

                using (var db = new DataAccess.DataAccess())
                {
                    if (prev != null)
                    {
                        // Id is reassigned from the route, so Update targets that row.
                        prev.Id = pIDVisitSchedule;
                        prev.Acompanhado = pPrevisaoVisita.acompanhado;
                        prev.Data_fim = pPrevisaoVisita.data_fim;
                        prev.Data_inicio = pPrevisaoVisita.data_inicio;
                        prev.Hora_inicio = pPrevisaoVisita.hora_inicio;
                        prev.Hora_fim = pPrevisaoVisita.hora_fim;
                        prev.Domingo = pPrevisaoVisita.domingo;
                        prev.Enviar_chave_virtual = pPrevisaoVisita.enviar_chave_virtual;
                        prev.Informar_chegada = pPrevisaoVisita.informar_chegada;
                        prev.Observacao = pPrevisaoVisita.observacao;
                        prev.Quarta = pPrevisaoVisita.quarta;
                        prev.Quinta = pPrevisaoVisita.quinta;
                        prev.Responsavel = pPrevisaoVisita.responsavel;
                        prev.Sabado = pPrevisaoVisita.sabado;
                        prev.Segunda = pPrevisaoVisita.segunda;
                        prev.Sexta = pPrevisaoVisita.sexta;
                        // Every update resets Status to "create", whatever state the entrance,
                        // exit or authorization actions had recorded.
                        prev.Status = "create";
                        prev.Terca = pPrevisaoVisita.terca;
                        prev.Tipo = pPrevisaoVisita.tipo;
                        prev.Unidade_id = pPrevisaoVisita.unidade_id;

                        db.PRT_PrevisaoVisitaSCond.Update(prev);
                        db.SaveChanges();

                        var ret = new RetornoIDVisitante<int, int>(prev.Id, prev.CodigoVisitante);

                        return Ok(ret);
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            // Reached when no schedule matched and no visitor was sent.
            return BadRequest("");
        }

        /// <summary>
        /// Marks a schedule as entered and records a visit row for its visitor, using the time sent
        /// in pEntrance.
        /// </summary>
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/entrance")]
        [HttpPut]
        public ActionResult PutAccountVisitScheduleEntrance([FromHeader] string token, int pIDAccount, int pIDVisitSchedule, [FromBody] Entrance pEntrance)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    var previsao = db.PRT_PrevisaoVisitaSCond.Where(w => w.Id == pIDVisitSchedule).FirstOrDefault();

                    if (previsao != null)
                    {
                        //Atualizar antes de enviar para processamento da face.
                        previsao.Status = "entrance";
                        // The status change is only staged here. It is saved by the SaveChanges
                        // inside the unit branch, so when the unit is missing the schedule keeps
                        // its old status and the request gets 400.
                        db.PRT_PrevisaoVisitaSCond.Update(previsao);

                        // Unidade_id is stored as text, so the unit is matched through the string
                        // form of IDUnidade.
                        var apartamento = db.PRT_Apartamento.Where(w => w.IDUnidade.ToString() == previsao.Unidade_id).FirstOrDefault();

                        if (apartamento != null)
                        {
                            var visitante = db.PRT_Visitante.Where(w => w.Codigo == previsao.CodigoVisitante).FirstOrDefault();

                            // A schedule without a visitor still saves its status and returns 200,
                            // but no visit row is created.
                            if (visitante != null)
                            {
                                //Cadastrar a visita
                                var visita = new PRT_VisitaDTO()
                                {
                                    CodigoCliente = pIDAccount,
                                    CodigoVisitante = visitante.Codigo,
                                    DataHoraVisita = Convert.ToDateTime(pEntrance.data),
                                    VisitaRealizada = false,
                                    TipoDeVisita = previsao.Tipo.Contains("servico") ? "SERVIÇO" : "VISITA",
                                    NumeroApartamento = apartamento.NumeroApartamento,
                                    Observacao = "",
                                    DataHoraExpiracao = Convert.ToDateTime(pEntrance.data).AddHours(12),
                                    CodigoPrevisaoSCond = previsao.Id
                                };

                                // The visit note lists the visitor's name, document, place,
                                // company as the reason, who released them and their own
                                // Observacao. The visit expires 12 hours after pEntrance.data, so
                                // a visit at 08:00 expires at 20:00, and TipoDeVisita is "SERVIÇO"
                                // when Tipo contains "servico".
                                visita.Observacao = " Visitante: " + visitante.NomeVisitante + " Documento: " + visitante.Documento + " " + Environment.NewLine +
                                                  " Unidade: " + visitante.Local + " Motivo: " + visitante.NomeEmpresa + Environment.NewLine +
                                                  " Liberado por: " + visitante.LiberadoPor + Environment.NewLine + " Obs.: " + visitante.Observacao;

                                db.PRT_Visita.Add(visita);
                            }

                            // One save writes both the status change and, when present, the new
                            // visit.
                            db.SaveChanges();

                            return Ok();
                        }
                    }
                }

            }
            catch (Exception)
            {

            }

            // Reached for a missing schedule or unit, or after any exception, such as a date the
            // current culture cannot parse.
            return BadRequest("");
        }

        /// <summary>
        /// Same steps as the entrance action, but saving differs: SaveChanges runs only when the
        /// visitor exists. A missing unit or visitor therefore returns 200 with nothing stored, not
        /// even the status.
        /// </summary>
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/notify")]
        [HttpPut]
        public ActionResult PutAccountVisitScheduleNotify([FromHeader] string token, int pIDAccount, int pIDVisitSchedule, [FromBody] Entrance pEntrance)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    var previsao = db.PRT_PrevisaoVisitaSCond.Where(w => w.Id == pIDVisitSchedule).FirstOrDefault();

                    if (previsao != null)
                    {
                        //Atualizar antes de enviar para processamento da face.
                        previsao.Status = "entrance";
                        db.PRT_PrevisaoVisitaSCond.Update(previsao);

                        var apartamento = db.PRT_Apartamento.Where(w => w.IDUnidade.ToString() == previsao.Unidade_id).FirstOrDefault();

                        if (apartamento != null)
                        {
                            var visitante = db.PRT_Visitante.Where(w => w.Codigo == previsao.CodigoVisitante).FirstOrDefault();

                            if (visitante != null)
                            {
                                //Cadastrar a visita
                                var visita = new PRT_VisitaDTO()
                                {
                                    CodigoCliente = pIDAccount,
                                    CodigoVisitante = visitante.Codigo,
                                    DataHoraVisita = Convert.ToDateTime(pEntrance.data),
                                    VisitaRealizada = false,
                                    TipoDeVisita = previsao.Tipo.Contains("servico") ? "SERVIÇO" : "VISITA",
                                    NumeroApartamento = apartamento.NumeroApartamento,
                                    Observacao = "",
                                    DataHoraExpiracao = Convert.ToDateTime(pEntrance.data).AddHours(12),
                                    CodigoPrevisaoSCond = previsao.Id
                                };

                                visita.Observacao = " Visitante: " + visitante.NomeVisitante + " Documento: " + visitante.Documento + " " + Environment.NewLine +
                                                  " Unidade: " + visitante.Local + " Motivo: " + visitante.NomeEmpresa + Environment.NewLine +
                                                  " Liberado por: " + visitante.LiberadoPor + Environment.NewLine + " Obs.: " + visitante.Observacao;

                                db.PRT_Visita.Add(visita);
                                db.SaveChanges();

                                return Ok();
                            }
                        }
                    }
                }

                // A schedule, unit or visitor that is not found still ends in 200.
                return Ok();
            }
            catch (Exception)
            {

            }

            return BadRequest("");
        }

        /// <summary>
        /// Sets the schedule's Status to "exit" and saves. A missing schedule still gets 200; only
        /// an exception leads to 400.
        /// </summary>
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/exit")]
        [HttpPut]
        public ActionResult PutAccountVisitScheduleExit([FromHeader] string token, int pIDAccount, int pIDVisitSchedule, [FromBody] Entrance pEntrance)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {

                using (var db = new DataAccess.DataAccess())
                {
                    var previsao = db.PRT_PrevisaoVisitaSCond.Where(w => w.Id == pIDVisitSchedule).FirstOrDefault();

                    if (previsao != null)
                    {
                        //Atualizar antes de enviar para processamento da face.
                        previsao.Status = "exit";
                        db.PRT_PrevisaoVisitaSCond.Update(previsao);

                        var previsaoVisita = db.PRT_Visita.Where(w => w.CodigoPrevisaoSCond == previsao.Id).ToList().LastOrDefault();

                        // Only the status change is written by this save.
                        db.SaveChanges();
                    }
                }

                return Ok();
            }
            catch (Exception)
            {

            }

            return BadRequest("");
        }

        /// <summary>
        /// Records the resident's answer. Status becomes "authorization" and Observacao
        /// "AUTORIZADO" or "NÃO AUTORIZADO" depending on the body flag, replacing any observation
        /// the schedule had. A null body throws and gives 400; a missing schedule gives 200.
        /// </summary>
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/authorization")]
        [HttpPut]
        public ActionResult PutAccountVisitScheduleAuthorization([FromHeader] string token, int pIDAccount, int pIDVisitSchedule, [FromBody] Autorizacao pAutorizado)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    var previsao = db.PRT_PrevisaoVisitaSCond.Where(w => w.Id == pIDVisitSchedule).FirstOrDefault();

                    if (previsao != null)
                    {
                        //Atualizar antes de enviar para processamento da face.
                        previsao.Status = "authorization";
                        previsao.Observacao = pAutorizado.autorizado ? "AUTORIZADO" : "NÃO AUTORIZADO";

                        db.PRT_PrevisaoVisitaSCond.Update(previsao);
                        db.SaveChanges();
                    }
                }

                return Ok();
            }
            catch (Exception)
            {

            }

            return BadRequest("");
        }

        /// <summary>
        /// Removes the schedule row outright. The visitor, its photo and any visit rows created
        /// from the schedule remain. A missing schedule or an error gives 400.
        /// </summary>
        [Route("/accounts/{pIDAccount}/visitschedule/{pIDVisitSchedule}/")]
        [HttpDelete]
        public ActionResult DeleteAccountUnitsVisitSchedule([FromHeader] string token, int pIDAccount, int pIDVisitSchedule)
        {
            if (!VaildaToken(token))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    PRT_PrevisaoVisitaSCondDTO prev = db.PRT_PrevisaoVisitaSCond.Where(w => w.Id == pIDVisitSchedule).FirstOrDefault();

                    if (prev != null)
                    {
                        db.PRT_PrevisaoVisitaSCond.Remove(prev);
                        db.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception)
            {

            }

            return BadRequest("Objeto unidade não pode ser excluido.");
        }

        #endregion

        #endregion

        #region Métodos auxiliares

        /// <summary>
        /// Token check used by most actions: the header must be non-null and equal Token under the
        /// ordinal comparison that == performs on strings.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private bool VaildaToken(string pToken)
        {
            return (pToken != null && pToken == Token);
        }

        /// <summary>
        /// Wraps a key in RetornoID&lt;int&gt; so that insert and update actions answer with an
        /// object rather than a bare number. Callers pass the key only after SaveChanges has filled
        /// it.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private object RetornaIDPost(int pID)
        {
            return new RetornoID<int>(pID);
        }

        #endregion
    }
}
