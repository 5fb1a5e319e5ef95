/*
 * Serves a resident app's read-only queries, each authorised first by the shared API token header
 * and then by a per-user token that must belong to an unblocked APT_Usuario row. The two report
 * actions and the invitation action parse a start and end header, reject spans longer than seven
 * calendar days, and filter rows strictly between the two instants. Each action opens its own
 * DataAccess context for the request only. Any exception inside the try, including bad date text
 * or a duplicated user token, becomes a 400 carrying the exception message, and an unknown or
 * blocked user gets 204 rather than 401.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Rennerio.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using RestSharp;
using RestSharp.Serialization.Json;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Lists staff arrivals at the resident's unit. The result is PRT_Visitante rows whose
        /// CodigoReferencia is the CodigoEventoAberto of a closed event in a categoriaFuncionario
        /// category.
        /// </summary>
        [HttpGet]
        [Route("User/Relatorio/Funcionarios")]
        public IActionResult RetornaFuncionarios([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                // Convert.ToDateTime parses with the server's current culture, so the client must
                // send dates in that format. Unparseable text throws and ends as a 400.
                DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                DateTime fim = Convert.ToDateTime(pDataHoraFinal);
                DateTime periodo = fim.AddDays(-7);
                // Only calendar dates are compared, so the time of day is ignored. With fim on day
                // 10 at 23:59, periodo falls on day 3: inicio on day 3 at 00:00 passes (almost
                // eight days of data), while inicio on day 2 is rejected.
                if(periodo.Date > inicio.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }

                using DataAccess.DataAccess db = new DataAccess.DataAccess();

                // SingleOrDefault throws if two unblocked users share a token, and that throw
                // lands in the catch below.
                var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                if (usuario is not null)
                {
                    // Both bounds are exclusive, so a row stamped exactly at inicio or fim is left
                    // out. The same window is applied to the event's DataHoraChegada. Rows come
                    // back newest first.
                    var ret = db.PRT_Visitante
                        .Where(w => w.DataHora > inicio && w.DataHora < fim
                        && w.Local == usuario.NumeroApartamento
                        && db.PRT_EventoFechado.Where(s => s.CodigoCliente == usuario.CodigoCliente
                        && categoriaFuncionario.Contains(s.CategoriaEvento)
                        && s.DataHoraChegada > inicio && s.DataHoraChegada < fim).Select(a => a.CodigoEventoAberto).Contains(w.CodigoReferencia))
                        .OrderByDescending(w => w.DataHora)
                        .ToList();

                    // An empty result, like an unknown user, yields 204 rather than an empty
                    // array.
                    if (ret != null && ret.Count > 0)
                    {
                        return Ok(ret);
                    }
                }

                return NoContent();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Identical to RetornaFuncionarios except that events are filtered by categoriaVisitante,
        /// so the same PRT_Visitante table yields visitor arrivals instead.
        /// </summary>
        [HttpGet]
        [Route("User/Relatorio/Visitantes")]
        public IActionResult RetornaVisitantes([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                DateTime fim = Convert.ToDateTime(pDataHoraFinal);
                // Same seven-day rule: the span is rejected when fim minus seven days lands on a
                // later calendar date than inicio.
                DateTime periodo = fim.AddDays(-7);
                if (periodo.Date > inicio.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }

                using DataAccess.DataAccess db = new DataAccess.DataAccess();

                var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                if (usuario is not null)
                {
                    var ret = db.PRT_Visitante
                        .Where(w => w.DataHora > inicio && w.DataHora < fim
                        && w.Local == usuario.NumeroApartamento
                        && db.PRT_EventoFechado.Where(s => s.CodigoCliente == usuario.CodigoCliente
                        && categoriaVisitante.Contains(s.CategoriaEvento)
                        && s.DataHoraChegada > inicio && s.DataHoraChegada < fim).Select(a => a.CodigoEventoAberto).Contains(w.CodigoReferencia))
                        .OrderByDescending(w => w.DataHora)
                        .ToList();

                    if (ret != null && ret.Count > 0)
                    {
                        return Ok(ret);
                    }
                }

                return NoContent();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns every PRT_InformacaoCliente row of the user's client, with no date filter and no
        /// paging. It takes no date headers.
        /// </summary>
        [HttpGet]
        [Route("User/CorpoDiretivo/")]
        public IActionResult GetAllCorpoDiretivo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using DataAccess.DataAccess db = new DataAccess.DataAccess();

                var usuarioDTO = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                if (usuarioDTO is not null)
                {
                    var retorno = db.PRT_InformacaoCliente
                        .Where(w => w.CodigoCliente == usuarioDTO.CodigoCliente).ToList();

                    if (retorno != null && retorno.Count > 0)
                    {
                        return Ok(retorno);
                    }
                }
                return NoContent();
            }
            catch(Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Merges two invitation sources for the user's client and apartment within the window.
        /// PRT_ChaveVirtual rows come first, followed by PRT_UtechUsuario rows flagged as
        /// Visitante. The merged list is not re-sorted.
        /// </summary>
        [HttpGet]
        [Route("User/Convite/Visitante/")]
        public IActionResult ConviteVisitante([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {

                DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                DateTime fim = Convert.ToDateTime(pDataHoraFinal);
                var periodo = fim.AddDays(-7);
                if (periodo.Date > inicio.Date)
                {
                    return BadRequest("A consulta não pode exceder 7 dias!");
                }

                using DataAccess.DataAccess db = new DataAccess.DataAccess();

                var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);

                if (usuario is not null)
                {
                    // Invitations are matched on their Data field alone, so HoraInicial and
                    // HoraFinal play no part in the window filter.
                    var convite = db.PRT_ChaveVirtual
                        .Where(w => w.CodigoCliente == usuario.CodigoCliente
                        && w.NumeroApartamento == usuario.NumeroApartamento
                        && w.Data > inicio && w.Data < fim)
                        .ToList();

                    if (convite == null)
                        convite = new List<PRT_ChaveVirtualDTO>();

                    // adicionando Visitante do UTech

                    var convitesUtech = db.PRT_UtechUsuario
                        .Where(w => w.CodigoCliente == usuario.CodigoCliente
                        && w.NumeroApartamento == usuario.NumeroApartamento
                        && w.Data > inicio && w.Data < fim && w.Visitante)
                        .ToList();

                    if (convitesUtech != null && convitesUtech.Count > 0)
                    {
                        // Each UTech row is reshaped into the same DTO the virtual keys use. Its
                        // QrCode is carried over, and CodigoRotaAcionamento, ConfirmacaoEntrada
                        // and TipoEntrada are filled with fixed values. Codigo keeps the UTech
                        // row's own code, so codes in the list come from two different tables.
                        convite.AddRange(convitesUtech.Select(s => new PRT_ChaveVirtualDTO
                        {
                            Codigo = s.Codigo,
                            CodigoCliente = s.CodigoCliente,
                            CodigoRotaAcionamento = 0,
                            ConfirmacaoEntrada = "N",
                            Data = s.Data,
                            Documento = s.Documento,
                            HoraFinal = s.HoraFinal,
                            HoraInicial = s.HoraInicial,
                            Nome = s.Nome,
                            NumeroApartamento = s.NumeroApartamento,
                            Observacao = s.Observacao,
                            QRCode = s.QrCode,
                            TipoDocumento = s.TipoDocumento,
                            TipoEntrada = "Q"
                        }));
                    }

                    // An empty merged list gives 204, so the client must treat 204 as "no
                    // invitations" as well as "unknown user".
                    if (convite.Count > 0)
                    {
                        return Ok(convite);
                    }
                }
                return NoContent();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
    }
}
