/*
 * Endpoints that take pushes from several kinds of device: IP door intercom events, facial
 * terminal multipart uploads, a fire panel gateway, and licence plate reader snapshots. There are
 * also calls to store and list fire panel records. Door, facial and plate events that match known
 * records become PRO_Passagem rows. Each handler opens its own DataAccess context and saves before
 * returning. The source is identified differently per endpoint: by the client code inside the
 * intercom's name, by the caller's IPv4 address for facial terminals, and by the device serial for
 * plate readers. Error replies also differ, ranging from 400 with the exception message, to 500,
 * to an exception rethrown to the host.
 */
using Rennerio.Classes;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;

using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;


namespace Rennerio.Web.API.Controllers
{   
    /// <summary>
    /// The class has no route prefix, so each action declares its own full path, and the controller
    /// is listed in API explorer output.
    /// </summary>
    [Microsoft.AspNetCore.Mvc.ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class IntelbrasController : Microsoft.AspNetCore.Mvc.Controller
    {
        #region[Porteiros]

        /// <summary>
        /// Name is expected as "client-unit". For example, "15-302" gives client 15 and unit "302".
        /// With more dashes, "15-A-302" keeps only the first and last parts, 15 and "302". A name
        /// without a dash returns 200 and records nothing.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Microsoft.AspNetCore.Mvc.Route("/Intelbras/Door")]
        public IActionResult DoorLog([FromBody]EventLogIntelbrasPorteiro pEvent)
        {
            try
            {
                if (pEvent != null)
                {
                    if (pEvent.Name.Contains('-'))
                    {
                        // A non-numeric first part throws, and the catch below returns 400 with
                        // the message.
                        int cc = Convert.ToInt32(pEvent.Name.Split('-').FirstOrDefault());
                        string u = pEvent.Name.Split('-').LastOrDefault();

                        // Passagem swallows its own exceptions and reports them only as false,
                        // which becomes 500 here.
                        if (!Passagem(pEvent.Type, pEvent.Code, cc, u))
                            return StatusCode(500);
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            return Ok();
        }

        /// <summary>
        /// Returns 200 without reading the request body.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Microsoft.AspNetCore.Mvc.Route("/Intelbras/Evento")]
        public IActionResult EventoLog()
        {
            return Ok();
        }

        /// <summary>
        /// Saves immediately in its own context and returns true. Any exception is swallowed and
        /// turns into false. A type of "Password" is stored as "SENHA", and any other value, null
        /// included, as "TAG". No equipment lookup is done, so the equipment code is 0 and the
        /// description is empty.
        /// </summary>
        private bool Passagem(string pTipo, string pTag, int pCodigoCliente, string pUnidade)
        {
            try
            {
                using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                {
                    PRO_PassagemDTO p = new PRO_PassagemDTO();
                    p.CodigoCliente = pCodigoCliente;
                    p.NumeroApartamento = pUnidade;
                    p.TipoEquipamento = "INTELBRAS - Porteiro IP";
                    p.CodigoEquipamento = 0;
                    p.DescricaoEquipamento = "";
                    p.DataHora = DateTime.Now;
                    p.InformacaoEvento = pTag;
                    p.Serial = pTag;
                    p.Evento = "PASSAGEM";
                    p.Saida = "";
                    p.Tipo = pTipo == "Password" ? "SENHA" : "TAG";
                    p.Modo = "Porteiro IP";

                    c.PRO_Passagem.Add(p);
                    c.SaveChanges();

                    return true;
                }
            }
            catch (Exception ex) { }

            return false;
        }

        #endregion

        #region[DataFace]

        //https://learn.microsoft.com/en-us/aspnet/core/mvc/models/file-uploads?view=aspnetcore-7.0#upload-small-files-with-buffered-model-binding-to-physical-storage
        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Microsoft.AspNetCore.Mvc.Route("/Intelbras/Facial")]
        public async Task<IActionResult> OnPostAsync()
        {
            // Reads the multipart body one section at a time and parses only the sections whose
            // Content-Disposition contains "info". Other sections are skipped without being read.
            try
            {
                var request = HttpContext.Request;

                // the boundary must be found in the Content-Type
                var boundary = HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(request.ContentType).Boundary).Value;

                // A request without a boundary gets 204 rather than an error. A missing
                // Content-Type makes Parse throw, which the outer catch turns into 400.
                if (string.IsNullOrWhiteSpace(boundary))
                {
                    return NoContent();
                }

                // Uses the default limit of a fresh FormOptions, not any options configured for
                // the application.
                if (boundary.Length > new FormOptions().MultipartBoundaryLengthLimit)
                {
                    return NoContent();
                }

                var reader = new MultipartReader(boundary, request.Body);
                try
                {
                    var section = await reader.ReadNextSectionAsync();

                    while (section != null)
                    {
                        // This is a substring test on the whole header text, so any parameter or
                        // file name containing "info" also matches.
                        if (section.ContentDisposition.Contains("info"))
                        {
                            // leaveOpen keeps the section stream open after this reader is
                            // disposed. A buffer size of -1 selects the default size.
                            using (var streamReader = new StreamReader(
                            section.Body,
                            System.Text.Encoding.ASCII,
                            detectEncodingFromByteOrderMarks: true,
                            bufferSize: -1,
                            leaveOpen: true))
                            {
                                string json = await streamReader.ReadToEndAsync();
                                // An empty section deserializes to null and is skipped.
                                RetornoEventoIntelbras retorno = JsonConvert.DeserializeObject<RetornoEventoIntelbras>(json);

                                if (retorno != null)
                                {
                                    if (retorno.Events != null && retorno.Events.Length > 0)
                                    {
                                        // A new context is opened for each info section.
                                        using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                                        {
                                            // SingleOrDefault throws when two terminals share a
                                            // host, which ends the request with 400.
                                            PRO_Intelbras_FacialDTO r = c.PRO_Intelbras_Facial.SingleOrDefault(s => s.Host == Request.HttpContext.Connection.RemoteIpAddress.MapToIPv4().ToString());
                                            // The batch Time string is parsed with the server
                                            // culture. An unparsable value throws and returns 400.
                                            DateTime retornoHikvision = Convert.ToDateTime(retorno.Time);

                                            // Only batches newer than the stored UltimoAcesso are
                                            // processed. If the stored time and the batch time are
                                            // equal, the batch is skipped. The check runs once,
                                            // before the loop.
                                            if (r != null && r.UltimoAcesso < retornoHikvision)
                                            {
                                                foreach (Event e in retorno.Events)
                                                {
                                                    if (e.Data != null && e.Data.Type == "Entry")
                                                    {
                                                        // A non-numeric UserID throws, which abandons the
                                                        // rest of the request. Events already saved earlier
                                                        // in the batch stay saved.
                                                        int UserID = Convert.ToInt32(e.Data.UserID);

                                                        // The person is matched by code alone, and a
                                                        // duplicated code makes SingleOrDefault throw.
                                                        PRT_PessoaDTO m = c.PRT_Pessoa.SingleOrDefault(s => s.CodigoPessoa == UserID);

                                                        if (m != null)
                                                        {
                                                            PRO_PassagemDTO p = new PRO_PassagemDTO();
                                                            p.Evento = "PASSAGEM";
                                                            p.Modo = "";

                                                            // The client comes from the terminal record, not
                                                            // from the person.
                                                            p.CodigoCliente = r.CodigoCliente;
                                                            p.NumeroApartamento = m.Unidade;
                                                            // Block and unit codes are cleared to empty and zero
                                                            // instead of being copied from the person.
                                                            p.Bloco = "";
                                                            p.CodigoBloco = 0;
                                                            p.CodigoUnidade = 0;

                                                            p.Tipo = "FACIAL";
                                                            p.TipoEquipamento = "INTELBRAS - FACIAL";
                                                            p.CodigoEquipamento = r.Codigo;
                                                            p.DescricaoEquipamento = r.Descricao;
                                                            p.Leitora = r.Descricao;
                                                            p.Saida = r.Descricao;
                                                            p.CodigoPessoa = m.CodigoPessoa;
                                                            p.NomePessoa = m.Nome;
                                                            p.CodigoImagem = m.CodigoImagem;
                                                            p.Observacao = m.Observacao;
                                                            p.InformacaoEvento = m.Nome;
                                                            p.DataHora = DateTime.Now;
                                                            // Both times are server time, and the event's own
                                                            // UTC field is not used.
                                                            p.DataHoraGerou = DateTime.Now;

                                                            // Each matched event sets the batch time again, and
                                                            // it is saved together with that event's passage.
                                                            r.UltimoAcesso = retornoHikvision;

                                                            c.PRO_Intelbras_Facial.Update(r);
                                                            c.PRO_Passagem.Add(p);
                                                            // SaveChanges runs once per matched event, so each
                                                            // passage commits on its own.
                                                            c.SaveChanges();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        
                        // The loop ends when ReadNextSectionAsync returns null after the last
                        // section.
                        section = await reader.ReadNextSectionAsync();
                    }

                }
                catch (Exception ex)
                {
                    // Errors while reading sections and errors before reading both return 400 with
                    // the exception message.
                    return BadRequest(ex.Message);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            return Ok();
        }

        #endregion

        #region[Central H]

        /// <summary>
        /// The route is relative with no class prefix, so the path is /api/gw521/events/. The bound
        /// body is not stored. The header and content-type assignments change the incoming request
        /// object, and the reply is always 200.
        /// </summary>
        [HttpPost("api/gw521/events/")]
        public ActionResult events([FromBody]Retorno js)
        {
            Request.Headers["User-Agent"] = "GW521/1.0.1";
            Request.ContentType = "application/json";
            return Ok();
        }

        /// <summary>
        /// Adds the posted record as a new row and saves it. Returns 400 with the message if that
        /// fails.
        /// </summary>
        [HttpPost]
        [Route("/SalvarCentral")]
        public ActionResult SalvarOuAtualizarCentralDeIncendio([FromBody]PRO_CentralDeIncendioDTO pCentral)
        {
            try
            {
                using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                {
                    
                    var Central = c.PRO_CentralDeIncendio.Add(pCentral);
                    c.SaveChanges();
                    return Ok();
                }
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }

        }


        /// <summary>
        /// The client code comes from the pCodigoCliente header. A missing header converts to 0 and
        /// lists the rows for client 0, while non-numeric text throws and returns 400.
        /// </summary>
        [HttpGet]
        [Route("/RetornaLista")]
        public ActionResult RetornaListaCentralDeIncendio([FromHeader]string pCodigoCliente)
        {
            try
            {
                using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                {
             
                    var cod = Convert.ToInt32(pCodigoCliente);

                    var Central = c.PRO_CentralDeIncendio.Where(w => w.CodigoCliente == cod).ToList();
                    return Ok(Central);
                }
            }
            catch (Exception err)
            {
                return BadRequest(err.Message);
            }

        }
        #endregion

        #region[LPR]
        /// <summary>
        /// Finds the reader whose Serial equals SnapInfo.DeviceID. It then finds a vehicle of the
        /// same client whose plate, with dashes and spaces removed, equals PlateNumber, so a stored
        /// "ABC-1234" matches "ABC1234". Returns 200 only when a passage is recorded. A null
        /// Picture, an unknown reader or an unmatched plate returns 400.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Microsoft.AspNetCore.Mvc.Route("/Intelbras/LPR")]
        public ActionResult IntelbrasLPR([FromBody]objetoLPR picture)
        {
            try
            {
                if (picture.Picture != null)
                {
                    using (DataAccess.DataAccess c = new DataAccess.DataAccess())
                    {
                        var Equipamento = c.PRO_IntelbrasLPR
                            .Where(w => w.Serial == picture.Picture.SnapInfo.DeviceID)
                            .FirstOrDefault();
                        if (Equipamento != null)
                        {
                            var Veiculo = c.PRT_Veiculo.Where(w => w.CodigoCliente == Equipamento.CodigoCliente && w.Placa.Replace("-", "").Replace(" ", "") == picture.Picture.Plate.PlateNumber).FirstOrDefault();

                            if (Veiculo != null)
                            {
                                // The matched vehicle supplies the client and apartment, and the
                                // reader supplies the equipment code, description and serial.
                                PRO_PassagemDTO pass = new PRO_PassagemDTO();
                                pass.TipoEquipamento = "INTELBRAS - LPR";
                                pass.CodigoCliente = Veiculo.CodigoCliente;
                                pass.NumeroApartamento = Veiculo.NumeroApartamento;
                                pass.CodigoEquipamento = Equipamento.Codigo;
                                pass.DescricaoEquipamento = Equipamento.Descricao;
                                pass.Saida = Equipamento.Descricao;
                                pass.DataHoraGerou = DateTime.Now;
                                pass.DataHora = DateTime.Now;
                                // The row is vehicle-based, so the person code is 0 and the name
                                // is a single space.
                                pass.CodigoPessoa = 0;
                                pass.NomePessoa = " ";
                                pass.TipoResponsavel = "VEICULO";
                                pass.Tipo = "LPR";
                                pass.LPR = true;
                                pass.Evento = "PASSAGEM";
                                pass.InformacaoEvento = "LPR - " + Veiculo.Placa;
                                // Leitora holds the reader's configured direction rather than its
                                // description.
                                pass.Leitora = Equipamento.Direcao;
                                pass.Serial = Equipamento.Serial;

                                // The reader's last-event time is stored only when a passage is
                                // created.
                                Equipamento.DataHoraUltimoEvento = DateTime.Now;

                                // Attach followed by Update marks the whole reader row as
                                // modified. It is saved in the same SaveChanges as the passage.
                                c.PRO_IntelbrasLPR.Attach(Equipamento);
                                c.PRO_IntelbrasLPR.Update(Equipamento);
                                c.PRO_Passagem.Add(pass);
                                c.SaveChanges();

                                return Ok();
                            }
                        }


                    }
                }



                return BadRequest();
            }
            catch (Exception)
            {

                // Exceptions are rethrown unchanged and left to the hosting pipeline.
                throw;
            }
        }
        #endregion
    }

    #region[Central H - classes]
    public class Retorno
    {
        public string SchemaVersion { get; set; }

        [JsonProperty("event")]
        public EventB @event { get; set; }
        public General general { get; set; }
    }

    /// <summary>
    /// Event detail fields of the gateway body, none of which the action reads.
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
    /// Gateway status fields, also not read by the action.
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
    #endregion
    #region[Porteiros classes]

    /// <summary>
    /// DoorLog reads only Name, Code and Type from this payload.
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
    #endregion

    #region[DataFace]

    /// <summary>
    /// Time is a string parsed with Convert.ToDateTime and compared against the terminal's
    /// UltimoAcesso.
    /// </summary>
    public class RetornoEventoIntelbras
    {
        public Event[] Events { get; set; }
        public string Time { get; set; }
    }

    /// <summary>
    /// The facial handler reads only Data from each event.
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
    /// The facial handler reads only Type and UserID from this object.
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
        public int Status { get; set; }
        public string Type { get; set; }
        public int UTC { get; set; }
        public string UserID { get; set; }
        public int UserType { get; set; }
    }
    #endregion
    #region[LPR]
    /// <summary>
    /// The plate handler reads only Picture.SnapInfo.DeviceID and Picture.Plate.PlateNumber.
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
    #endregion
}
