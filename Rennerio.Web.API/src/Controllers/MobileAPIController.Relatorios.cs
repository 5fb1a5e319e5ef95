/*
 * Two GET endpoints return the visitor records logged against a resident's apartment within a date
 * window of at most 7 days. They differ only in the category set used to filter the matching
 * closed events (categoriaPrestador or categoriaFuncionario). Each request checks the API token,
 * parses the dates, resolves an unblocked user by token and runs one query. It answers 200 with
 * the rows, 204 when nothing matches or the user is not found, and 400 on a bad range or any
 * exception.
 */
using System;
using System.Linq;
using Rennerio.Web.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;


namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        #region User - Relatorio
        /// <summary>
        /// Retorna uma Lista de prestadores e entregadores do período
        /// </summary>
        /// <param name="pTokenAPI"></param>
        /// <param name="pTokenUser"></param>
        /// <param name="pDataHoraInicial"></param>
        /// <param name="pDataHoraFinal"></param>
        /// <returns></returns>
        [HttpGet]
        [Route("User/Relatorio/PrestadoresEntregadores")]
        public IActionResult RetornaPrestadores([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            // Ordinal comparison, so case or culture differences in the header are rejected with
            // 401 before any parsing or database work.
            if (!string.Equals(pTokenAPI, Tokeb, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                // Conversion uses the server's current culture; a null header becomes
                // DateTime.MinValue, and a malformed one throws and is returned as 400.
                var inicio = Convert.ToDateTime(pDataHoraInicial);
                var fim = Convert.ToDateTime(pDataHoraFinal);
                // Compares calendar days only: a start on day 1 and an end on day 8 at any hour
                // passes (day 1 is not greater than day 1), but an end on day 9 is rejected. An
                // end earlier than the start is not rejected here.
                if (fim.AddDays(-7).Date > inicio.Date)
                    return BadRequest("A consulta não pode exceder 7 dias!");

                using (var db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws if two unblocked users share the token, which
                    // surfaces as a 400.
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // Both time bounds are exclusive. A visitor is kept only if its
                        // CodigoReferencia equals the CodigoEventoAberto of a closed event for the
                        // user's client whose category is in categoriaPrestador.
                        var retorno = db.PRT_Visitante.Where(w => w.DataHora > inicio && w.DataHora < fim && w.Local == usuario.NumeroApartamento && db.PRT_EventoFechado.Where(s => s.CodigoCliente == usuario.CodigoCliente && categoriaPrestador.Contains(s.CategoriaEvento) &&
                        s.DataHoraChegada > inicio && s.DataHoraChegada < fim).Select(a => a.CodigoEventoAberto).Contains(w.CodigoReferencia)).ToList();
                        if (retorno != null && retorno.Count > 0)
                            return Ok(retorno);
                    }
                    // An unknown or blocked token gives the same 204 as an empty result, not 401.
                    return NoContent();
                }
            }
            catch (Exception uf)
            {
                return BadRequest(uf.Message);
            }
        }

        /// <summary>
        /// Retorna uma Lista de funcoinarios do período
        /// </summary>
        /// <param name="pTokenAPI"></param>
        /// <param name="pTokenUser"></param>
        /// <param name="pDataHoraInicial"></param>
        /// <param name="pDataHoraFinal"></param>
        /// <returns></returns>
        [HttpGet]
        [Route("User/Relatorio/Funcionarios")]
        public IActionResult RetornaFuncionarios([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            if (!string.Equals(pTokenAPI, Tokeb, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                var inicio = Convert.ToDateTime(pDataHoraInicial);
                var fim = Convert.ToDateTime(pDataHoraFinal);
                // Applies the same day-based 7-day rule as the provider report.
                if (fim.AddDays(-7).Date > inicio.Date)
                    return BadRequest("A consulta não pode exceder 7 dias!");

                using (var db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // Identical query to the provider report except that event categories come
                        // from categoriaFuncionario.
                        var retorno = db.PRT_Visitante.Where(w => w.DataHora > inicio && w.DataHora < fim && w.Local == usuario.NumeroApartamento && db.PRT_EventoFechado.Where(s => s.CodigoCliente == usuario.CodigoCliente && categoriaFuncionario.Contains(s.CategoriaEvento) &&
                        s.DataHoraChegada > inicio && s.DataHoraChegada < fim).Select(a => a.CodigoEventoAberto).Contains(w.CodigoReferencia)).ToList();
                        if (retorno != null && retorno.Count > 0)
                            return Ok(retorno);
                    }
                    return NoContent();
                }
            }
            catch (Exception uf)
            {
                // The exception message is sent to the caller as the 400 body.
                return BadRequest(uf.Message);
            }
        }
        #endregion
    }
}
