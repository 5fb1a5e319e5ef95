/*
 * Serves the mobile app's common-area booking endpoints: listing bookings by period or by code,
 * listing one area's bookings for a month or a day, creating and deleting a booking, and listing a
 * booking's guests. Every action first compares the pTokenAPI header with Tokeb and returns 401 on
 * mismatch. It then opens its own DataAccess context in a using block and looks up the caller by
 * pTokenUser among users that are not Bloqueado. Rows are scoped by the user's CodigoCliente, and
 * also by NumeroApartamento on the unit endpoints; the Sindico routes require Tipo "SINDICO" and
 * drop the unit filter. An unrecognized token or an empty result yields 204, and any exception,
 * parse errors included, becomes 400 carrying the exception message.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Web.API.DataAccess;
using Rennerio.Classes;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Controller para a API endpoint
    /// </summary>
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// retorna os eventos da pessoa logada
        /// </summary>
        /// <param name="pTokenAPI">token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pDataHoraInicial">data e hora do periodo inicial da consulta</param>
        /// <param name="pDataHoraFinal">data e hora final da consulta</param>
        /// <returns></returns>
        [HttpGet]
        [Route("User/MeusEventos/")]
        public IActionResult MeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            // The API token is checked before the try block and before any parsing, so a wrong
            // token gets 401 even when the other headers are malformed.
            if (pTokenAPI != Tokeb)
                return Unauthorized();
            try
            {
                // Both bounds come from headers and are parsed with the server culture. A string
                // that does not parse throws FormatException, which the catch below turns into 400
                // with its message.
                DateTime vDataInicial = Convert.ToDateTime(pDataHoraInicial);
                DateTime vDataFinal = Convert.ToDateTime(pDataHoraFinal);
                // The request is rejected only when the end minus 32 days is later than the start.
                // With an end exactly 32 days after the start, end minus 32 days equals the start,
                // which is not greater, so the request passes; moving the start one second earlier
                // makes it fail. A start later than the end is not rejected here and simply finds
                // no rows.
                var vValidacao = vDataFinal.AddDays(-32);
                if (vValidacao > vDataInicial)
                {
                    return BadRequest("A consulta não pode exceder 31 dias!");
                }

                // A new context is created per request and disposed when the using block ends,
                // including on the early returns inside it.
                using (var _context = new DataAccess.DataAccess())
                {
                    // SingleOrDefault gives null when no unblocked user has this token and throws
                    // if more than one does; that exception ends in the 400 branch.
                    APT_UsuarioDTO vUsuario = _context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (vUsuario != null)
                    {
                        // Both bounds are exclusive, so a booking whose DataReserva equals the
                        // start or the end instant is left out. Filtering on client and apartment
                        // limits the list to the caller's own unit.
                        var vRegistros = _context.APT_ReservaAreaComum.Where(w => w.CodigoCliente == vUsuario.CodigoCliente
                                                                                && w.NumeroApartamento == vUsuario.NumeroApartamento
                                                                                && w.DataReserva > vDataInicial
                                                                                && w.DataReserva < vDataFinal).ToList();
                        // ToList does not return null, so an empty list is what leads to the 204
                        // below, the same response an unknown user gets.
                        if (vRegistros != null && vRegistros.Count > 0)
                        {
                            return Ok(vRegistros);
                        } 
                    }
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                // Catches everything raised in the try, including parse failures and duplicate-row
                // errors from SingleOrDefault, and puts the exception message in the 400 body.
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// retorna os eventos cadastrado pelo sindico
        /// </summary>
        /// <param name="pTokenAPI">token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pDataHoraInicial">data e hora inicial da consulta</param>
        /// <param name="pDataHoraFinal">data e hora final da consulta</param>
        /// <returns></returns>
        [HttpGet]
        [Route("Sindico/MeusEventos/")]
        public IActionResult SindicoMeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            if (pTokenAPI != Tokeb)
                return Unauthorized();
            try
            {
                DateTime vDataInicial = Convert.ToDateTime(pDataHoraInicial);
                DateTime vDataFinal = Convert.ToDateTime(pDataHoraFinal);
                // Same 32-day span rule as the resident period query above.
                var vValidacao = vDataFinal.AddDays(-32);
                if (vValidacao > vDataInicial)
                {
                    return BadRequest("A consulta não pode exceder 31 dias!");
                }

                using (var _context = new DataAccess.DataAccess())
                {
                    // Only users whose Tipo is "SINDICO" are found. Any other valid resident token
                    // falls through to 204 rather than 401.
                    APT_UsuarioDTO vUsuario = _context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (vUsuario != null)
                    {
                        // There is no NumeroApartamento filter here, so bookings of every unit of
                        // the client in the period are returned. The date bounds stay exclusive,
                        // as in the resident version.
                        var vRegistros = _context.APT_ReservaAreaComum.Where(w => w.CodigoCliente == vUsuario.CodigoCliente
                                                                                && w.DataReserva > vDataInicial
                                                                                && w.DataReserva < vDataFinal).ToList();
                        if (vRegistros != null && vRegistros.Count > 0)
                        {
                            return Ok(vRegistros);
                        }
                    }
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// retorna os eventos
        /// </summary>
        /// <param name="pTokenAPI">token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pCodigo">código do evento que deseja buscar</param>
        /// <returns></returns>
        [HttpGet]
        [Route("User/MeusEventos/{pCodigo}/")]
        public IActionResult MeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, Int32 pCodigo)
        {
            if (pTokenAPI != Tokeb)
                return Unauthorized();
            try
            {
                using (var _context = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = _context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // The booking is returned only if it belongs to the caller's client and
                        // unit. An existing code from another unit gets the same 204 as a code
                        // that does not exist.
                        APT_ReservaAreaComumDTO vRegistro = _context.APT_ReservaAreaComum.SingleOrDefault(w => w.Codigo == pCodigo
                                                                                                           && w.CodigoCliente == usuario.CodigoCliente
                                                                                                           && w.NumeroApartamento == usuario.NumeroApartamento);
                        if (vRegistro != null)
                        {
                            return Ok(vRegistro);
                        }
                    }
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// retorna os eventos
        /// </summary>
        /// <param name="pTokenAPI">token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pCodigo">código do evento que deseja buscar</param>
        /// <returns></returns>
        [HttpGet]
        [Route("Sindico/MeusEventos/{pCodigo}/")]
        public IActionResult SindicoMeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, Int32 pCodigo)
        {
            if (pTokenAPI != Tokeb)
                return Unauthorized();
            try
            {
                using (var _context = new DataAccess.DataAccess())
                {
                    // Same SINDICO restriction as the síndico period query.
                    APT_UsuarioDTO usuario = _context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        // This lookup checks only the client, so a booking from any unit of that
                        // client can be read by its code.
                        APT_ReservaAreaComumDTO vRegistro = _context.APT_ReservaAreaComum.SingleOrDefault(w => w.Codigo == pCodigo
                                                                                                            && w.CodigoCliente == usuario.CodigoCliente);
                        if (vRegistro != null)
                        {
                            return Ok(vRegistro);
                        }
                    }
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// retorna os eventos
        /// </summary>
        /// <param name="pTokenAPI">token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pCodigo">código do evento que deseja buscar</param>
        /// <returns></returns>
        [HttpGet]
        [Route("Visitante/MeusEventos/{pCodigo}/")]
        public IActionResult VisitanteMeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, Int32 pCodigo)
        {
            if (pTokenAPI != Tokeb)
                return Unauthorized();
            try
            {
                using (var _context = new DataAccess.DataAccess())
                {
                    // The token is resolved as on the resident route, with no Tipo check, and the
                    // booking below is scoped to the caller's unit in the same way.
                    APT_UsuarioDTO usuario = _context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        APT_ReservaAreaComumDTO vRegistro = _context.APT_ReservaAreaComum.SingleOrDefault(w => w.Codigo == pCodigo
                                                                                                           && w.CodigoCliente == usuario.CodigoCliente
                                                                                                           && w.NumeroApartamento == usuario.NumeroApartamento);
                        if (vRegistro != null)
                        {
                            // The address is assembled in the projection from the client row as
                            // street, number, district, city - UF. If no client row matches,
                            // endereco is null and the response still succeeds.
                            var endereco = _context.PRT_Cliente.Where(w => w.Codigo == usuario.CodigoCliente)
                                                               .Select(s => $"{s.Logradouro}, {s.Numero}, {s.Bairro}, {s.Cidade} - {s.UF}").SingleOrDefault();

                            // Anonymous object serialized with Reserva, Condominio and
                            // EnderecoCondominio. Condominio is filled from the user's Nome, not
                            // from the client row.
                            var retorno = new
                            {
                                Reserva = vRegistro,
                                Condominio = usuario.Nome,
                                EnderecoCondominio = endereco
                            };
                            return Ok(retorno);
                        }
                    }
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// retorna os eventos do mes solicitado
        /// </summary>
        /// <param name="pTokenAPI">token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pCodigoArea">código da área a ser consultado</param>
        /// <param name="pMes">mes que deseja buscar eventos</param>
        /// <param name="pAno">ano que deseja buscar eventos</param>
        /// <returns></returns>
        [HttpGet]
        [Route("EventosDoMes/{pCodigoArea}/{pMes}/{pAno}/")]
        public IActionResult EventosDoMes([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, Int32 pCodigoArea, Int32 pMes, Int32 pAno)
        {
            if (pTokenAPI != Tokeb)
                return Unauthorized();
            try
            {
                // The text is built in year-month-day form with a two-digit month, so pMes 7
                // becomes "07". A month outside 1–12, or a year the parser rejects, throws and is
                // returned as 400.
                DateTime vInicio = Convert.ToDateTime($"{pAno}-{pMes.ToString("00")}-01");
                // vFinal is the first day of the next month at 00:00. Because the filter uses <, a
                // booking at any time on the month's last day is returned.
                DateTime vFinal = vInicio.AddMonths(1);
                using (var _context = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = _context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    // A non-positive area code skips the query and returns 204.
                    if (usuario != null && pCodigoArea > 0)
                    {
                        // Only the client and area are filtered, not the unit, so every unit's
                        // bookings for that area are listed. The lower bound is inclusive here,
                        // unlike the period queries.
                        var vRegistros = _context.APT_ReservaAreaComum.Where(w => w.CodigoCliente == usuario.CodigoCliente
                                                                                  && w.CodigoArea == pCodigoArea
                                                                                  && w.DataReserva >= vInicio
                                                                                  && w.DataReserva < vFinal).ToList();
                        if (vRegistros != null && vRegistros.Count > 0)
                            return Ok(vRegistros);
                    }
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// retorna os eventos do mes solicitado
        /// </summary>
        /// <param name="pTokenAPI">token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pCodigoArea">código da área a ser consultado</param>
        /// <param name="pDia">dia que deseja buscar eventos</param>
        /// <param name="pMes">mes que deseja buscar eventos</param>
        /// <param name="pAno">ano que deseja buscar eventos</param>
        /// <returns></returns>
        [HttpGet]
        [Route("EventosDoDia/{pCodigoArea}/{pDia}/{pMes}/{pAno}/")]
        public IActionResult EventosDoDia([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, Int32 pCodigoArea, Int32 pDia, Int32 pMes, Int32 pAno)
        {
            if (pTokenAPI != Tokeb)
                return Unauthorized();
            try
            {
                // The day/month/year string is parsed with the server culture, so which number is
                // read as the day depends on that culture. The upper bound is strict, so a booking
                // at exactly 23:59:59 is excluded.
                DateTime vInicio = Convert.ToDateTime(String.Format("{0}/{1}/{2} 00:00:00", pDia.ToString("00"), pMes.ToString("00"), pAno));
                DateTime vFinal = Convert.ToDateTime(String.Format("{0}/{1}/{2} 23:59:59", pDia.ToString("00"), pMes.ToString("00"), pAno));
                using (var _context = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = _context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    // As in EventosDoMes, a non-positive area code returns 204 without querying.
                    if (usuario != null && pCodigoArea > 0)
                    {
                        // Same client-and-area scope as EventosDoMes, with no unit filter.
                        var vRegistros = _context.APT_ReservaAreaComum.Where(w => w.CodigoCliente == usuario.CodigoCliente
                                                                                && w.CodigoArea == pCodigoArea
                                                                                && w.DataReserva >= vInicio
                                                                                && w.DataReserva < vFinal).ToList();
                        if (vRegistros != null && vRegistros.Count > 0)
                            return Ok(vRegistros);
                    }
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// grava uma nova reserva
        /// </summary>
        /// <param name="pTokenAPI">token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pReserva">objeto da reserva</param>
        /// <returns></returns>
        [HttpPost]
        [Route("User/MeusEventos/")]
        public IActionResult MeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] APT_ReservaAreaComumDTO pReserva)
        {
            if (pTokenAPI != Tokeb)
                return Unauthorized();
            try
            {
                using (var _context = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = _context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        //verifica se existe horário cadastrado para a area
                        APT_AreaComumHorariosDTO vHorario = _context.APT_AreaComumHorarios.SingleOrDefault(w => w.CodigoArea == pReserva.CodigoArea);
                        // SingleOrDefault throws if the area has more than one schedule row, which
                        // ends in 400. When the area has no row, an in-memory default is used that
                        // allows every weekday from 00:00:00 to 23:59:59. That default is never
                        // added to the context. Its 2000-01-01 date part has no effect because
                        // only TimeOfDay is compared below.
                        if (vHorario == null)
                        {
                            vHorario = new APT_AreaComumHorariosDTO
                            {
                                CodigoArea = pReserva.CodigoArea,
                                Segunda = true,
                                Terca = true,
                                Quarta = true,
                                Quinta = true,
                                Sexta = true,
                                Sabado = true,
                                Domingo = true,
                                SegundaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                SegundaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                TercaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                TercaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                QuartaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                QuartaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                QuintaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                QuintaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                SextaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                SextaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                SabadoInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                SabadoFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                DomingoInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                DomingoFinal = Convert.ToDateTime("2000-01-01 23:59:59")
                            };
                        }

                        // The weekday comes from DataReserva, while only the time of day of
                        // HoraInicial and HoraFinal is compared, so their date parts do not
                        // matter.
                        Boolean vValidacao = false;
                        switch (pReserva.DataReserva.DayOfWeek)
                        {
                            case DayOfWeek.Sunday:
                                // Both ends of the window are inclusive. With a window of
                                // 08:00–22:00, a booking from 20:00 to 22:00 passes, and one from
                                // 21:00 to 23:00 fails because its end is after 22:00.
                                vValidacao = pReserva.HoraInicial.TimeOfDay >= vHorario.DomingoInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= vHorario.DomingoFinal.TimeOfDay;
                                break;
                            case DayOfWeek.Monday:
                                vValidacao = pReserva.HoraInicial.TimeOfDay >= vHorario.SegundaInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= vHorario.SegundaFinal.TimeOfDay;

                                break;
                            case DayOfWeek.Tuesday:
                                vValidacao = pReserva.HoraInicial.TimeOfDay >= vHorario.TercaInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= vHorario.TercaFinal.TimeOfDay;
                                break;
                            case DayOfWeek.Wednesday:
                                vValidacao = pReserva.HoraInicial.TimeOfDay >= vHorario.QuartaInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= vHorario.QuartaFinal.TimeOfDay;

                                break;
                            case DayOfWeek.Thursday:
                                vValidacao = pReserva.HoraInicial.TimeOfDay >= vHorario.QuintaInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= vHorario.QuintaFinal.TimeOfDay;

                                break;
                            case DayOfWeek.Friday:
                                vValidacao = pReserva.HoraInicial.TimeOfDay >= vHorario.SextaInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= vHorario.SextaFinal.TimeOfDay;

                                break;
                            case DayOfWeek.Saturday:
                                vValidacao = pReserva.HoraInicial.TimeOfDay >= vHorario.SabadoInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= vHorario.SabadoFinal.TimeOfDay;
                                break;
                        }

                        // Requests outside the window go straight to the else branch and never
                        // reach the overlap query.
                        if (vValidacao)
                        {
                            // An existing booking clashes when it starts before the new one ends
                            // and ends after it starts, so the same or an enclosing slot clashes
                            // and back-to-back bookings are allowed. The time filter runs in the
                            // database; the area filter runs in memory after ToList, and
                            // CodigoArea > 0 means bookings with area 0 never clash with anything.
                            var existente = _context.APT_ReservaAreaComum.Where(w => w.CodigoCliente == usuario.CodigoCliente
                                    && w.HoraInicial < pReserva.HoraFinal && w.HoraFinal > pReserva.HoraInicial).ToList().Where(w => w.CodigoArea > 0 && w.CodigoArea == pReserva.CodigoArea).ToList();

                            if (existente != null && existente.Count > 0)
                            {
                                return BadRequest($"Já existe evento para este periodo!");
                            }

                            // Area 0 is approved directly. For any other area, the client's
                            // AprovacaoAutomatica flag decides, and FirstOrDefault yields false
                            // when no client row matches, which leaves the booking unapproved.
                            var vAutorizarDirecto = false;
                            if (pReserva.CodigoArea == 0)
                            {
                                vAutorizarDirecto = true;
                            }
                            else
                            {
                                vAutorizarDirecto = _context.PRT_Cliente.Where(w => w.Codigo == usuario.CodigoCliente).Select(s => s.AprovacaoAutomatica).FirstOrDefault();
                            }

                            // Owner, unit and status fields are set on the server side, so any
                            // values the body sent for CodigoCliente, NumeroApartamento, Aprovado,
                            // CodigoPeriodo and Desaprovado are replaced.
                            pReserva.CodigoCliente = usuario.CodigoCliente;
                            pReserva.NumeroApartamento = usuario.NumeroApartamento;
                            pReserva.Aprovado = vAutorizarDirecto;
                            pReserva.CodigoPeriodo = 0;
                            pReserva.Desaprovado = false;
                            _context.APT_ReservaAreaComum.Add(pReserva);
                            // The log text says Atualizou when the body carried a positive Codigo
                            // and Salvou otherwise. It is called after Add and before SaveChanges.
                            _context.GravarLog($@"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pReserva.Codigo > 0 ? "Atualizou" : "Salvou"), "Reserva", pReserva);
                            // Any exception thrown while saving is caught below and returned as
                            // 400 with its message.
                            _context.SaveChanges();
                            return Ok();
                        }
                        else
                        {
                            return BadRequest($"Horário esta fora do periodo permitido da areá!");
                        }
                    }
                    // Reached only when the user token matches no unblocked user.
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// deleta uma reserva
        /// </summary>
        /// <param name="pTokenAPI">token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pCodigoReserva">Código da reserva a ser deletada</param>
        /// <returns></returns>
        [HttpDelete]
        [Route("User/MeusEventos/Deletar")]
        public ActionResult DeleteReserva([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromHeader] Int32 pCodigoReserva)
        {
            if (pTokenAPI != Tokeb)
                return Unauthorized();
            try
            {
                using (var _context = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = _context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // The reservation code comes from a header, not from the route. The lookup
                        // is scoped to the caller's client and unit, so a code belonging to
                        // another unit matches nothing.
                        APT_ReservaAreaComumDTO vReserva = _context.APT_ReservaAreaComum.SingleOrDefault(w => w.Codigo == pCodigoReserva
                                                                                                        && w.CodigoCliente == usuario.CodigoCliente
                                                                                                        && w.NumeroApartamento == usuario.NumeroApartamento);

                        _context.APT_ReservaAreaComum.Remove(vReserva);
                        _context.SaveChanges();
                        return Ok();
                    }
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// retorna os convidados de uma reserva do usuario
        /// </summary>
        /// <param name="pTokenAPI">token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pCodigoReserva">código do evento</param>
        /// <returns></returns>
        [HttpGet]
        [Route("User/MeusEventos/Convidados/{pCodigoReserva}/")]
        public IActionResult MeusEventosConvidados([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, Int32 pCodigoReserva)
        {
            if (pTokenAPI != Tokeb)
                return Unauthorized();
            try
            {
                using (var _context = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = _context.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    // A reservation code of zero or less returns 204 without querying bookings.
                    if (usuario != null && pCodigoReserva > 0)
                    {
                        // The booking must belong to the caller's client and unit before any guest
                        // is returned.
                        APT_ReservaAreaComumDTO reserva = _context.APT_ReservaAreaComum.SingleOrDefault(w => w.CodigoCliente == usuario.CodigoCliente
                                                                                                           && w.NumeroApartamento == usuario.NumeroApartamento
                                                                                                           && w.Codigo == pCodigoReserva);
                        if (reserva != null)
                        {
                            // Guests are matched on both the booking's code and its client, taken
                            // from the booking row just verified.
                            var vConvidados = _context.APT_ConvidadoReserva.Where(w => w.CodigoReserva == reserva.Codigo && w.CodigoCliente == reserva.CodigoCliente).ToList();
                            if (vConvidados != null && vConvidados.Count > 0)
                            {
                                return Ok(vConvidados);
                            }
                        }
                    }
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
    }
}
