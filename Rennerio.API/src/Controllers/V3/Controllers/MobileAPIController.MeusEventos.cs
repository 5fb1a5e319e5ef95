/*
 * Serves the read side of common-area booking for a mobile client, with each action answering one
 * HTTP GET. Every action follows the same order: it compares the pTokenAPI header with Tokeb,
 * opens a DataAccess context for that request only, and resolves the caller from pTokenUser among
 * users who are not blocked. The caller's CodigoCliente, and for residents also NumeroApartamento,
 * then scopes every query on APT_ReservaAreaComum, so no action returns rows from another
 * building. A missing user or an empty result gives 204 No Content, and any exception inside the
 * try, including a bad date, gives 400 carrying the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// Controlador que recebe as requisições da API
    /// </summary>
    public partial class MobileAPIController : ControllerBase
    {
        #region HttpGets

        /// <summary>
        /// Retorna as áreas comuns de um condomínio, incluindo a própria unidade.
        /// </summary>
        /// <param name="pTokenAPI">Token da API para fazer a requisição.</param>
        /// <param name="pTokenUser">Token do usuário condomino, que fará a consulta</param>
        /// <returns>Retorna a lista de áreas disponíveis</returns>
        [HttpGet]
        [Route("User/MeusEventos/AreasDisponiveis")]
        public IActionResult MeusEventosAreasDisponiveis([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            // This header check runs before any database work, so a request with the wrong API
            // token gets 401 and never opens a DataAccess context.
            if (!Tokeb.Equals(pTokenAPI)) return Unauthorized();
            try
            {
                // The context lives only for this request, and the using block disposes it on
                // every return path, including the NoContent and the exception paths.
                using (var banco = new DataAccess.DataAccess())
                {
                    // SingleOrDefault returns null when no unblocked user holds the token, which
                    // leads to 204; if two unblocked users share a token it throws, and the catch
                    // turns that into 400.
                    var usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // This filters on the building only, so areas flagged Bloqueado are still
                        // listed.
                        var areas = banco.APT_AreaComum
                            .Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                        if (areas == null) areas = new List<APT_AreaComumDTO>(); 
                        // Appends an area that exists only in the response, with code 0,
                        // reservation on, and a 24-hour reservation limit, so the client can also
                        // offer booking the resident's own unit.
                        areas.Add(new APT_AreaComumDTO
                        {
                            Bloqueado = false,
                            Codigo = 0,
                            CodigoCliente = usuario.CodigoCliente,
                            Descricao = "Minha Unidade",
                            FormaReserva = "",
                            LimiteTempoReserva = new TimeSpan(24, 00, 00),
                            UtilizaReserva = true
                        });
                        // Sorting by Codigo places the code-0 unit entry ahead of every area with
                        // a positive code.
                        areas = areas.OrderBy(o => o.Codigo).ToList();
                        return Ok(areas);
                    }
                    else return NoContent();                    
                }
            }
            catch (Exception ex)
            {
                // Only the message reaches the client, so a parse failure and a database failure
                // both arrive as 400 and differ only in their text.
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Retorna o horário da área comum, em que as reservas podem ser feitas.
        /// </summary>
        /// <param name="pTokenAPI">Token da API para fazer a requisição.</param>
        /// <param name="pTokenUser">Token do usuário condomino, que fará a consulta</param>
        /// <returns>Retorna o horário da área comum</returns>
        [HttpGet]
        [Route("User/MeusEventos/AreaHorario/{pCodigoArea}/")]
        public IActionResult MeusEventosAreasHorario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigoArea)
        {
            if (!Tokeb.Equals(pTokenAPI)) return Unauthorized();
            try
            {
                using (var banco = new DataAccess.DataAccess())
                {
                    var usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // This looks up the area by code alone, without the caller's
                        // CodigoCliente. More than one schedule row for the same area makes
                        // SingleOrDefault throw, which the catch returns as 400.
                        var retorno = banco.APT_AreaComumHorarios
                            .SingleOrDefault(w => w.CodigoArea == pCodigoArea);
                        if(retorno == null)
                        {
                            // When the area has no schedule row, every weekday is marked open from
                            // 00:00:00 to 23:59:59, all on the same calendar date. The returned
                            // object has the same shape as a stored schedule either way.
                            retorno = new APT_AreaComumHorariosDTO{                                
                                CodigoArea = pCodigoArea,
                                Segunda = true,
                                Terca  = true,
                                Quarta  = true,
                                Quinta = true,
                                Sexta  = true,
                                Sabado = true,
                                Domingo = true,
                                SegundaInicio = Convert.ToDateTime("2000-01-01 00:00:00"),
                                SegundaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                TercaInicio  = Convert.ToDateTime("2000-01-01 00:00:00"),
                                TercaFinal = Convert.ToDateTime("2000-01-01 23:59:59"),
                                QuartaInicio  = Convert.ToDateTime("2000-01-01 00:00:00"),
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
                        // The fallback object is built in memory and returned without being
                        // written to the database, so a later call rebuilds it each time.
                        return Ok(retorno);
                    }
                    else return NoContent();                    
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Retorna a lista de eventos do condomino do banco de dados, abaixo de 1 mês entre as datas.
        /// </summary>
        /// <param name="pTokenAPI">Token da API para fazer a requisição.</param>
        /// <param name="pTokenUser">Token do usuário condomino, que fará a consulta</param>
        /// <param name="pDataHoraInicial">Data e hora do inicio da pesquisa da lista</param>
        /// <param name="pDataHoraFinal">Data e hora do fim da pesquisa da lista</param>
        /// <returns>Retorna a lista de eventos</returns>
        [HttpGet]
        [Route("User/MeusEventos/")]
        public IActionResult MeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            if (!Tokeb.Equals(pTokenAPI)) return Unauthorized();
            try
            {
                // Convert.ToDateTime parses with the server's current culture, so the header
                // strings must match that culture's format. A string it cannot read throws and
                // comes back as 400.
                var inicio = Convert.ToDateTime(pDataHoraInicial);
                var fim = Convert.ToDateTime(pDataHoraFinal);
                // The window is rejected only when the start lies more than 32 days before the
                // end. A start exactly 32 days earlier makes separacao equal to inicio, and that
                // window passes. A start 32 days and one hour earlier is rejected.
                var separacao = fim.AddDays(-32);
                if (separacao > inicio) return BadRequest("A consulta não pode exceder 31 dias!");                

                using (var banco = new DataAccess.DataAccess())
                {
                    var usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // The bounds are exclusive on both ends, so a reservation dated exactly at
                        // inicio or at fim is left out. Matching both CodigoCliente and
                        // NumeroApartamento limits the list to the caller's own apartment.
                        var lista = banco.APT_ReservaAreaComum
                            .Where(w => w.CodigoCliente == usuario.CodigoCliente
                                        && w.NumeroApartamento == usuario.NumeroApartamento
                                        && w.DataReserva > inicio && w.DataReserva < fim).ToList();

                        // After ToList the list is never null, so only the count decides between
                        // 200 and 204.
                        if (lista != null && lista.Count > 0)
                        {
                            return Ok(lista);
                        }
                    }
                    // An unknown token and an empty window both reach this line, so the client
                    // gets the same 204 in both cases.
                    return NoContent();
                }                
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Retorna a lista de eventos do condomínio banco de dados, abaixo de 1 mês entre as datas.
        /// </summary>
        /// <param name="pTokenAPI">Token da API para fazer a requisição.</param>
        /// <param name="pTokenUser">Token do usuário condomino, que fará a consulta</param>
        /// <param name="pDataHoraInicial">Data e hora do inicio da pesquisa da lista</param>
        /// <param name="pDataHoraFinal">Data e hora do fim da pesquisa da lista</param>
        /// <returns>Retorna a lista de eventos</returns>
        [HttpGet]
        [Route("Sindico/MeusEventos/")]
        public IActionResult SindicoMeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal)
        {
            if (!Tokeb.Equals(pTokenAPI)) return Unauthorized();
            try
            {
                var inicio = Convert.ToDateTime(pDataHoraInicial);
                var fim = Convert.ToDateTime(pDataHoraFinal);
                var separacao = fim.AddDays(-32);
                if (separacao > inicio) return BadRequest("A consulta não pode exceder 31 dias!");

                using (var banco = new DataAccess.DataAccess())
                {
                    // The same token lookup as the resident route, except that the user's Tipo
                    // must equal "SINDICO". A resident's token therefore finds no user here and
                    // gets 204, not 401.
                    var usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        // Unlike the resident list, there is no NumeroApartamento filter, so every
                        // apartment's reservations in the building are returned within the same
                        // exclusive date bounds and the same 32-day limit.
                        var lista = banco.APT_ReservaAreaComum
                            .Where(w => w.CodigoCliente == usuario.CodigoCliente
                                        && w.DataReserva > inicio && w.DataReserva < fim).ToList();

                        if (lista != null && lista.Count > 0)
                        {
                            return Ok(lista);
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
        /// Retorna o registro de eventos do banco de dados, de acordo com token do condomino
        /// </summary>
        /// <param name="pTokenAPI">Token da API para fazer a requisição.</param>
        /// <param name="pTokenUser">Token do usuário condomino, que fará a consulta</param>
        /// <param name="pCodigo">Código do registro de reserva</param>
        /// <returns>Retorna o registro de reserva</returns>
        [HttpGet]
        [Route("User/MeusEventos/{pCodigo}/")]
        public IActionResult MeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigo)
        {
            if (!Tokeb.Equals(pTokenAPI)) return Unauthorized();
            try
            {
                using (var banco = new DataAccess.DataAccess())
                {
                    var usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if(usuario != null)
                    {
                        // All three conditions must hold. A valid reservation code from another
                        // apartment or building yields null and therefore 204, the same answer as
                        // for a code that does not exist.
                        var reserva = banco.APT_ReservaAreaComum
                                        .SingleOrDefault(w => w.Codigo == pCodigo 
                                            && w.CodigoCliente == usuario.CodigoCliente
                                            && w.NumeroApartamento == usuario.NumeroApartamento);
                        if (reserva != null)
                        {
                            return Ok(reserva);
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
        /// Retorna o registro de evento do banco de dados, de acordo com token do síndico
        /// </summary>
        /// <param name="pTokenAPI">Token da API para fazer a requisição.</param>
        /// <param name="pTokenUser">Token do usuário síndico, que fará a consulta</param>
        /// <param name="pCodigo">Código do registro de reserva</param>
        /// <returns>Retorna o registro de reserva</returns>
        [HttpGet]
        [Route("Sindico/MeusEventos/{pCodigo}/")]
        public IActionResult SindicoMeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigo)
        {
            if (!Tokeb.Equals(pTokenAPI)) return Unauthorized();
            try
            {
                using (var banco = new DataAccess.DataAccess())
                {
                    var usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        // Scoped only by building, so a SINDICO user can open any apartment's
                        // reservation in that building by its code.
                        var reserva = banco.APT_ReservaAreaComum
                                        .SingleOrDefault(w => w.Codigo == pCodigo
                                            && w.CodigoCliente == usuario.CodigoCliente);
                        if (reserva != null)
                        {
                            return Ok(reserva);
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
        /// Retorna o registro de eventos do banco de dados, de acordo com token do condomino
        /// </summary>
        /// <param name="pTokenAPI">Token da API para fazer a requisição.</param>
        /// <param name="pTokenUser">Token do usuário condomino, que fará a consulta</param>
        /// <param name="pCodigo">Código do registro de reserva</param>
        /// <returns>Retorna o registro de reserva, com o nome do condomino e o endereço do condomínio</returns>
        [HttpGet]
        [Route("Visitante/MeusEventos/{pCodigo}/")]
        public IActionResult VisitanteMeusEventos([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigo)
        {
            if (!Tokeb.Equals(pTokenAPI)) return Unauthorized();
            try
            {
                using (var banco = new DataAccess.DataAccess())
                {
                    var usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // The reservation is looked up through the user that pTokenUser resolves
                        // to, so the visitor's request must carry that resident's token and the
                        // reservation must belong to that resident's apartment.
                        var reserva = banco.APT_ReservaAreaComum
                                        .SingleOrDefault(w => w.Codigo == pCodigo
                                            && w.CodigoCliente == usuario.CodigoCliente
                                            && w.NumeroApartamento == usuario.NumeroApartamento);
                        if (reserva != null)
                        {
                            // Builds one string from the building's address fields in the form
                            // "Logradouro, Numero, Bairro, Cidade - UF". If no PRT_Cliente row
                            // matches, endereco is null and the reservation is still returned.
                            var endereco = banco.PRT_Cliente.Where(w => w.Codigo == usuario.CodigoCliente)
                                            .Select(s => s.Logradouro + ", " + s.Numero + ", " + s.Bairro + ", " + s.Cidade + " - " + s.UF)
                                            .SingleOrDefault();
                            // Wraps the reservation in an anonymous object, so the JSON has three
                            // top-level properties, Reserva, Nome and Endereco, rather than the
                            // bare reservation the other routes return.
                            var pacote = new
                            {
                                Reserva = reserva,
                                Nome = usuario.Nome,
                                Endereco = endereco
                            };
                            
                            return Ok(pacote);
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
        /// Retorna a lista de eventos da área comum do condomínio, no mês escolhido.
        /// </summary>
        /// <param name="pTokenAPI">Token da API para fazer a requisição.</param>
        /// <param name="pTokenUser">Token do usuário condomino, que fará a consulta</param>
        /// <param name="pCodigoArea">Código da área comum, que deseja a pesquisa da lista</param>
        /// <param name="pMes">Mês que deseja a pesquisa dos eventos</param>
        /// <param name="pAno">Ano que deseja a pesquisa dos eventos</param>
        /// <returns>Retorna a lista de eventos</returns>
        [HttpGet]
        [Route("EventosDoMes/{pCodigoArea}/{pMes}/{pAno}/")]
        public IActionResult EventosDoMes([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigoArea, int pMes, int pAno)
        {
            if (!Tokeb.Equals(pTokenAPI)) return Unauthorized();
            try
            {
                // The month is padded to two digits and the text is parsed with the current
                // culture. For pMes 3 the string ends in "-03-01", the first day of that month at
                // 00:00. A month outside 1 to 12 cannot be parsed, throws, and comes back as 400.
                var inicio = Convert.ToDateTime(pAno.ToString() + "-" + pMes.ToString("00") + "-01");
                // Adding one month gives the first day of the next month at 00:00. For pMes 2,
                // final is March 1st at midnight.
                var final = inicio.AddMonths(1);
                
                using (var banco = new DataAccess.DataAccess())
                {
                    var usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    // An area code of 0 or below gives 204 without querying, so the code-0 "Minha
                    // Unidade" entry from the area list never has a month calendar.
                    if (usuario != null && pCodigoArea > 0)
                    {
                        // The lower bound is inclusive and the upper bound exclusive, so a
                        // reservation at any time on the month's last day matches. The query
                        // covers every apartment in the building.
                        var lista = banco.APT_ReservaAreaComum
                            .Where(w => w.CodigoCliente == usuario.CodigoCliente
                                        && w.CodigoArea == pCodigoArea
                                        && w.DataReserva >= inicio && w.DataReserva < final).ToList();

                        if (lista != null && lista.Count > 0)
                        {
                            return Ok(lista);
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
        /// Retorna a lista de eventos da área comum do condomínio, de acordo com o dia escolhido
        /// </summary>
        /// <param name="pTokenAPI">Token da API para fazer a requisição.</param>
        /// <param name="pTokenUser">Token do usuário condomino, que fará a consulta</param>
        /// <param name="pCodigoArea">Código da área comum, que deseja a pesquisa da lista</param>
        /// <param name="pDia">Dia que deseja a pesquisa dos eventos</param>
        /// <param name="pMes">Mês que deseja a pesquisa dos eventos</param>
        /// <param name="pAno">Ano que deseja a pesquisa dos eventos</param>
        /// <returns>Retorna a lista de eventos</returns>
        [HttpGet]
        [Route("EventosDoDia/{pCodigoArea}/{pDia}/{pMes}/{pAno}/")]
        public IActionResult EventosDoDia([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigoArea, int pDia, int pMes, int pAno)
        {
            if (!Tokeb.Equals(pTokenAPI)) return Unauthorized();
            try
            {
                // The string is built day first, as in "05/03/…", so it parses as intended only
                // under a culture that reads dd/MM. A day the month lacks, such as 31 for a 30-day
                // month, throws and returns 400.
                var inicio = Convert.ToDateTime($"{pDia.ToString("00")}/{pMes.ToString("00")}/{pAno} 00:00:00");
                var final = Convert.ToDateTime($"{pDia.ToString("00")}/{pMes.ToString("00")}/{pAno} 23:59:59");
                using (var banco = new DataAccess.DataAccess())
                {
                    var usuario = banco.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null && pCodigoArea > 0)
                    {
                        // The upper comparison is strict, so a reservation stamped exactly
                        // 23:59:59 on the chosen day is not listed. Like the month view, this
                        // query covers every apartment in the building.
                        var lista = banco.APT_ReservaAreaComum
                            .Where(w => w.CodigoCliente == usuario.CodigoCliente
                                        && w.CodigoArea == pCodigoArea
                                        && w.DataReserva >= inicio && w.DataReserva < final).ToList();

                        if (lista != null && lista.Count > 0)
                        {
                            return Ok(lista);
                        }
                    }
                    // Reached when the token is unknown, when pCodigoArea is not positive, or when
                    // the day has no matching reservation. All three cases give the same 204.
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        #endregion HttpGets        
    }
}
