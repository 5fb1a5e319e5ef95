/*
 * Receives POST notifications from Control iD access devices and turns their access and alarm logs
 * into passage (PRO_Passagem) and event (PRT_Evento) rows. Each handling action reads the untyped
 * body as JSON into a RetornoControlIDLogsCollection and looks up the sending device by
 * DeviceIDControlID. It then hands the batch to one private handler per device kind: biometric
 * terminal, facial reader or UHF antenna. Each handler opens its own DataAccess context, stamps
 * the device's last-received time and walks object_changes one entry at a time. Error handling
 * differs by entry point: dao and the terminal and facial handlers let exceptions escape, the
 * device-specific actions swallow them, and the antenna handler turns them into a false return.
 * Several actions accept a body and do nothing with it.
 */
using Rennerio.API.Classes;
using Rennerio.API.Classes.Auxiliares.ControlID;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.IO.Compression;
using System.Linq;
using Rennerio.API.Negocios;
using Rennerio.API.Framework;
using Rennerio.API.Framework.Push;

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// Actions without their own [Route] are reached by method name under the four [action]
    /// templates, for example api/controlid/notification/dao. Actions with their own [Route] append
    /// it to each controller template, so Facial answers at api/notification/facial/dao among
    /// others. IgnoreApi keeps every action out of generated API descriptions.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/notification/[action]")]
    [Route("api/controlid/notification/[action]")]
    [Route("api/notifications/[action]")]
    [Route("api/controlid/notifications/[action]")]
    [Route("api/notification/")]
    [Route("api/notifications/")]
    [ApiController]
    public class ControlIDController : ControllerBase
    {
        /// <summary>
        /// Only RetornoControlIDFacial assigns this, with a fresh instance for every qualifying
        /// facial passage, so a value left from an earlier entry or request is always replaced
        /// before use.
        /// </summary>
        public ContagemAcionamentoPortaoNegocios _negocios { get; set; }

        #region Dao

        /// <summary>
        /// Generic entry point for a device of any kind. All three lookups run for every accepted
        /// batch. If the same device_id is registered in more than one table, the biometric
        /// terminal wins, then the facial reader, then the antenna. A device_id found in none of
        /// them is ignored without error.
        /// </summary>
        [HttpPost]
        public void dao([FromBody] object value)
        {
            try
            {
                // The body is bound as a plain object, and its string form is parsed again with
                // Newtonsoft into the typed collection, so the JSON must match that class's
                // property names.
                RetornoControlIDLogsCollection retorno = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(value.ToString());
                // A batch is processed only when it deserialized, carries a device_id other than
                // the empty string, and has at least one entry in object_changes.
                if (retorno != null && retorno.device_id != "" && retorno.object_changes.ToList().Count > 0)
                {
                    // This context is used only to find the device. Each handler opens a second
                    // context and calls Update on the DTO found here, which attaches it there and
                    // marks it as modified.
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        PRO_TerminalBiometricoDTO terminal = db.PRO_TerminalBiometrico.Where(w => w.DeviceIDControlID == retorno.device_id).FirstOrDefault();
                        PRO_ControlID_FacialDTO facial = db.PRO_ControlID_Facial.Where(w => w.DeviceIDControlID == retorno.device_id).FirstOrDefault();
                        PRO_AntenaUHFDTO antena = db.PRO_AntenaUHF.Where(w => w.DeviceIDControlID == retorno.device_id).FirstOrDefault();

                        // The chosen handler's bool result is not checked. A false from the
                        // antenna handler, which catches its own exceptions, goes unnoticed here.
                        if (terminal != null)
                            RetornoControlID(retorno, terminal);
                        else if (facial != null)
                            RetornoControlIDFacial(retorno, facial);
                        else if (antena != null)
                           RetornoControlIDAntena(retorno, antena);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the lookups or from the terminal and facial handlers, which
                // rethrow, leave the action here. The caller therefore sees the failure, unlike
                // with the device-specific actions below.
                throw ex;
            }
        }


        /// <summary>
        /// Metodo para receber resultado de leituras de Leitor Biometrico / Facial
        /// </summary>
        [HttpPost]
        [Route("facial/dao")]
        public void Facial([FromBody] object value)
        {
            // Any exception from deserialization, lookup or RetornoControlIDFacial is caught and
            // discarded, so the caller is never told that rows were not written.
            try
            {
                RetornoControlIDLogsCollection retorno = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(value.ToString());
                if (retorno != null && retorno.device_id != "" && retorno.object_changes.ToList().Count > 0)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // Only facial readers are looked up. A device_id registered only as a
                        // terminal or an antenna is silently ignored at this route.
                        PRO_ControlID_FacialDTO facial = db.PRO_ControlID_Facial.Where(w => w.DeviceIDControlID == retorno.device_id).FirstOrDefault();
                        if (facial != null)
                            RetornoControlIDFacial(retorno, facial);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Metodo para receber resultado de leituras de Leitor Biometrico
        /// </summary>
        [HttpPost]
        [Route("biometrico/dao")]
        public void Biometrico([FromBody] object value)
        {

            // As in Facial, any failure is caught and dropped, including the exceptions that
            // RetornoControlID rethrows.
            try
            {
                RetornoControlIDLogsCollection retorno = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(value.ToString());
                if (retorno != null && retorno.device_id != "" && retorno.object_changes.ToList().Count > 0)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // Only biometric terminals are looked up. Facial readers and antennas
                        // posting to this route are ignored.
                        PRO_TerminalBiometricoDTO terminal = db.PRO_TerminalBiometrico.Where(w => w.DeviceIDControlID == retorno.device_id).FirstOrDefault();
                        if (terminal != null)
                            RetornoControlID(retorno, terminal);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Antenna route. Handles a batch the same way as the dao path, but checks only
        /// PRO_AntenaUHF and discards every exception.
        /// </summary>
        [HttpPost]
        [Route("antena/dao")]
        public void Antena([FromBody] object value)
        {
            // RetornoControlIDAntena already catches its own failures and returns false. This
            // catch therefore mainly covers deserialization and the lookup.
            try
            {
                RetornoControlIDLogsCollection retorno = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(value.ToString());
                if (retorno != null && retorno.device_id != "" && retorno.object_changes.ToList().Count > 0)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // A device_id missing from PRO_AntenaUHF ends the request with nothing
                        // written.
                        PRO_AntenaUHFDTO antena = db.PRO_AntenaUHF.Where(w => w.DeviceIDControlID == retorno.device_id).FirstOrDefault();
                        if (antena != null)
                            RetornoControlIDAntena(retorno, antena);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region Secbox

        /// <summary>
        /// Bound body is discarded; nothing is read, stored or returned.
        /// </summary>
        [HttpPost]
        [Route("biometrico/secbox")]
        public void BioSec([FromBody] object value)
        {

        }

        /// <summary>
        /// Bound body is discarded; nothing is read, stored or returned.
        /// </summary>
        [HttpPost]
        [Route("facial/secbox")]
        public void facSec([FromBody] object value)
        {

        }

        #endregion

        #region Endpoints não Tratáveis

        /// <summary>
        /// This action and the five after it accept a POST at their method name and return at once.
        /// The bound body is never read and nothing is stored.
        /// </summary>
        [HttpPost]
        public void template([FromBody] object value)
        {

        }

        /// <summary>
        /// Accepts and ignores the body, like template.
        /// </summary>
        [HttpPost]
        public void card([FromBody] object value)
        {

        }

        /// <summary>
        /// Accepts and ignores the body, like template.
        /// </summary>
        [HttpPost]
        public void catra_event([FromBody] object value)
        {

        }

        /// <summary>
        /// Accepts and ignores the body, like template.
        /// </summary>
        [HttpPost]
        public void operation_mode([FromBody] object value)
        {

        }

        /// <summary>
        /// Accepts and ignores the body, like template.
        /// </summary>
        [HttpPost]
        public void door([FromBody] object value)
        {

        }

        /// <summary>
        /// Reached by name under the [action] templates, separately from the two secbox routes
        /// above, and likewise ignores the body.
        /// </summary>
        [HttpPost]
        public void secbox([FromBody] object value)
        {

        }

        #endregion

        #region Métodos
        /// <summary>
        /// Handles a UHF antenna batch. Log entries are matched to vehicles (PRT_Veiculo) through
        /// user_id rather than to people. Saves happen row by row, so when an exception hits
        /// midway, everything saved before it stays in the database. The method then returns false
        /// instead of throwing.
        /// </summary>
        private bool RetornoControlIDAntena(RetornoControlIDLogsCollection retorno, PRO_AntenaUHFDTO antena)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The AuxEquipamento holds the client, equipment code, description, type label
                    // and one timestamp. Every log entry in the batch copies these, so all rows
                    // from one request share the same time, the time of receipt.
                    AuxEquipamento add = new AuxEquipamento();
                    // Callers only pass a non-null antenna. When it is null, nothing is stamped
                    // and the loop body below is skipped for every entry.
                    if (antena != null)
                    {
                        add.CodigoCliente = antena.CodigoCliente;
                        add.CodigoEquipamento = antena.Codigo;
                        add.Descricao = antena.Descricao;
                        add.TipoEquipamento = "Control ID - ANTENA VEICULAR";
                        add.UltimoAcesso = DateTime.Now;
                        // The receipt time is saved right away, before any log entry is examined.
                        // It therefore stays recorded even when a later entry fails.
                        antena.DataUltimoRecebimento = DateTime.Now;
                        db.PRO_AntenaUHF.Update(antena);
                        db.SaveChanges();
                    }

                    // The loop has no braces, so the if statement below is its whole body and is
                    // checked again for every entry.
                    foreach (ControlIDAcessLogs resultado in retorno.object_changes)
                    if (antena != null)
                    {
                        // Only these two object kinds are handled. Any other entry in
                        // object_changes is skipped.
                        if (resultado.Object == "access_logs" || resultado.Object == "alarm_logs")
                        {
                            var codigoCliente = add.CodigoCliente;
                            PRT_VeiculoDTO veiculo = null;
                            // An empty user_id leaves veiculo null, and the entry is skipped. A
                            // user_id that is not an integer makes the conversion throw, which
                            // ends the whole batch in the catch below.
                            if (resultado.values.user_id != "")
                                veiculo = db.PRT_Veiculo.FirstOrDefault(i => i.CodigoCliente == codigoCliente && i.Codigo == Convert.ToInt32(resultado.values.user_id));

                            // An entry is recorded only when a vehicle with that Codigo exists for
                            // the antenna's client. Otherwise it is dropped without trace.
                            if (veiculo != null)
                            {
                                if (resultado.Object == "alarm_logs")//Salvar em eventos
                                {
                                    // The event is described by the vehicle and the antenna.
                                    // CodigoPlaca holds the antenna's equipment code.
                                    PRT_EventoDTO evento = new PRT_EventoDTO();
                                    evento.CodigoCliente = codigoCliente;
                                    evento.NumeroApartamento = veiculo.NumeroApartamento;
                                    evento.TipoEquipamento = add.TipoEquipamento;
                                    evento.CodigoPlaca = add.CodigoEquipamento;
                                    evento.DescricaoEquipamento = add.Descricao;
                                    evento.CodigoPessoa = resultado.values.user_id != "" ? Convert.ToInt32(resultado.values.user_id) : 0;
                                    // Builds a readable vehicle label, for example model Gol,
                                    // colour Prata and plate ABC1234 give "Gol Prata - ABC1234".
                                    // The passage below uses the same format.
                                    evento.NomePessoa = veiculo.Modelo + " " + veiculo.Cor + " - " + veiculo.Placa;
                                    evento.DataHoraChegada = add.UltimoAcesso;
                                    evento.Observacao = "";
                                    evento.CodigoImagem = veiculo.CodigoImagem;
                                    // Maps the numeric alarm cause to a ContactID and a note.
                                    // Causes 1 to 5 share E135 and differ only in the zone number,
                                    // so cause 3 gives E135 with "Zona de alarme 3". Any cause
                                    // outside 1 to 9 becomes D100, "Desconhecido".
                                    switch (resultado.values.cause)
                                    {
                                        case 1:
                                            evento.ContactID = "E135";
                                            evento.Observacao = "Zona de alarme 1";
                                            break;
                                        case 2:
                                            evento.ContactID = "E135";
                                            evento.Observacao = "Zona de alarme 2";
                                            break;
                                        case 3:
                                            evento.ContactID = "E135";
                                            evento.Observacao = "Zona de alarme 3";
                                            break;
                                        case 4:
                                            evento.ContactID = "E135";
                                            evento.Observacao = "Zona de alarme 4";
                                            break;
                                        case 5:
                                            evento.ContactID = "E135";
                                            evento.Observacao = "Zona de alarme 5";
                                            break;
                                        case 6:
                                            evento.ContactID = "E140";
                                            evento.Observacao = "Porta aberta";
                                            break;
                                        case 7:
                                            evento.ContactID = "E133";
                                            evento.Observacao = "Arrombamento";
                                            break;
                                        case 8:
                                            evento.ContactID = "E130";
                                            evento.Observacao = "Dedo de pânico";
                                            break;
                                        case 9:
                                            evento.ContactID = "E145";
                                            evento.Observacao = "Tamper";
                                            break;
                                        default:
                                            evento.ContactID = "D100";
                                            evento.Observacao = "Desconhecido";
                                            break;
                                    }
                                    // The event is stored only when the entry's Event field is
                                    // "1". For any other value the object built above is thrown
                                    // away.
                                    if (resultado.values.Event == "1")
                                    {
                                        db.PRT_Evento.Add(evento);
                                        db.SaveChanges();
                                    }
                                }

                                // Every access_logs entry with a matching vehicle becomes a
                                // passage, whatever its Event value. Event only chooses the
                                // InformacaoEvento text below.
                                if (resultado.Object == "access_logs")
                                {
                                    PRO_PassagemDTO passagem = new PRO_PassagemDTO();
                                    passagem.CodigoCliente = codigoCliente;
                                    passagem.NumeroApartamento = veiculo.NumeroApartamento;
                                    passagem.TipoEquipamento = add.TipoEquipamento;
                                    passagem.CodigoEquipamento = add.CodigoEquipamento;
                                    passagem.Leitora = add.Descricao;
                                    passagem.DescricaoEquipamento = add.Descricao;
                                    passagem.DataHora = add.UltimoAcesso;
                                    passagem.CodigoPessoa = resultado.values.user_id != "" ? Convert.ToInt32(resultado.values.user_id) : 0;
                                    passagem.NomePessoa = veiculo.Modelo + " " + veiculo.Cor + " - " + veiculo.Placa;
                                    passagem.Observacao = "";
                                    passagem.CodigoImagem = veiculo.CodigoImagem;
                                    passagem.DataHoraGerou = add.UltimoAcesso;
                                    passagem.Tipo = "CARTÃO (VEICULAR)";
                                    passagem.Evento = "PASSAGEM";


                                    // card_value is read as a decimal number. When parsing fails,
                                    // TryParse leaves 0, and the serial becomes "000000".
                                    long.TryParse(resultado.values.card_value, out long decimalNumberToConvert);

                                    int int1, int2;

                                    // Splits the 64-bit value into its high and low 32-bit halves.
                                    // The unchecked cast keeps the low half's bits, so a low word
                                    // of 0x80000000 or more turns into a negative int.
                                    int1 = (int)(decimalNumberToConvert >> 32);
                                    int2 = unchecked((int)(decimalNumberToConvert & 0xFFFFFFFF));

                                    // X2 and X4 are minimum widths only, so the serial has no
                                    // fixed length. For card 12345678 (0xBC614E) the result is
                                    // "00" + "BC614E" = "00BC614E". For 4294967297 (high 1, low 1)
                                    // it is "01" + "0001". A negative low half prints as eight
                                    // two's-complement hex digits.
                                    var s1 = int1.ToString("X2");
                                    var s2 = int2.ToString("X4");
                                    passagem.Serial = s1 + s2;

                                    // Event values "6" and "7" put the plate in InformacaoEvento
                                    // and the denied or authorized text in Observacao. A value not
                                    // listed leaves InformacaoEvento unset.
                                    switch (resultado.values.Event)
                                    {
                                        case "1":
                                            passagem.InformacaoEvento = "Equipamento inválido";
                                            break;
                                        case "2":
                                            passagem.InformacaoEvento = "Parâmetros de regra de identificação inválidos";
                                            break;
                                        case "3":
                                            passagem.InformacaoEvento = "Não identificado";
                                            break;
                                        case "4":
                                            passagem.InformacaoEvento = "Identificação pendente";
                                            break;
                                        case "5":
                                            passagem.InformacaoEvento = "Timeout na identificação";
                                            break;
                                        case "6":
                                            passagem.InformacaoEvento = veiculo.Placa;
                                            passagem.Observacao = "Acesso negado";
                                            break;
                                        case "7":
                                            passagem.InformacaoEvento = veiculo.Placa;
                                            passagem.Observacao = "Acesso Autorizado";
                                            break;
                                        case "8":
                                            passagem.InformacaoEvento = "Acesso pendente(usado quando o acesso depende de mais de uma pessoa)";
                                            break;
                                        case "9":
                                            passagem.InformacaoEvento = "Usuário não é administrador(usado quando um usuário tenta acessar o menu mas não é administrador)";
                                            break;
                                        case "10":
                                            // The loop body runs only when antena is non-null, so
                                            // this case always yields "Acesso através de
                                            // botoeira".
                                            passagem.InformacaoEvento = antena != null ? "Acesso através de botoeira" : "Acesso não identificado(quando o portal é aberto através da API e o motivo não é informado)";
                                            break;
                                        case "11":
                                            passagem.InformacaoEvento = "Acesso através de botoeira";
                                            break;
                                        case "12":
                                            passagem.InformacaoEvento = "Acesso através da interface WEB";
                                            break;
                                        case "13":
                                            passagem.InformacaoEvento = "Desistência de entrada(somente utilizado pela catraca)";
                                            break;
                                    }

                                    // The passage is committed before the device lookup, so it is
                                    // kept even if updating the device fails.
                                    db.PRO_Passagem.Add(passagem);
                                    db.SaveChanges();

                                    // The match uses the hex serial built above. Devices are found
                                    // only if PRT_Dispositivo.Code is stored in that same format.
                                    PRT_DispositivoDTO dispositivo = db.PRT_Dispositivo.Where(w => w.Code == passagem.Serial).FirstOrDefault();

                                    if (dispositivo != null)
                                    {
                                        dispositivo.UltimoUso = DateTime.Now;
                                        db.PRT_Dispositivo.Update(dispositivo);
                                        db.SaveChanges();
                                    }
                                }
                            }
                        }
                    }
                }

                // Reached after every entry is handled, including batches where no entry matched a
                // vehicle.
                return true;
            }
            catch (Exception ex)
            {

            }
            // Reached only through the catch. Rows saved before the exception are not rolled back.
            return false;
        }
        /// <summary>
        /// Handles a biometric terminal batch. Each access or alarm entry is resolved to a person
        /// (PRT_Pessoa) and/or a Control iD biometric record. Qualifying alarms become events and
        /// only Event "6" or "7" becomes a passage. Each entry is committed with one SaveChanges at
        /// its end. Exceptions are rethrown, so the method never returns false.
        /// </summary>
        private bool RetornoControlID(RetornoControlIDLogsCollection retorno, PRO_TerminalBiometricoDTO terminal)
        {
            try
            {

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The loop has no braces. The if statement below is its body, so the null
                    // check repeats for each entry.
                    foreach (ControlIDAcessLogs resultado in retorno.object_changes)

                    if (terminal != null)
                    {
                        if (resultado.Object == "access_logs" || resultado.Object == "alarm_logs")
                        {
                            // The receipt time is refreshed for every handled entry and later used
                            // as the passage time. Rows therefore carry the time the API processed
                            // them, not a time sent by the device.
                            terminal.UltimoRecebimento = DateTime.Now;

                            db.PRO_TerminalBiometrico.Update(terminal);


                            PRT_BiometriaControlIDDTO biometria = null;
                            PRT_PessoaDTO pessoa = null;
                            // A user_id that is blank after trimming means no lookup. A non-blank
                            // value that is not an integer makes the conversion throw and aborts
                            // the batch. Entries committed earlier in the loop stay saved.
                            if (resultado.values.user_id.Trim().Length > 0)
                            {
                                // Person and biometric record are looked up separately, both by
                                // the terminal's client. Below, the person always wins when found,
                                // and the biometric record is used only when there is no person.
                                pessoa = db.PRT_Pessoa.Where(w => w.CodigoCliente == terminal.CodigoCliente && w.CodigoPessoa == Convert.ToInt32(resultado.values.user_id)).FirstOrDefault();
                                biometria = db.PRT_BiometriaControlID.Where(w => w.CodigoCliente == terminal.CodigoCliente && w.IDUser == Convert.ToInt32(resultado.values.user_id)).FirstOrDefault();
                            }

                            // Only when both lookups fail is an unsaved placeholder named "NÃO
                            // IDENTIFICADO" built. Its Codigo keeps the default value, which keeps
                            // it out of the last-use update further down.
                            if (biometria == null && pessoa == null)
                            {
                                biometria = new PRT_BiometriaControlIDDTO();
                                biometria.Name = "NÃO IDENTIFICADO";
                                biometria.NumeroApartamento = "";
                                biometria.Registration = "";
                            }


                            if (resultado.Object == "alarm_logs") //SALVAR EM EVENTOS
                            {

                                // The raw numeric cause is cast to EventCause without a range
                                // check. Any value outside the four causes tested next produces no
                                // event.
                                EventCause causa = (EventCause)resultado.values.cause;
                                if (causa == EventCause.Porta_Aberta ||
                                    causa == EventCause.Arrombamento ||
                                    causa == EventCause.Dedo_De_Panico ||
                                    causa == EventCause.Panico_2x_Cartao)
                                {
                                    PRT_EventoDTO evento = new PRT_EventoDTO();
                                    evento.CodigoCliente = terminal.CodigoCliente;
                                    evento.TipoEquipamento = "CONTROL ID - TERM. BIOMÉTRICO";
                                    evento.CodigoPlaca = terminal.Codigo;
                                    evento.DescricaoEquipamento = terminal.Descricao;
                                    // Porta_Aberta, Arrombamento and both panic causes each get a
                                    // ContactID here. The two panic causes share E130.
                                    switch (causa)
                                    {
                                        case EventCause.Porta_Aberta:
                                            evento.ContactID = "U132";
                                            break;
                                        case EventCause.Tamper:
                                            evento.ContactID = "T1320";
                                            break;
                                        case EventCause.Arrombamento:
                                            evento.ContactID = "U134";
                                            break;
                                        case EventCause.Dedo_De_Panico:
                                        case EventCause.Panico_2x_Cartao:
                                            evento.ContactID = "E130";
                                            break;
                                    }
                                    // New events start with status "A". Arrival and generation
                                    // share one timestamp, and the attendance and closing times
                                    // are set to Util.DataHoraMinima.
                                    evento.StatusEvento = "A";
                                    evento.DataHoraChegada = DateTime.Now;
                                    evento.DataHoraGerouEvento = evento.DataHoraChegada;
                                    evento.DataHoraAtendimento = Util.DataHoraMinima;
                                    evento.DataHoraFechamento = Util.DataHoraMinima;
                                    // When there is no person, the biometric record fills the
                                    // fields. This is either the one found or the placeholder,
                                    // which yields an empty unit and the "NÃO IDENTIFICADO" name.
                                    if (pessoa == null)
                                    {
                                        evento.NumeroApartamento = biometria.NumeroApartamento;
                                        evento.CodigoPessoa = biometria.Codigo;
                                        evento.NomePessoa = biometria.Name;
                                        evento.TipoResponsavel = "PEDESTRE";
                                        evento.CodigoImagem = (biometria.CodigoImagem > 0 ? biometria.CodigoImagem : 0);
                                        evento.ResponsavelDispositivo = biometria.Name;
                                    }
                                    else
                                    {
                                        evento.NumeroApartamento = pessoa.Unidade;
                                        evento.CodigoPessoa = pessoa.CodigoPessoa;
                                        evento.NomePessoa = pessoa.Nome;
                                        evento.TipoResponsavel = "PEDESTRE";
                                        evento.CodigoImagem = (pessoa.CodigoImagem > 0 ? pessoa.CodigoImagem : 0);
                                        evento.ResponsavelDispositivo = pessoa.Nome;
                                    }
                                    evento.NumeroLeitora = terminal.Codigo;
                                    evento.Leitora = Convert.ToString(terminal.Descricao);
                                    evento.CodigoSetor = 0;
                                    // A card_value of "" or "0" counts as no card, and the user_id
                                    // is recorded as the biometric serial instead.
                                    if (resultado.values.card_value != "" && resultado.values.card_value != "0")
                                    {
                                        evento.TipoDispositivo = "CARTÃO (TAG)";
                                        evento.SerialDispositivo = resultado.values.card_value;
                                    }
                                    else
                                    {
                                        evento.TipoDispositivo = "BIOMETRIA";
                                        evento.SerialDispositivo = resultado.values.user_id;
                                    }
                                    evento.BateriaDispositivo = "";
                                    evento.InfoLOG = "";
                                    evento.NomeUsuario = "";
                                    evento.NumeroTelefone = "";
                                    evento.Observacao = "";
                                    evento.Observacoes = "";
                                    evento.Bloqueado = false;
                                    evento.StatusLigacao = "";
                                    evento.IA = false;
                                    evento.TempEntregador = "";
                                    evento.TempOutro = "";
                                    evento.TempPrestador = "";
                                    evento.TempVisitante = "";

                                    // Any existing event with the same ContactID, client and
                                    // terminal code blocks a new one. The query does not filter on
                                    // status, so after one such event exists, later alarms of that
                                    // kind from this terminal are not stored.
                                    PRT_EventoDTO eventoAberto = db.PRT_Evento.Where(w => w.ContactID == evento.ContactID && w.CodigoCliente == evento.CodigoCliente && w.CodigoPlaca == evento.CodigoPlaca).FirstOrDefault();

                                    // The event is only added to the context here. It is written
                                    // by the SaveChanges at the end of the entry.
                                    if (eventoAberto == null && !String.IsNullOrEmpty(evento.ContactID))
                                        db.PRT_Evento.Add(evento);


                                }
                            }
                            else if (resultado.Object == "access_logs")
                            {
                                // Only Event "6" (shown as "Acesso Negado" below) and "7" become
                                // passages. Every other access code is dropped.
                                if (resultado.values.Event == "6" || resultado.values.Event == "7")
                                {
                                    PRO_PassagemDTO acesso = new PRO_PassagemDTO();
                                    acesso.Evento = "PASSAGEM";
                                    acesso.Modo = "";
                                    acesso.CodigoCliente = terminal.CodigoCliente;
                                    acesso.Bloco = "";
                                    acesso.CodigoBloco = 0;
                                    acesso.CodigoUnidade = 0;
                                    acesso.TipoEquipamento = "CONTROL ID - TERM. BIOMÉTRICO";
                                    acesso.CodigoEquipamento = terminal.Codigo;
                                    acesso.DescricaoEquipamento = terminal.Descricao;
                                    acesso.Leitora = terminal.Descricao;
                                    acesso.Saida = terminal.Descricao;
                                    if (resultado.values.card_value != "" && resultado.values.card_value != "0")
                                    {
                                        acesso.Tipo = "CARTÃO (TAG)";
                                        acesso.Serial = resultado.values.card_value;

                                        // Unlike the antenna path, the device is matched on the
                                        // raw card_value string. Its last-use update is saved at
                                        // once, which also commits everything pending for this
                                        // entry so far.
                                        PRT_DispositivoDTO dispositivo = db.PRT_Dispositivo.Where(w => w.Code == acesso.Serial).FirstOrDefault();

                                        if (dispositivo != null)
                                        {
                                            dispositivo.UltimoUso = DateTime.Now;
                                            db.PRT_Dispositivo.Update(dispositivo);
                                            db.SaveChanges();
                                        }
                                    }
                                    else
                                    {
                                        // Without a card, the entry counts as biometric, and
                                        // user_id serves as the serial.
                                        acesso.Tipo = "BIOMETRIA";
                                        acesso.Serial = resultado.values.user_id;
                                    }

                                    if (pessoa == null)
                                    {
                                        // The placeholder gives empty apartment and registration
                                        // values and the "NÃO IDENTIFICADO" name.
                                        acesso.NumeroApartamento = biometria.NumeroApartamento;
                                        acesso.CodigoPessoa = biometria.Codigo;
                                        acesso.NomePessoa = biometria.Name;
                                        acesso.CodigoImagem = biometria.CodigoImagem;
                                        acesso.Observacao = biometria.Registration;
                                        acesso.InformacaoEvento = biometria.Name;

                                        // The push is sent with the passage as it stands at this
                                        // point. DataHora, DataHoraGerou and the denied suffix are
                                        // assigned further down, and the row is not yet saved.
                                        if (biometria.Favorito)
                                            new UtilPush().notificaPassagemMorador(acesso, db);

                                        //->Atualiza ultimo Uso
                                        if (biometria != null && biometria.Codigo > 0)
                                        {
                                            // Only a stored biometric record, one with Codigo
                                            // above 0, gets its last use stamped. The placeholder
                                            // is left alone.
                                            biometria.UltimoUso = DateTime.Now;
                                            db.PRT_BiometriaControlID.Update(biometria);
                                        }
                                    }
                                    else
                                    {
                                        acesso.CodigoPessoa = pessoa.CodigoPessoa;
                                        acesso.NomePessoa = pessoa.Nome;
                                        acesso.CodigoImagem = pessoa.CodigoImagem;
                                        acesso.Observacao = pessoa.Unidade;
                                        acesso.InformacaoEvento = pessoa.Nome;
                                        acesso.NumeroApartamento = pessoa.Unidade;
                                    }
                                    if (resultado.values.Event == "6")
                                    {
                                        // Example: a denied entry for a person named Ana gets
                                        // InformacaoEvento "Ana - Acesso Negado".
                                        acesso.InformacaoEvento = acesso.InformacaoEvento + " - Acesso Negado";
                                    }
                                    acesso.DataHora = terminal.UltimoRecebimento;
                                    acesso.DataHoraGerou = terminal.UltimoRecebimento;
                                    db.PRO_Passagem.Add(acesso);
                                }
                            }

                            // A single commit per entry writes the terminal timestamp, any new
                            // event or passage and the biometric update together.
                            db.SaveChanges();
                        }
                    }
                }


                return true;
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack. dao passes it on, while Biometrico swallows
                // it.
                throw;
            }
        }

        /// <summary>
        /// Handles a facial reader batch in the same shape as the terminal handler, with a few
        /// differences. Only PRT_Pessoa is consulted, and a missing person becomes an unsaved "NÃO
        /// IDENTIFICADO" placeholder. Passages without a card are typed "Facial", and each new
        /// passage triggers the gate-activation count. Each entry is committed at its end, and
        /// exceptions are rethrown.
        /// </summary>
        private bool RetornoControlIDFacial(RetornoControlIDLogsCollection retorno, PRO_ControlID_FacialDTO facial)
        {
            try
            {

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The loop has no braces. The if statement below is the body and runs once per
                    // entry.
                    foreach (ControlIDAcessLogs resultado in retorno.object_changes)

                    if (facial != null)
                    {
                        if (resultado.Object == "access_logs" || resultado.Object == "alarm_logs")
                        {
                            // Receipt time is refreshed per handled entry and becomes the passage
                            // time below.
                            facial.UltimoRecebimento = DateTime.Now;

                            db.PRO_ControlID_Facial.Update(facial);


                            PRT_PessoaDTO pessoa = null;
                            // A blank user_id skips the lookup. A non-numeric one throws and
                            // aborts the rest of the batch.
                            if (resultado.values.user_id.Trim().Length > 0)
                            {
                                pessoa = db.PRT_Pessoa.Where(w => w.CodigoCliente == facial.CodigoCliente && w.CodigoPessoa == Convert.ToInt32(resultado.values.user_id)).FirstOrDefault();
                            }

                            if (pessoa == null)
                            {
                                // The placeholder has default CodigoPessoa and CodigoImagem, and
                                // those defaults flow into the event or passage.
                                pessoa = new PRT_PessoaDTO();
                                pessoa.Nome = "NÃO IDENTIFICADO";
                                pessoa.Unidade = "";
                            }

                            if (resultado.Object == "alarm_logs") //SALVAR EM EVENTOS
                            {

                                // Only the four causes tested next produce an event. Each of them
                                // gets a ContactID in the switch, so ContactID is never empty when
                                // the duplicate check runs.
                                EventCause causa = (EventCause)resultado.values.cause;
                                if (causa == EventCause.Porta_Aberta ||
                                    causa == EventCause.Arrombamento ||
                                    causa == EventCause.Dedo_De_Panico ||
                                    causa == EventCause.Panico_2x_Cartao)
                                {
                                    PRT_EventoDTO evento = new PRT_EventoDTO();
                                    evento.CodigoCliente = facial.CodigoCliente;
                                    evento.TipoEquipamento = "CONTROL ID - Leitor Facial";
                                    evento.CodigoPlaca = facial.Codigo;
                                    evento.DescricaoEquipamento = facial.Descricao;
                                    switch (causa)
                                    {
                                        case EventCause.Porta_Aberta:
                                            evento.ContactID = "U132";
                                            break;
                                        case EventCause.Arrombamento:
                                            evento.ContactID = "U134";
                                            break;
                                        case EventCause.Dedo_De_Panico:
                                        case EventCause.Panico_2x_Cartao:
                                            evento.ContactID = "E130";
                                            break;
                                    }
                                    // Same initial state as terminal events: status "A", one
                                    // shared arrival and generation time, and attendance and
                                    // closing set to Util.DataHoraMinima.
                                    evento.StatusEvento = "A";
                                    evento.DataHoraChegada = DateTime.Now;
                                    evento.DataHoraGerouEvento = evento.DataHoraChegada;
                                    evento.DataHoraAtendimento = Util.DataHoraMinima;
                                    evento.DataHoraFechamento = Util.DataHoraMinima;
                                    evento.NumeroApartamento = pessoa.Unidade;
                                    evento.CodigoPessoa = pessoa.CodigoPessoa;
                                    evento.NomePessoa = pessoa.Nome;
                                    evento.TipoResponsavel = "PEDESTRE";
                                    evento.CodigoImagem = (pessoa.CodigoImagem > 0 ? pessoa.CodigoImagem : 0);
                                    evento.NumeroLeitora = facial.Codigo;
                                    evento.Leitora = Convert.ToString(facial.Descricao);
                                    evento.CodigoSetor = 0;
                                    // A card_value of "" or "0" means no card. The event then
                                    // still records the type "BIOMETRIA" with user_id as the
                                    // serial, although passages from this reader use "Facial".
                                    if (resultado.values.card_value != "" && resultado.values.card_value != "0")
                                    {
                                        evento.TipoDispositivo = "CARTÃO (TAG)";
                                        evento.SerialDispositivo = resultado.values.card_value;
                                    }
                                    else
                                    {
                                        evento.TipoDispositivo = "BIOMETRIA";
                                        evento.SerialDispositivo = resultado.values.user_id;
                                    }
                                    evento.ResponsavelDispositivo = pessoa.Nome;
                                    evento.BateriaDispositivo = "";
                                    evento.InfoLOG = "";
                                    evento.NomeUsuario = "";
                                    evento.NumeroTelefone = "";
                                    evento.Observacao = "";
                                    evento.Observacoes = "";
                                    evento.Bloqueado = false;
                                    evento.StatusLigacao = "";
                                    evento.IA = false;
                                    evento.TempEntregador = "";
                                    evento.TempOutro = "";
                                    evento.TempPrestador = "";
                                    evento.TempVisitante = "";

                                    // Any stored event with the same ContactID, client and reader
                                    // code blocks a new one, whatever its status.
                                    PRT_EventoDTO eventoAberto = db.PRT_Evento.Where(w => w.ContactID == evento.ContactID && w.CodigoCliente == evento.CodigoCliente && w.CodigoPlaca == evento.CodigoPlaca).FirstOrDefault();

                                    if (eventoAberto == null)
                                        db.PRT_Evento.Add(evento);


                                }
                            }
                            else if (resultado.Object == "access_logs")
                            {
                                // As with terminals, only Event "6" and "7" become passages. "6"
                                // gets the " - Acesso Negado" suffix.
                                if (resultado.values.Event == "6" || resultado.values.Event == "7")
                                {
                                    PRO_PassagemDTO passagem = new PRO_PassagemDTO();
                                    passagem.Evento = "PASSAGEM";
                                    passagem.Modo = "";
                                    passagem.CodigoCliente = facial.CodigoCliente;
                                    passagem.NumeroApartamento = pessoa.Unidade;
                                    passagem.Bloco = "";
                                    passagem.CodigoBloco = 0;
                                    passagem.CodigoUnidade = 0;
                                    passagem.TipoEquipamento = "CONTROL ID - Leitor Facial";
                                    passagem.CodigoEquipamento = facial.Codigo;
                                    passagem.DescricaoEquipamento = facial.Descricao;
                                    passagem.Leitora = facial.Descricao;
                                    passagem.Saida = facial.Descricao;
                                    // A card passage from this reader does not update
                                    // PRT_Dispositivo.UltimoUso, unlike the terminal handler.
                                    if (resultado.values.card_value != "" && resultado.values.card_value != "0")
                                    {
                                        passagem.Tipo = "CARTÃO (TAG)";
                                        passagem.Serial = resultado.values.card_value;
                                    }
                                    else
                                    {
                                        passagem.Tipo = "Facial";
                                        passagem.Serial = resultado.values.user_id;
                                    }
                                    passagem.CodigoPessoa = pessoa.CodigoPessoa;
                                    passagem.NomePessoa = pessoa.Nome;
                                    passagem.CodigoImagem = pessoa.CodigoImagem;
                                    passagem.Observacao = pessoa.Unidade;
                                    passagem.InformacaoEvento = pessoa.Nome;
                                    if (resultado.values.Event == "6")
                                    {
                                        passagem.InformacaoEvento = passagem.InformacaoEvento + " - Acesso Negado";
                                    }
                                    passagem.DataHora = facial.UltimoRecebimento;
                                    passagem.DataHoraGerou = facial.UltimoRecebimento;

                                    db.PRO_Passagem.Add(passagem);

                                    // The count is triggered with the passage's client, equipment
                                    // code and type. It runs before the SaveChanges below, so the
                                    // new passage is still unsaved at that point.
                                    _negocios = new ContagemAcionamentoPortaoNegocios();
                                    _negocios.RetornaPorClienteEquipamento(passagem.CodigoCliente, passagem.CodigoEquipamento, passagem.TipoEquipamento);
                                }
                            }

                            // One commit per entry writes the reader timestamp and any new event
                            // or passage.
                            db.SaveChanges();
                        }
                    }
                }


                return true;
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack. dao passes it on, while Facial swallows it.
                throw;
            }
        }

        /// <summary>
        /// Only adds the event to the given context. Nothing is written until the caller runs
        /// SaveChanges on that same context.
        /// </summary>
        private void SalvarEvento(PRT_EventoDTO pEvento, DataAccess.DataAccess pDb)
        {
            try
            {
                pDb.PRT_Evento.Add(pEvento);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
