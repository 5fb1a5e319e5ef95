/*
 * Serves HTTP endpoints that list, create, update and delete common-area reservations and unit
 * residents, and that work out which periods of an area are still free on a given day. Each action
 * first compares pToken with TokenAcionamento and returns null on a mismatch. On a match it calls
 * CarregaClienteApartamento with the user key, and from then on CodigoCliente and
 * NumeroApartamento scope the queries and overwrite the client and unit on incoming records. Every
 * change is logged with GravarLog and stored with SaveChanges. Some saves then send an SMTP mail
 * configured by the first ADM_Parametro row, after the data is already stored.
 */
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileController : ControllerBase
    {
        #region Reservas

        /// <summary>
        /// Returns the periods of one area on one day that have no reservation yet. They come back
        /// as unsaved placeholder DTOs the caller can offer for booking.
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/{pData}/{pCodigoArea}/")]
        public APT_ReservaAreaComumDTO[] BuscarReservasDisponiveisPorDataArea(String pToken, String pChaveUsuario, string pData, string pCodigoArea)
        {
            try
            {
                // A wrong token yields null rather than an empty array, so callers must handle
                // both.
                if (TokenAcionamento == pToken)
                {
                    // Must run before the queries below, which filter on CodigoCliente and stamp
                    // NumeroApartamento onto the placeholders.
                    CarregaClienteApartamento(pChaveUsuario);
                    var reservasDisponiveis = new List<APT_ReservaAreaComumDTO>();
                    using (var db = new DataAccess.DataAccess())
                    {
                        // Convert.ToDateTime parses with the current culture and throws on bad
                        // text. Only the date part is kept, giving a window from midnight to
                        // 23:59:59 inclusive.
                        DateTime data = Convert.ToDateTime(pData);
                        DateTime dtInicio = new DateTime(data.Year, data.Month, data.Day, 0, 0, 0);
                        DateTime dtFinal = new DateTime(data.Year, data.Month, data.Day, 23, 59, 59);
                        // Loads the client's reservations for that day across every area and every
                        // unit. A period booked by any unit therefore counts as taken.
                        var reservas = db.APT_ReservaAreaComum.Where(w => w.CodigoCliente == CodigoCliente && w.DataReserva >= dtInicio && w.DataReserva <= dtFinal).ToArray();

                        var area = db.APT_AreaComum.Where(w => w.Codigo == Convert.ToInt32(pCodigoArea) && w.CodigoCliente == CodigoCliente).FirstOrDefault();

                        // An unknown area, or one belonging to another client, yields an empty
                        // array rather than null.
                        if (area == null)
                        {
                            return reservasDisponiveis.ToArray();
                        }

                        // The slot layout is chosen by substring tests on FormaReserva in the
                        // order DIA, DOIS, TRES, QUATRO, and the first match wins. A value
                        // matching none of them leaves the list empty.
                        if (area.FormaReserva.Contains("DIA"))
                        {
                            // A whole-day area has a single slot, identified only by the literal
                            // Periodo "DIA INTEIRO".
                            var pX = reservas.Where(w => w.CodigoArea == area.Codigo && w.Periodo == "DIA INTEIRO").FirstOrDefault();

                            if (pX == null)
                            {
                                // The placeholder is never added to the database. Both hours are
                                // set to midnight and CodigoPeriodo is 1.
                                pX = new APT_ReservaAreaComumDTO();
                                pX.CodigoCliente = CodigoCliente;
                                pX.NumeroApartamento = NumeroApartamento;
                                pX.DataReserva = dtInicio;
                                pX.HoraInicial = dtInicio;
                                pX.HoraFinal = dtInicio;
                                pX.Observacao = "";
                                pX.Aprovado = true;
                                pX.CodigoArea = area.Codigo;
                                pX.DescricaoArea = area.Descricao;
                                pX.Periodo = "DIA INTEIRO";
                                pX.CodigoPeriodo = 1;
                                reservasDisponiveis.Add(pX);
                            }
                        }
                        else if (area.FormaReserva.Contains("DOIS"))
                        {
                            // The loop runs i = 1 and 2. The label is the number followed by "º
                            // PERIODO", and it must match the stored Periodo text exactly or the
                            // slot shows as free.
                            for (var i = 1; i < 3; i++)
                            {
                                var pX = reservas.Where(w => w.CodigoArea == area.Codigo && w.Periodo == i.ToString() + "º PERIODO").FirstOrDefault();

                                if (pX == null)
                                {
                                    pX = new APT_ReservaAreaComumDTO();
                                    pX.CodigoCliente = CodigoCliente;
                                    pX.NumeroApartamento = NumeroApartamento;
                                    pX.DataReserva = dtInicio;
                                    pX.HoraInicial = dtInicio;
                                    pX.HoraFinal = dtInicio;
                                    pX.Observacao = "";
                                    pX.Aprovado = true;
                                    pX.CodigoArea = area.Codigo;
                                    pX.DescricaoArea = area.Descricao;
                                    pX.Periodo = i.ToString() + "º PERIODO";
                                    pX.CodigoPeriodo = i;
                                    reservasDisponiveis.Add(pX);
                                }
                            }
                        }
                        else if (area.FormaReserva.Contains("TRES"))
                        {
                            // Example: if a "2º PERIODO" reservation exists for this area that
                            // day, the loop adds placeholders for periods 1 and 3, with
                            // CodigoPeriodo 1 and 3.
                            for (var i = 1; i < 4; i++)
                            {
                                var pX = reservas.Where(w => w.CodigoArea == area.Codigo && w.Periodo == i.ToString() + "º PERIODO").FirstOrDefault();

                                if (pX == null)
                                {
                                    pX = new APT_ReservaAreaComumDTO();
                                    pX.CodigoCliente = CodigoCliente;
                                    pX.NumeroApartamento = NumeroApartamento;
                                    pX.DataReserva = dtInicio;
                                    pX.HoraInicial = dtInicio;
                                    pX.HoraFinal = dtInicio;
                                    pX.Observacao = "";
                                    pX.Aprovado = true;
                                    pX.CodigoArea = area.Codigo;
                                    pX.DescricaoArea = area.Descricao;
                                    pX.Periodo = i.ToString() + "º PERIODO";
                                    pX.CodigoPeriodo = i;
                                    reservasDisponiveis.Add(pX);
                                }
                            }
                        }
                        else if (area.FormaReserva.Contains("QUATRO"))
                        {
                            // Same matching as above, with i running from 1 to 4.
                            for (var i = 1; i < 5; i++)
                            {
                                var pX = reservas.Where(w => w.CodigoArea == area.Codigo && w.Periodo == i.ToString() + "º PERIODO").FirstOrDefault();

                                if (pX == null)
                                {
                                    pX = new APT_ReservaAreaComumDTO();
                                    pX.CodigoCliente = CodigoCliente;
                                    pX.NumeroApartamento = NumeroApartamento;
                                    pX.DataReserva = dtInicio;
                                    pX.HoraInicial = dtInicio;
                                    pX.HoraFinal = dtInicio;
                                    pX.Observacao = "";
                                    pX.Aprovado = true;
                                    pX.CodigoArea = area.Codigo;
                                    pX.DescricaoArea = area.Descricao;
                                    pX.Periodo = i.ToString() + "º PERIODO";
                                    pX.CodigoPeriodo = i;
                                    reservasDisponiveis.Add(pX);
                                }
                            }
                        }
                    }
                    // The array is empty when every period of the area is already booked.
                    return reservasDisponiveis.ToArray();
                }
                return null;
            }
            catch (Exception ex)
            {
                // Parse failures of pData or pCodigoArea and any database error reach the caller
                // from here.
                throw ex;
            }
        }

        /// <summary>
        /// Saves the reservation in the body, updating when Codigo &gt; 0 and inserting otherwise.
        /// The reply is the JSON string "Sucesso" or "Erro", or null on a wrong token.
        /// </summary>
        [HttpPost, Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarReserva(String pToken, String pChaveUsuario, [FromBody] APT_ReservaAreaComumDTO pReserva)
        {
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenAcionamento == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        if (pReserva != null)
                        {
                            // Whatever client and unit the body carried are replaced by the loaded
                            // values before saving.
                            pReserva.CodigoCliente = CodigoCliente;
                            pReserva.NumeroApartamento = NumeroApartamento;

                            if (pReserva.Codigo > 0)
                            {
                                // An update is only allowed for an existing row of this client.
                                // Otherwise "Erro" is returned and nothing is written.
                                if (!db.APT_ReservaAreaComum.Any(w => w.Codigo == pReserva.Codigo && w.CodigoCliente == CodigoCliente))
                                {
                                    return JsonConvert.SerializeObject("Erro");
                                }
                                db.APT_ReservaAreaComum.Update(pReserva);
                            }
                            else
                            {
                                db.APT_ReservaAreaComum.Add(pReserva);
                            }

                            // The log label is chosen from Codigo as sent, before SaveChanges
                            // runs.
                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + (pReserva.Codigo > 0 ? "Atualizou" : "Salvou"), "Reserva", pReserva);

                            // From here the reservation is stored. A failure in the mail step
                            // below throws to the caller without undoing it.
                            db.SaveChanges();

                            var parametro = db.ADM_Parametro.FirstOrDefault();
                            // Looks for the client's record whose Funcao is exactly "SÍNDICO(A)".
                            // Mail goes out only if that record exists and has a non-empty Email;
                            // otherwise "Sucesso" is returned with no mail.
                            var sindico = db.PRT_InformacaoCliente.Where(w => w.CodigoCliente == CodigoCliente && w.Funcao == "SÍNDICO(A)").FirstOrDefault();
                            if (sindico != null && sindico.Email != null && sindico.Email.Length > 0)
                            {
                                // The sender is MailUser and the first recipients are
                                // EmailsAlerta, with the found Email added below. The date is
                                // formatted with ToShortDateString in the current culture.
                                var mail = new MailMessage(parametro.MailUser, parametro.EmailsAlerta, "Solicitação de reserva pelo app ou portal", "Prezado senhor sindico foi realizado uma nova reserva pela unidade " + pReserva.NumeroApartamento + " para data de " + pReserva.DataReserva.ToShortDateString() + " da area " + pReserva.DescricaoArea);
                                mail.To.Add(sindico.Email);

                                // Convert.ToInt32 on MailPort throws on non-numeric text.
                                // Credentials is assigned after UseDefaultCredentials, so the
                                // MailUser and MailPass pair is what the client ends up using.
                                using (var smtp = new SmtpClient(parametro.MailHost, Convert.ToInt32(parametro.MailPort)))
                                {
                                    smtp.UseDefaultCredentials = parametro.MailDefaultConfig;
                                    smtp.EnableSsl = parametro.MailSSL;
                                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                                    smtp.Credentials = new NetworkCredential(parametro.MailUser, parametro.MailPass);
                                    smtp.Send(mail);
                                }
                            }

                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject("Erro");
                        }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes one reservation by code and returns the client's reservations remaining on that
        /// same day. The lookup filters by client only, not by unit. Null comes back on a wrong
        /// token or an unknown code.
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/{pCodigoReserva}/")]
        public APT_ReservaAreaComumDTO[] ExcluirReserva(string pToken, String pChaveUsuario, String pCodigoReserva)
        {
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenAcionamento == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        // Convert.ToInt32 throws on a non-numeric pCodigoReserva, and the catch
                        // rethrows it.
                        var item = db.APT_ReservaAreaComum.Where(w => w.Codigo == Convert.ToInt32(pCodigoReserva) && w.CodigoCliente == CodigoCliente).FirstOrDefault();
                        if (item != null)
                        {
                            db.APT_ReservaAreaComum.Remove(item);
                            // The log uses the stored row's client and unit, not values sent by
                            // the caller.
                            db.GravarLog($"Cliente: {item.CodigoCliente} Unidade: {item.NumeroApartamento} - Excluiu", "Reserva area comum", item);
                            db.SaveChanges();

                            // The day window comes from the deleted reservation's date, midnight
                            // to 23:59:59, and the returned list covers every unit of the client.
                            DateTime data = Convert.ToDateTime(item.DataReserva);
                            DateTime dtInicio = new DateTime(data.Year, data.Month, data.Day, 0, 0, 0);
                            DateTime dtFinal = new DateTime(data.Year, data.Month, data.Day, 23, 59, 59);
                            return db.APT_ReservaAreaComum.Where(w => w.CodigoCliente == item.CodigoCliente && w.DataReserva >= dtInicio && w.DataReserva <= dtFinal).ToArray();
                        }
                        else
                        {
                            return null;
                        }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists this unit's reservations with DataReserva between the two bounds, both inclusive.
        /// A final bound given without a time parses as midnight, so reservations later that day
        /// fall outside.
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/{pDataInicial}/{pDataFinal}/")]
        public APT_ReservaAreaComumDTO[] BuscarReservasPorDataInicialFinal(String pToken, String pChaveUsuario, string pDataInicial, string pDataFinal)
        {
            DateTime dtDataInicial;
            DateTime dtDataFinal;
            try
            {
                if (TokenAcionamento == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    dtDataInicial = Convert.ToDateTime(pDataInicial);
                    dtDataFinal = Convert.ToDateTime(pDataFinal);

                    using (var db = new DataAccess.DataAccess())
                    {
                        return db.APT_ReservaAreaComum.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento && w.DataReserva >= dtDataInicial && w.DataReserva <= dtDataFinal).ToArray();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same query as the overload above, but pSindico controls whether the unit filter is
        /// applied.
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/{pDataInicial}/{pDataFinal}/{pSindico}/")]
        public APT_ReservaAreaComumDTO[] BuscarReservasPorDataInicialFinal(String pToken, String pChaveUsuario, string pDataInicial, string pDataFinal, string pSindico = "N")
        {
            DateTime dtDataInicial;
            DateTime dtDataFinal;
            try
            {
                if (TokenAcionamento == pToken)
                {
                    CarregaClienteApartamento(pChaveUsuario);
                    dtDataInicial = Convert.ToDateTime(pDataInicial);
                    dtDataFinal = Convert.ToDateTime(pDataFinal);

                    using (var db = new DataAccess.DataAccess())
                    {
                        // Only the exact text "N" keeps the unit filter. Any other value,
                        // including "n", returns the whole client's reservations in the range.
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
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Residentes

        /// <summary>
        /// Lists the unit's residents and fills image reference fields on each returned object.
        /// Nothing is saved, because SaveChanges is never called here.
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/")]
        public PRT_ResidenteDTO[] RetornaResidentes(string pToken, String pChaveUsuario)
        {
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenAcionamento == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        var retorno = db.PRT_Residente.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).ToList();

                        foreach (var item in retorno)
                        {
                            // Auxiliar receives a relative thumbnail path built from CodigoImagem
                            // only when that code is positive. Other residents keep their stored
                            // Auxiliar.
                            if (item.CodigoImagem > 0)
                            {
                                item.Auxiliar = string.Format(@"API/User/FileThumbImage/{0}/P?TA=YOUR_TA_TOKEN&TU=YOUR_TU_TOKEN", (item.CodigoImagem > 0 ? item.CodigoImagem : 0));
                            }

                            // Imagem is always replaced by a stub holding just the image code (0
                            // when none) and the client. No image content is loaded.
                            item.Imagem = new PRT_ImagemDTO()
                            {
                                Codigo = (item.CodigoImagem > 0 ? item.CodigoImagem : 0),
                                CodigoCliente = item.CodigoCliente,
                            };
                        }

                        return retorno.ToArray();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the resident in the body. When the body also carries Imagem, it saves that image,
        /// links it to the resident and sends a notice mail.
        /// </summary>
        [HttpPost, Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarResidente(String pToken, String pChaveUsuario, [FromBody] PRT_ResidenteDTO pResidente)
        {
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenAcionamento == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        if (pResidente != null)
                        {
                            // Imagem is captured before the resident is saved so it can be stored
                            // and linked on its own afterwards.
                            var imagemResidente = pResidente.Imagem;
                            pResidente.CodigoCliente = CodigoCliente;
                            pResidente.NumeroApartamento = NumeroApartamento;

                            if (pResidente.Codigo > 0)
                            {
                                // An update requires the row to match both this client and this
                                // unit. Otherwise "Erro" is returned before anything is written.
                                if (!db.PRT_Residente.Any(w => w.Codigo == pResidente.Codigo && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento))
                                {
                                    return JsonConvert.SerializeObject("Erro");
                                }
                                db.PRT_Residente.Update(pResidente);
                            }
                            else
                            {
                                db.PRT_Residente.Add(pResidente);
                            }

                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + (pResidente.Codigo > 0 ? "Atualizou" : "Salvou"), "Residente", pResidente);

                            // The resident is stored here. Any later "Erro" from the image step
                            // does not undo it.
                            db.SaveChanges();

                            // Without an Imagem, the method returns "Sucesso" with no image save
                            // and no notice mail.
                            if (imagemResidente != null)
                            {
                                try
                                {
                                    imagemResidente.CodigoCliente = CodigoCliente;
                                    // An image with Codigo > 0 must belong to this client.
                                    // Otherwise "Erro" is returned, leaving the resident saved but
                                    // not linked.
                                    if (imagemResidente.Codigo > 0)
                                    {
                                        if (!db.PRT_Imagem.Any(w => w.Codigo == imagemResidente.Codigo && w.CodigoCliente == CodigoCliente))
                                            return JsonConvert.SerializeObject("Erro");
                                        db.PRT_Imagem.Update(imagemResidente);
                                    }
                                    else
                                    {
                                        db.PRT_Imagem.Add(imagemResidente);
                                    }

                                    // The label is taken before SaveChanges, so it reflects
                                    // whether the caller sent an existing image code.
                                    var acao = imagemResidente.Codigo > 0 ? "Atualizou" : "Salvou";
                                    // The image is saved before logging and linking so its stored
                                    // Codigo is available to both.
                                    db.SaveChanges();
                                    db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + acao, "Foto", new { imagemResidente.Codigo });

                                    db.SaveChanges();


                                    // Reloads the resident by the Codigo it has after its save and
                                    // points CodigoImagem at the image. Without this step the
                                    // resident keeps its former image code.
                                    var resid = db.PRT_Residente.Where(w => w.Codigo == pResidente.Codigo).FirstOrDefault();
                                    if (resid != null)
                                    {
                                        resid.CodigoImagem = imagemResidente.Codigo;
                                        db.PRT_Residente.Update(resid);
                                        db.SaveChanges();
                                    }

                                    // Mail failures here land in the catch below.
                                    EmailNotificacaoAtualizacaoFoto(db, CodigoCliente, NumeroApartamento, pResidente.Nome, "RESIDENTE");
                                }
                                catch (Exception ex)
                                {
                                    // Any error in the image step, mail included, is written to
                                    // the console and turned into "Erro". Rows saved earlier in
                                    // the step remain stored.
                                    Console.WriteLine(ex.Message);
                                    return JsonConvert.SerializeObject("Erro");
                                }
                            }

                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject("Erro");
                        }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends an alert mail about a changed photo. It sends only when the client has at least
        /// one row in either of the two facial tables queried, and exceptions propagate to the
        /// caller.
        /// </summary>
        private void EmailNotificacaoAtualizacaoFoto(DataAccess.DataAccess db, int pCodigoCliente, string pNumeroApartamento, string pNome, string pTipo)
        {
            var fHik = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == pCodigoCliente).ToList();
            var fInte = db.PRO_Intelbras_Facial.Where(w => w.CodigoCliente == pCodigoCliente).ToList();

            if ((fHik != null && fHik.Count > 0) || (fInte != null && fInte.Count > 0))
            {
                // The body lists client code, unit, name and registration type, separated by
                // Environment.NewLine.
                var msg = " Codigo Cliente: " + pCodigoCliente + Environment.NewLine + Environment.NewLine + " Unidade: " + pNumeroApartamento + Environment.NewLine + " Nome: " + pNome + Environment.NewLine + " Tipo Cadastro: " + pTipo + Environment.NewLine + Environment.NewLine + Environment.NewLine + "Foi atualizado foto do usuario verificar sincronismo com facial.";

                // The first ADM_Parametro row supplies the sender (MailUser), the recipients
                // (EmailsAlerta) and the SMTP settings.
                var db2 = db.ADM_Parametro.FirstOrDefault();
                var mail = new MailMessage(db2.MailUser, db2.EmailsAlerta, "Alteração de dados faciais do usuário.", msg);
                using (var smtp = new SmtpClient(db2.MailHost, Convert.ToInt32(db2.MailPort)))
                {
                    smtp.UseDefaultCredentials = db2.MailDefaultConfig;
                    smtp.EnableSsl = db2.MailSSL;
                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtp.Credentials = new NetworkCredential(db2.MailUser, db2.MailPass);
                    smtp.Send(mail);
                }

            }
        }

        /// <summary>
        /// Deletes one resident matching code, client and unit, and returns the unit's remaining
        /// residents. Null comes back on a wrong token or when no row matches.
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/{pCodigoResidente}/")]
        public PRT_ResidenteDTO[] ExcluirResidente(string pToken, String pChaveUsuario, String pCodigoResidente)
        {
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenAcionamento == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        // Convert.ToInt32 throws on a non-numeric pCodigoResidente, and the catch
                        // rethrows it.
                        var item = db.PRT_Residente.Where(w => w.Codigo == Convert.ToInt32(pCodigoResidente) && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).FirstOrDefault();
                        if (item != null)
                        {
                            db.PRT_Residente.Remove(item);
                            db.GravarLog($"Cliente: {item.CodigoCliente} Unidade: {item.NumeroApartamento} - Excluiu", "Residente", item);
                            db.SaveChanges();

                            // The remaining list is built from the deleted row's client and unit.
                            return db.PRT_Residente.Where(w => w.CodigoCliente == item.CodigoCliente && w.NumeroApartamento == item.NumeroApartamento).ToArray();
                        }
                        else
                        {
                            return null;
                        }
                    }
                    return null;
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
