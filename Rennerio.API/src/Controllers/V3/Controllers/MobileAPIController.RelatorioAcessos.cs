/*
 * Serves a building's mobile access reports. Each action checks the API header token against
 * Tokeb, parses start and end times from headers and rejects windows longer than seven days. It
 * then looks up an unblocked user by pTokenUser and queries records limited to that user's
 * CodigoCliente. Resident routes use the user's own NumeroApartamento, while manager routes
 * require Tipo SINDICO and take the unit from pUnidade. Pedestrian and vehicle reports split
 * PRO_Passagem rows by substrings of Tipo, and the provider report matches PRT_Visitante rows to
 * PRT_EventoFechado events; every action opens and disposes its own DataAccess.
 */
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Rennerio.API.Controllers.V3.Controllers {
    public partial class MobileAPIController : ControllerBase {

        [HttpGet]
        [Route("User/RelatorioAcessos/Pedestre")]
        public IActionResult RetornaAcessosPedestres([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal) {
            // The comparison is ordinal, so the header must match Tokeb character for character,
            // case included.
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                return Unauthorized();
            try {
                // Convert.ToDateTime parses with the current culture: unparseable text throws
                // FormatException, which the catch turns into a 400, and a missing header (null)
                // becomes DateTime.MinValue.
                DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                DateTime fim = Convert.ToDateTime(pDataHoraFinal);
                // Only calendar days are compared, so times of day are ignored. Starting on day 1
                // and ending on day 8 at 23:59 passes, because day 8 minus 7 is day 1. Ending on
                // day 9 is rejected, because day 2 is later than day 1. An end before the start
                // also passes and simply matches no rows.
                if (fim.AddDays(-7).Date > inicio.Date)
                    return BadRequest("A consulta não pode exceder 7 dias!");
                using (DataAccess.DataAccess db = new DataAccess.DataAccess()) {
                    // No match gives null and leads to 204. Two users sharing the token make
                    // SingleOrDefault throw, which the catch turns into a 400.
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null) {
                        // Both bounds are exclusive. Pedestrian rows are those whose Tipo contains
                        // none of CONTROLE, TX or VEICULAR, limited to the user's client and own apartment.
                        List<PRO_PassagemDTO> lstRetorno = db.PRO_Passagem.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento && w.DataHora >= inicio && w.DataHora <= fim && !w.Tipo.Contains("CONTROLE") && !w.Tipo.Contains("TX") && !w.Tipo.Contains("VEICULAR")).ToList();
                        // ToList never returns null, so this in effect tests for an empty list,
                        // which falls through to 204.
                        if (lstRetorno != null && lstRetorno.Count > 0)
                            return Ok(lstRetorno);
                    }
                }
                // Reached both when no user matches the token and when the period has no rows, so
                // both cases give the caller the same 204.
                return NoContent();
            } catch (Exception oEX) {
                // The exception's message text becomes the 400 response body.
                return BadRequest(oEX.Message);
            }
        }

        [HttpGet]
        [Route("Sindico/RelatorioAcessos/Pedestre")]
        public IActionResult SindicoRetornaAcessosPedestres([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal, [FromHeader] string pUnidade) {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                return Unauthorized();
            try {
                DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                DateTime fim = Convert.ToDateTime(pDataHoraFinal);
                if (fim.AddDays(-7).Date > inicio.Date)
                    return BadRequest("A consulta não pode exceder 7 dias!");

                using (DataAccess.DataAccess db = new DataAccess.DataAccess()) {
                    // Adds the requirement that Tipo equals SINDICO, so a resident's valid token
                    // also ends in 204 rather than 401.
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false && s.Tipo.Equals("SINDICO"));
                    if (usuario != null) {
                        // The unit comes from the pUnidade header, but the client comes from the
                        // manager's record, so only units of the manager's own CodigoCliente can
                        // match.
                        List<PRO_PassagemDTO> lstRetorno = db.PRO_Passagem.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == pUnidade && w.DataHora >= inicio && w.DataHora <= fim && !w.Tipo.Contains("CONTROLE") && !w.Tipo.Contains("TX") && !w.Tipo.Contains("VEICULAR")).ToList();
                        if (lstRetorno != null && lstRetorno.Count > 0)
                            return Ok(lstRetorno);
                    }
                }
                return NoContent();
            } catch (Exception oEX) {
                return BadRequest(oEX.Message);
            }
        }

        [HttpGet]
        [Route("User/RelatorioAcessos/Veiculos")]
        public IActionResult RetornaAcessosVeiculos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal) {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                return Unauthorized();
            try {
                DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                DateTime fim = Convert.ToDateTime(pDataHoraFinal);
                if (fim.AddDays(-7).Date > inicio.Date)
                    return BadRequest("A consulta não pode exceder 7 dias!");
                using (DataAccess.DataAccess db = new DataAccess.DataAccess()) {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null) {
                        // Unlike the pedestrian query, both bounds are inclusive. Only rows whose
                        // Tipo contains CONTROLE, TX or VEICULAR are kept.
                        List<PRO_PassagemDTO> lstRetorno = db.PRO_Passagem.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento && w.DataHora >= inicio && w.DataHora <= fim && (w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX") || w.Tipo.Contains("VEICULAR"))).ToList();
                        if (lstRetorno != null && lstRetorno.Count > 0)
                            return Ok(lstRetorno);
                    }
                }
                return NoContent();
            } catch (Exception oEX) {
                return BadRequest(oEX.Message);
            }
        }

        [HttpGet]
        [Route("Sindico/RelatorioAcessos/Veiculos")]
        public IActionResult SindicoRetornaAcessosVeiculos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal, [FromHeader] string pUnidade) {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                return Unauthorized();
            try {
                DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                DateTime fim = Convert.ToDateTime(pDataHoraFinal);
                if (fim.AddDays(-7).Date > inicio.Date)
                    return BadRequest("A consulta não pode exceder 7 dias!");

                using (DataAccess.DataAccess db = new DataAccess.DataAccess()) {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false && s.Tipo.Equals("SINDICO"));
                    if (usuario != null) {
                        // Uses the same vehicle filter and inclusive bounds as the resident route,
                        // with the unit taken from pUnidade instead of the user's apartment.
                        List<PRO_PassagemDTO> lstRetorno = db.PRO_Passagem.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == pUnidade && w.DataHora >= inicio && w.DataHora <= fim && (w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX") || w.Tipo.Contains("VEICULAR"))).ToList();
                        if (lstRetorno != null && lstRetorno.Count > 0)
                            return Ok(lstRetorno);
                    }
                }
                return NoContent();
            } catch (Exception oEX) {
                return BadRequest(oEX.Message);
            }
        }

        [HttpGet]
        [Route("User/Relatorio/PrestadoresEntregadores")]
        public IActionResult RetornaPrestadores([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal) {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                return Unauthorized();
            try {
                DateTime inicio = Convert.ToDateTime(pDataHoraInicial);
                DateTime fim = Convert.ToDateTime(pDataHoraFinal);
                if (fim.AddDays(-7).Date > inicio.Date)
                    return BadRequest("A consulta não pode exceder 7 dias!");
                using (DataAccess.DataAccess db = new DataAccess.DataAccess()) {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null) {
                        // A visitor row is kept when it falls inside the window, its Local equals
                        // the user's apartment, and its CodigoReferencia is the CodigoEventoAberto
                        // of some closed event. That event must belong to the user's client, have
                        // a category in categoriaPrestador, and have an arrival inside the same
                        // window. Client scoping comes only through this event match, and results
                        // are ordered newest first.
                        List<PRT_VisitanteDTO> lstRetorno = db.PRT_Visitante.Where(w => w.DataHora > inicio && w.DataHora < fim && w.Local == usuario.NumeroApartamento && db.PRT_EventoFechado.Where(s => s.CodigoCliente == usuario.CodigoCliente && categoriaPrestador.Contains(s.CategoriaEvento) && s.DataHoraChegada > inicio && s.DataHoraChegada < fim).Select(a => a.CodigoEventoAberto).Contains(w.CodigoReferencia) == true).OrderByDescending(w => w.DataHora).ToList();
                        if (lstRetorno != null && lstRetorno.Count > 0)
                            return Ok(lstRetorno);
                    }
                }
                return NoContent();
            } catch (Exception oEX) {
                return BadRequest(oEX.Message);
            }
        }
    }
}
