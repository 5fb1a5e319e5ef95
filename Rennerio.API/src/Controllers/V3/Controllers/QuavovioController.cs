/*
 * Serves a totem client through header-authenticated endpoints: each action first compares
 * pTokenAPI with a shared key. Login checks the totem's code, user and password, issues a unique
 * token on first login and returns the totem record. The other actions identify the caller by
 * client code plus that token. POST EventoLigacao opens an "IA10" event and returns its id, PUT
 * with that id attaches a visitor record and marks the event "A", and GET RetornaEvento reads the
 * event back. Each request opens and disposes its own DataAccess context.
 */
using Rennerio.API.Controllers.V3.Controllers;
using Rennerio.API.DataAccess;
using Rennerio.API.Framework;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Controllers.V3.Controllers
{
    [Route("Quavovio/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class QuavovioController : Controller
    {
        /// <summary>
        /// Read once from the environment when the class is first used, with the literal used when
        /// the variable is unset. Comparisons against it are ordinal, so case matters.
        /// </summary>
        private static readonly string Tokeb = Environment.GetEnvironmentVariable("RENNERIO_QUAVOVIO_TOKEN") ?? "QUAVOVIO_API_TOKEN_PLACEHOLDER";

        /// <summary>
        /// GET Quavovio/Login. Credentials come from headers and are matched together against one
        /// totem row.
        /// </summary>
        [HttpGet]
        [Route("Login/")]
        public ActionResult Login([FromHeader] string pTokenAPI, [FromHeader] string pUsuario, [FromHeader] string pSenha, [FromHeader] string pCodigoTotem)
        {
            int cod;
            PRT_TotemDTO item;
            List<PRT_TotemDTO> lst;
            try
            {
                // The shared key is checked before any database work, so a wrong key costs no
                // query.
                if (!string.Equals(pTokenAPI, Tokeb, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                {
                    // A non-numeric totem code throws here. The catch below rethrows, so unlike
                    // the other actions this error is not turned into a 400.
                    cod = Convert.ToInt32(pCodigoTotem);
                    item = da.PRT_Totem.Where(w => ((w.Codigo == cod) && (w.Usuario == pUsuario) && (w.Senha == pSenha))).FirstOrDefault();

                    if (item != null)
                    {
                        // A token is issued only when the totem has none, so later logins reuse
                        // the stored one.
                        if ((item.Token == null) || (item.Token == ""))
                        {
                            item.Token = "";
                            // Generates a candidate and clears it again if any totem already holds
                            // it, repeating until a token is unused.
                            while (item.Token == "")
                            {
                                item.Token = GerarToken();
                                lst = da.PRT_Totem.Where(w => w.Token == item.Token).ToList();
                                if ((lst != null) && (lst.Count > 0))
                                    item.Token = "";
                            }
                            da.Update(item);
                            da.SaveChanges();
                        }

                        // Returns the whole totem entity, including the token the other actions
                        // require.
                        return Ok(item);
                    }
                    else
                        return BadRequest("Usuário ou senha invalido!");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// POST Quavovio/EventoLigacao. Opens a closed ("F") "IA10" event for the totem's client
        /// and returns its key.
        /// </summary>
        [HttpPost]
        [Route("EventoLigacao/")]
        public ActionResult SalvarEventoDeLigacao([FromHeader] string pTokenAPI, [FromHeader] string pToken, [FromHeader] string pCodigoCliente)
        {
            int codCliente;
            PRT_TotemDTO toten;
            if (!string.Equals(pTokenAPI, Tokeb, StringComparison.Ordinal))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                {
                    codCliente = Convert.ToInt32(pCodigoCliente);
                    // With no totem for that client and token, control falls through to the
                    // generic 400 at the end.
                    toten = da.PRT_Totem.Where(w => ((w.CodigoCliente == codCliente) && (w.Token == pToken))).FirstOrDefault();

                    if (toten != null)
                    {
                        // The phone lookup is optional; without a match, NumeroTelefone is stored
                        // empty.
                        var tel = da.PRT_Telefones.Where(w => w.Codigo == toten.CodigoTelefone).FirstOrDefault();

                        PRT_EventoDTO evento = new PRT_EventoDTO();
                        evento.BateriaDispositivo = "OK";
                        evento.Bloqueado = false;
                        evento.CodigoCliente = toten.CodigoCliente;
                        evento.CodigoPlaca = 0;
                        evento.CodigoSetor = 0;
                        // "IA10" is what the PUT action searches for, so events created elsewhere
                        // cannot be updated through it.
                        evento.ContactID = "IA10";
                        evento.DataHoraChegada = DateTime.Now;
                        evento.DataHoraGerouEvento = evento.DataHoraChegada;
                        evento.DataHoraFechamento = Util.DataHoraMinima;
                        evento.DataHoraAtendimento = Util.DataHoraMinima;
                        evento.InfoLOG = "";
                        evento.NomeUsuario = "";
                        evento.NumeroLeitora = 0;
                        evento.NumeroTelefone = (tel != null) ? tel.Telefone : "";
                        evento.Observacoes = "API";
                        evento.ResponsavelDispositivo = "";
                        evento.SerialDispositivo = "";
                        evento.StatusEvento = "F";
                        evento.StatusLigacao = "";
                        evento.TipoDispositivo = "";
                        evento.NumeroApartamento = "";

                        da.PRT_Evento.Add(evento);
                        da.SaveChanges();

                        // After SaveChanges, EF Core has written the generated key into
                        // evento.Codigo. The client sends it back as pIDEvento or pCodigoEvento.
                        var chave = new { idEvento = evento.Codigo };
                        return Ok(chave);
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            return BadRequest("Erro na requisição.");
        }

        /// <summary>
        /// PUT Quavovio/EventoLigacao. A non-positive pIDEvento or a missing body skips all work
        /// and returns 400.
        /// </summary>
        [HttpPut]
        [Route("EventoLigacao/")]
        public ActionResult SalvarEventoDeLigacao([FromHeader] string pTokenAPI, [FromHeader] string pToken, [FromHeader] int pIDEvento, [FromBody] PutQuavovio pQuavovio)
        {
            if (!string.Equals(pTokenAPI, Tokeb, StringComparison.Ordinal))
                return Unauthorized();

            if ((pIDEvento > 0) && (pQuavovio != null))
            {
                try
                {
                    using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                    {
                        // The event must carry "IA10", and some totem of that event's client must
                        // hold pToken. Otherwise the request returns 400.
                        var evento = da.PRT_Evento.Where(w => ((w.ContactID == "IA10") && (w.Codigo == pIDEvento))).FirstOrDefault();
                        if ((evento != null) && da.PRT_Totem.Any(w => ((w.CodigoCliente == evento.CodigoCliente) && (w.Token == pToken))))
                        {
                            evento.ContactID = "IA10";
                            evento.StatusEvento = "A";
                            evento.IA = true;
                            evento.NumeroApartamento =  pQuavovio.LocalAtendimento;

                            // The visitor points back to the event through CodigoReferencia and
                            // TipoReferencia "EVENTO IA". Its Observacao reads, for example,
                            // "Dest: 101 - Obj: Caixa".
                            PRT_VisitanteDTO obj = new PRT_VisitanteDTO();
                            obj.CodigoReferencia = evento.Codigo;
                            obj.TipoReferencia = "EVENTO IA";
                            obj.DataHora = DateTime.Now;
                            obj.TipoDocumento = "RG";
                            obj.Documento = "";
                            obj.TipoVisitante = pQuavovio.Tipo;
                            obj.Local = pQuavovio.LocalAtendimento;
                            obj.NomeVisitante = pQuavovio.NomeAtendido;
                            obj.LiberadoPor = "";
                            obj.Observacao = "Dest: " + pQuavovio.LocalAtendimento + " - Obj: " + pQuavovio.TipoEntrega;

                            // TempVisitante is serialized before the visitor is saved and InfoLOG
                            // after. InfoLOG therefore also reflects any values that save wrote
                            // into obj.
                            evento.TempVisitante = JsonConvert.SerializeObject(obj);
                            da.PRT_Visitante.Add(obj);
                            da.SaveChanges();

                            evento.InfoLOG = JsonConvert.SerializeObject(obj);

                            // A second save stores InfoLOG and the other event changes.
                            da.PRT_Evento.Update(evento);
                            da.SaveChanges();

                            return Ok();
                        }
                    }
                }
                catch (Exception ex)
                {
                    return BadRequest(ex.Message);
                }
            }

            return BadRequest("Erro na requisição.");
        }

        /// <summary>
        /// GET Quavovio/RetornaEvento. After the totem check, the event is looked up only within
        /// that client.
        /// </summary>
        [HttpGet]
        [Route("RetornaEvento/")]
        public ActionResult RetornaEvento([FromHeader] string pTokenAPI, [FromHeader] string pToken, [FromHeader] string pCodigoCliente, [FromHeader] string pCodigoEvento)
        {
            int codCliente;
            int codigoEvento;

            if (!string.Equals(pTokenAPI, Tokeb, StringComparison.Ordinal))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess da = new DataAccess.DataAccess())
                {
                    codCliente = Convert.ToInt32(pCodigoCliente);
                    codigoEvento = Convert.ToInt32(pCodigoEvento);
                    var toten = da.PRT_Totem.Where(w => ((w.CodigoCliente == codCliente) && (w.Token == pToken))).FirstOrDefault();

                    if (toten != null)
                    {
                        var evento = da.PRT_Evento.Where(w => ((w.CodigoCliente == codCliente) && (w.Codigo == codigoEvento))).FirstOrDefault();
                        if (evento != null)
                        {
                            return Ok(evento);
                        }
                        else
                            return NotFound("EVENTO FINALIZADO!");
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            // Reached when no totem matches the client and token.
            return BadRequest("Erro na requisição.");
        }

        /// <summary>
        /// Returns a GUID in "N" format, 32 hex digits without hyphens. A shorter length truncates
        /// it (8 gives the first 8 characters), while a longer one still yields 32. On an exception
        /// it returns an empty string, which Login's loop treats as "no token yet" and retries.
        /// </summary>
        private string GerarToken(int pLength = 32)
        {
            try
            {
                string result = Guid.NewGuid().ToString("N");
                if (pLength < 32)
                    result = result.Substring(0, pLength);

                return result;
            }
            catch (Exception)
            {
            }
            return "";
        }
    }
}
