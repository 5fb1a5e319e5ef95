/*
 * Handles common-area reservations, their guest lists, manager approval and device listings for
 * the resident app. Each action checks the shared API token, then finds the caller as an unblocked
 * APT_Usuario row by per-user token; manager actions also filter by Tipo. Every action opens its
 * own DataAccess for the request and turns any exception into a 400 carrying its message, while an
 * unknown caller gets 204. Creating a reservation runs an hours check, an overlap check and an
 * approval decision, then stages the row, tries WhatsApp notices through _negociosWhatsApp, writes
 * the log and saves. A pending reservation reaches managers through the waiting list, and their
 * decision updates the same row and notifies the unit's residents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.API.Classes.Auxiliares.NotificacaoWhatsApp;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Creates a reservation from the body after three checks in order: a valid caller token,
        /// the area's hours for the reservation's weekday, and no overlapping booking on the same
        /// area. The fields that tie the row to a unit and set its approval state are overwritten
        /// from the caller and the client settings. The reservation is persisted only by the
        /// SaveChanges call at the end, so a throw before it outside the inner notification catch
        /// leaves nothing stored.
        /// </summary>
        [HttpPost]
        [Route("User/MeusEventos/")]
        public IActionResult MeusEventos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromBody]APT_ReservaAreaComumDTO pReserva)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dao = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dao.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        // SingleOrDefault throws when an area has two schedule rows, and that ends
                        // as a 400. With no row, a default that allows every day from 00:00:00 to
                        // 23:59:59 is used. Only the TimeOfDay of these values is read later, so
                        // the 2000-01-01 date plays no part.
                        APT_AreaComumHorariosDTO horarios = dao.APT_AreaComumHorarios.SingleOrDefault(w => w.CodigoArea == pReserva.CodigoArea);
                        if (horarios == null)
                        {
                            horarios = new APT_AreaComumHorariosDTO()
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

                        // Only the start and end times for the weekday of DataReserva are
                        // compared, and the per-day boolean flags such as Segunda are not
                        // consulted. Example: an area open 08:00 to 22:00 on Fridays accepts a
                        // Friday request for 18:00–22:00 but rejects 18:00–22:30, which returns
                        // the 'fora do periodo' 400 below.
                        bool horarioOk = false;
                        switch (pReserva.DataReserva.DayOfWeek)
                        {
                            case DayOfWeek.Sunday:
                                horarioOk = pReserva.HoraInicial.TimeOfDay >= horarios.DomingoInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= horarios.DomingoFinal.TimeOfDay;
                                break;

                            case DayOfWeek.Monday:
                                horarioOk = pReserva.HoraInicial.TimeOfDay >= horarios.SegundaInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= horarios.SegundaFinal.TimeOfDay;
                                break;

                            case DayOfWeek.Tuesday:
                                horarioOk = pReserva.HoraInicial.TimeOfDay >= horarios.TercaInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= horarios.TercaFinal.TimeOfDay;
                                break;

                            case DayOfWeek.Wednesday:
                                horarioOk = pReserva.HoraInicial.TimeOfDay >= horarios.QuartaInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= horarios.QuartaFinal.TimeOfDay;
                                break;

                            case DayOfWeek.Thursday:
                                horarioOk = pReserva.HoraInicial.TimeOfDay >= horarios.QuintaInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= horarios.QuintaFinal.TimeOfDay;
                                break;

                            case DayOfWeek.Friday:
                                horarioOk = pReserva.HoraInicial.TimeOfDay >= horarios.SextaInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= horarios.SextaFinal.TimeOfDay;
                                break;

                            case DayOfWeek.Saturday:
                                horarioOk = pReserva.HoraInicial.TimeOfDay >= horarios.SabadoInicio.TimeOfDay && pReserva.HoraFinal.TimeOfDay <= horarios.SabadoFinal.TimeOfDay;
                                break;
                        }

                        if (horarioOk)
                        {
                            // Two bookings clash when each starts before the other ends, and full
                            // DateTime values are compared. Bookings that only touch do not clash:
                            // an existing 14:00–16:00 booking blocks 15:00–17:00 but not
                            // 16:00–18:00. No status filter is applied, so pending and rejected
                            // bookings also block the slot.
                            var listaeventos = dao.APT_ReservaAreaComum.Where(w =>
                                w.CodigoCliente == usuario.CodigoCliente && (
                                   w.HoraInicial < pReserva.HoraFinal && w.HoraFinal > pReserva.HoraInicial
                                   )).ToList();

                            // The area filter runs in memory on the client's overlapping rows.
                            // Because of the CodigoArea > 0 test, a request with CodigoArea 0
                            // never conflicts with anything.
                            listaeventos = listaeventos.Where(w => w.CodigoArea > 0 && w.CodigoArea == pReserva.CodigoArea).ToList();

                            if (listaeventos != null && listaeventos.Count > 0)
                            {
                                return BadRequest("Já existe evento para este periodo!");
                            }

                            // A request with CodigoArea 0 is approved at once. Any other area is
                            // approved only when the client's ValidaAgenda is false, and when no
                            // PRT_Cliente row matches, FirstOrDefault yields false and the booking
                            // is approved too. An unapproved booking shows in
                            // SindicoEventosAguardandoAprovacao until a manager decides.
                            var aprovarEvt = false;
                            if (pReserva.CodigoArea == 0)
                            {
                                aprovarEvt = true;
                            }
                            else
                            {
                                var validarAgenda = dao.PRT_Cliente.Where(w => w.Codigo == usuario.CodigoCliente).Select(s => s.ValidaAgenda).FirstOrDefault();
                                aprovarEvt = !validarAgenda; //  true para não validar;
                            }

                            // These assignments replace whatever the body carried, so the body
                            // cannot choose the unit or the approval state. Desaprovado false
                            // combined with the computed Aprovado leaves the row either approved
                            // or pending.
                            pReserva.CodigoCliente = usuario.CodigoCliente;
                            pReserva.NumeroApartamento = usuario.NumeroApartamento;
                            pReserva.Aprovado = aprovarEvt;
                            pReserva.CodigoPeriodo = 0;
                            pReserva.Desaprovado = false;
                            // Add only stages the row, and SaveChanges further down writes it.
                            dao.APT_ReservaAreaComum.Add(pReserva);

                            //Se estiver habilitada a opção de envio de notificação, passar aqui.
                            try
                            {
                                // ToList followed by SingleOrDefault expects at most one parameter
                                // row. Two rows throw, and zero rows leave parametro null so the
                                // next line throws. Either way the inner catch writes the
                                // exception to the console, and the reservation still goes on to
                                // be saved.
                                var parametro = dao.ADM_Parametro.ToList().SingleOrDefault();

                                if (parametro.UtilizaWhatsApp)
                                {
                                    // Recipients are the client's PRT_InformacaoCliente rows whose
                                    // Funcao contains DICO. Whether that match ignores case
                                    // depends on the database collation.
                                    var listaSindicos = dao.PRT_InformacaoCliente.Where(w => w.CodigoCliente == usuario.CodigoCliente && EF.Functions.Like(w.Funcao, "%DICO%")).ToList();
                                    string numero = "";
                                    string evento = "";

                                    if (listaSindicos != null)
                                    {
                                        foreach (var sindico in listaSindicos)
                                        {
                                            // Each person supplies up to two numbers, CelularUm
                                            // and CelularDois, and a message goes to every
                                            // non-empty one, so one person can receive two
                                            // messages.
                                            List<string> numeroSindico = new List<string>();
                                            numeroSindico.Add(sindico.CelularUm);
                                            numeroSindico.Add(sindico.CelularDois);

                                            if (numeroSindico != null)
                                            {
                                                foreach (var contato in numeroSindico)
                                                {
                                                    if (!string.IsNullOrEmpty(contato))
                                                    {
                                                        // A number is normalised by its first two
                                                        // characters: '11987654321' becomes '5511987654321',
                                                        // and '5511987654321' is sent unchanged. A
                                                        // one-character number makes Substring throw, which
                                                        // leaves the loop for the catch below, so later
                                                        // contacts get no message.
                                                        string codigoPais = contato.Substring(0, 2);
                                                        numero = contato;
                                                        if (codigoPais != "55")
                                                        {
                                                            numero = "55" + contato;
                                                        }

                                                        evento = "Olá " + sindico.Nome + ", você tem uma nova reserva pendente de aprovação!";
                                                        // Messages go out before SaveChanges, so if the
                                                        // later save fails the caller gets a 400 after the
                                                        // notifications were already sent.
                                                        _negociosWhatsApp.EnviarWhatsApp(numero, sindico.Nome, evento);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception exWhats)
                            {
                                Console.WriteLine(exWhats);
                            }  
                            //Se estiver habilitada a opção de envio de notificação, passar aqui. (FIM)

                            dao.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pReserva.Codigo > 0 ? "Atualizou" : "Salvou"), "Reserva", pReserva);

                            // The log label above reads Codigo as the body sent it: a body with
                            // Codigo 0 is logged as Salvou, and one above 0 as Atualizou.
                            dao.SaveChanges();

                            return Ok();
                        }
                        return BadRequest("Horário esta fora do periodo permitido da area!");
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
        /// Deletes one reservation of the caller's unit. The lookup is limited to the caller's
        /// client and apartment, so another unit's code finds nothing. reserva is then null and
        /// Remove throws, which the catch turns into a 400 with the exception message.
        /// </summary>
        [HttpDelete]
        [Route("User/MeusEventos/Deletar")]
        public ActionResult DeleteReserva([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]int pCodigoReserva)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dao = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dao.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        var reserva = dao.APT_ReservaAreaComum.SingleOrDefault(w => w.Codigo == pCodigoReserva && w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento);                        
                        dao.APT_ReservaAreaComum.Remove(reserva);

                        dao.SaveChanges();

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
        /// Lists the guests of one of the caller's reservations. A code of zero or less skips the
        /// lookup. An unknown reservation, another unit's reservation and an empty guest list all
        /// give 204.
        /// </summary>
        [HttpGet]
        [Route("User/MeusEventos/Convidados/{pCodigoReserva}/")]
        public IActionResult MeusEventosConvidados([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigoReserva)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dao = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dao.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null && pCodigoReserva > 0)
                    {
                        APT_ReservaAreaComumDTO reserva = dao.APT_ReservaAreaComum.SingleOrDefault(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento && w.Codigo == pCodigoReserva);
                        if (reserva != null)
                        {
                            List<APT_ConvidadoReservaDTO> lista = dao.APT_ConvidadoReserva.Where(w => w.CodigoReserva == reserva.Codigo && w.CodigoCliente == reserva.CodigoCliente).ToList();
                            if (lista != null && lista.Count > 0)
                            {
                                return Ok(lista);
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

        /// <summary>
        /// Inserts or updates one guest of the caller's reservation: a body Codigo above zero means
        /// update, and zero or less means insert. The route's reservation must belong to the
        /// caller's client and apartment, or the call returns 204 with nothing saved.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/MeusEventos/Convidados/{pCodigoReserva}/")]
        public IActionResult MeusEventosConvidados([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigoReserva, [FromBody]APT_ConvidadoReservaDTO pConvidado)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dao = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dao.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null && pCodigoReserva > 0)
                    {
                        APT_ReservaAreaComumDTO reserva = dao.APT_ReservaAreaComum.SingleOrDefault(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento && w.Codigo == pCodigoReserva);
                        if (reserva != null)
                        {
                            // Both fields must match the reservation found from the route, so the
                            // body cannot file the guest under another reservation or client. A
                            // mismatch returns 204 without saving.
                            if (pConvidado.CodigoReserva != reserva.Codigo || pConvidado.CodigoCliente != reserva.CodigoCliente)
                            {
                                return NoContent();
                            }

                            if (pConvidado.Codigo > 0)
                            {
                                // An update goes ahead only when the guest row already belongs to
                                // this reservation. Any runs as a query without loading an entity,
                                // so attaching pConvidado next does not collide with a tracked
                                // copy. Update then marks every property as modified, so a field
                                // left out of the body overwrites the stored value with its
                                // default.
                                bool convidadoDaReserva = dao.APT_ConvidadoReserva.Any(w => w.Codigo == pConvidado.Codigo && w.CodigoReserva == reserva.Codigo && w.CodigoCliente == reserva.CodigoCliente);
                                if (!convidadoDaReserva)
                                {
                                    return NoContent();
                                }
                                dao.APT_ConvidadoReserva.Attach(pConvidado);
                                dao.APT_ConvidadoReserva.Update(pConvidado);
                            }
                            else
                            {
                                dao.APT_ConvidadoReserva.Add(pConvidado);
                            }
                            // The label follows the Codigo the client sent: 0 logs Salvou, and
                            // above 0 logs Atualizou.
                            dao.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pConvidado.Codigo > 0 ? "Atualizou" : "Salvou"), "Convidado", pConvidado);

                            dao.SaveChanges();

                            return Ok();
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
        /// Lists the client's reservations that are neither approved nor rejected, across every
        /// unit. Any unblocked user whose Tipo is not COMUM qualifies, while
        /// GetAllSindicoDispositivos accepts only Tipo SINDICO exactly.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Eventos/AguardandoAprovacao/")]
        public IActionResult SindicoEventosAguardandoAprovacao([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dao = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dao.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Tipo != "COMUM" && !s.Bloqueado);
                    if (usuario != null)
                    {
                        List<APT_ReservaAreaComumDTO> lista = dao.APT_ReservaAreaComum.Where(w => w.CodigoCliente == usuario.CodigoCliente && !w.Aprovado && !w.Desaprovado).ToList();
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
        /// Records a manager's decision on one reservation of the client, whichever unit made it.
        /// Approving sets Aprovado only, and Desaprovado and Motivo keep their stored values.
        /// Rejecting needs a non-empty MotivoDesaprovacao, which is copied into Motivo, and a
        /// rejection without one returns 400 before anything changes.
        /// </summary>
        [HttpPost]
        [Route("Sindico/Eventos/RetornoAprovacao/{pCodigoReserva}/")]
        public IActionResult SindicoEventosRetornoAprovacao([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, int pCodigoReserva, [FromBody]Rennerio.Web.API.Classes.Auxiliares.Mobile.RetornoAprovacao pRetornoAprovacao)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess dao = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dao.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Tipo != "COMUM" && !s.Bloqueado);
                    if (usuario != null)
                    {
                        APT_ReservaAreaComumDTO reserva = dao.APT_ReservaAreaComum.SingleOrDefault(w => w.Codigo == pCodigoReserva && w.CodigoCliente == usuario.CodigoCliente);
                        bool aprovar = false;
                        string validadoDesvalidado = "";
                        if (reserva != null)
                        {
                            if (pRetornoAprovacao.Aprovado)
                            {
                                reserva.Aprovado = true;
                                aprovar = true;
                            }
                            else if (pRetornoAprovacao.MotivoDesaprovacao != null && pRetornoAprovacao.MotivoDesaprovacao.Length > 0)
                            {
                                reserva.Desaprovado = true;
                                reserva.Motivo = pRetornoAprovacao.MotivoDesaprovacao;
                                aprovar = false;
                                validadoDesvalidado = pRetornoAprovacao.MotivoDesaprovacao;
                            }
                            else
                            {
                               return BadRequest("Deve justificar o motivo da desaprovação!");
                            }

                            // The row is already tracked from the lookup, so Update marks all its
                            // columns as modified. SaveChanges at the end writes the change.
                            dao.APT_ReservaAreaComum.Update(reserva);
                            
                            //Se estiver habilitada a opção de envio de notificação, passar aqui.
                            try
                            {
                                //Envio de Aprovação ou Desaprovação da reserva
                                var parametro = dao.ADM_Parametro.ToList().SingleOrDefault();
                                // Besides UtilizaWhatsApp, HostWhatsApp must differ from the empty
                                // string. A missing parameter row, or more than one, throws before
                                // this test and is only written to the console.
                                if (parametro.UtilizaWhatsApp && parametro.HostWhatsApp != string.Empty)
                                {
                                    // The residents notified are the PRT_Pessoa rows of the
                                    // reservation's unit, not the manager's own unit. Each one
                                    // with a non-empty Celular gets one message.
                                    var listaMoradores = dao.PRT_Pessoa.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.Unidade == reserva.NumeroApartamento).ToList();
                                    string numero = "";
                                    string statusReserva = "";
                                    string codigoPais = "";

                                    foreach (var morador in listaMoradores)
                                    {
                                        if (!string.IsNullOrEmpty(morador.Celular))
                                        {
                                            // A rejection always carries a reason by this point,
                                            // so one of the two branches sets the message for
                                            // every resident.
                                            if (aprovar)
                                            {
                                                statusReserva = "Olá " + morador.Nome + "! Sua reserva foi aprovada."; 
                                            }
                                            else if (!aprovar && validadoDesvalidado != string.Empty)
                                            {
                                                statusReserva = "Olá " + morador.Nome + "! Reserva não aprovada. Motivo: " + validadoDesvalidado;
                                            }

                                            // The country-code rule is the same as in MeusEventos:
                                            // a Celular that does not start with 55 gets 55 put in
                                            // front of it.
                                            codigoPais = morador.Celular.Substring(0, 2);
                                            numero = morador.Celular; 
                                            if (codigoPais != "55")
                                            {
                                                numero = "55" + morador.Celular;
                                            }
                                            _negociosWhatsApp.EnviarWhatsApp(numero, morador.Nome, statusReserva);
                                        }
                                    }
                                }
                            }
                            catch (Exception exWhats)
                            {
                                Console.WriteLine(exWhats);
                            }
                            //Se estiver habilitada a opção de envio de notificação, passar aqui. (FIM)

                            dao.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (reserva.Codigo > 0 ? "Atualizou" : "Salvou"), "Reserva", reserva);

                            // The notifications above go out before this commit, so if the save
                            // fails, residents have been told of a decision that was not stored.
                            dao.SaveChanges();

                            return Ok();
                        }
                        return BadRequest("Reserva não encontrada!");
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
        /// Lists the devices of the caller's own unit. An empty result returns 200 with an empty
        /// array rather than 204, so 204 here only means an unknown or blocked user.
        /// </summary>
        [HttpGet]
        [Route("User/Dispositivos/")]
        public IActionResult GetAllUserDispositivos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess dao = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dao.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado);
                    if (usuario != null)
                    {
                        List<PRT_DispositivoDTO> lista = dao.PRT_Dispositivo.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento).ToList();

                        return Ok(lista);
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
        /// Lists the devices of any unit of the caller's client, chosen by the pUnidade header.
        /// Only unblocked users whose Tipo is exactly SINDICO are accepted, and anyone else gets
        /// 204. An empty list returns 200.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Dispositivos/")]
        public IActionResult GetAllSindicoDispositivos([FromHeader]string pTokenAPI, [FromHeader]string pTokenUser, [FromHeader]string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess dao = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = dao.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO"));
                    if (usuario != null)
                    {
                        List<PRT_DispositivoDTO> lista = dao.PRT_Dispositivo.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == pUnidade).ToList();

                        return Ok(lista);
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
