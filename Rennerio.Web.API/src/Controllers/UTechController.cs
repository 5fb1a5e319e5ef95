/*
 * Receives HTTP callbacks from a device whose User-Agent contains uTech and, for qrcode requests,
 * turns a matching QR code registration into a PRT_Evento row. Get and Post apply the same header
 * and query gate and the same dispatch on the request parameter, and both pass the key and qrcode
 * query values to RetornoUtech, which opens its own DataAccess context for each call. CTI takes a
 * JSON call-event body and maps it onto Rootobject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Classes;
using Newtonsoft.Json;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Hidden from the API explorer, so generated API descriptions do not list these routes.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("utech/")]
    [ApiController]

    public class UTechController : ControllerBase
    {
        [HttpGet]
        public void Get()
        {
            // The header indexer yields StringValues, and the implicit string conversion gives
            // null when the header is absent, which the next check handles. Contains is
            // case-sensitive, so a User-Agent carrying the name in other casing gets an empty
            // response with nothing done.
            string userAgent = Request.Headers["User-Agent"];
            if (userAgent != null && userAgent.Contains("uTech") && Request.Query != null && Request.Query.Count > 0)
            {
                // An absent key parameter converts to an empty string, so key is never null and
                // the qrcode branch can use length zero to skip the database.
                var key = Request.Query["key"].ToString().Length > 0 ? Request.Query["key"].ToString() : "";
                var request = (string)Request.Query["request"];
                // Only qrcode does any work; every other listed value and the default case just
                // break. A missing request parameter casts to null and lands in default.
                switch (request)
                {
                    case "adduser": break;
                    case "alarm": break;
                    case "call": break;
                    case "card": break;
                    case "deluser": break;
                    case "door": break;
                    case "erasestatus": break;
                    case "fingerprint": break;
                    case "fingerprintstatus": break;
                    case "panic": break;
                    case "probestatus": break;
                    case "qrcode":

                        if (key.Length > 0)
                            RetornoUtech(key, Request.Query["qrcode"]);
                        break;

                    case "rfcode": break;
                    case "system": break;
                    case "tamper": break;
                    case "user": break;
                    default: break;

                }
            }

        }

        /// <summary>
        /// Same gate and dispatch as Get, applied to POST; only query parameters are read, never
        /// the body.
        /// </summary>
        [HttpPost]
        public void Post()
        {
            string userAgent = Request.Headers["User-Agent"];
            if (userAgent != null && userAgent.Contains("uTech") && Request.Query != null && Request.Query.Count > 0)
            {
                var key = Request.Query["key"].ToString().Length > 0 ? Request.Query["key"].ToString() : "";
                var request = (string)Request.Query["request"];
                switch (request)
                {
                    case "adduser": break;
                    case "alarm": break;
                    case "call": break;
                    case "card": break;
                    case "deluser": break;
                    case "door": break;
                    case "erasestatus": break;
                    case "fingerprint": break;
                    case "fingerprintstatus": break;
                    case "panic": break;
                    case "probestatus": break;
                    case "qrcode":

                        if (key.Length > 0)
                            RetornoUtech(key, Request.Query["qrcode"]);
                        break;
                    case "rfcode": break;
                    case "system": break;
                    case "tamper": break;
                    case "user": break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Returns true whenever the lookup completes without an exception, even when no
        /// registration matches and no event is written; false comes only from the catch.
        /// </summary>
        public static bool RetornoUtech(string pKey, string pQrCode)
        {
            var retorno = false;
            DataAccess.DataAccess data = null;
            try
            {
                using (data = new DataAccess.DataAccess())
                {
                    // pKey goes through Convert.ToInt32, so a non-numeric key makes the query
                    // throw and the method log and return false. When several rows share the QR
                    // code and code, only the first one in the list becomes an event.
                    List<PRT_UTechUserDTO> Lista = data.PRT_UtechUsuario.Where(w => w.QrCode == pQrCode && w.Codigo == Convert.ToInt32(pKey)).ToList();
                    if (Lista != null && Lista.Count > 0)
                    {
                        var dto = Lista.FirstOrDefault();
                        if (dto != null)
                        {
                            var evento = new PRT_EventoDTO();
                            evento.CodigoCliente = dto.CodigoCliente;
                            evento.ContactID = "V110";
                            evento.DataHoraChegada = DateTime.Now;
                            evento.DataHoraAtendimento = DateTime.Now;
                            evento.DataHoraGerouEvento = DateTime.Now;
                            // The event is written already open (status A), with arrival,
                            // attendance and creation all set to the current local time and the
                            // closing time set to a fixed value in 1900.
                            evento.DataHoraFechamento = new DateTime(1900, 1, 1);
                            evento.CodigoPlaca = 0;
                            evento.CodigoSetor = 0;
                            evento.StatusEvento = "A";
                            evento.NomeUsuario = "";
                            // Visitor data is stored in the event's device columns:
                            // TipoDispositivo gets document type and number joined by a space,
                            // SerialDispositivo the registration date, BateriaDispositivo the time
                            // window; start 08:00 and end 18:00 become "08:00 - 18:00" under a
                            // 24-hour culture. All three follow the server's current culture.
                            evento.ResponsavelDispositivo = dto.Nome;
                            evento.NumeroApartamento = dto.NumeroApartamento;
                            evento.TipoDispositivo = dto.TipoDocumento + " " + dto.Documento;
                            evento.SerialDispositivo = dto.Data.ToShortDateString();
                            evento.BateriaDispositivo = dto.HoraInicial.ToShortTimeString() + " - " + dto.HoraFinal.ToShortTimeString();
                            evento.InfoLOG = dto.Observacao;
                            // The insert and its save share the context opened above; a failed
                            // insert goes to the catch, so the caller sees false.
                            data.PRT_Evento.Add(evento);
                            data.SaveChanges();
                        }
                    }
                    retorno = true;
                }
            }
            catch (Exception exec)
            {
                Console.Error.WriteLine("RetornoUtech: " + exec.ToString());
            }

            return retorno;
        }

        [HttpPost("CTI")]
        public ActionResult CTI([FromBody] object value)
        {
            // The body arrives as object and is passed through ToString into Newtonsoft; a
            // malformed body throws out of the action rather than returning 400. After
            // deserialization the reply is 200 whatever the fields hold.
            var result = JsonConvert.DeserializeObject<Rootobject>(value.ToString());
            return Ok();
        }

        public class Rootobject
        {
            public string callid { get; set; }
            public string event_type { get; set; }
            public string exten { get; set; }
            public string number { get; set; }
            public int call_type { get; set; }
            public string url_audio { get; set; }
            public string proto { get; set; }
        }

        /// <summary>
        /// Same seven properties as Rootobject, declared in another order.
        /// </summary>
        public class Rootobject2
        {
            public string event_type { get; set; }
            public string exten { get; set; }
            public string number { get; set; }
            public int call_type { get; set; }
            public string callid { get; set; }
            public string url_audio { get; set; }
            public string proto { get; set; }
        }
    }
}
