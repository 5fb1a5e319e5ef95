/*
 * Receives HTTP callbacks from Intelbras door phones, facial readers, a fire-alarm gateway and
 * licence-plate cameras, and records them through the DataAccess EF context as passage rows, alarm
 * events or device state. The facial endpoint streams a multipart body and decodes the JSON text
 * parts into RetornoEventoIntelbras. It matches each event's user to a PRT_Pessoa of the device's
 * client, then writes a PRO_Passagem, a PRT_Evento or fingerprint data on the device row. Facial
 * devices are looked up by the caller's IPv4 address and kept in a static dictionary shared by all
 * requests, so the UltimoAcesso written on a cached instance is what later requests compare
 * against. The LPR endpoint matches the camera by serial and the vehicle by plate, and both it and
 * Passagem call ContagemAcionamentoPortaoNegocios after saving; the classes after the controller
 * are the JSON shapes the endpoints bind to.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Rennerio.API.Negocios;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Http.Features.Authentication;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Net.Http.Headers;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json.Linq;
using System.Text;
using Rennerio.Classes;
using Rennerio.API.DataAccess;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// Every action carries its own absolute route, and ApiController makes a body that fails
    /// [FromBody] binding return 400 before the action runs.
    /// </summary>
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class IntelbrasController : Controller
    {
        /// <summary>
        /// Binds the door-phone body to EventLogIntelbrasPorteiro and answers 200 with no body;
        /// nothing from the event is stored here.
        /// </summary>
        [HttpPost]
        [Route("/Intelbras/Door")]
        public IActionResult DoorLog([FromBody] EventLogIntelbrasPorteiro pEvent)
        {
            return Ok();
        }

        /// <summary>
        /// Answers 200 to any post without reading the body.
        /// </summary>
        [HttpPost]
        [Route("/Intelbras/Evento")]
        public IActionResult EventoLog()
        {
            return Ok();
        }

        /// <summary>
        /// ASP.NET creates a controller per request, so each request gets its own instance; it is
        /// called only after a passage has been saved, and its return value is not used.
        /// </summary>
        public ContagemAcionamentoPortaoNegocios _negocios { get; set; } = new ContagemAcionamentoPortaoNegocios();
        /// <summary>
        /// Static, so it is shared by every request for the life of the process; the key is the
        /// device's IPv4 text and the value is the row loaded the first time that host was seen.
        /// The cached instance outlives the context that loaded it, so later requests re-attach it
        /// through Update, and values written to it (UltimoAcesso, Template) stay visible through
        /// the cache.
        /// </summary>
        public static Dictionary<string, PRO_Intelbras_FacialDTO> faciais = new Dictionary<string, PRO_Intelbras_FacialDTO>();

        /// <summary>
        /// Writes one door-phone passage for the given client and unit, using the tag or password
        /// text as both event info and serial. It returns true after saving; any exception, from
        /// the save or from the business call, is swallowed and gives false.
        /// </summary>
        private bool Passagem(String pTipo, String pTag, int pCodigoCliente, String pUnidade)
        {
            try
            {
                using (var _DAO = new DataAccess.DataAccess())
                {
                    var passagem = new PRO_PassagemDTO();
                    passagem.CodigoCliente = pCodigoCliente;

                    passagem.NumeroApartamento = pUnidade;
                    passagem.TipoEquipamento = "INTELBRAS - Porteiro IP";
                    // Code 0 and an empty description: a door-phone passage is not tied to a
                    // registered device row.
                    passagem.CodigoEquipamento = 0;
                    passagem.DescricaoEquipamento = "";
                    passagem.DataHora = DateTime.Now;
                    passagem.InformacaoEvento = pTag;
                    passagem.Serial = pTag;
                    passagem.Evento = "PASSAGEM";
                    passagem.Saida = "";
                    // Only the exact text "Password" becomes SENHA; any other value, null
                    // included, is recorded as TAG.
                    passagem.Tipo = pTipo == "Password" ? "SENHA" : "TAG";
                    passagem.Modo = "Porteiro IP";
                    _DAO.PRO_Passagem.Add(passagem);
                    _DAO.SaveChanges();
                    // Called after SaveChanges, so the new row is already in the database when the
                    // business call runs.
                    _negocios.RetornaPorClienteEquipamento(passagem.CodigoCliente, passagem.CodigoEquipamento, passagem.TipoEquipamento);
                    return true ;
                }
            }
            catch (Exception E) { }
            return false;
        }

        [HttpPost]
        [Route("/Intelbras/Facial")]
        public async Task<IActionResult> OnPostAsync()
        {
            try
            {                
                var request = this.Request as HttpRequest;

                // MediaTypeHeaderValue.Parse throws on a missing or malformed Content-Type, which
                // lands in the outer catch.
                var boundary = HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(request.ContentType).Boundary).Value;
                var formOptions = new FormOptions();
                // FormOptions' default boundary limit is 70 characters; an empty or longer
                // boundary answers 204 without reading the body.
                if (string.IsNullOrWhiteSpace(boundary) || boundary.Length > formOptions.MultipartBoundaryLengthLimit)
                {
                    return NoContent();
                }

                // The reader walks the request stream forward one section at a time, so each
                // section's body can only be read before asking for the next one.
                var reader = new MultipartReader(boundary, request.Body);
                MultipartSection section;
                try
                {
                    while ((section = await reader.ReadNextSectionAsync()) != null)
                    {
                        // A section is treated as JSON when it has no Content-Disposition or when
                        // that header's text contains "info" anywhere; every other section is
                        // skipped undecoded.
                        if (section.ContentDisposition == null || section.ContentDisposition.Contains("info"))
                        {
                            String sd;
                            // ASCII with BOM detection and the default buffer (-1); leaveOpen is
                            // true so disposing the StreamReader does not close the section stream
                            // the multipart reader still owns.
                            using (StreamReader streamReader = new StreamReader(section.Body, Encoding.ASCII, true, -1, true))
                            {
                                sd = await streamReader.ReadToEndAsync();
                            }
                            // ASCII decoding turns every byte above 127 into '?', so a run of
                            // three question marks marks non-ASCII or binary content, and such a
                            // section is not deserialized.
                            if (!sd.Contains("???"))
                            {
                                // Invalid JSON throws and ends the loop through the inner catch;
                                // text that deserializes to null leaves g null and the section is
                                // ignored.
                                var g = JsonConvert.DeserializeObject<RetornoEventoIntelbras>(sd);

                                if (g != null && g.Events != null && g.Events.Length != 0)
                                {
                                    using (var _DAO = new DataAccess.DataAccess())
                                    {

                                        // The device is identified by the remote address mapped to
                                        // IPv4, so an IPv4-mapped IPv6 connection yields plain
                                        // dotted text that must equal PRO_Intelbras_Facial.Host.
                                        var host = Request.HttpContext.Connection.RemoteIpAddress.MapToIPv4().ToString();
                                        PRO_Intelbras_FacialDTO facial = null;
                                        faciais.TryGetValue(host, out facial);

                                        // On a cache miss the row is loaded; SingleOrDefault
                                        // throws if two rows share the host. The result, even
                                        // null, is offered to the cache, and TryAdd leaves an
                                        // existing entry unchanged.
                                        if (facial == null)
                                        {
                                            facial = _DAO.PRO_Intelbras_Facial.Where(s => s.Host == host).SingleOrDefault();
                                            faciais.TryAdd(host, facial);
                                        }

                                        // One timestamp covers the whole batch, parsed with the
                                        // current culture's formats; it is both the replay guard
                                        // and the new UltimoAcesso.
                                        var dataHoraUltimoEvento = Convert.ToDateTime(g.Time);
                                        // A batch is processed only if it is strictly newer than
                                        // the device's stored last access. For example, with
                                        // UltimoAcesso at 10:00:00 and Time at 10:00:05 the batch
                                        // runs, and UltimoAcesso becomes 10:00:05 once an entry is
                                        // saved; resending the same batch is then skipped. An
                                        // unknown host ignores the whole batch.
                                        if (facial != null && facial.UltimoAcesso < dataHoraUltimoEvento)
                                        {
                                            foreach (var item in g.Events)
                                            {
                                                // Events with a user ID go to entry and duress
                                                // handling; only events without one can reach the
                                                // Fingerprint branch.
                                                if (item.Data != null && item.Data.UserID != null && item.Data.UserID != "")
                                                {
                                                    // Only Type "Entry" creates a passage; any other
                                                    // type still reaches the duress check below.
                                                    if (item.Data != null && item.Data.Type == "Entry")
                                                    {
                                                        // UserID must parse as an int, otherwise the
                                                        // FormatException stops all remaining sections,
                                                        // while rows already saved stay. The person must
                                                        // belong to the same client as the device.
                                                        var UserID = Convert.ToInt32(item.Data.UserID);
                                                        var pessoa = _DAO.PRT_Pessoa.Where(s => s.CodigoPessoa == UserID && s.CodigoCliente == facial.CodigoCliente).FirstOrDefault();
                                                        if (pessoa != null)
                                                        {
                                                            var passagem = new PRO_PassagemDTO();
                                                            passagem.Evento = "PASSAGEM";
                                                            passagem.Modo = "";
                                                            passagem.CodigoCliente = facial.CodigoCliente;
                                                            passagem.NumeroApartamento = pessoa.Unidade;
                                                            passagem.Bloco = "";
                                                            passagem.CodigoBloco = 0;
                                                            passagem.CodigoUnidade = 0;
                                                            // Method code to passage type: 1 TAG, 15 FACE, 6
                                                            // BIOMETRIA, 0 SENHA; any other code gets the
                                                            // combined label.
                                                            switch (item.Data.Method)
                                                            {
                                                                case 1:
                                                                    passagem.Tipo = "TAG";
                                                                    break;
                                                                case 15:
                                                                    passagem.Tipo = "FACE";
                                                                    break;
                                                                case 6:
                                                                    passagem.Tipo = "BIOMETRIA";
                                                                    break;
                                                                case 0:
                                                                    passagem.Tipo = "SENHA";
                                                                    break;
                                                                default:
                                                                    passagem.Tipo = "FACE/SENHA/BIO";
                                                                    break;
                                                            }

                                                            passagem.TipoEquipamento = "INTELBRAS - FACIAL";
                                                            passagem.CodigoEquipamento = facial.Codigo;
                                                            passagem.DescricaoEquipamento = facial.Descricao;
                                                            passagem.Leitora = facial.Descricao;
                                                            passagem.Saida = facial.Descricao;
                                                            passagem.CodigoPessoa = pessoa.CodigoPessoa;
                                                            passagem.NomePessoa = pessoa.Nome;
                                                            passagem.CodigoImagem = pessoa.CodigoImagem;
                                                            passagem.Observacao = pessoa.Observacao;
                                                            passagem.InformacaoEvento = pessoa.Nome;
                                                            passagem.DataHora = DateTime.Now;
                                                            passagem.DataHoraGerou = DateTime.Now;

                                                            // The device's last access moves forward in the same
                                                            // SaveChanges as the passage. Each entry is saved on
                                                            // its own, so a failure later in the batch keeps the
                                                            // passages already written.
                                                            facial.UltimoAcesso = dataHoraUltimoEvento;
                                                            _DAO.PRO_Intelbras_Facial.Update(facial);
                                                            _DAO.PRO_Passagem.Add(passagem);
                                                            _DAO.SaveChanges();
                                                        }
                                                    }

                                                    // Checked apart from the Entry branch, so an event
                                                    // that is both an entry and Duress writes a passage
                                                    // and an alarm.
                                                    if (item.Code == "Duress")
                                                    {
                                                        var eventoAlarme = new PRT_EventoDTO();

                                                        // The alarm is created with status "A", and its
                                                        // attendance and close times are set to
                                                        // Util.DataHoraMinima.
                                                        eventoAlarme.ContactID = "E130";
                                                        eventoAlarme.CodigoCliente = facial.CodigoCliente;
                                                        eventoAlarme.TipoEquipamento = "INTELBRAS - LEITOR FACIAL";
                                                        eventoAlarme.CodigoPlaca = facial.Codigo;
                                                        eventoAlarme.DescricaoEquipamento = facial.Descricao;
                                                        eventoAlarme.StatusEvento = "A";
                                                        eventoAlarme.DataHoraChegada = DateTime.Now;
                                                        eventoAlarme.DataHoraGerouEvento = eventoAlarme.DataHoraChegada;
                                                        eventoAlarme.DataHoraAtendimento = Util.DataHoraMinima;
                                                        eventoAlarme.DataHoraFechamento = Util.DataHoraMinima;

                                                        // Same lookup as for entries; an unknown user leaves
                                                        // the person fields unset and the device serial
                                                        // empty.
                                                        var UserID = Convert.ToInt32(item.Data.UserID);
                                                        var morador = _DAO.PRT_Pessoa.Where(s => s.CodigoPessoa == UserID && s.CodigoCliente == facial.CodigoCliente).FirstOrDefault();
                                                        if (morador != null)
                                                        {
                                                            eventoAlarme.NumeroApartamento = morador.Unidade;
                                                            eventoAlarme.CodigoPessoa = morador.CodigoPessoa;
                                                            eventoAlarme.NomePessoa = morador.Nome;
                                                            eventoAlarme.TipoResponsavel = "PEDESTRE";
                                                            // Negative image codes are stored as 0.
                                                            eventoAlarme.CodigoImagem = (morador.CodigoImagem > 0 ? morador.CodigoImagem : 0);
                                                            eventoAlarme.ResponsavelDispositivo = morador.Nome;
                                                        }

                                                        eventoAlarme.NumeroLeitora = facial.Codigo;
                                                        eventoAlarme.Leitora = facial.Codigo + " - " + facial.Descricao;
                                                        eventoAlarme.CodigoSetor = 0;
                                                        eventoAlarme.TipoDispositivo = "BIOMETRIA";
                                                        eventoAlarme.SerialDispositivo = morador != null ? morador.CodigoPessoa.ToString() : "";
                                                        eventoAlarme.BateriaDispositivo = "";
                                                        eventoAlarme.InfoLOG = "";
                                                        eventoAlarme.NomeUsuario = "";
                                                        eventoAlarme.NumeroTelefone = "";
                                                        eventoAlarme.Observacao = "";
                                                        eventoAlarme.Observacoes = "";
                                                        eventoAlarme.Bloqueado = false;
                                                        eventoAlarme.StatusLigacao = "";
                                                        eventoAlarme.IA = false;

                                                        eventoAlarme.TempEntregador = "";
                                                        eventoAlarme.TempOutro = "";
                                                        eventoAlarme.TempPrestador = "";
                                                        eventoAlarme.TempVisitante = "";


                                                        // The alarm is added only when no PRT_Evento row
                                                        // already has the same ContactID, client and device
                                                        // code, whatever that row's status or time. While
                                                        // such a row exists, further duress events from this
                                                        // device add nothing.
                                                        var existe = _DAO.PRT_Evento.Where(w =>
                                                          w.ContactID == eventoAlarme.ContactID &&
                                                          w.CodigoCliente == eventoAlarme.CodigoCliente &&
                                                          w.CodigoPlaca == eventoAlarme.CodigoPlaca).FirstOrDefault();
                                                        if (existe == null)
                                                        {
                                                            _DAO.PRT_Evento.Add(eventoAlarme);
                                                            _DAO.SaveChanges();
                                                        }
                                                    }
                                                }
                                                else if (item.Code == "Fingerprint")
                                                {
                                                    // The template is stored, with single quotes
                                                    // removed, and the status set to OK only when the
                                                    // capture succeeded with non-empty data. Otherwise
                                                    // the status becomes ERR and the old template is
                                                    // kept; either way it is saved per event.
                                                    if (item.Data.CollectResult && item.Data.FingerprintData.Length > 0)
                                                    {
                                                        facial.Template = item.Data.FingerprintData.Replace("'", "");
                                                        facial.StatusColetaBio = "OK";
                                                        _DAO.PRO_Intelbras_Facial.Update(facial);
                                                    }
                                                    else
                                                    {
                                                        facial.StatusColetaBio = "ERR";
                                                        _DAO.PRO_Intelbras_Facial.Update(facial);
                                                    }

                                                    _DAO.SaveChanges();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {

                    // An inner failure stops reading further sections; rows saved before it stay,
                    // and the device gets 200 with the message.
                    return Ok(e.Message);
                }
                
            }
            catch (Exception e)
            {

                // Failures before the loop, such as a bad Content-Type, also answer 200 with the
                // message.
                return Ok(e.Message);
            }
       
            // Normal end, also reached when no section was decoded.
            return Ok();
        }

        [HttpPost]
        [Route("/api/gw521/events/")]
        public ActionResult events([FromBody] Retorno js)
        {

            // These headers are overwritten on the incoming request after the body has already
            // been bound, so binding is unaffected; the response is an empty 200 and nothing is
            // stored.
            Request.Headers["User-Agent"] = "GW521/1.0.1";
            Request.ContentType = "application/json";
            return Ok();
        }

        [HttpPost]
        [Route("/SalvarCentral")]
        public ActionResult SalvarOuAtualizarCentralDeIncendio([FromBody] PRO_CentralDeIncendioDTO pCentral)
        {
            try
            {
                using (var _DAO = new DataAccess.DataAccess())
                {
                    var result = _DAO.PRO_CentralDeIncendio.Add(pCentral);
                    _DAO.SaveChanges();
                    return Ok();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet]
        [Route("/RetornaLista")]
        public ActionResult RetornaListaCentralDeIncendio([FromHeader] String pCodigoCliente)
        {
            try
            {
                using (var _DAO = new DataAccess.DataAccess())
                {
                    // A non-numeric header value throws here and answers 400 with the message.
                    var cod = Convert.ToInt32(pCodigoCliente);
                    var result = _DAO.PRO_CentralDeIncendio.Where(w => w.CodigoCliente == cod).ToList();
                    return Ok(result);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpPost]
        [Route("/NotificationInfo/TollgateInfo")]
        public ActionResult IntelbrasLPR([FromBody] objetoLPR picture)
        {
            try
            {
                if (picture.Picture != null)
                {
                    // Writes the Picture object to the console only when one arrived.
                    Console.WriteLine(picture.Picture);
                }

                using (var _DAO = new DataAccess.DataAccess())
                {
                    var intelbrasLpr = _DAO.PRO_IntelbrasLPR.Where(w => w.Serial == picture.Picture.SnapInfo.DeviceID).FirstOrDefault();

                    if (intelbrasLpr != null)
                    {
                        // The stored plate is stripped of hyphens and spaces, and the received
                        // number is compared as sent. A stored "ABC-1234" matches a received
                        // "ABC1234", but a received "ABC 1234" would not match.
                        var veiculo = _DAO.PRT_Veiculo.Where(w => w.CodigoCliente == intelbrasLpr.CodigoCliente && w.Placa.Replace("-", "").Replace(" ", "") == picture.Picture.Plate.PlateNumber).FirstOrDefault();

                        if (veiculo != null)
                        {
                            // A known vehicle's passage is filed under that vehicle's unit, with
                            // the stored plate in the event text.
                            var passagem = new PRO_PassagemDTO();
                            passagem.TipoEquipamento = "INTELBRAS - LPR";
                            passagem.CodigoCliente = veiculo.CodigoCliente;
                            passagem.NumeroApartamento = veiculo.NumeroApartamento;
                            passagem.CodigoEquipamento = intelbrasLpr.Codigo;
                            passagem.DescricaoEquipamento = intelbrasLpr.Descricao;
                            passagem.Saida = intelbrasLpr.Descricao;
                            passagem.DataHoraGerou = DateTime.Now;
                            passagem.DataHora = DateTime.Now;
                            passagem.CodigoPessoa = 0;
                            passagem.NomePessoa = " ";
                            passagem.TipoResponsavel = "VEICULO";
                            passagem.Tipo = "LPR";
                            passagem.LPR = true;
                            passagem.Evento = "PASSAGEM";
                            passagem.InformacaoEvento = "LPR - " + veiculo.Placa;
                            passagem.Leitora = intelbrasLpr.Direcao;
                            passagem.Serial = intelbrasLpr.Serial;

                            // The camera's last event time is saved in the same SaveChanges as the
                            // passage; Attach then Update mark the row as modified in this
                            // context.
                            intelbrasLpr.DataHoraUltimoEvento = DateTime.Now;
                            _DAO.PRO_IntelbrasLPR.Attach(intelbrasLpr);
                            _DAO.PRO_IntelbrasLPR.Update(intelbrasLpr);
                            _DAO.PRO_Passagem.Add(passagem);
                            _DAO.SaveChanges();
                            // Runs only after the commit, as in Passagem.
                            _negocios.RetornaPorClienteEquipamento(passagem.CodigoCliente, passagem.CodigoEquipamento, passagem.TipoEquipamento);

                            return Ok();
                        }
                        else
                        {
                            // An unknown plate is still logged under the camera's client, with
                            // unit "00", the name DESCONHECIDO and the received plate in the text
                            // (empty when Plate is null).
                            var passagem = new PRO_PassagemDTO();
                            passagem.TipoEquipamento = "INTELBRAS - LPR";
                            passagem.CodigoCliente = intelbrasLpr.CodigoCliente;
                            passagem.NumeroApartamento = "00";
                            passagem.CodigoEquipamento = intelbrasLpr.Codigo;
                            passagem.DescricaoEquipamento = intelbrasLpr.Descricao;
                            passagem.Saida = intelbrasLpr.Descricao;
                            passagem.DataHoraGerou = DateTime.Now;
                            passagem.DataHora = DateTime.Now;
                            passagem.CodigoPessoa = 0;
                            passagem.NomePessoa = "DESCONHECIDO";
                            passagem.TipoResponsavel = "VEICULO";
                            passagem.Tipo = "LPR";
                            passagem.LPR = true;
                            passagem.Evento = "PASSAGEM";
                            passagem.InformacaoEvento = "LPR - VEICULO DESCONHECIDO (" + picture.Picture.Plate?.PlateNumber + ")";
                            passagem.Leitora = intelbrasLpr.Direcao;
                            passagem.Serial = intelbrasLpr.Serial;

                            intelbrasLpr.DataHoraUltimoEvento = DateTime.Now;
                            _DAO.PRO_IntelbrasLPR.Attach(intelbrasLpr);
                            _DAO.PRO_IntelbrasLPR.Update(intelbrasLpr);
                            _DAO.PRO_Passagem.Add(passagem);
                            _DAO.SaveChanges();
                            _negocios.RetornaPorClienteEquipamento(passagem.CodigoCliente, passagem.CodigoEquipamento, passagem.TipoEquipamento);

                            return Ok();
                        }
                    }
                }

                // Reached only when no camera row has the given serial.
                return BadRequest();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class Retorno
    {
        public string SchemaVersion { get; set; }
        [JsonProperty("event")]
        public EventB @event { get; set; }
        public General general { get; set; }
    }

    /// <summary>
    /// Fields of the gateway's event object; the events action binds them but stores nothing.
    /// </summary>
    public class EventB
    {
        public string Type { get; set; }
        public int Seq { get; set; }
        public int GlobalSeq { get; set; }
        public int Zone { get; set; }
        public string ZoneName { get; set; }
        public int Loop { get; set; }
        public int Device { get; set; }
        public string DeviceType { get; set; }
        public string DeviceName { get; set; }
        public string Extract { get; set; }
    }

    /// <summary>
    /// Gateway status fields sent with each event, bound the same way.
    /// </summary>
    public class General
    {
        public int UserCode { get; set; }
        public string Gw521Version { get; set; }
        public string CieVersion { get; set; }
        public int Alarms { get; set; }
        public int Supervisions { get; set; }
        public int Failures { get; set; }
        public string MacAddr { get; set; }
    }


    /// <summary>
    /// JSON of a facial reader's info section: a batch of events plus one Time text for the whole
    /// batch, parsed with Convert.ToDateTime.
    /// </summary>
    public class RetornoEventoIntelbras
    {
        public Event[] Events { get; set; }
        public string Time { get; set; }
    }

    /// <summary>
    /// Code tells apart Duress and Fingerprint events, and Data carries the details.
    /// </summary>
    public class Event
    {
        public string Action { get; set; }
        public string Code { get; set; }
        public Data Data { get; set; }
        public int Index { get; set; }
        public string PhysicalAddress { get; set; }
    }

    /// <summary>
    /// UserID is text parsed to an int, Method is the numeric code mapped to a passage type, Type
    /// "Entry" marks an entry, and CollectResult with FingerprintData describe a fingerprint
    /// capture.
    /// </summary>
    public class Data
    {
        public int Alive { get; set; }
        public string CardName { get; set; }
        public string CardNo { get; set; }
        public int CardType { get; set; }
        public int CreateTime { get; set; }
        public int Door { get; set; }
        public int ErrorCode { get; set; }
        public int Method { get; set; }
        public string ReaderID { get; set; }
        public int Similarity { get; set; }
        public string SnapPath { get; set; }
        public string Type { get; set; }
        public int UTC { get; set; }
        public string UserID { get; set; }
        public int UserType { get; set; }
        public bool CollectResult { get; set; }
        public string FingerprintData { get; set; }
    }

    /// <summary>
    /// Same shape as Event, but with DataLite as its data.
    /// </summary>
    public class EventLite
    {
        public string Action { get; set; }
        public string Code { get; set; }
        public DataLite Data { get; set; }
        public int Index { get; set; }
        public string PhysicalAddress { get; set; }
    }

    /// <summary>
    /// Like Data, with an extra Status field and without the fingerprint capture fields.
    /// </summary>
    public class DataLite
    {
        public int Alive { get; set; }
        public string CardName { get; set; }
        public string CardNo { get; set; }
        public int CardType { get; set; }
        public int CreateTime { get; set; }
        public int Door { get; set; }
        public int ErrorCode { get; set; }
        public int Method { get; set; }
        public string ReaderID { get; set; }
        public int Similarity { get; set; }
        public string SnapPath { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
        public int UTC { get; set; }
        public string UserID { get; set; }
        public int UserType { get; set; }
    }

    /// <summary>
    /// Door-phone log body that DoorLog binds; all values arrive as text.
    /// </summary>
    public class EventLogIntelbrasPorteiro
    {
        public string Event_type { get; set; }
        public string MAC_ADDR { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Type { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string Status { get; set; }
    }

    /// <summary>
    /// Root of the LPR camera body; the controller reads Picture.SnapInfo.DeviceID and
    /// Picture.Plate.PlateNumber from it.
    /// </summary>
    public class objetoLPR
    {
        public Picture Picture { get; set; }
    }

    public class Picture
    {
        public Cutoutpic CutoutPic { get; set; }
        public Normalpic NormalPic { get; set; }
        public Plate Plate { get; set; }
        public Snapinfo SnapInfo { get; set; }
        public Vehicle Vehicle { get; set; }
        public Vehiclepic VehiclePic { get; set; }
    }

    public class Cutoutpic
    {
        public string Content { get; set; }
        public string PicName { get; set; }
    }

    public class Normalpic
    {
        public string Content { get; set; }
        public string PicName { get; set; }
    }

    /// <summary>
    /// PlateNumber is compared with the stored plate after that plate's hyphens and spaces are
    /// removed.
    /// </summary>
    public class Plate
    {
        public int[] BoundingBox { get; set; }
        public int Confidence { get; set; }
        public string Country { get; set; }
        public bool IsExist { get; set; }
        public string PlateColor { get; set; }
        public string PlateNumber { get; set; }
        public string PlateType { get; set; }
    }

    /// <summary>
    /// DeviceID is matched against the camera serial. The object-typed fields keep whatever JSON
    /// value arrives, untyped.
    /// </summary>
    public class Snapinfo
    {
        public object BlackUser { get; set; }
        public object BlackUserEndTime { get; set; }
        public string DefenceCode { get; set; }
        public string DeviceID { get; set; }
        public string Direction { get; set; }
        public bool OpenStrobe { get; set; }
        public string SnapAddress { get; set; }
        public string SnapTime { get; set; }
        public string TriggerSource { get; set; }
        public bool WhiteUser { get; set; }
        public object WhiteUserEndTime { get; set; }
    }

    public class Vehicle
    {
        public string VehicleColor { get; set; }
        public string VehicleSeries { get; set; }
        public string VehicleSign { get; set; }
        public string VehicleType { get; set; }
    }

    public class Vehiclepic
    {
        public string Content { get; set; }
        public string PicName { get; set; }
    }
}
