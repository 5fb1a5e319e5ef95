/*
 * Receives callbacks from a client whose User-Agent contains "uTech", by GET or POST on utech/,
 * and branches on the "request" query parameter. For request=qrcode with a nonempty key,
 * RetornoUtech looks up a user row matching both the QR code text and the numeric key, then stores
 * one event built from that user's data. Get and Post return void, so the caller receives an empty
 * 200 response whether or not an event was written. CTI, on utech/CTI, parses a JSON call-event
 * body into Rootobject and answers 200.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using Rennerio.API.DataAccess;
using Rennerio.API.Classes;

using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Rennerio.Classes;
using Microsoft.Extensions.Primitives;
using Microsoft.AspNetCore.Mvc.Rendering;
using RestSharp;

using System.Drawing.Imaging;
using System.IO.Compression;

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// IgnoreApi keeps these actions out of generated API descriptions such as Swagger; every route
    /// here is relative to utech/.
    /// </summary>
    [Route("utech/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class UTechController : ControllerBase
    {
        /// <summary>
        /// Handles GET callbacks. A request without "uTech" in User-Agent, or with no query string
        /// at all, passes both tests without doing any work and still gets an empty 200.
        /// </summary>
        [HttpGet]
        public void Get()
        {
            // A missing header is an empty StringValues, and casting that to string gives null,
            // hence the null test before Contains. The match is case-sensitive.
            string AgentHeader = (string)Request.Headers["User-Agent"];
            if (AgentHeader != null && AgentHeader.Contains("uTech"))
            {
                if (Request.Query != null && Request.Query.Count > 0)
                {
                    // key becomes an empty string when the parameter is absent, which keeps the
                    // qrcode branch below from calling RetornoUtech.
                    string key = (Request.Query["key"].ToString().Length > 0 ? Request.Query["key"].ToString() : "");
                    // The switch uses the string form of the parameter. A missing parameter
                    // converts to null, and a repeated one is joined with commas, so neither
                    // matches any case label.
                    switch (Request.Query["request"])
                    {
                        case "adduser":

                            break;

                        case "user":

                            break;

                        case "deluser":
                            break;

                        case "door":
                            break;

                        case "card":
                            break;

                        case "rfcode":
                            break;

                        case "fingerprint":

                            break;

                        case "call":
                            break;

                        case "probestatus":
                            break;

                        case "tamper":
                            break;

                        case "erasestatus":
                            break;

                        // The QR code text and the key go to RetornoUtech. Its bool result is
                        // discarded, so the HTTP response does not show whether an event was
                        // stored.
                        case "qrcode":
                            if (key.Length > 0)
                                RetornoUtech(key,(string)Request.Query["qrcode"]);
                            break;


                        case "panic":
                            break;



                        case "alarm":
                            break;

                        case "fingerprintstatus":

                            break;


                        case "system":




                            break;
                    }
                }
            }

        }
        /// <summary>
        /// POST counterpart of Get, with the same header test and the same dispatch. It reads its
        /// values from the query string, not from the request body.
        /// </summary>
        [HttpPost]
        public void Post()
        {
            string AgentHeader = (string)Request.Headers["User-Agent"];
            if (AgentHeader != null && AgentHeader.Contains("uTech"))
            {
                if (Request.Query != null && Request.Query.Count > 0)
                {
                    string key = (Request.Query["key"].ToString().Length > 0 ? Request.Query["key"].ToString() : "");
                    switch (Request.Query["request"])
                    {
                        case "adduser":

                            break;

                        case "user":

                            break;

                        case "deluser":
                            break;

                        case "door":
                            break;

                        case "card":
                            break;

                        case "rfcode":
                            break;

                        case "fingerprint":

                            break;

                        case "call":
                            break;

                        case "probestatus":
                            break;

                        case "tamper":
                            break;

                        case "erasestatus":
                            break;

                        // Same qrcode handling as in Get: a nonempty key is needed before
                        // RetornoUtech runs.
                        case "qrcode":
                            if (key.Length > 0)
                                RetornoUtech(key, (string)Request.Query["qrcode"]);
                            break;


                        case "panic":
                            break;



                        case "alarm":
                            break;

                        case "fingerprintstatus":

                            break;


                        case "system":




                            break;
                    }
                }
            }

        }


        /// <summary>
        /// Returns true once the lookup has run, whether or not a user matched, and false when
        /// anything throws. A key that Convert.ToInt32 cannot parse, for example "abc", throws and
        /// so gives false. A match adds exactly one event and saves it.
        /// </summary>
        public static bool RetornoUtech(string pKey, string pQrCode )
        {
            bool sRetorno = false;
            try
            {
                using (var ctx = new DataAccess.DataAccess())
                {
                    // The QR code and the numeric key must both match. If several rows match, only
                    // the first one in list order is used below.
                    List<PRT_UTechUserDTO> ListaUTechUser = ctx.PRT_UtechUsuario.Where(w => w.QrCode == pQrCode && w.Codigo == Convert.ToInt32(pKey)).ToList();
                    if (ListaUTechUser != null && ListaUTechUser.Count > 0)
                    {
                        PRT_UTechUserDTO UTechUser = ListaUTechUser.FirstOrDefault();
                        if (UTechUser != null)
                        {
                            // Copies the user's identity into device-named columns.
                            // TipoDispositivo becomes the document type, a space and the document.
                            // SerialDispositivo gets the user's Data as a short date.
                            // BateriaDispositivo gets the access window: 08:00 and 18:00 give
                            // "08:00 - 18:00" under a culture whose short time is HH:mm. Both
                            // short formats follow the server's current culture. The three
                            // timestamps take DateTime.Now, and DataHoraFechamento gets a fixed
                            // 1900-01-01.
                            PRT_EventoDTO pEventos = new PRT_EventoDTO()
                            {
                                CodigoCliente = UTechUser.CodigoCliente,
                                ContactID = "V110",
                                DataHoraChegada = DateTime.Now,
                                DataHoraAtendimento = DateTime.Now,
                                DataHoraGerouEvento = DateTime.Now,
                                DataHoraFechamento = new DateTime(1900, 1, 1),
                                CodigoPlaca = 0,
                                CodigoSetor = 0,
                                StatusEvento = "A",
                                NomeUsuario = "",
                                ResponsavelDispositivo = UTechUser.Nome,
                                NumeroApartamento = UTechUser.NumeroApartamento,
                                TipoDispositivo = UTechUser.TipoDocumento + " " + UTechUser.Documento,
                                SerialDispositivo = UTechUser.Data.ToShortDateString(),
                                BateriaDispositivo = UTechUser.HoraInicial.ToShortTimeString() + " - " + UTechUser.HoraFinal.ToShortTimeString(),
                                InfoLOG = UTechUser.Observacao
                            };
                            ctx.PRT_Evento.Add(pEventos);
                            ctx.SaveChanges();

                        }
                    }

                    // Set after the lookup, so true also covers the case where no user matched and
                    // nothing was saved.
                    sRetorno = true;
                }
            }
            catch ( Exception exec )
            {
                // Failures go to standard error and are swallowed; the caller only sees false.
                Console.Error.WriteLine("RetornoUtech: " + exec.ToString());
            }
            
            return sRetorno;
        }
        /// <summary>
        /// Turns the bound body back into text with ToString and deserializes it with Newtonsoft
        /// into Rootobject. If the text is not valid JSON, DeserializeObject throws out of the
        /// action.
        /// </summary>
        [HttpPost]
        [Route("CTI")]
        public ActionResult CTI(
            [FromBody] object value
        )
        {

            Rootobject Resposta = JsonConvert.DeserializeObject<Rootobject>(value.ToString());



            return Ok();
        }
        /// <summary>
        /// Shape of the call-event JSON. Newtonsoft binds properties by name, falling back to a
        /// case-insensitive match, and leaves missing members null, or zero for call_type.
        /// </summary>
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
        /// Has the same members as Rootobject in a different order. Binding goes by name, so the
        /// order has no effect on deserialization.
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
