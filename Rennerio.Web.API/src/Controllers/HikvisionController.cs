/*
 * Receives device event posts that carry JSON in the form field event_log. The JSON is
 * deserialized into AccessLog, and the sending terminal is found by its caller IPv4 address. The
 * terminal's last-received time is stamped, and a matching access event becomes either a visitor
 * event row or a passage row. Both helpers only add entities to the context that Post opens. Post
 * calls SaveChanges once at the end, so the timestamp and any new row are stored together. Any
 * exception inside Post ends the request with status 500.
 */
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Absolute route with no controller prefix, and IgnoreApi hides this controller from API
    /// explorer output.
    /// </summary>
    [Microsoft.AspNetCore.Mvc.Route("/Hikvision/")]
    [Microsoft.AspNetCore.Mvc.ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class HikvisionController : Microsoft.AspNetCore.Mvc.Controller
    {
        /// <summary>
        /// A missing form field returns 200 without opening the database.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost]        
        public Microsoft.AspNetCore.Mvc.IActionResult Post([FromForm]string event_log)
        {
            try
            {
                if (event_log != null)
                {
                    // A body of literal null gives a null log, which is skipped below, while
                    // malformed JSON throws and becomes 500.
                    AccessLog log = JsonConvert.DeserializeObject<AccessLog>(event_log);

                    // One context serves the whole request, and it is passed into both helpers.
                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        // Other event types fall through to SaveChanges with nothing pending and
                        // still get 200.
                        if (log != null && log.eventType == "AccessControllerEvent")
                        {
                            // The remote address is converted to dotted IPv4 text, so IPv4-mapped
                            // IPv6 connections still match Host. An unknown sender is ignored and
                            // still gets 200.
                            PRO_Hikvision_FacialDTO f = c.PRO_Hikvision_Facial.Where(w => w.Host == Request.HttpContext.Connection.RemoteIpAddress.MapToIPv4().ToString()).FirstOrDefault();
                            if (f != null)
                            {
                                // dateTime is already a DateTime, so this returns it unchanged.
                                // Passagem later stores it as the device-generated time.
                                DateTime n = Convert.ToDateTime(log.dateTime);

                                // The stamp is set for every accepted event from a known terminal,
                                // including events filtered out by the checks below.
                                f.UltimoRecebimento = DateTime.Now;
                                c.Update(f);

                                // Only major type 5 with sub type 75 or 1 creates a row. Every
                                // other combination only refreshes the stamp.
                                if (log.AccessControllerEvent.majorEventType == 5)
                                {
                                    if (log.AccessControllerEvent.subEventType == 75 || log.AccessControllerEvent.subEventType == 1)
                                    {
                                        // In the visitor branch, cardNo is passed as the QR code
                                        // and the employee number as the key.
                                        if (log.AccessControllerEvent.userType == "visitor")
                                        {
                                            RetornoVisitante(c, log.AccessControllerEvent.employeeNoString, log.AccessControllerEvent.cardNo); //QrCode
                                        }
                                        else
                                        {
                                            Passagem(c, log.AccessControllerEvent.employeeNoString, n, f);
                                        }
                                    }
                                }
                            }
                        }

                        // A failure here also ends in 500, and nothing from this request is kept.
                        c.SaveChanges();
                    }
                }
            }
            catch (Exception ex) { return StatusCode(500); }

            return Ok();
        }

        /// <summary>
        /// Matches a row on both the QR code and the numeric code left after removing every "V"
        /// from the key, for example "V123" gives 123. Returns true whenever the query completes,
        /// even when no user matched, and Post ignores the result.
        /// </summary>
        private bool RetornoVisitante(DataAccess.DataAccess pDB, string pKey, string pQrCode)
        {
            bool resultado = false;

            try
            {
                List<PRT_UTechUserDTO> lUser = pDB.PRT_UtechUsuario.Where(w => w.QrCode == pQrCode && w.Codigo == Convert.ToInt32(pKey.Replace("V", ""))).ToList();

                if (lUser != null && lUser.Count > 0)
                {
                    PRT_UTechUserDTO user = lUser.FirstOrDefault();

                    if (user != null)
                    {
                        // Builds an open event ("A") whose three arrival, attendance and generated
                        // times are all the server's current time. The closing time is a fixed
                        // placeholder timestamp.
                        PRT_EventoDTO evento = new PRT_EventoDTO();
                        evento.CodigoCliente = user.CodigoCliente;
                        evento.ContactID = "V110";
                        evento.DataHoraChegada = DateTime.Now;
                        evento.DataHoraAtendimento = DateTime.Now;
                        evento.DataHoraGerouEvento = DateTime.Now;
                        evento.DataHoraFechamento = new DateTime(1900, 1, 1);
                        evento.CodigoPlaca = 0;
                        evento.CodigoSetor = 0;
                        evento.StatusEvento = "A";
                        evento.NomeUsuario = "";
                        evento.ResponsavelDispositivo = user.Nome;
                        evento.NumeroApartamento = user.NumeroApartamento;
                        // Device-named fields carry visit details as text. Document type and
                        // number are joined by a space, for example "RG 123".
                        evento.TipoDispositivo = user.TipoDocumento + " " + user.Documento;
                        evento.SerialDispositivo = user.Data.ToShortDateString();
                        // Gives a time window such as "08:00 - 18:00"; the exact format follows
                        // the server culture.
                        evento.BateriaDispositivo = user.HoraInicial.ToShortTimeString() + " - " + user.HoraFinal.ToShortTimeString();
                        evento.InfoLOG = user.Observacao;

                        // The event is only added here, and Post's SaveChanges stores it.
                        pDB.PRT_Evento.Add(evento);
                    }
                }

                resultado = true;
            }
            catch { throw; }

            return resultado;
        }

        /// <summary>
        /// The user ID must parse as an int. The person is looked up by that code and by the
        /// terminal's client code, so the same code under another client is not matched. Returns
        /// true only when a passage was added.
        /// </summary>
        private bool Passagem(DataAccess.DataAccess pDB, string pUserID, DateTime pDataHora, PRO_Hikvision_FacialDTO pFacial)
        {
            try
            {
                int i = 0;

                if (int.TryParse(pUserID, out i))
                {
                    PRT_PessoaDTO pessoa = pDB.PRT_Pessoa.Where(w => w.CodigoPessoa == Convert.ToInt32(pUserID) && w.CodigoCliente == pFacial.CodigoCliente).FirstOrDefault();

                    if (pessoa != null)
                    {
                        PRO_PassagemDTO p = new PRO_PassagemDTO();
                        p.Evento = "PASSAGEM";
                        p.Modo = "";
                        p.CodigoCliente = pessoa.CodigoCliente;
                        p.NumeroApartamento = pessoa.Unidade;
                        p.Bloco = pessoa.Bloco;
                        p.CodigoBloco = pessoa.CodigoBloco;
                        p.CodigoUnidade = pessoa.CodigoUnidade;
                        p.TipoEquipamento = "HIKVISION - TERM. FACIAL";
                        p.CodigoEquipamento = pFacial.Codigo;
                        p.DescricaoEquipamento = pFacial.Descricao;
                        p.Leitora = pFacial.Descricao;
                        p.Saida = pFacial.Descricao;
                        p.Tipo = "FACIAL";
                        p.Serial = pUserID;
                        p.InformacaoEvento = pessoa.Nome;
                        p.CodigoPessoa = pessoa.CodigoPessoa;
                        p.NomePessoa = pessoa.Nome;
                        p.CodigoImagem = pessoa.CodigoImagem;
                        p.Observacao = pessoa.Observacao;
                        // DataHora is the server receipt time, and DataHoraGerou is the time
                        // reported by the device.
                        p.DataHora = DateTime.Now;
                        p.DataHoraGerou = pDataHora;

                        pDB.PRO_Passagem.Add(p);
                        return true;
                    }
                }
            }
            catch (Exception ex) { throw; }

            return false;
        }
    }

    /// <summary>
    /// Shape of the posted JSON. Post reads only eventType, dateTime and AccessControllerEvent.
    /// </summary>
    public class AccessLog
    {
        public string ipAddress { get; set; }
        public int portNo { get; set; }
        public int channelID { get; set; }
        public DateTime dateTime { get; set; }
        public int activePostCount { get; set; }
        public string eventType { get; set; }
        public string eventState { get; set; }
        public string eventDescription { get; set; }
        public AccessControllerEvent AccessControllerEvent { get; set; }
    }

    /// <summary>
    /// Post and its helpers read only majorEventType, subEventType, userType, employeeNoString and
    /// cardNo.
    /// </summary>
    public class AccessControllerEvent
    {
        public string deviceName { get; set; }
        public int majorEventType { get; set; }
        public int subEventType { get; set; }
        public string name { get; set; }
        public int reportChannel { get; set; }
        public int cardReaderKind { get; set; }
        public int cardReaderNo { get; set; }
        public string cardNo { get; set; }
        public int verifyNo { get; set; }
        public string employeeNoString { get; set; }
        public int serialNo { get; set; }
        public string userType { get; set; }
        public string currentVerifyMode { get; set; }
        public bool currentEvent { get; set; }
        public int frontSerialNo { get; set; }
        public string attendanceStatus { get; set; }
        public int statusValue { get; set; }
        public string mask { get; set; }
        public int picturesNumber { get; set; }
    }
}
