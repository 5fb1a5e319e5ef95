/*
 * Mobile endpoints for common-area reservations and unit residents, each gated by comparing pToken
 * with TokenReservas and then calling CarregaClienteApartamento so that queries can use
 * CodigoCliente and NumeroApartamento. The reservation methods offer the free slots of a day, save
 * or update a reservation and mail the alert list and the síndico, delete a reservation, and list
 * reservations in a date range. The resident methods list, save, delete and attach photos, logging
 * saves and deletions through GravarLog on a short-lived DataAccess context. Write endpoints
 * answer with a JSON-encoded string, and a bad token yields null. Exceptions outside the inner
 * photo block propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Mail;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using RestSharp;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileController : ControllerBase
    {
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pData}/{pCodigoArea}/")]
        public APT_ReservaAreaComumDTO[] BuscarReservasDisponiveisPorDataArea(string pToken, string pChaveUsuario, string pData, string pCodigoArea)
        {
            try
            {
                // A token mismatch falls through to the else branch and returns null; every other
                // path returns an array, possibly empty.
                if (TokenReservas == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);

                    // The day window runs from 00:00:00 to 23:59:59 of the requested date,
                    // whatever time pData carries; for example, a value with 15:40 still covers
                    // the whole of that day.
                    DateTime dtData    = (Convert.ToDateTime(pData));
                    DateTime dtInicio  = new DateTime(dtData.Year, dtData.Month, dtData.Day, 00, 00, 00);
                    DateTime dtFinal   = new DateTime(dtData.Year, dtData.Month, dtData.Day, 23, 59, 59);
                    APT_ReservaAreaComumDTO  rD;
                    List<APT_ReservaAreaComumDTO> lRD = new List<APT_ReservaAreaComumDTO>();

                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // This loads the client's reservations for that day across every unit and
                        // area. The slot checks below run in memory against this array, so a slot
                        // booked by any unit is not offered.
                        var rArray = db.APT_ReservaAreaComum.Where(w => w.CodigoCliente == CodigoCliente && w.DataReserva >= dtInicio && w.DataReserva <= dtFinal).ToArray();

                        // The parse happens inside the query, so a non-numeric pCodigoArea throws;
                        // the client filter keeps an area of another client from being found.
                        var area = db.APT_AreaComum.Where(w => w.Codigo == Convert.ToInt32(pCodigoArea) && w.CodigoCliente == CodigoCliente).FirstOrDefault();

                        // An unknown area gives an empty array, not null.
                        if (area == null)
                        {
                            return lRD.ToArray();
                        }

                        // FormaReserva is tested in this order and the first match wins, so a
                        // value containing both "DIA" and "DOIS" gets the whole-day slot. A value
                        // matching none of the four words leaves lRD empty, and a null
                        // FormaReserva throws here.
                        if (area.FormaReserva.Contains("DIA"))
                        {
                            // The whole-day slot counts as free only when no reservation for this
                            // area that day has Periodo "DIA INTEIRO"; numbered-period bookings on
                            // the same day do not block it.
                            rD = rArray.Where(w=>w.CodigoArea == area.Codigo && w.Periodo == @"DIA INTEIRO").FirstOrDefault();

                            if (rD == null)
                            {
                                // Each offered slot is a new DTO that is not saved here; both hour
                                // fields hold midnight of the day, and Aprovado is true.
                                rD = new APT_ReservaAreaComumDTO();
                                rD.CodigoCliente      = CodigoCliente;
                                rD.NumeroApartamento  = NumeroApartamento;
                                rD.DataReserva        = dtInicio;
                                rD.HoraInicial        = dtInicio;
                                rD.HoraFinal          = dtInicio;
                                rD.Observacao         = "";
                                rD.Aprovado           = true;
                                rD.CodigoArea         = area.Codigo;
                                rD.DescricaoArea      = area.Descricao;
                                rD.Periodo            = @"DIA INTEIRO";
                                rD.CodigoPeriodo      = 1;
                                lRD.Add(rD);
                            }
                            

                        }
                        else if (area.FormaReserva.Contains("DOIS"))
                        {
                            // This checks periods 1 and 2. Each label is the number plus "º
                            // PERIODO", so i = 2 gives "2º PERIODO" with CodigoPeriodo 2. Only
                            // labels with no existing booking for this area are added, so if
                            // period 1 is taken the result holds just period 2.
                            for (int i = 1; i < 3; i++)
                            {
                                // FirstOrDefault runs the filter at once, so the lambda sees the
                                // current i on each pass.
                                rD = rArray.Where(w => w.CodigoArea == area.Codigo && w.Periodo == i.ToString() + @"º PERIODO").FirstOrDefault();
                                if (rD == null)
                                {
                                    rD = new APT_ReservaAreaComumDTO();
                                    rD.CodigoCliente      = CodigoCliente;
                                    rD.NumeroApartamento  = NumeroApartamento;
                                    rD.DataReserva        = dtInicio;
                                    rD.HoraInicial        = dtInicio;
                                    rD.HoraFinal          = dtInicio;
                                    rD.Observacao         = "";
                                    rD.Aprovado           = true;
                                    rD.CodigoArea         = area.Codigo;
                                    rD.DescricaoArea      = area.Descricao;
                                    rD.Periodo            = i.ToString() + "º PERIODO";
                                    rD.CodigoPeriodo      = i;
                                    lRD.Add(rD);
                                }
                            }

                        }
                        else if (area.FormaReserva.Contains("TRES"))
                        {
                            // Same scheme for three periods, i = 1 to 3.
                            for (int i = 1; i < 4; i++)
                            {
                                rD = rArray.Where(w => w.CodigoArea == area.Codigo && w.Periodo == i.ToString() + @"º PERIODO").FirstOrDefault();
                                if (rD == null)
                                {
                                    rD = new APT_ReservaAreaComumDTO();
                                    rD.CodigoCliente      = CodigoCliente;
                                    rD.NumeroApartamento  = NumeroApartamento;
                                    rD.DataReserva        = dtInicio;
                                    rD.HoraInicial        = dtInicio;
                                    rD.HoraFinal          = dtInicio;
                                    rD.Observacao         = "";
                                    rD.Aprovado           = true;
                                    rD.CodigoArea         = area.Codigo;
                                    rD.DescricaoArea      = area.Descricao;
                                    rD.Periodo            = i.ToString() + "º PERIODO";
                                    rD.CodigoPeriodo      = i;
                                    lRD.Add(rD);
                                }
                            }

                        }
                        else if (area.FormaReserva.Contains("QUATRO"))
                        {
                            // Same scheme for four periods, i = 1 to 4.
                            for (int i = 1; i < 5; i++)
                            {
                                rD = rArray.Where(w => w.CodigoArea == area.Codigo && w.Periodo == i.ToString() + @"º PERIODO").FirstOrDefault();
                                if (rD == null)
                                {
                                    rD = new APT_ReservaAreaComumDTO();
                                    rD.CodigoCliente      = CodigoCliente;
                                    rD.NumeroApartamento  = NumeroApartamento;
                                    rD.DataReserva        = dtInicio;
                                    rD.HoraInicial        = dtInicio;
                                    rD.HoraFinal          = dtInicio;
                                    rD.Observacao         = "";
                                    rD.Aprovado           = true;
                                    rD.CodigoArea         = area.Codigo;
                                    rD.DescricaoArea      = area.Descricao;
                                    rD.Periodo            = i.ToString() + "º PERIODO";
                                    rD.CodigoPeriodo      = i;
                                    lRD.Add(rD);
                                }
                            }
                            
                        }
                    }

                    // Slots come out in period order, and a fully booked day yields an empty
                    // array.
                    return lRD.ToArray();
  
                }
                else
                {
                    return null;
                }
            
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarReserva(string pToken, string pChaveUsuario, [FromBody] APT_ReservaAreaComumDTO pReserva)
        {
            try
            {
                // The context is opened before the token check, so it is created and disposed even
                // when the token is wrong.
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {

                    // Valida se o token esta correto
                    if (TokenReservas == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pReserva != null)
                        {
                            // Client and unit from the request body are overwritten with the
                            // caller's own, so the reservation is always stored under the caller's
                            // unit.
                            pReserva.CodigoCliente = CodigoCliente;
                            pReserva.NumeroApartamento = NumeroApartamento;

                            // A positive Codigo means update, which is allowed only if a row with
                            // that Codigo exists for this client; the check does not compare the
                            // unit. Any other Codigo inserts the body as a new row.
                            if (pReserva.Codigo > 0)
                            {
                                if (!db.APT_ReservaAreaComum.Any(w => w.Codigo == pReserva.Codigo && w.CodigoCliente == CodigoCliente))
                                {
                                    // JsonConvert serializes the string itself, so the reply is
                                    // "Erro" including its quotes, and likewise "Sucesso".
                                    return JsonConvert.SerializeObject(@"Erro");
                                }
                                db.APT_ReservaAreaComum.Update(pReserva);
                            }
                            else
                            {
                                db.APT_ReservaAreaComum.Add(pReserva);
                            }

                            // Grava Log para informar que foi alterado via , para ter o controle
                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + (pReserva.Codigo > 0 ? "Atualizou" : "Salvou"), "Reserva", pReserva);

                            // The reservation is committed here, before any mail is sent. A mail
                            // failure afterwards still raises an error even though the row is
                            // saved.
                            db.SaveChanges();

                            var parametro = db.ADM_Parametro.FirstOrDefault();

                            // Mail goes out only when the client has an info row with Funcao
                            // exactly "SÍNDICO(A)" and a non-empty Email; otherwise the method
                            // still returns success.
                            PRT_InformacaoClienteDTO info = db.PRT_InformacaoCliente.Where(w => w.CodigoCliente == CodigoCliente && w.Funcao == @"SÍNDICO(A)").FirstOrDefault();

                            if (info != null)
                            {
                                if (info.Email != null && info.Email.Length > 0)
                                {
                                    // The constructor's to argument takes EmailsAlerta, and the
                                    // síndico's address is then added, so both receive the
                                    // message. The unit, date and area in the text come from the
                                    // request body as saved, and ToShortDateString formats the
                                    // date with the current culture.
                                    MailMessage mensagem = new MailMessage(parametro.MailUser, parametro.EmailsAlerta, "Solicitação de reserva pelo app ou portal", "Prezado senhor sindico foi realizado uma nova reserva pela unidade " + pReserva.NumeroApartamento + " para data de " + pReserva.DataReserva.ToShortDateString() + " da area " + pReserva.DescricaoArea);
                                    mensagem.To.Add(info.Email);

                                    // Host, port, SSL and credentials all come from the first
                                    // ADM_Parametro row. Send blocks until the server accepts the
                                    // message or throws.
                                    using (SmtpClient smtp = new SmtpClient(parametro.MailHost, Convert.ToInt32(parametro.MailPort)))
                                    {
                                        smtp.UseDefaultCredentials = parametro.MailDefaultConfig;
                                        smtp.EnableSsl             = parametro.MailSSL;
                                        smtp.DeliveryMethod        = SmtpDeliveryMethod.Network;
                                        smtp.Credentials           = new NetworkCredential(parametro.MailUser, parametro.MailPass);
                                        smtp.Send(mensagem);
                                    }
                                }
                            }

               
                            return JsonConvert.SerializeObject(@"Sucesso");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject(@"Erro");
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletion is exposed as a GET. The reservation must belong to the caller's client but may
        /// belong to any of its units. Success returns the client's remaining reservations for that
        /// day, and a missing reservation or a wrong token returns null.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoReserva}/")]
        public APT_ReservaAreaComumDTO[] ExcluirReserva(string pToken, string pChaveUsuario, string pCodigoReserva)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {

                    // Valida se o token esta correto
                    if (TokenReservas == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // A non-numeric pCodigoReserva throws from Convert.ToInt32 inside the
                        // query.
                        var item = db.APT_ReservaAreaComum.Where(w => w.Codigo == Convert.ToInt32(pCodigoReserva) && w.CodigoCliente == CodigoCliente).FirstOrDefault();
                        if (item != null)
                        {
                            db.APT_ReservaAreaComum.Remove(item);

                            // Grava Log para informar que foi alterado via web , para ter o controle
                            db.GravarLog($"Cliente: {item.CodigoCliente} Unidade: {item.NumeroApartamento} - Excluiu", "Reserva area comum", item);

                            // Saving before the day query keeps the deleted row out of the
                            // returned list.
                            db.SaveChanges();

                            // The day window comes from the deleted item's DataReserva and covers
                            // 00:00:00 to 23:59:59; the returned list spans every unit of the
                            // client.
                            DateTime dtData   = (Convert.ToDateTime(item.DataReserva));
                            DateTime dtInicio = new DateTime(dtData.Year, dtData.Month, dtData.Day, 00, 00, 00);
                            DateTime dtFinal  = new DateTime(dtData.Year, dtData.Month, dtData.Day, 23, 59, 59);

                            return db.APT_ReservaAreaComum.Where(w => w.CodigoCliente == item.CodigoCliente && w.DataReserva >= dtInicio && w.DataReserva <= dtFinal).ToArray();
                        }
                        else
                        {
                            return null;
                        }
                        
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pDataInicial}/{pDataFinal}/")]
        public APT_ReservaAreaComumDTO[] BuscarReservasPorDataInicialFinal(string pToken, string pChaveUsuario, string pDataInicial, string pDataFinal)
        {
            DateTime        dtDataInicial, dtDataFinal;
            try
            {
                if (TokenReservas == pToken)
                {

                    CarregaClienteApartamento(pChaveUsuario);

                    dtDataInicial  = (Convert.ToDateTime(pDataInicial));
                    dtDataFinal    = (Convert.ToDateTime(pDataFinal));
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // Both bounds are inclusive, and only the caller's unit is returned. A
                        // date given without a time parses to midnight. So when pDataFinal is a
                        // bare date, a reservation stored at midnight of that day is included, but
                        // one with a later time on that day is not.
                        return db.APT_ReservaAreaComum.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento && w.DataReserva >= dtDataInicial && w.DataReserva <= dtDataFinal).ToArray();
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This variant adds a fifth route segment. The route template requires that segment, so
        /// the "N" default applies only to direct calls.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pDataInicial}/{pDataFinal}/{pSindico}/")]
        public APT_ReservaAreaComumDTO[] BuscarReservasPorDataInicialFinal(string pToken, string pChaveUsuario, string pDataInicial, string pDataFinal, string pSindico = "N")
        {
            DateTime dtDataInicial, dtDataFinal;
            try
            {
                if (TokenReservas == pToken)
                {

                    CarregaClienteApartamento(pChaveUsuario);

                    dtDataInicial = (Convert.ToDateTime(pDataInicial));
                    dtDataFinal = (Convert.ToDateTime(pDataFinal));
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // This is an exact, case-sensitive match. "N" keeps the caller's unit
                        // only, while any other value, such as "S" or lowercase "n", returns every
                        // unit of the client in the range.
                        if (pSindico == "N")
                        { 
                            return db.APT_ReservaAreaComum.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento && w.DataReserva >= dtDataInicial && w.DataReserva <= dtDataFinal).ToArray();
                        }
                        else
                        {
                            return db.APT_ReservaAreaComum.Where(w => w.CodigoCliente == CodigoCliente && w.DataReserva >= dtDataInicial && w.DataReserva <= dtDataFinal).ToArray();
                        }
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         
        #region Residentes
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_ResidenteDTO[] RetornaResidentes(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Valida se o token esta correto
                    if (TokenReservas == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // Residents are limited to the caller's client and unit. ToList
                        // materializes them, so the loop edits objects in memory, and no save
                        // follows.
                        var lista = db.PRT_Residente.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).ToList();

                        foreach (PRT_ResidenteDTO item in lista)
                        {
                            // caratega imagem de foto
                            if (item.CodigoImagem > 0)
                            {
   
                                // Only residents with a positive CodigoImagem get a thumbnail
                                // path, built from that code with fixed TA and TU query text; the
                                // rest keep Auxiliar as loaded.
                                item.Auxiliar = $@"API/User/FileThumbImage/{item.CodigoImagem}/P?TA=APP_TOKEN&TU=USER_TOKEN";
                            }
                            // Every resident gets an Imagem holding only the code and the client,
                            // with zero for a non-positive CodigoImagem; for example, -1 becomes
                            // 0.
                            item.Imagem = new PRT_ImagemDTO() { Codigo = item.CodigoImagem > 0 ? item.CodigoImagem : 0, CodigoCliente = item.CodigoCliente };

                        }
                       
                        return lista.ToArray();
                    }
                    else
                    {
                        return null;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The resident is saved first. Then, if the body carries an Imagem, that image is saved
        /// and linked to the resident. The photo stage has its own catch, so a failure there
        /// returns "Erro" even though the resident is already stored.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarResidente(string pToken, string pChaveUsuario, [FromBody] PRT_ResidenteDTO pResidente)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {

                    if (TokenReservas == pToken)
                    {

                        CarregaClienteApartamento(pChaveUsuario);

                        if (pResidente != null)
                        {
                            pResidente.CodigoCliente = CodigoCliente;
                            pResidente.NumeroApartamento = NumeroApartamento;

                            // The nested image is kept in a local before the resident is saved, to
                            // be handled in the second stage.
                            PRT_ImagemDTO imagem = pResidente.Imagem;


                            if (pResidente.Codigo > 0)
                            {
                                // An update requires a row matching Codigo, client and unit, so a
                                // resident of another unit of the same client is refused.
                                if (!db.PRT_Residente.Any(w => w.Codigo == pResidente.Codigo && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento))
                                {
                                    return JsonConvert.SerializeObject(@"Erro");
                                }
                                db.PRT_Residente.Update(pResidente);
                            }
                            else
                            {
                                db.PRT_Residente.Add(pResidente);
                            }

                            // Grava Log para informar que foi alterado via , para ter o controle
                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + (pResidente.Codigo > 0 ? "Atualizou" : "Salvou"), "Residente", pResidente);

                            // The resident must be saved before the image stage, which later looks
                            // it up again by pResidente.Codigo.
                            db.SaveChanges();

                            if (imagem != null)
                            {
                                try
                                {
                                    // The image is forced to the caller's client. A positive
                                    // Codigo is an update, allowed only for an image of this
                                    // client; any other Codigo is an insert.
                                    imagem.CodigoCliente = CodigoCliente;

                                    if (imagem.Codigo > 0)
                                    {
                                        if (!db.PRT_Imagem.Any(w => w.Codigo == imagem.Codigo && w.CodigoCliente == CodigoCliente))
                                            return JsonConvert.SerializeObject(@"Erro");
                                        db.PRT_Imagem.Update(imagem);
                                    }
                                    else
                                    {
                                        db.PRT_Imagem.Add(imagem);
                                    }

                                    //  Grava Log paras informar que houve alteração
                                    var acao = imagem.Codigo > 0 ? "Atualizou" : "Salvou";
                                    // acao is fixed before this save, so it reports whether the
                                    // request came with an image Codigo. The save comes before the
                                    // log call, so new { imagem.Codigo } holds the value after
                                    // saving, and a further save follows the log.
                                    db.SaveChanges();
                                    db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + acao, "Foto", new { imagem.Codigo });

                                    db.SaveChanges();

                                    
                                    // This lookup uses Codigo alone, with no client or unit
                                    // filter.
                                    var res = db.PRT_Residente.Where(w => w.Codigo == pResidente.Codigo).FirstOrDefault();

                                    
                                    if (res != null)
                                    {
                                        // This links the saved image to the resident and saves
                                        // again. If the resident row is not found, the image stays
                                        // saved but unlinked.
                                        res.CodigoImagem = imagem.Codigo;
                                        db.PRT_Residente.Update(res);
                                        db.SaveChanges();
                                    }
                                    // This runs after every successful image save, whether or not
                                    // the resident row was found; a mail error lands in the inner
                                    // catch and turns the reply into "Erro".
                                    EmailNotificacaoAtualizacaoFoto(db, CodigoCliente, NumeroApartamento, pResidente.Nome, "RESIDENTE");

                                }
                                catch (Exception exi)
                                {
                                    // Image-stage errors are written to the console and reported
                                    // as "Erro" instead of propagating; the resident saved earlier
                                    // is not rolled back.
                                    Console.WriteLine(exi.Message);
                                    return JsonConvert.SerializeObject(@"Erro");
                                }

                            }

                            return JsonConvert.SerializeObject(@"Sucesso");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject(@"Erro");
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A photo-change alert goes to the EmailsAlerta addresses only when the client has at
        /// least one row in either facial-device table; with none, nothing is sent. Errors from the
        /// queries or from SMTP propagate to the caller.
        /// </summary>
        private void EmailNotificacaoAtualizacaoFoto(DataAccess.DataAccess db, int pCodigoCliente, string pNumeroApartamento, string pNome, string pTipo)
        {
            var Hikvisions = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == pCodigoCliente).ToList();

            var Intelbras = db.PRO_Intelbras_Facial.Where(w => w.CodigoCliente == pCodigoCliente).ToList();

            if ((Hikvisions != null && Hikvisions.Count > 0) || (Intelbras != null && Intelbras.Count > 0))
            {
                // The body lists the client code, unit, name and registration type, for example
                // pTipo "RESIDENTE" as passed by CadastrarOuAtualizarResidente, followed by a
                // fixed request to check the facial sync.
                var Mensagem = " Codigo Cliente: " + pCodigoCliente + Environment.NewLine + Environment.NewLine +
                               " Unidade: "        + pNumeroApartamento + Environment.NewLine +
                               " Nome: "           + pNome + Environment.NewLine +
                               " Tipo Cadastro: "  + pTipo + Environment.NewLine + Environment.NewLine + Environment.NewLine +
                               "Foi atualizado foto do usuario verificar sincronismo com facial.";
                var parametro = db.ADM_Parametro.FirstOrDefault();

                MailMessage email = new MailMessage(parametro.MailUser, parametro.EmailsAlerta, "Alteração de dados faciais do usuário.", Mensagem);

                using (SmtpClient smtp = new SmtpClient(parametro.MailHost, Convert.ToInt32(parametro.MailPort)))
                {
                    smtp.UseDefaultCredentials = parametro.MailDefaultConfig;
                    smtp.EnableSsl             = parametro.MailSSL;
                    smtp.DeliveryMethod        = SmtpDeliveryMethod.Network;
                    smtp.Credentials           = new NetworkCredential(parametro.MailUser, parametro.MailPass);
                    smtp.Send(email);
                }
            }
        }

        /// <summary>
        /// Deletion is exposed as a GET, and the resident must match both client and unit. After
        /// the save the method returns the unit's remaining residents; it returns null when the
        /// resident is not found or the token is wrong.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoResidente}/")]
        public PRT_ResidenteDTO[] ExcluirResidente(string pToken, string pChaveUsuario, string pCodigoResidente)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {

                    // Valida se o token esta correto
                    if (TokenReservas == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        var item = db.PRT_Residente.Where(w => w.Codigo == Convert.ToInt32(pCodigoResidente) && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).FirstOrDefault();

                        if (item != null)
                        {
                            db.PRT_Residente.Remove(item);
                            // The log entry is written after Remove but before SaveChanges, and
                            // its text uses the item's own client and unit.
                            db.GravarLog($"Cliente: {item.CodigoCliente} Unidade: {item.NumeroApartamento} - Excluiu", "Residente", item);

                            db.SaveChanges();
                            return db.PRT_Residente.Where(w => w.CodigoCliente == item.CodigoCliente && w.NumeroApartamento == item.NumeroApartamento).ToArray();
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This saves a photo and attaches it to a resident of the caller's unit. Unlike the photo
        /// stage of CadastrarOuAtualizarResidente, errors here are not caught locally and reach the
        /// caller.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoResidente}/")]
        public string CadastrarOuAtualizarFotoResidente(string pToken, string pChaveUsuario, string pCodigoResidente, [FromBody] PRT_ImagemDTO pFoto)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Valida se o token esta correto
                    if (TokenReservas == pToken)
                    {

                        CarregaClienteApartamento(pChaveUsuario);

                        if (pFoto != null)
                        {
                            pFoto.CodigoCliente = CodigoCliente;

                            // A positive Codigo is an update, allowed only if the image belongs to
                            // this client; any other Codigo is an insert.
                            if (pFoto.Codigo > 0)
                            {
                                if (!db.PRT_Imagem.Any(w => w.Codigo == pFoto.Codigo && w.CodigoCliente == CodigoCliente))
                                    return JsonConvert.SerializeObject(@"Erro");
                                db.PRT_Imagem.Update(pFoto);
                            }
                            else
                            {
                                db.PRT_Imagem.Add(pFoto);
                            }

                            //  Grava Log paras informar que houve alteração
                            var acao = pFoto.Codigo > 0 ? "Atualizou" : "Salvou";
                            // The order matches CadastrarOuAtualizarResidente: acao is fixed
                            // before saving, the save gives the logged new { pFoto.Codigo } its
                            // stored value, and a second save follows the log.
                            db.SaveChanges();
                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + acao, "Imagem", new { pFoto.Codigo });

                            db.SaveChanges();


                            // The resident is looked up by code, client and unit. When none
                            // matches, the photo stays saved and the reply is still "Sucesso".
                            var res = db.PRT_Residente.Where(w => w.Codigo == Convert.ToInt32(pCodigoResidente) && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).FirstOrDefault();

                            
                            if (res != null)
                            {
                                res.CodigoImagem = pFoto.Codigo;
                                db.PRT_Residente.Update(res);
                                db.SaveChanges();
                            }

                            return JsonConvert.SerializeObject(@"Sucesso");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject(@"Erro");
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         
        #endregion

    }
}
