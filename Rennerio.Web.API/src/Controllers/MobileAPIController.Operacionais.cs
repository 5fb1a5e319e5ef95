/*
 * Serves read-only operational queries for a mobile user: visitor history, client information
 * rows, visitor invitations, and a shareable invitation link. Each action compares pTokenAPI
 * ordinally with Tokeb, opens a DataAccess session, and resolves an unblocked user by pTokenUser.
 * Results are then scoped to that user's CodigoCliente and, where relevant, NumeroApartamento. The
 * date-bounded actions parse header strings and refuse spans over seven days before touching the
 * database. The list actions return 204 when nothing is found, the link action returns 400, and
 * exceptions return 400 with their message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        #region Operacionais

        /// <summary>
        /// Returns visitors whose DataHora lies strictly between the bounds and whose Local equals
        /// the caller's unit. Each visitor's CodigoReferencia must also appear among the closed
        /// events of the caller's client that have a category in categoriaVisitante and a
        /// DataHoraChegada inside the same window. The event filter is a nested query expression,
        /// not a preloaded list.
        /// </summary>
        [HttpGet, Route("User/Relatorio/Visitantes")]
        public IActionResult RetornaVisitantes([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser,
            [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                return Unauthorized();

            try
            {
                // Uses the server's current culture. A null header becomes DateTime.MinValue, and
                // an unparseable one throws and returns 400.
                var inicio = Convert.ToDateTime(pDataHoraInicial);
                var fim = Convert.ToDateTime(pDataHoraFinal);

                // Compares calendar days only. A start on day 1 at 10:00 and an end on day 8 at
                // 23:00 give d on day 1, which is not after the start day, so the query runs. An
                // end on day 9 gives d on day 2 and is refused. An end before the start passes
                // this check and simply matches nothing.
                var d = fim.AddDays(-7);
                if (d.Date > inicio.Date)
                    return BadRequest("A consulta não pode exceder 7 dias!");

                using (var db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        var result = db.PRT_Visitante.Where(w =>
                                w.DataHora > inicio && w.DataHora < fim && w.Local == usuario.NumeroApartamento)
                            .Where(w => (db.PRT_EventoFechado
                                    .Where(s => s.CodigoCliente == usuario.CodigoCliente &&
                                                categoriaVisitante.Contains(s.CategoriaEvento) &&
                                                s.DataHoraChegada > inicio && s.DataHoraChegada < fim).Select(a => a.CodigoEventoAberto)
                                    .Contains(w.CodigoReferencia)))
                            .ToList();

                        if (result != null && result.Count > 0)
                            return Ok(result);
                    }
                }
                // An empty result, an unknown token and a blocked user all end here as 204.
                return NoContent();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns every PRT_InformacaoCliente row of the caller's client, with no unit filter. The
        /// response is 204 when there are none or when the token is unknown.
        /// </summary>
        [HttpGet, Route("User/CorpoDiretivo/")]
        public IActionResult GetAllCorpoDiretivo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        var result = db.PRT_InformacaoCliente
                            .Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();

                        if (result != null && result.Count > 0)
                            return Ok(result);
                    }
                    return NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Merges two kinds of entry for the caller's unit whose Data is strictly inside the
        /// window: virtual keys, and PRT_UtechUsuario rows flagged Visitante. Both end up in one
        /// list of PRT_ChaveVirtualDTO.
        /// </summary>
        [HttpGet, Route("User/Convite/Visitante/")]
        public IActionResult ConviteVisitante([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser,
            [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                return Unauthorized();

            try
            {
                var inicio = Convert.ToDateTime(pDataHoraInicial);
                var fim = Convert.ToDateTime(pDataHoraFinal);

                var d = fim.AddDays(-7);
                // Same seven-calendar-day limit as the visitor report, checked before the database
                // is opened.
                if (d.Date > inicio.Date)
                    return BadRequest("A consulta não pode exceder 7 dias!");

                using (var db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        var result = db.PRT_ChaveVirtual
                            .Where(w => w.CodigoCliente == usuario.CodigoCliente &&
                                        w.NumeroApartamento == usuario.NumeroApartamento &&
                                        w.Data > inicio && w.Data < fim).ToList() ?? new List<PRT_ChaveVirtualDTO>();

                        var utech = db.PRT_UtechUsuario
                            .Where(w => w.CodigoCliente == usuario.CodigoCliente &&
                                        w.NumeroApartamento == usuario.NumeroApartamento &&
                                        w.Data > inicio && w.Data < fim &&
                                        w.Visitante).ToList();

                        // Utech rows are reshaped into the key form with TipoEntrada "Q",
                        // ConfirmacaoEntrada "N" and route 0. Their codes come from a different
                        // table and can coincide with key codes, so an entry is identified by
                        // Codigo together with TipoEntrada. That pair is what the link action
                        // expects.
                        if (utech != null && utech.Count > 0)
                            result.AddRange(utech.Select(s =>
                                new PRT_ChaveVirtualDTO()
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

                        if (result.Count > 0)
                            return Ok(result);
                    }
                    return NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Builds an invitation link for one entry. Types K and P look the code up among the
        /// caller's virtual keys and append the client's TipoEntradaVisitante. Type Q looks it up
        /// among the caller's visitor Utech rows and appends QR. The code is written in uppercase
        /// hexadecimal, so Codigo 255 becomes FF. Any other type, a missing row or an unknown token
        /// leaves res empty and returns 400.
        /// </summary>
        [HttpGet, Route("User/Convite/Visitante/Link/{pTipoEntrada}/{pCodigo}/")]
        public IActionResult ConviteVisitanteLink([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, string pTipoEntrada, int pCodigo)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // Only NomeEmpresa from the first parameter row is used. If no parameter row
                    // exists, building the link throws and the catch returns 400.
                    var parm = db.ADM_Parametro.FirstOrDefault();
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // The client's entry type is read once and used only by the K and P
                        // branch.
                        var tipoEntrada = db.PRT_Cliente.Where(w => w.Codigo == usuario.CodigoCliente)
                            .Select(s => s.TipoEntradaVisitante).SingleOrDefault();

                        var res = "";

                        switch (pTipoEntrada)
                        {
                            case "K":
                            case "P":
                                var result = db.PRT_ChaveVirtual.SingleOrDefault(w => w.Codigo == pCodigo &&
                                                                                      w.CodigoCliente ==    usuario.CodigoCliente &&
                                                                                      w.NumeroApartamento == usuario.NumeroApartamento);
                                if (result != null)
                                {
                                    res = $"https://visitor-portal.example/Liberacao/{parm.NomeEmpresa}?pToken={result.Codigo.ToString("X")}&pType={tipoEntrada}";
                                }
                                break;
                            case "Q":
                                var utech = db.PRT_UtechUsuario.SingleOrDefault(w => w.Codigo == pCodigo &&
                                                                                     w.CodigoCliente == usuario.CodigoCliente &&
                                                                                     w.NumeroApartamento == usuario.NumeroApartamento &&
                                                                                     w.Visitante);
                                if (utech != null)
                                    res = $"https://visitor-portal.example/Liberacao/{parm.NomeEmpresa}?pToken={utech.Codigo.ToString("X")}&pType=QR";
                                break;
                        }

                        if (res.Length > 0)
                            return Ok(res);
                    }
                    return BadRequest("Erro ao gerar link!");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        #endregion
    }
}
