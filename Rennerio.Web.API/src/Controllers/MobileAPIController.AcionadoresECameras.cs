/*
 * Exposes mobile-app HTTP endpoints that trigger a client's registered actuators, list and edit
 * that client's cameras, and return seven-day passage reports for a unit. Every action first
 * compares the pTokenAPI header with Tokeb. It then resolves the caller from APT_Usuario by
 * pTokenUser, skipping blocked users, and ties the data it reads or writes to that user's
 * CodigoCliente. The two open endpoints call Acionar and, when it returns true, add a PRO_Passagem
 * row with Tipo "APP", which the pedestrian reports later include. Endpoints whose routes start
 * with Sindico/ also require the user's Tipo to equal "SINDICO". Each action opens its own
 * DataAccess context in a using block and turns exceptions thrown inside its try into a BadRequest
 * carrying the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Abre acionadores desde que cadastrados para fazer por app com Token do usuario
        /// </summary>
        /// <param name="pTokenAPI">Token da segurança da API</param>
        /// <param name="pTokenUser">Token do usuário</param>
        /// <param name="pCodigoAcionador">Código do acionador cadastrado</param>
        /// <returns>Retorno da Ação</returns>
        [HttpGet]
        [Route("Open/Acionador/{pCodigoAcionador}/")]
        public IActionResult OpenAcionador([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, int pCodigoAcionador)
        {
            // Every path of this action needs pTokenAPI to equal Tokeb; otherwise the response is
            // Unauthorized with no body, before any database work.
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        // SingleOrDefault throws if two unblocked users share the token, and the
                        // catch below then answers BadRequest with that message instead of picking
                        // one of them.
                        var usuario = c.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                        if (usuario != null)
                        {
                            // The actuator must belong to the same client as the user and have
                            // HabilitaApp set. A code from another client, or one not enabled for
                            // the app, gets the same "Acionador não encontrado!" response as a
                            // code that does not exist.
                            var acionador = c.PRT_Acionador.SingleOrDefault(w => w.Codigo == pCodigoAcionador && w.CodigoCliente == usuario.CodigoCliente && w.HabilitaApp == true);
                            if (acionador != null)
                            {
                                // Only the first ADM_Parametro row is read, with no ordering, and
                                // it is null if the table is empty; it is handed to Acionar
                                // unchanged together with the open context.
                                var par = c.ADM_Parametro.FirstOrDefault();
                                // Acionar receives the context, the user, the actuator and the
                                // parameters. Only a true result leads to the passage record and
                                // the success message; any other result returns "Falha ao tentar
                                // acionar!".
                                var t = Acionar(c, usuario, acionador, par);
                                if (t == true)
                                {
                                    try
                                    {
                                        // Records the activation as a passage for the user's unit.
                                        // The pedestrian report returns this row, because Tipo
                                        // "APP" contains none of CONTROLE, TX or VEICULAR.
                                        PRO_PassagemDTO p = new PRO_PassagemDTO();
                                        p.Evento = "PASSAGEM";
                                        p.Modo = "";
                                        p.CodigoCliente = usuario.CodigoCliente;
                                        p.NumeroApartamento = usuario.NumeroApartamento;
                                        p.Bloco = "";
                                        p.CodigoBloco = 0;
                                        p.CodigoUnidade = 0;
                                        p.TipoEquipamento = "APP";
                                        p.CodigoEquipamento = 0;
                                        // Here the actuator description fills
                                        // DescricaoEquipamento, Leitora and Saida, and the user's
                                        // name fills NomePessoa and InformacaoEvento.
                                        // OpenForLocation writes different values into these
                                        // fields for the same kind of event.
                                        p.DescricaoEquipamento = acionador.Descricao;
                                        p.Leitora = acionador.Descricao;
                                        p.Saida = acionador.Descricao;
                                        p.Tipo = "APP";
                                        // Serial carries the app user's numeric Codigo as text,
                                        // tying the row to the account that triggered it.
                                        p.Serial = usuario.Codigo.ToString();
                                        p.CodigoPessoa = 0;
                                        p.NomePessoa = usuario.Nome;
                                        p.CodigoImagem = 0;
                                        p.Observacao = "";
                                        p.InformacaoEvento = usuario.Nome;
                                        // Both timestamps come from separate DateTime.Now calls in
                                        // server local time, so they can differ by a few ticks.
                                        p.DataHora = DateTime.Now;
                                        p.DataHoraGerou = DateTime.Now;
                                        c.PRO_Passagem.Add(p);

                                        // Any failure while saving the passage ends in the empty
                                        // catch, so the caller still gets the success message; by
                                        // then Acionar has already reported success.
                                        c.SaveChanges();
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    return Ok("Acionamento efetuado com sucesso!");
                                }
                                else
                                {
                                    return BadRequest("Falha ao tentar acionar!");
                                }
                            }
                            else
                            {
                                return BadRequest("Acionador não encontrado!");
                            }
                        }
                        else
                        {
                            return BadRequest("Usuário sem permissão!");
                        }
                    }
                }
                catch (System.Exception err)
                {
                    return BadRequest(err.Message);
                }
            }
            else
            {
                return Unauthorized();
            }
        }

        /// <summary>
        /// Abre acionadores desde que cadastrados para fazer por app com Token do usuario
        /// </summary>
        /// <param name="pTokenAPI">Token da segurança da API</param>
        /// <param name="pTokenUser">Token do usuário</param>
        /// <param name="pLatitude">Latitude do usuário</param>
        /// <param name="pLongitude">Longitude do usuário</param>
        /// <param name="pCodigoAcionador">Código do acionador cadastrado</param>
        /// <returns>Retorno da Ação</returns>
        [HttpGet]
        [Route("OpenForLocation/Acionador/{pCodigoAcionador}/")]
        public IActionResult OpenForLocation([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromHeader] String pLatitude, [FromHeader] String pLongitude, int pCodigoAcionador)
        {
            // Same token check as OpenAcionador. The coordinate headers are checked next, before
            // the user lookup or any other database work.
            if (Tokeb.Equals(pTokenAPI))
            {
                // A missing or empty pLatitude or pLongitude header is rejected here. A
                // non-numeric value passes this check and is handed on as text.
                if (pLatitude == null || pLongitude == null || pLatitude.Length <= 0 || pLongitude.Length <= 0)
                {
                    return BadRequest("É necessario parâmetros latitude e longitude");
                }
                try
                {
                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        var usuario = c.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                        if (usuario != null)
                        {
                            var acionador = c.PRT_Acionador.SingleOrDefault(w => w.Codigo == pCodigoAcionador && w.CodigoCliente == usuario.CodigoCliente && w.HabilitaApp == true);
                            if (acionador != null)
                            {
                                // A decimal comma in each coordinate becomes a dot, then the two
                                // are joined as "lat,lon". For example, "-23,5" and "-46,6" become
                                // "-23.5,-46.6", so the comma is left only as the separator.
                                // ValidaDistanciaAcionamento gets that string with the actuator's
                                // client code as text, and a false result answers "Fora do raio de
                                // abertura" without reading parameters or calling Acionar.
                                if (ValidaDistanciaAcionamento(pLatitude.Replace(',', '.') + "," + pLongitude.Replace(',', '.'), acionador.CodigoCliente.ToString(), c))
                                {
                                    var par = c.ADM_Parametro.FirstOrDefault();
                                    var t = Acionar(c, usuario, acionador, par);
                                    if (t == true)
                                    {
                                        try
                                        {
                                            PRO_PassagemDTO p = new PRO_PassagemDTO();
                                            p.Evento = "PASSAGEM";
                                            p.Modo = "";
                                            p.CodigoCliente = usuario.CodigoCliente;
                                            p.NumeroApartamento = usuario.NumeroApartamento;
                                            p.Bloco = "";
                                            p.CodigoBloco = 0;
                                            p.CodigoUnidade = 0;
                                            p.TipoEquipamento = "APP";
                                            p.CodigoEquipamento = 0;
                                            // Unlike OpenAcionador, this row stores "APP" as
                                            // DescricaoEquipamento, leaves NomePessoa empty and
                                            // sets InformacaoEvento to a fixed text, so the user
                                            // appears only through Serial.
                                            p.DescricaoEquipamento = "APP";
                                            p.Leitora = acionador.Descricao;
                                            p.Saida = acionador.Descricao;
                                            p.Tipo = "APP";
                                            p.Serial = usuario.Codigo.ToString();
                                            p.CodigoPessoa = 0;
                                            p.NomePessoa = "";
                                            p.CodigoImagem = 0;
                                            p.Observacao = "";
                                            p.InformacaoEvento = "ACIONADO PELO APP";
                                            p.DataHora = DateTime.Now;
                                            p.DataHoraGerou = DateTime.Now;
                                            c.PRO_Passagem.Add(p);

                                            // As in OpenAcionador, a failed save of the passage is
                                            // ignored and the success message is still returned.
                                            c.SaveChanges();
                                        }
                                        catch (Exception)
                                        {

                                        }

                                        return Ok("Acionamento efetuado com sucesso!");
                                    }
                                    else
                                    {
                                        return BadRequest("Falha ao tentar acionar!");
                                    }
                                }
                                else
                                {
                                    return BadRequest("Fora do raio de abertura");
                                }
                            }
                            else
                            {
                                return BadRequest("Acionador não encontrado!");
                            }
                        }
                        else
                        {
                            return BadRequest("Usuário sem permissão!");
                        }
                    }
                }
                catch (System.Exception err)
                {
                    return BadRequest(err.Message);
                }
            }
            else
            {
                return Unauthorized();
            }
        }

        /// <summary>
        /// Retorna Todas as câmeras do usuário
        /// </summary>
        /// <param name="pTokenAPI">Token da segurança da API</param>
        /// <param name="pTokenUser">Token do usuário</param>
        /// <returns>Lista de Câmeras</returns>
        [HttpGet]
        [Route("User/Cameras/")]
        public IActionResult GetAllUserCameras([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser)
        {
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        var usuario = c.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                        if (usuario != null)
                        {
                            // An empty result still answers Ok with an empty list, whereas
                            // GetCameraById answers NoContent when nothing matches.
                            var cameras = c.PRT_CameraRTSP.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                            return Ok(cameras);
                        }
                        else
                        {
                            return BadRequest("Usuário sem permissão!");
                        }
                    }
                }
                catch (System.Exception err)
                {
                    return BadRequest(err.Message);
                }
            }
            else
            {
                return Unauthorized();
            }
        }
        /// <summary>
        /// Retorna Todas as câmeras do cliente
        /// </summary>
        /// <param name="pTokenAPI">Token da segurança da API</param>
        /// <param name="pTokenUser">Token do usuário</param>
        /// <param name="pTipo">Tipo das câmeras (RTSP, EMBED ou TODOS)</param>
        /// <returns>Lista de Câmeras</returns>
        [HttpGet]
        [Route("AllCameras/")]
        public IActionResult GetAllCameras([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromHeader] String pTipo)
        {
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        var usuario = c.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);

                        if (usuario != null)
                        {
                            List<PRT_CameraRTSPDTO> cameras = new List<PRT_CameraRTSPDTO>();
                            // pTipo is compared as a case-sensitive C# string. Any other value,
                            // including a missing header, matches no case and leaves the list
                            // empty, so the response is Ok with an empty list.
                            switch (pTipo)
                            {
                                case "RTSP":
                                    // This case filters on EnderecoRTSP containing the text
                                    // "RTSP", not on Tipo as the EMBED case does; whether letter
                                    // case matters there is decided by the database comparison.
                                    cameras = c.PRT_CameraRTSP.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.EnderecoRTSP.Contains("RTSP")).ToList();
                                    break;
                                case "EMBED":
                                    // EMBED is chosen by an exact match on Tipo, so the two
                                    // filters can overlap: a camera with Tipo "EMBED" whose
                                    // address contains "RTSP" is returned under both.
                                    cameras = c.PRT_CameraRTSP.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.Tipo.Equals("EMBED")).ToList();
                                    break;
                                case "TODOS":
                                    cameras = c.PRT_CameraRTSP.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                                    break;
                            }
                            return Ok(cameras);
                        }
                        else
                        {
                            return BadRequest("Usuário sem permissão!");
                        }
                    }
                }
                catch (System.Exception err)
                {
                    return BadRequest(err.Message);
                }
            }
            else
            {
                return Unauthorized();
            }
        }

        /// <summary>
        /// Retorna  câmera do cliente por Id
        /// </summary>
        /// <param name="pTokenAPI">Token da segurança da API</param>
        /// <param name="pTokenUser">Token do usuário</param>
        /// <param name="pCodigo">Código da câmera</param>
        /// <returns>Câmera</returns>
        [HttpGet]
        [Route("CameraRTSP/{pCodigo}")]
        public IActionResult GetCameraById([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, int pCodigo)
        {
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        // Unlike the list endpoints, a missing user returns early here, before the
                        // camera lookup.
                        var usuario = c.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                        if (usuario == null)
                            return BadRequest("Usuário sem permissão!");
                        // The camera must belong to the user's client, so a code from another
                        // client is treated like a missing one.
                        var camera = c.PRT_CameraRTSP.SingleOrDefault(w => w.Codigo == pCodigo && w.CodigoCliente == usuario.CodigoCliente);

                        if (camera != null)
                        {
                            return Ok(camera);
                        }
                    }
                    // Reached when no camera matched, after the context has been disposed; the
                    // response is 204 without a body.
                    return NoContent();
                }
                catch (System.Exception err)
                {
                    return BadRequest(err.Message);
                }
            }
            else
            {
                return Unauthorized();
            }
        }

        /// <summary>
        /// Salva ou atualiza uma câmera rtsp do Sindico
        /// </summary>
        /// <param name="pTokenAPI">Token da Api</param>
        /// <param name="pTokenUser">Token do usuario Sindico</param>
        /// <param name="pCamera"> Objeto contendo os dados da câmera</param>
        /// <returns>Objeto contendo os dados da câmera</returns>
        [HttpPost, HttpPut]
        [Route("Sindico/CamerasSalvar/")]
        public IActionResult SaveOrUpdateCameras([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromBody] PRT_CameraRTSPDTO pCamera)
        {
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        // Only an unblocked user whose Tipo equals "SINDICO" may save. Anyone
                        // else, including an unknown token, gets Unauthorized with a message
                        // rather than BadRequest.
                        var usuario = c.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false && s.Tipo.Equals("SINDICO"));
                        if (usuario != null)
                        {
                            //Verificando se eh Atualizacao ou Salvar
                            pCamera.CodigoCliente = usuario.CodigoCliente;
                            // CodigoCliente has just been overwritten with the user's own, so a
                            // request body cannot place a camera under another client. A positive
                            // Codigo means update, and zero or a negative value means insert:
                            // Codigo 12 takes the update path and Codigo 0 the insert path.
                            bool atualizacao = pCamera.Codigo > 0;
                            if (atualizacao)
                            {
                                // Refuses an update of a camera code that exists under another
                                // client. If no row has that code at all, this check passes and
                                // the update reaches SaveChanges, where EF Core finds no row to
                                // change and throws, ending in BadRequest.
                                if (c.PRT_CameraRTSP.Any(w => w.Codigo == pCamera.Codigo && w.CodigoCliente != usuario.CodigoCliente))
                                    return Unauthorized("Usuario sem permissão!");
                                // The detached body is tracked as modified, so SaveChanges writes
                                // every mapped column from the request, including fields the
                                // client sent at their default values.
                                c.PRT_CameraRTSP.Attach(pCamera);
                                c.PRT_CameraRTSP.Update(pCamera);
                            }
                            else
                            {
                                // On this path the incoming Codigo is not checked against existing
                                // rows; Add marks the whole object for insertion on SaveChanges.
                                c.PRT_CameraRTSP.Add(pCamera);
                            }
                            // GravarLog is called before SaveChanges with the client, unit, user
                            // name and the word Atualizou or Salvou, and receives the camera
                            // object itself.
                            c.GravarLog("Cliente: " + usuario.CodigoCliente + " Unidade: " + usuario.NumeroApartamento + "  Usuario: " + usuario.NomeUsuario +
                                (atualizacao ? " - Atualizou" : " - Salvou"), "Camera", pCamera);

                            // One SaveChanges call commits the change. An exception here, such as
                            // a constraint violation, saves nothing for this request and returns
                            // its message as BadRequest.
                            c.SaveChanges();

                            //Retornando o objeto com o codigo
                            return Ok(pCamera);
                        }
                        else
                        {
                            return Unauthorized("Usuario sem permissão!");
                        }
                    }
                }
                catch (System.Exception err)
                {
                    return BadRequest(err.Message);
                }
            }
            else
            {
                return Unauthorized();
            }
        }


        /// <summary>
        /// Método para Retornar o Relatorio de Acessos de Pedestres do Morador
        /// </summary>
        /// <param name="pTokenAPI">Token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pDataHoraInicial">Data/Hora Inicial</param>
        /// <param name="pDataHoraFinal">Data/Hora Final</param>
        /// <returns>Relatório</returns>
        [HttpGet]
        [Route("User/RelatorioAcessos/Pedestre")]
        public IActionResult RetornaAcessosPedestres([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser,
            [FromHeader] String pDataHoraInicial, [FromHeader] String pDataHoraFinal)
        {
            // This and the three reports below share one pattern: parse the range, reject spans
            // over seven days, resolve the user, filter passages, and answer NoContent for an
            // empty result.
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    DateTime inicio;
                    DateTime fim;
                    // Convert.ToDateTime parses with the server's current culture, so day-first or
                    // month-first text is read according to that culture. Unparsable text throws
                    // FormatException and ends as BadRequest, while a missing header yields
                    // DateTime.MinValue.
                    inicio = Convert.ToDateTime(pDataHoraInicial);
                    fim = Convert.ToDateTime(pDataHoraFinal);

                    // The limit compares calendar dates only. If fim is day 10 at 18:00, calculo
                    // is day 3 at 18:00: an inicio on day 3 at any hour passes and one on day 2 is
                    // rejected, so day 3 00:00 to day 10 23:59 is accepted. If fim is
                    // DateTime.MinValue, AddDays(-7) throws and the catch returns BadRequest.
                    DateTime calculo = fim.AddDays(-7);
                    // Nothing orders the two values: an inicio later than fim passes here, the
                    // query then finds no rows, and the answer is NoContent.
                    if (calculo.Date > inicio.Date)
                    {
                        return BadRequest("A consulta não pode exceder 7 dias!");
                    }

                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        // Any unblocked user may query, but only their own unit: both the client
                        // and NumeroApartamento come from the user record, not from the request.
                        var usuario = c.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);

                        if (usuario != null)
                        {
                            //Buscando os dados da Unidade
                            var relAcesso = c.PRO_Passagem.Where(w => w.CodigoCliente == usuario.CodigoCliente &&
                            w.NumeroApartamento == usuario.NumeroApartamento && w.DataHora >= inicio && w.DataHora <= fim
                            && w.Tipo.Contains("CONTROLE") == false && w.Tipo.Contains("TX") == false && w.Tipo.Contains("VEICULAR") == false).ToList();
                            // ToList never gives null, so this reduces to a non-empty test. An
                            // empty list falls through to NoContent, and so does an unknown user.
                            if (relAcesso != null && relAcesso.Count > 0)
                            {
                                return Ok(relAcesso);
                            }
                        }
                    }
                    // An invalid pTokenUser therefore answers 204 here, rather than the BadRequest
                    // or Unauthorized that the other endpoints use for it.
                    return NoContent();
                }
                catch (System.Exception err)
                {
                    return BadRequest(err.Message);
                }
            }
            else
            {
                return Unauthorized();
            }
        }

        /// <summary>
        /// Retorna o Relatorio da Unidade Condominial para o sindico
        /// </summary>
        /// <param name="pTokenAPI">Token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pDataHoraInicial">Data/Hora Inicial</param>
        /// <param name="pDataHoraFinal">Data/Hora Final</param>
        /// <param name="pUnidade">Unidade</param>
        /// <returns>Relatório</returns>
        [HttpGet]
        [Route("Sindico/RelatorioAcessos/Pedestre")]
        public IActionResult SindicoRetornaAcessosPedestres([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser,
           [FromHeader] String pDataHoraInicial, [FromHeader] String pDataHoraFinal, [FromHeader] String pUnidade)
        {
            // Same date parsing and seven-day limit as RetornaAcessosPedestres; the unit comes
            // from the pUnidade header instead of the user record.
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    DateTime inicio;
                    DateTime fim;
                    inicio = Convert.ToDateTime(pDataHoraInicial);
                    fim = Convert.ToDateTime(pDataHoraFinal);

                    DateTime calculo = fim.AddDays(-7);
                    if (calculo.Date > inicio.Date)
                    {
                        return BadRequest("A consulta não pode exceder 7 dias!");
                    }

                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        // Only a SINDICO user may query, and only units of their own client;
                        // pUnidade is matched exactly against NumeroApartamento within that
                        // client.
                        var usuario = c.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false && s.Tipo.Equals("SINDICO"));

                        if (usuario != null)
                        {
                            //Buscando os dados da Unidade
                            var relAcesso = c.PRO_Passagem.Where(w => w.CodigoCliente == usuario.CodigoCliente &&
                                w.NumeroApartamento == pUnidade && w.DataHora >= inicio && w.DataHora <= fim
                                && w.Tipo.Contains("CONTROLE") == false && w.Tipo.Contains("TX") == false && w.Tipo.Contains("VEICULAR") == false).ToList();
                            // A non-SINDICO token, an unknown unit and an empty range all end in
                            // the same NoContent below.
                            if (relAcesso != null && relAcesso.Count > 0)
                            {
                                return Ok(relAcesso);
                            }
                        }
                    }
                    return NoContent();
                }
                catch (System.Exception err)
                {
                    return BadRequest(err.Message);
                }
            }
            else
            {
                return Unauthorized();
            }
        }
        /// <summary>
        /// Método para Retornar o Relatorio de Acessos de Veiculos do Morador
        /// </summary>
        /// <param name="pTokenAPI">Token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pDataHoraInicial">Data/Hora Inicial</param>
        /// <param name="pDataHoraFinal">Data/Hora Final</param>
        /// <returns>Relatório</returns>
        [HttpGet]
        [Route("User/RelatorioAcessos/Veiculos")]
        public IActionResult RetornaAcessosVeiculos([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser,
            [FromHeader] String pDataHoraInicial, [FromHeader] String pDataHoraFinal)
        {
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    DateTime inicio;
                    DateTime fim;
                    inicio = Convert.ToDateTime(pDataHoraInicial);
                    fim = Convert.ToDateTime(pDataHoraFinal);

                    // Same calendar-date seven-day limit as in the pedestrian reports.
                    DateTime calculo = fim.AddDays(-7);
                    if (calculo.Date > inicio.Date)
                    {
                        return BadRequest("A consulta não pode exceder 7 dias!");
                    }

                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        var usuario = c.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);

                        // The filter below keeps passages whose Tipo contains CONTROLE, TX or
                        // VEICULAR, exactly the rows the pedestrian report drops. A passage with a
                        // non-null Tipo therefore appears in one of the two reports, and the app's
                        // "APP" rows never appear here.
                        if (usuario != null)
                        {
                            //Buscando os dados da Unidade
                            var relAcesso = c.PRO_Passagem.Where(w => w.CodigoCliente == usuario.CodigoCliente &&
                                w.NumeroApartamento == usuario.NumeroApartamento && w.DataHora >= inicio && w.DataHora <= fim
                                && (w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX") || w.Tipo.Contains("VEICULAR"))).ToList();
                            if (relAcesso != null && relAcesso.Count > 0)
                            {
                                return Ok(relAcesso);
                            }
                        }
                    }
                    return NoContent();
                }
                catch (System.Exception err)
                {
                    return BadRequest(err.Message);
                }
            }
            else
            {
                return Unauthorized();
            }
        }

        /// <summary>
        /// Retorna o Relatorio da Unidade Condominial para o sindico
        /// </summary>
        /// <param name="pTokenAPI">Token da API</param>
        /// <param name="pTokenUser">token do usuario</param>
        /// <param name="pDataHoraInicial">Data/Hora Inicial</param>
        /// <param name="pDataHoraFinal">Data/Hora Final</param>
        /// <param name="pUnidade">Unidade</param>
        /// <returns>Relatório</returns>
        [HttpGet]
        [Route("Sindico/RelatorioAcessos/Veiculos")]
        public IActionResult SindicoRetornaAcessosVeiculos([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser,
           [FromHeader] String pDataHoraInicial, [FromHeader] String pDataHoraFinal, [FromHeader] String pUnidade)
        {
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    DateTime inicio;
                    DateTime fim;
                    inicio = Convert.ToDateTime(pDataHoraInicial);
                    fim = Convert.ToDateTime(pDataHoraFinal);

                    DateTime calculo = fim.AddDays(-7);
                    if (calculo.Date > inicio.Date)
                    {
                        return BadRequest("A consulta não pode exceder 7 dias!");
                    }

                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        // Same SINDICO restriction and pUnidade matching as
                        // SindicoRetornaAcessosPedestres, combined with the vehicle Tipo filter of
                        // RetornaAcessosVeiculos.
                        var usuario = c.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false && s.Tipo.Equals("SINDICO"));

                        if (usuario != null)
                        {
                            //Buscando os dados da Unidade
                            var relAcesso = c.PRO_Passagem.Where(w => w.CodigoCliente == usuario.CodigoCliente &&
                                w.NumeroApartamento == pUnidade && w.DataHora >= inicio && w.DataHora <= fim
                                && (w.Tipo.Contains("CONTROLE") || w.Tipo.Contains("TX") || w.Tipo.Contains("VEICULAR"))).ToList();
                            if (relAcesso != null && relAcesso.Count > 0)
                            {
                                return Ok(relAcesso);
                            }
                        }
                    }
                    // Reached alike for a non-SINDICO token, an unknown unit or a range without
                    // vehicle passages.
                    return NoContent();
                }
                catch (System.Exception err)
                {
                    return BadRequest(err.Message);
                }
            }
            else
            {
                return Unauthorized();
            }
        }
    }
}
