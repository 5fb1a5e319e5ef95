/*
 * Serves dashboard endpoints for checklist items, biometric terminals, visitors, visits, client
 * groups, residents and authorized persons. Every action first compares the route token with
 * TokenRecados and only then opens a DataAccess context, which is disposed when the action
 * returns. Add, Update and Remove calls take effect only on the SaveChanges call that follows them
 * in the same action. Exceptions are caught inside each action and turned into a fixed result,
 * which is BadRequest, NoContent or null depending on the action, so callers never receive the
 * exception itself. A token mismatch falls through to that same fixed result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.API.Classes.Auxiliares.Dashboard;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class DashboardController : ControllerBase
    {
        /// <summary>
        /// Removes the biometric terminal whose Codigo equals the route value. A missing terminal
        /// gives 404 Not Found. A code that is not numeric or overflows an int throws inside
        /// Convert.ToInt32 and ends as BadRequest, as a wrong token does.
        /// </summary>
        [HttpDelete, Route("{pToken}/{pCodigo}")]
        public ActionResult DeleteTerminalBiometrico(string pToken, string pCodigo)
        {
            try
            {
                if(pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        int codTerminal = Convert.ToInt32(pCodigo);
                        // FirstOrDefault yields null instead of throwing when nothing matches, and
                        // that null is what lets the NotFound branch run.
                        PRO_TerminalBiometricoDTO terminal = d.PRO_TerminalBiometrico.Where(w => w.Codigo == codTerminal).FirstOrDefault();
                        if (terminal == null)
                            return NotFound();

                        d.PRO_TerminalBiometrico.Remove(terminal);

                        // The row is deleted only when SaveChanges runs. If SaveChanges throws,
                        // the catch below returns BadRequest instead of Ok.
                        d.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch(Exception) { }

            return BadRequest();
        }
        /// <summary>
        /// Returns all checklist items sorted by Ordem. A wrong token or any failure returns null,
        /// which the default formatters send as 204 No Content.
        /// </summary>
        [HttpGet, Route("{pToken}/")]
        public ADM_CheckListDTO[] RetornaCheckList(string pToken)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        ADM_CheckListDTO[] result = d.ADM_CheckList.OrderBy(o => o.Ordem).ToArray();

                        return result;
                    }
                }
            }
            catch(Exception) { }

            return null;
        }
        /// <summary>
        /// Inserts the body as a new checklist item and answers 200 with no body. A wrong token or
        /// a failure while saving gives BadRequest.
        /// </summary>
        [HttpPost, Route("{pToken}/")]
        public ActionResult PostCheckList(string pToken, [FromBody]ADM_CheckListDTO pCheck)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        d.ADM_CheckList.Add(pCheck);
                        d.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception) { }

            return BadRequest();
        }
        [HttpPut, Route("{pToken}/")]
        public ActionResult UpdateCheckList(string pToken, [FromBody] ADM_CheckListDTO pCheck)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        // The body is attached and updated directly, with no lookup first, so the
                        // key it carries alone decides which checklist row SaveChanges writes.
                        d.ADM_CheckList.Attach(pCheck);
                        d.ADM_CheckList.Update(pCheck);
                        d.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception) { }

            return BadRequest();
        }
        [HttpDelete, Route("{pToken}/{pCodigo}/")]
        public ActionResult DeleteCheckList(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        // A code that is not numeric throws here, and the catch turns it into
                        // BadRequest.
                        int codigo = Convert.ToInt32(pCodigo);
                        ADM_CheckListDTO check = d.ADM_CheckList.Where(w => w.Codigo == codigo).FirstOrDefault();

                        d.ADM_CheckList.Remove(check);
                        d.SaveChanges();
                        return Ok();
                    }
                }
            }
            catch (Exception) { }

            return BadRequest();
        }
        [HttpGet, Route("{pToken}/{pCodigo}/")]
        public CheckList_PerguntasERespostas[] RetornaCheckListResposta(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        List<CheckList_PerguntasERespostas> result = new List<CheckList_PerguntasERespostas>();
                        return result.ToArray();
                    }
                }
            }
            catch (Exception) { }

            return null;
        }
        [HttpPost, Route("{pToken}/")]
        public ActionResult PostVisitante(string pToken, [FromBody] PRT_VisitanteDTO pCheck)
        {
            try
            {
                if(pToken == TokenRecados)
                {
                    using(DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        // Visitors are matched by Documento alone, and FirstOrDefault takes one
                        // row if several share the same document.
                        PRT_VisitanteDTO existente = d.PRT_Visitante.Where(w => w.Documento == pCheck.Documento).FirstOrDefault();
                        if(existente == null)
                        {
                            // When no visitor has this document, a new record is built from the
                            // body's image code, document and name, and TipoDocumento is fixed to
                            // "RG" whatever the body sent.
                            existente = new PRT_VisitanteDTO();

                            existente.CodigoImagem = pCheck.CodigoImagem;
                            existente.Documento = pCheck.Documento;
                            existente.NomeVisitante = pCheck.NomeVisitante;
                            existente.TipoDocumento = "RG";

                            d.PRT_Visitante.Add(existente);

                        }
                        // The body is added in both branches, and it is the object returned in the
                        // 200 response.
                        d.PRT_Visitante.Add(pCheck);
                        d.SaveChanges();

                        return Ok(pCheck);
                    }
                }
            }
            catch (Exception) { }

            return BadRequest();
        }

        [HttpPut, Route("{pToken}/")]
        public ActionResult UpdateVisitante(string pToken, [FromBody] PRT_VisitanteDTO pVisitante)
        {
            try
            {
                if(pToken == TokenRecados)
                {
                    using(DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {

                        // When a visitor with the body's Documento exists, only the image code and
                        // name are copied onto it and TipoDocumento is forced to "RG". The other
                        // stored fields keep their values. With no match, the body is attached and
                        // updated as sent, so its own key decides which row is written.
                        PRT_VisitanteDTO existente = d.PRT_Visitante.Where(w => w.Documento == pVisitante.Documento).FirstOrDefault();
                        if(existente != null)
                        {
                            existente.CodigoImagem = pVisitante.CodigoImagem;
                            existente.Documento = pVisitante.Documento;
                            existente.NomeVisitante = pVisitante.NomeVisitante;
                            existente.TipoDocumento = "RG";

                            d.PRT_Visitante.Attach(existente);
                            d.PRT_Visitante.Update(existente);
                        }
                        else
                        {
                            d.PRT_Visitante.Attach(pVisitante);
                            d.PRT_Visitante.Update(pVisitante);
                        }
                        d.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch(Exception)
            {

            }

            return BadRequest();
        }

        [HttpGet, Route("{pToken}/{pDoc}/")]
        public ActionResult RetornaVisitantePorDocumento(string pToken, string pDoc)
        {
            try
            {
                if(pToken ==TokenRecados)
                {
                    using(DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        // The bound is 1800 years after DateTime.MinValue, the first instant of
                        // year 1801. Only visitors whose DataHora is on or after it can be
                        // returned.
                        DateTime date = DateTime.MinValue.AddYears(1800);

                        PRT_VisitanteDTO visitante = d.PRT_Visitante.Where(w => w.Documento == pDoc && w.DataHora >= date).FirstOrDefault();
                        // No match gives 204, and so do a wrong token and any failure, so callers
                        // cannot tell these cases apart.
                        if (visitante == null)
                            return NoContent();
                        else
                            return Ok(visitante);
                    }
                }
            }
            catch (Exception)
            {

            }
            return NoContent();

        }

        /// <summary>
        /// Looks up a visitor by numeric Codigo. The lower bound here is DateTime.MinValue, so
        /// unlike the document lookup it does not leave out records dated before year 1801. A code
        /// that is not numeric, a wrong token or no match all return null.
        /// </summary>
        [HttpGet, Route("{pToken}/{pCod}/")]
        public PRT_VisitanteDTO RetornaVisitantePorCodigo(string pToken, string pCod)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        int cod = Convert.ToInt32(pCod);
                        DateTime date = DateTime.MinValue;
                        return d.PRT_Visitante.Where(w => w.Codigo == cod && w.DataHora >= date).FirstOrDefault();
                    }
                }
            }
            catch (Exception)
            {

            }
            return null;

        }

        /// <summary>
        /// Inserts the visit from the body and, after SaveChanges, returns that same object.
        /// </summary>
        [HttpPost, Route("{pToken}/")]
        public ActionResult PostVisita(string pToken, [FromBody] PRT_VisitaDTO pVisita)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        d.PRT_Visita.Add(pVisita);

                        d.SaveChanges();

                        return Ok(pVisita);
                    }
                }
            }
            catch (Exception) { }

            return BadRequest();
        }
        [HttpPut, Route("{pToken}/")]
        public ActionResult UpdateVisita(string pToken, [FromBody] PRT_VisitaDTO pVisita)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        // DataHoraBaixa is always overwritten with the server's local time,
                        // whatever the body carried, before the whole object is written back.
                        pVisita.DataHoraBaixa = DateTime.Now;
                        d.PRT_Visita.Attach(pVisita);
                        d.PRT_Visita.Update(pVisita);
                        d.SaveChanges();

                        return Ok(pVisita);
                    }
                }
            }
            catch (Exception) { }

            return BadRequest();
        }
        /// <summary>
        /// Lists one client's visits whose VisitaRealizada is false, each joined with its visitor's
        /// document and name. All of the client's visits are loaded first and the open ones are
        /// picked in memory. When no visit is open, the result is 204.
        /// </summary>
        [HttpGet, Route("{pToken}/{pCod}/")]
        public ActionResult RetornaVisitaEmAberto(string pToken, string pCod)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        int cliente = Convert.ToInt32(pCod);

                        List<PRT_VisitaDTO> lvisitas = d.PRT_Visita.Where(w => w.CodigoCliente == cliente).ToList();
                        PRT_VisitaDTO[] visitas = lvisitas.Where(w => w.VisitaRealizada == false).ToArray();

                        List<Visita> resp = new List<Visita>();

                        foreach(PRT_VisitaDTO item in visitas)
                        {
                            Visita vis = new Visita();

                            // The visitor is fetched with one query per open visit. If a visit
                            // points at a code with no visitor, reading Documento throws and the
                            // whole call ends as BadRequest.
                            PRT_VisitanteDTO visitante = d.PRT_Visitante.Where(w => w.Codigo == item.CodigoVisitante).FirstOrDefault();

                            vis.CodigoVisita = item.Codigo;
                            vis.CodigoCliente = item.CodigoCliente;
                            vis.CodigoVisitante = item.CodigoVisitante;
                            vis.DataHoraBaixa = item.DataHoraBaixa;
                            vis.DataHoraVisita = item.DataHoraVisita;
                            vis.DocumentoVisitante = visitante.Documento;
                            vis.NomeVisitante = visitante.NomeVisitante;
                            vis.NumeroApartamento = item.NumeroApartamento;
                            vis.Observacao = item.Observacao;
                            vis.TipodeVisita = item.TipoDeVisita;
                            vis.DataHoraExpiracao = item.DataHoraExpiracao;

                            resp.Add(vis);
                        }

                        if (resp.Any())
                            return Ok(resp);
                        else
                            return NoContent();
                    }
                }
            }
            catch (Exception) { }

            return BadRequest();
        }
        [HttpGet, Route("{pToken}/{pCod}/")]
        public ActionResult RetornaVisitaDia(string pToken, string pCod)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        // The window is the 24 hours before now, not the calendar day. At 10:00 it
                        // keeps completed visits after 10:00 on the previous day.
                        DateTime hora = DateTime.Now.AddHours(-24);
                        int cliente = Convert.ToInt32(pCod);

                        List<PRT_VisitaDTO> lvisitas = d.PRT_Visita.Where(w => w.CodigoCliente == cliente).ToList();
                        PRT_VisitaDTO[] visitas = lvisitas.Where(w => w.VisitaRealizada && w.DataHoraVisita > hora).ToArray();

                        if (visitas.Any())
                            return Ok(visitas);
                        else
                            return NoContent();
                    }
                }
            }
            catch (Exception) { }

            return BadRequest();
        }
        [HttpGet, Route("{pToken}/{pCod}/{pDataInicial}/{pDataFinal}/")]
        public ActionResult RetornaVisitaData(string pToken, string pCod, string pDataInicial, string pDataFinal)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        DateTime hora = DateTime.Now.AddHours(-24);
                        int cliente = Convert.ToInt32(pCod);

                        DateTime dataInicio = Convert.ToDateTime(pDataInicial);
                        // One day is added to the end and the test is strict, so a date-only end
                        // value covers that whole day: an end date D keeps visits before the
                        // midnight that starts D plus one. The start test is also strict, so a
                        // visit stamped exactly at the start value is left out.
                        DateTime dataFim = Convert.ToDateTime(pDataFinal).AddDays(1);

                        List<PRT_VisitaDTO> visitas = d.PRT_Visita.Where(w => w.CodigoCliente == cliente && w.DataHoraVisita > dataInicio && w.DataHoraVisita < dataFim).ToList();

                        if (visitas.Any())
                            return Ok(visitas);
                        else
                            return NoContent();
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                // Unreadable dates or codes land here and give BadRequest, the same result as the
                // general catch below.
                return BadRequest();
            }
            catch (Exception) { }

            return BadRequest();
        }

        /// <summary>
        /// Lists the clients in the monitoring group of the user named in the route. An unknown
        /// user gives an empty array, while a wrong token or a failure gives null.
        /// </summary>
        [HttpGet, Route("{pToken}/{pNome}")]
        public ClienteGrupo[] RetornaClienteGrupo(string pToken, string pNome)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        ADM_UsuarioDTO usuario = d.ADM_Usuario.Where(w => w.NomeUsuario == pNome).FirstOrDefault();
                        if (usuario == null)
                            return new ClienteGrupo[0];

                        List<ADM_AssociaClienteGrupoMonitoramentoDTO> listaClientesUsuario = d.ADM_AssociaClienteGrupoMonitoramento.Where(w => w.CodigoGrupoMonitoramento == usuario.CodigoGrupoMonitoramento).ToList();
                        // Client rows for the distinct codes in the association list are fetched
                        // in one query, and the loop below matches them back in memory.
                        List<PRT_ClienteDTO> listaClientes = d.PRT_Cliente.Where(w => listaClientesUsuario.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();
                        
                        List<ClienteGrupo> result = new List<ClienteGrupo>();

                        // One entry is produced for each association row, so a client associated
                        // twice appears twice. A code with no client row still yields an entry,
                        // with RazaoSocial null.
                        foreach(ADM_AssociaClienteGrupoMonitoramentoDTO cliente in listaClientesUsuario)
                        {
                            PRT_ClienteDTO cli = listaClientes.Where(w => w.Codigo == cliente.CodigoCliente).FirstOrDefault();

                            ClienteGrupo c = new ClienteGrupo();

                            c.CodigoCliente = cliente.CodigoCliente;
                            c.CodigoGrupoMonitoramento = cliente.CodigoGrupoMonitoramento;
                            c.CodigoAssociaClienteGrupo = cliente.Codigo;
                            c.RazaoSocial = cli?.RazaoSocial;

                            result.Add(c);
                        }


                        return result.ToArray();
                    }
                }
            }
            catch(Exception) { }

            return null;
        }

        /// <summary>
        /// Returns every resident of the client, or an empty array when there are none. A wrong
        /// token or a code that is not numeric gives null.
        /// </summary>
        [HttpGet, Route("{pToken}/{pCod}")]
        public PRT_ResidenteDTO[] RetornaResidente(string pToken, string pCod)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        int cliente = Convert.ToInt32(pCod);


                        return d.PRT_Residente.Where(w => w.CodigoCliente == cliente).ToArray();
                    }
                }
            }
            catch (Exception) { }

            return null;
        }
        [HttpGet, Route("{pToken}/{pCod}/{pSearch}")]
        public ActionResult RetornaAutorizadoSearch(string pToken, string pCod, string pSearch)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        int codigo = Convert.ToInt32(pCod);


                        // pSearch matches either part of a name or the whole apartment number
                        // exactly. For example, "12" finds apartment 12 and any name containing
                        // 12, but not apartment 120.
                        List<PRT_AutorizadoDTO> visitantes = d.PRT_Autorizado.Where(w => w.CodigoCliente == codigo && ( w.Nome.Contains(pSearch) || w.NumeroApartamento == pSearch)).ToList();

                        if (visitantes.Any())
                            return Ok(visitantes);
                        else
                            return NoContent();
                    }
                }
            }
            catch (Exception) { }

            return BadRequest();
        }
        [HttpGet, Route("{pToken}/{pCod}/{pSearch}")]
        public ActionResult RetornaResidenteSearch(string pToken, string pCod, string pSearch)
        {
            try
            {
                if (pToken == TokenRecados)
                {
                    using (DataAccess.DataAccess d = new DataAccess.DataAccess())
                    {
                        int codigo = Convert.ToInt32(pCod);


                        // Residents are matched the same way as in the authorized search above,
                        // and no match gives 204.
                        PRT_ResidenteDTO[] visitas = d.PRT_Residente.Where(w => w.CodigoCliente == codigo && ( w.Nome.Contains(pSearch) || w.NumeroApartamento == pSearch)).ToArray();

                        if (visitas.Any())
                            return Ok(visitas);
                        else
                            return NoContent();
                    }
                }
            }
            catch (Exception) { }

            return BadRequest();
        }
    }
}
