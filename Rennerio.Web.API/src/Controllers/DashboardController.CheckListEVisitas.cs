/*
 * Provides token-guarded endpoints to create, read, update and delete biometric terminals,
 * checklist items, visitors and visits, and to look up client groups, residents and authorized
 * people. Every action compares pToken with the shared TokenAcessos value and opens a fresh
 * DataAccess context for that request only. Write actions add or attach the posted object and call
 * SaveChanges once. Exceptions are caught and discarded, so a failure shows only as the action's
 * fallback result (BadRequest, NoContent or null), which is also what a wrong token produces.
 * Visitors are matched by Documento, and visits link a client and a visitor through their codes.
 */
using Rennerio.Web.API.Classes.Auxiliares.Dashboard;
using Rennerio.Web.API.DataAccess;
using Rennerio.Classes;
using Rennerio.Web.API.Classes;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Http;
using System.Drawing.Imaging;
using System.Web;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;
using Microsoft.AspNetCore.Cors;

namespace Rennerio.Web.API.Controllers
{
    public partial class DashboardController : ControllerBase
    {
        #region TerminalBiometrico

        /// <summary>
        /// Writes the posted terminal over the stored row with the same key: Attach followed by
        /// Update marks every property as modified, so each column takes the value sent in the
        /// body. Any error during SaveChanges ends in BadRequest.
        /// </summary>
        [HttpPut]
        [Route("{pToken}/")]
        public ActionResult UpdateTerminalbiometrico(string pToken, [FromBody] PRO_TerminalBiometricoDTO pTerminal)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        vContexto.PRO_TerminalBiometrico.Attach(pTerminal);
                        vContexto.PRO_TerminalBiometrico.Update(pTerminal);

                        vContexto.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception ex) { }
            // Reached both on a token mismatch and after any exception, so the caller gets the
            // same BadRequest in both cases.
            return BadRequest();
        }

        /// <summary>
        /// Parses pCodigo as an integer; a non-numeric value throws and ends in BadRequest. Returns
        /// NotFound when no terminal has that code.
        /// </summary>
        [HttpDelete]
        [Route("{pToken}/{pCodigo}")]
        public ActionResult DeleteTerminalBiometrico(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        int codigo = Convert.ToInt32(pCodigo);
                        PRO_TerminalBiometricoDTO vTerminal = vContexto.PRO_TerminalBiometrico.Where(w => w.Codigo == codigo).FirstOrDefault();
                        if (vTerminal == null)
                            return NotFound();
                        vContexto.PRO_TerminalBiometrico.Remove(vTerminal);

                        vContexto.SaveChanges();

                        return Ok();
                    }

                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }

        #endregion TerminalBiometrico


        /// <summary>
        /// Returns every checklist item sorted by Ordem, or null on a wrong token or any error.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/")]
        public ADM_CheckListDTO[] RetornaCheckList(string pToken)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        return vContexto.ADM_CheckList.OrderBy(o => o.Ordem).ToArray();
                    }
                }
            }
            catch(Exception ex) { }
            return null;
        }

        /// <summary>
        /// Inserts the posted item as a new row; any database error is swallowed and reported as
        /// BadRequest.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/")]
        public ActionResult PostCheckList(string pToken, [FromBody] ADM_CheckListDTO pCheck)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        vContexto.ADM_CheckList.Add(pCheck);
                        vContexto.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }

        /// <summary>
        /// Uses the same attach-and-update pattern as the terminal update: all columns of pCheck
        /// overwrite the stored row with the same key.
        /// </summary>
        [HttpPut]
        [Route("{pToken}/")]
        public ActionResult UpdateCheckList(string pToken, [FromBody] ADM_CheckListDTO pCheck)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        vContexto.ADM_CheckList.Attach(pCheck);
                        vContexto.ADM_CheckList.Update(pCheck);

                        vContexto.SaveChanges();

                        return Ok();
                    }
                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }

        /// <summary>
        /// FirstOrDefault yields null when no item has the code; Remove then throws, and the catch
        /// turns that into BadRequest.
        /// </summary>
        [HttpDelete]
        [Route("{pToken}/{pCodigo}/")]
        public ActionResult DeleteCheckList(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        int codigo = Convert.ToInt32(pCodigo);
                        ADM_CheckListDTO vTerminal = vContexto.ADM_CheckList.Where(w => w.Codigo == codigo).FirstOrDefault();
                        vContexto.ADM_CheckList.Remove(vTerminal);

                        vContexto.SaveChanges();

                        return Ok();
                    }

                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }


        /// <summary>
        /// With a matching token, returns an empty array; pCodigo is not read and no query is run.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCodigo}/")]
        public CheckList_PerguntasERespostas[] RetornaCheckListResposta(string pToken, string pCodigo)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {                        
                            List<CheckList_PerguntasERespostas> teste = new List<CheckList_PerguntasERespostas>();

                            return teste.ToArray();
                        }

                        
                    }
                }
            catch (Exception ex) { }
            return null;
        }




        /// <summary>
        /// Looks up an existing visitor by Documento. Only when none exists is a new record built
        /// from the posted name, document and image code, with TipoDocumento fixed to RG.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/")]
        public ActionResult PostVisitante(string pToken, [FromBody] PRT_VisitanteDTO pCheck)
        { 
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        PRT_VisitanteDTO visitante = vContexto.PRT_Visitante.Where(w => w.Documento == pCheck.Documento).FirstOrDefault();
                        if(visitante == null)
                        {
                            visitante = new PRT_VisitanteDTO();
                            visitante.CodigoImagem = pCheck.CodigoImagem;
                            visitante.Documento = pCheck.Documento;
                            visitante.NomeVisitante = pCheck.NomeVisitante;
                            visitante.TipoDocumento = "RG";

                            vContexto.PRT_Visitante.Add(visitante);
                        }

                        vContexto.PRT_Visitante.Add(pCheck);
                        vContexto.SaveChanges();

                        // The response echoes pCheck after SaveChanges, so it carries any values
                        // the context filled in on save.
                        return Ok(pCheck);
                    }
                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }

        /// <summary>
        /// Matches the visitor on Documento. If one exists, its tracked row receives the posted
        /// name, document and image code with TipoDocumento RG. Otherwise the posted object is
        /// attached and updated as sent, relying on its own key.
        /// </summary>
        [HttpPut]
        [Route("{pToken}/")]
        public ActionResult UpdateVisitante(string pToken, [FromBody] PRT_VisitanteDTO pVisitante)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        PRT_VisitanteDTO visitante = vContexto.PRT_Visitante.Where(w => w.Documento == pVisitante.Documento).FirstOrDefault();
                        if (visitante != null)
                        {
                            visitante.CodigoImagem = pVisitante.CodigoImagem;
                            visitante.Documento = pVisitante.Documento;
                            visitante.NomeVisitante = pVisitante.NomeVisitante;
                            visitante.TipoDocumento = "RG";

                            vContexto.PRT_Visitante.Attach(visitante);
                            vContexto.PRT_Visitante.Update(visitante);
                        }

                        else
                        {
                            vContexto.PRT_Visitante.Attach(pVisitante);
                            vContexto.PRT_Visitante.Update(pVisitante);
                        }
                        vContexto.SaveChanges();

                        return Ok();
                    }

                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }

        /// <summary>
        /// Only visitors whose DataHora is on or after the start of year 1801 (DateTime.MinValue
        /// plus 1800 years) match, so a row holding DateTime.MinValue is skipped. Returns NoContent
        /// both when nothing matches and on any error.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pDoc}/")]
        public ActionResult RetornaVisitantePorDocumento(string pToken, string pDoc)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        DateTime data = DateTime.MinValue.AddYears(1800);
                        PRT_VisitanteDTO visitante = vContexto.PRT_Visitante.Where(w => w.Documento == pDoc && w.DataHora >= data).FirstOrDefault();
                        return visitante == null ? NoContent() : Ok(visitante);
                    }
                }
            }
            catch (Exception ex) { }
            return NoContent();
        }

        /// <summary>
        /// The DataHora &gt;= DateTime.MinValue condition excludes no non-null date, so in practice
        /// the lookup is by Codigo. Returns null when nothing matches, when pCod is not numeric or
        /// when the token is wrong.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCod}/")]
        public PRT_VisitanteDTO RetornaVisitantePorCodigo(string pToken, string pCod)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        int cod = Convert.ToInt32(pCod);
                         DateTime data = DateTime.MinValue;
                        return vContexto.PRT_Visitante.Where(w => w.Codigo == cod && w.DataHora >= data).FirstOrDefault();
                    }
                }
            }
            catch (Exception ex) { }
            return null;
        }


        /// <summary>
        /// Inserts the visit as posted and echoes it back after saving.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/")]
        public ActionResult PostVisita(string pToken, [FromBody] PRT_VisitaDTO pVisita)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        vContexto.PRT_Visita.Add(pVisita);
                        vContexto.SaveChanges();

                        return Ok(pVisita);
                    }
                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }

        /// <summary>
        /// Stamps DataHoraBaixa with the server's local time, replacing any value in the body, then
        /// writes every column of pVisita over the stored visit.
        /// </summary>
        [HttpPut]
        [Route("{pToken}/")]
        public ActionResult UpdateVisita(string pToken, [FromBody] PRT_VisitaDTO pVisita)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        pVisita.DataHoraBaixa = DateTime.Now;
                        vContexto.PRT_Visita.Attach(pVisita);
                        vContexto.PRT_Visita.Update(pVisita);

                        vContexto.SaveChanges();

                        return Ok(pVisita);
                    }

                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }


        /// <summary>
        /// Lists the client's visits not yet marked VisitaRealizada, each joined with its visitor's
        /// name and document into a Visita. All of the client's visits are loaded first and
        /// filtered in memory, then one query per open visit fetches the visitor. If
        /// CodigoVisitante matches no visitor, vVisit is null, reading its properties throws, and
        /// the result is BadRequest.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCod}/")]
        public ActionResult RetornaVisitaEmAberto(string pToken, string pCod)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        int cliente = Convert.ToInt32(pCod);
                        List<PRT_VisitaDTO> vLista = vContexto.PRT_Visita.Where(w => w.CodigoCliente == cliente).ToList();
                        PRT_VisitaDTO[] vListaFinal = vLista.Where(w => w.VisitaRealizada == false).ToArray();

                        List<Visita> vListaRetorno = new List<Visita>();
                        foreach (PRT_VisitaDTO item in vListaFinal)
                        {
                            Visita visita = new Visita();

                            PRT_VisitanteDTO vVisit = vContexto.PRT_Visitante.Where(w => w.Codigo == item.CodigoVisitante).FirstOrDefault();

                            visita.CodigoVisita = item.Codigo;
                            visita.CodigoCliente = item.CodigoCliente;
                            visita.CodigoVisitante = item.CodigoVisitante;
                            visita.DataHoraBaixa = item.DataHoraBaixa;
                            visita.DataHoraVisita = item.DataHoraVisita;
                            visita.DocumentoVisitante = vVisit.Documento;
                            visita.NomeVisitante = vVisit.NomeVisitante;
                            visita.NumeroApartamento = item.NumeroApartamento;
                            visita.Observacao = item.Observacao;
                            visita.TipodeVisita = item.TipoDeVisita;
                            visita.DataHoraExpiracao = item.DataHoraExpiracao;

                            vListaRetorno.Add(visita);
                        }

                        // An empty result becomes NoContent instead of an empty list. The cast
                        // gives both branches of the conditional a common type.
                        return vListaRetorno.Any() == false ? (ActionResult)NoContent() : Ok(vListaRetorno);
                    }
                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }

        /// <summary>
        /// Returns the client's completed visits whose DataHoraVisita falls within the 24 hours
        /// before the call, counted from the current server time rather than from midnight.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCod}/")]
        public ActionResult RetornaVisitaDia(string pToken, string pCod)
        {

            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        DateTime hora = DateTime.Now.AddHours(-24);

                        int cliente = Convert.ToInt32(pCod);
                        List<PRT_VisitaDTO> vLista = vContexto.PRT_Visita.Where(w => w.CodigoCliente == cliente).ToList();
                        PRT_VisitaDTO[] vListaFinal = vLista.Where(w => w.VisitaRealizada == true && w.DataHoraVisita > hora).ToArray();

                        return vListaFinal.Any() == false ? (ActionResult)NoContent() : Ok(vListaFinal);
                    }
                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }

        /// <summary>
        /// One day is added to the end date so the whole last day is included. With date-only
        /// inputs the range runs from just after midnight of the first day to just before midnight
        /// after the last. The start bound is exclusive, so a visit stamped exactly at that instant
        /// is left out. A FormatException or OverflowException from parsing ends in BadRequest, the
        /// same as any other error.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCod}/{pDataInicial}/{pDataFinal}/")]
        public ActionResult RetornaVisitaData(string pToken, string pCod, string pDataInicial, string pDataFinal)
        {

            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        DateTime hora = DateTime.Now.AddHours(-24);

                        int cliente = Convert.ToInt32(pCod);
                        DateTime dataInicio = Convert.ToDateTime(pDataInicial);
                        DateTime dataFim = Convert.ToDateTime(pDataFinal).AddDays(1);

                        List<PRT_VisitaDTO> vLista = vContexto.PRT_Visita.Where(w => w.CodigoCliente == cliente && (w.DataHoraVisita > dataInicio && w.DataHoraVisita < dataFim)).ToList();

                        return vLista.Any() == false ? (ActionResult)NoContent() : Ok(vLista);
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException) { return BadRequest(); }
            catch (Exception ex) { }
            return BadRequest();
        }

        /// <summary>
        /// Resolves pNome to a user, then lists each client association of that user's monitoring
        /// group together with the client's RazaoSocial. An unknown name returns an empty array
        /// rather than null. Clients are fetched in one query using the distinct codes.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pNome}")]
        public ClienteGrupo[] RetornaClienteGrupo(string pToken, string pNome)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        ADM_UsuarioDTO usuario = vContexto.ADM_Usuario.Where(w => w.NomeUsuario == pNome).FirstOrDefault();
                        if (usuario == null) { return new ClienteGrupo[0]; }
                        List<ADM_AssociaClienteGrupoMonitoramentoDTO> vListaClientesUsuario = vContexto.ADM_AssociaClienteGrupoMonitoramento.Where(w => w.CodigoGrupoMonitoramento == usuario.CodigoGrupoMonitoramento).ToList();
                        List<PRT_ClienteDTO> vListaClientes = vContexto.PRT_Cliente.Where(w => vListaClientesUsuario.Select(s => s.CodigoCliente).Distinct().Contains(w.Codigo)).ToList();

                        List<ClienteGrupo> vListaRetorno = new List<ClienteGrupo>();
                        // Iterates over associations rather than clients, so a client linked to
                        // the group twice appears twice. An association whose client row is
                        // missing still appears, with RazaoSocial null.
                        foreach (ADM_AssociaClienteGrupoMonitoramentoDTO item in vListaClientesUsuario)
                        {
                            PRT_ClienteDTO vCliente = vListaClientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();

                            ClienteGrupo cl = new ClienteGrupo();
                            cl.CodigoCliente = item.CodigoCliente;
                            cl.CodigoGrupoMonitoramento = item.CodigoGrupoMonitoramento;
                            cl.CodigoAssociaClienteGrupo = item.Codigo;
                            cl.RazaoSocial = vCliente?.RazaoSocial;

                            vListaRetorno.Add(cl);
                        }

                        return vListaRetorno.ToArray();
                    }
                }
            }
            catch (Exception ex) { }
            return null;
        }

        /// <summary>
        /// Returns all residents of the client; a non-numeric pCod, a wrong token or any error
        /// gives null.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCod}")]
        public PRT_ResidenteDTO[] RetornaResidente(string pToken, string pCod)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        int cliente = Convert.ToInt32(pCod);
                        return vContexto.PRT_Residente
                            .Where(w => w.CodigoCliente == cliente)
                            .ToArray();
                    }
                }
            }
            catch (Exception ex) { }
            return null;
        }

        /// <summary>
        /// Matches the client's authorized people whose Nome contains pSearch or whose
        /// NumeroApartamento equals it exactly, so a partial apartment number matches only through
        /// the name. No match gives NoContent, and a non-numeric pCod gives BadRequest.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pCod}/{pSearch}")]
        public ActionResult RetornaAutorizadoSearch(string pToken, string pCod, string pSearch)
        {
            try
            {
                if (pToken == TokenAcessos)
                {
                    using (DataAccess.DataAccess vContexto = new DataAccess.DataAccess())
                    {
                        int codigo = Convert.ToInt32(pCod);
                        List<PRT_AutorizadoDTO> vLista = vContexto.PRT_Autorizado.Where(w => w.CodigoCliente == codigo && (w.Nome.Contains(pSearch) || w.NumeroApartamento == pSearch)).ToList();

                        return vLista.Any() == false ? (ActionResult)NoContent() : Ok(vLista);
                    }
                }
            }
            catch (Exception ex) { }
            return BadRequest();
        }
    }
}
