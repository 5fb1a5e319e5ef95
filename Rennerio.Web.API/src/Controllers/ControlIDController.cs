/*
 * Receives HTTP POST notifications from ControlID access devices and turns their log changes into
 * alarm events and passage records in the database. The dao action deserializes the body, matches
 * the device_id first against the biometric terminals and then against the facial readers, and
 * passes the payload to RetornoControlID or RetornoControlIDFacial. Those two methods follow the
 * same path for each change: they stamp the device's UltimoRecebimento, resolve the person from
 * user_id, write a PRT_Evento for some alarm causes or a PRO_Passagem for some access events, and
 * save. Each helper opens its own DataAccess context, separate from the one dao uses for the
 * lookup.
 */
using System;
using System.Linq;
using Rennerio.Web.API.DataAccess;
using Rennerio.Web.API.Framework;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Rennerio.Classes;
using Rennerio.Web.API.Classes.Auxiliares.ControlID;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.Extensions.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// IgnoreApi keeps these actions out of the API explorer. The four Route templates let the same
    /// actions answer under several prefixes, with [action] replaced by the method name, so a POST
    /// to api/notifications/dao and one to api/controlid/notification/dao both reach dao.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/notification/[action]")]
    [Route("api/controlid/notification/[action]")]
    [Route("api/notifications/[action]")]
    [Route("api/controlid/notifications/[action]")]
    [ApiController]
    public class ControlIDController : ControllerBase
    {
        /// <summary>
        /// Entry point for log-change notifications. It only finds which device sent the payload
        /// and hands it on; all writes happen in the helper. If no biometric terminal and no facial
        /// reader has this device_id, the payload is dropped without any write.
        /// </summary>
        [HttpPost]
        public void dao([FromBody] object value)
        {
            try
            {
                // The body arrives as a loosely typed object, so it is turned back into JSON text
                // with ToString and deserialized into the typed collection that both helpers read.
                var retorno = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(value.ToString());
                // Processing continues only when the payload parsed, its device_id is not the
                // empty string, and there is at least one object change. An empty object_changes
                // list ends the request without touching the database.
                if (retorno != null && retorno.device_id != "" && retorno.object_changes.ToList().Count > 0)
                {
                    using (var db = new DataAccess.DataAccess())
                    {
                        // Both device tables are queried by the same device_id. The if/else below
                        // gives the biometric terminal priority, so when both tables hold the id,
                        // only the terminal path runs.
                        var terminal = db.PRO_TerminalBiometrico.Where(w => w.DeviceIDControlID == retorno.device_id).FirstOrDefault();
                        var facial = db.PRO_ControlID_Facial.Where(w => w.DeviceIDControlID == retorno.device_id).FirstOrDefault();
                        // The matched entity comes from this short-lived context and is passed to
                        // a helper that opens a second context and calls Update on it there.
                        if (terminal != null)
                        {
                            RetornoControlID(retorno, terminal);
                        }
                        else if (facial != null)
                        {
                            RetornoControlIDFacial(retorno, facial);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        [HttpPost]
        public void template([FromBody]object value)
        {

        }
        [HttpPost]
        public void card([FromBody]object value)
        {

        }
        [HttpPost]
        public void catra_event([FromBody]object value)
        {

        }
        [HttpPost]
        public void operation_mode([FromBody] object value)
        {

        }
        [HttpPost]
        public void door([FromBody] object value)
        {

        }
        [HttpPost]
        public void secbox([FromBody]object value)
        {

        }

        /// <summary>
        /// Handles one payload for a biometric terminal. Each change whose Object is access_logs or
        /// alarm_logs is processed and saved on its own. Any other Object value is skipped without
        /// stamping the terminal or saving. Exceptions go back to the caller, and changes saved
        /// before the failing one stay saved. The bool result is true whenever the method returns
        /// normally.
        /// </summary>
        private bool RetornoControlID(RetornoControlIDLogsCollection retorno, PRO_TerminalBiometricoDTO terminal)
        {
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // The foreach body is the if statement that follows, so the null check on
                    // terminal runs once for every change in the list.
                    foreach (var resultado in retorno.object_changes)
                    if (terminal != null)
                    {
                        if (resultado.Object == "access_logs" || resultado.Object == "alarm_logs")
                        {
                            // Each handled change moves the receipt time to the server's clock.
                            // This value is used again below as the passage timestamp, so a
                            // passage records when the server received it, not a time read from
                            // the payload.
                            terminal.UltimoRecebimento = DateTime.Now;
                            db.PRO_TerminalBiometrico.Update(terminal);
                            var biometria = default(PRT_BiometriaControlIDDTO);
                            // Only a user_id that is not blank triggers a lookup. The lookup is
                            // limited to the terminal's client, so the same IDUser under another
                            // client is never matched.
                            if (resultado.values.user_id.Trim().Length > 0)
                            {
                                biometria = db.PRT_BiometriaControlID.Where(w => w.CodigoCliente == terminal.CodigoCliente && w.IDUser == Convert.ToInt32(resultado.values.user_id)).FirstOrDefault();
                            }
                            // When there is no user_id or no matching record, a placeholder named
                            // "NÃO IDENTIFICADO" with empty apartment and registration is used.
                            // Its Codigo keeps the default value, which is what later keeps
                            // UltimoUso from being written for it.
                            if (biometria == null)
                            {
                                biometria = new PRT_BiometriaControlIDDTO()
                                {
                                    Name = "NÃO IDENTIFICADO",
                                    NumeroApartamento = "",
                                    Registration = "",
                                };
                            }
                            // Alarm changes read the numeric cause and cast it to EventCause. Only
                            // four causes create an event: door open, break-in, and the two panic
                            // causes. Every other cause still stamps the terminal and saves, but
                            // adds no row.
                            if (resultado.Object == "alarm_logs")
                            {
                                EventCause evento = (EventCause)resultado.values.cause;
                                if (evento == EventCause.Porta_Aberta || evento == EventCause.Arrombamento || evento == EventCause.Dedo_De_Panico
                                    || evento == EventCause.Panico_2x_Cartao)
                                {
                                    PRT_EventoDTO eventoCliente = new PRT_EventoDTO();
                                    eventoCliente.CodigoCliente = terminal.CodigoCliente;
                                    eventoCliente.TipoEquipamento = "CONTROL ID - TERM. BIOMÉTRICO";
                                    eventoCliente.CodigoPlaca = terminal.Codigo;
                                    eventoCliente.DescricaoEquipamento = terminal.Descricao;
                                    // Maps the cause to the ContactID string stored on the event.
                                    // Both panic causes map to E130, so they share one code and so
                                    // also share the duplicate check below.
                                    switch (evento)
                                    {
                                        case EventCause.Porta_Aberta:
                                            eventoCliente.ContactID = "U132";
                                            break;
                                        case EventCause.Arrombamento:
                                            eventoCliente.ContactID = "U134";
                                            break;
                                        case EventCause.Dedo_De_Panico:
                                            eventoCliente.ContactID = "E130";
                                            break;
                                        case EventCause.Panico_2x_Cartao:
                                            eventoCliente.ContactID = "E130";
                                            break;
                                    }
                                    // Arrival and generation times both take the same DateTime.Now
                                    // value. Attendance and closing both take Util.DataHoraMinima
                                    // instead of a real time.
                                    eventoCliente.StatusEvento = "A";
                                    eventoCliente.DataHoraChegada = DateTime.Now;
                                    eventoCliente.DataHoraGerouEvento = eventoCliente.DataHoraChegada;
                                    eventoCliente.DataHoraAtendimento = Util.DataHoraMinima;
                                    eventoCliente.DataHoraFechamento = Util.DataHoraMinima;
                                    eventoCliente.NumeroApartamento = biometria.NumeroApartamento;
                                    eventoCliente.CodigoPessoa = biometria.Codigo;
                                    eventoCliente.NomePessoa = biometria.Name;
                                    eventoCliente.TipoResponsavel = "PEDESTRE";
                                    // A CodigoImagem of zero or less becomes 0, and a positive
                                    // value is copied unchanged. For example, -1 gives 0 and 57
                                    // gives 57.
                                    eventoCliente.CodigoImagem = biometria.CodigoImagem > 0 ? biometria.CodigoImagem : 0;
                                    eventoCliente.NumeroLeitora = terminal.Codigo;
                                    eventoCliente.Leitora = terminal.Descricao;
                                    eventoCliente.CodigoSetor = 0;
                                    // A card_value counts as a card only when it is neither empty
                                    // nor "0". For example, card_value "0" with user_id "12"
                                    // records BIOMETRIA with serial "12", while card_value "A1B2"
                                    // records CARTÃO (TAG) with serial "A1B2".
                                    if (resultado.values.card_value != "" && resultado.values.card_value != "0")
                                    {
                                        eventoCliente.TipoDispositivo = "CARTÃO (TAG)";
                                        eventoCliente.SerialDispositivo = resultado.values.card_value;
                                    }
                                    else
                                    {
                                        eventoCliente.TipoDispositivo = "BIOMETRIA";
                                        eventoCliente.SerialDispositivo = resultado.values.user_id;
                                    }
                                    eventoCliente.ResponsavelDispositivo = biometria.Name;
                                    eventoCliente.BateriaDispositivo = "";
                                    eventoCliente.InfoLOG = "";
                                    eventoCliente.NomeUsuario = "";
                                    eventoCliente.NumeroTelefone = "";
                                    eventoCliente.Observacao = "";
                                    eventoCliente.Observacoes = "";
                                    eventoCliente.Bloqueado = false;
                                    eventoCliente.StatusLigacao = "";
                                    eventoCliente.IA = false;
                                    eventoCliente.TempEntregador = "";
                                    eventoCliente.TempOutro = "";
                                    eventoCliente.TempPrestador = "";
                                    eventoCliente.TempVisitante = "";
                                    // An event is added only if no stored PRT_Evento already has
                                    // the same ContactID, client and CodigoPlaca. No status or
                                    // date is checked, so any earlier row with that combination
                                    // stops the insert. SaveChanges runs after every change, so a
                                    // second identical alarm in the same payload finds the first
                                    // one and is not added.
                                    var eventoEncontrado = db.PRT_Evento.Where(w => w.ContactID == eventoCliente.ContactID && w.CodigoCliente == eventoCliente.CodigoCliente && w.CodigoPlaca == eventoCliente.CodigoPlaca).FirstOrDefault();
                                    if (eventoEncontrado == null)
                                    {
                                        db.PRT_Evento.Add(eventoCliente);
                                    }
                                }
                            }
                            else if (resultado.Object == "access_logs")
                            {
                                // Only access events "6" and "7" produce a passage row. Any other
                                // Event value stamps the terminal and saves without adding a
                                // passage.
                                if (resultado.values.Event == "6" || resultado.values.Event == "7")
                                {
                                    PRO_PassagemDTO passagem = new PRO_PassagemDTO();
                                    passagem.Evento = "PASSAGEM";
                                    passagem.Modo = "";
                                    passagem.CodigoCliente = terminal.CodigoCliente;
                                    passagem.NumeroApartamento = biometria.NumeroApartamento;
                                    passagem.Bloco = "";
                                    passagem.CodigoBloco = 0;
                                    passagem.CodigoUnidade = 0;
                                    passagem.TipoEquipamento = "CONTROL ID - TERM. BIOMÉTRICO";
                                    passagem.CodigoEquipamento = terminal.Codigo;
                                    passagem.DescricaoEquipamento = terminal.Descricao;
                                    passagem.Leitora = terminal.Descricao;
                                    passagem.Saida = terminal.Descricao;
                                    if (resultado.values.card_value != "" && resultado.values.card_value != "0")
                                    {
                                        passagem.Tipo = "CARTÃO (TAG)";
                                        passagem.Serial = resultado.values.card_value;
                                    }
                                    else
                                    {
                                        passagem.Tipo = "BIOMETRIA";
                                        passagem.Serial = resultado.values.user_id;
                                    }
                                    passagem.CodigoPessoa = biometria.Codigo;
                                    passagem.NomePessoa = biometria.Name;
                                    passagem.CodigoImagem = biometria.CodigoImagem;
                                    passagem.Observacao = biometria.Registration;
                                    passagem.InformacaoEvento = biometria.Name;
                                    // Event "6" adds a denial suffix to the name. For the
                                    // placeholder person, InformacaoEvento becomes "NÃO
                                    // IDENTIFICADO - Acesso Negado", while event "7" leaves it as
                                    // just the name.
                                    if (resultado.values.Event == "6")
                                    {
                                        passagem.InformacaoEvento += " - Acesso Negado";
                                    }
                                    passagem.DataHora = terminal.UltimoRecebimento;
                                    passagem.DataHoraGerou = terminal.UltimoRecebimento;
                                    db.PRO_Passagem.Add(passagem);
                                    // Only a person found in the database, with Codigo above zero,
                                    // gets UltimoUso updated. The placeholder built above is never
                                    // written back.
                                    if (biometria.Codigo > 0)
                                    {
                                        biometria.UltimoUso = DateTime.Now;
                                        db.PRT_BiometriaControlID.Update(biometria);
                                    }
                                }
                            }
                            // Saving inside the loop commits each handled change on its own. That
                            // includes the UltimoRecebimento update, the event or passage, and the
                            // biometric update, which together form one unit per change.
                            db.SaveChanges();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the same flow as RetornoControlID, applied to a facial reader. The person is
        /// looked up in PRT_Pessoa by CodigoPessoa instead of PRT_BiometriaControlID by IDUser. The
        /// equipment label is "CONTROL ID - Leitor Facial", and no last-use timestamp is kept for
        /// the person.
        /// </summary>
        private bool RetornoControlIDFacial(RetornoControlIDLogsCollection retorno, PRO_ControlID_FacialDTO facial)
        {
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // As in the terminal method, the if below is the entire loop body, and only
                    // access_logs and alarm_logs changes reach the stamp and save.
                    foreach (var resultado in retorno.object_changes)
                    if (facial != null)
                    {
                        if (resultado.Object == "access_logs" || resultado.Object == "alarm_logs")
                        {
                            facial.UltimoRecebimento = DateTime.Now;
                            db.PRO_ControlID_Facial.Update(facial);
                            var biometria = default(PRT_PessoaDTO);
                            if (resultado.values.user_id.Trim().Length > 0)
                            {
                                // user_id is matched against CodigoPessoa within the reader's
                                // client. If nothing matches, the placeholder below is used.
                                biometria = db.PRT_Pessoa.Where(w => w.CodigoCliente == facial.CodigoCliente && w.CodigoPessoa == Convert.ToInt32(resultado.values.user_id)).FirstOrDefault();
                            }
                            if (biometria == null)
                            {
                                // The placeholder has the name "NÃO IDENTIFICADO" and an empty
                                // Unidade. Unidade fills the apartment number on events and on
                                // passages here.
                                biometria = new PRT_PessoaDTO()
                                {
                                    Nome = "NÃO IDENTIFICADO",
                                    Unidade = "",
                                };
                            }
                            if (resultado.Object == "alarm_logs")
                            {
                                EventCause evento = (EventCause)resultado.values.cause;
                                // Uses the same four causes as the terminal path, so both paths
                                // decide the same way which alarms create an event.
                                if (evento == EventCause.Porta_Aberta || evento == EventCause.Arrombamento || evento == EventCause.Dedo_De_Panico
                                    || evento == EventCause.Panico_2x_Cartao)
                                {
                                    PRT_EventoDTO eventoCliente = new PRT_EventoDTO();
                                    eventoCliente.CodigoCliente = facial.CodigoCliente;
                                    eventoCliente.TipoEquipamento = "CONTROL ID - Leitor Facial";
                                    eventoCliente.CodigoPlaca = facial.Codigo;
                                    eventoCliente.DescricaoEquipamento = facial.Descricao;
                                    switch (evento)
                                    {
                                        case EventCause.Porta_Aberta:
                                            eventoCliente.ContactID = "U132";
                                            break;
                                        case EventCause.Arrombamento:
                                            eventoCliente.ContactID = "U134";
                                            break;
                                        case EventCause.Dedo_De_Panico:
                                            eventoCliente.ContactID = "E130";
                                            break;
                                        case EventCause.Panico_2x_Cartao:
                                            eventoCliente.ContactID = "E130";
                                            break;
                                    }
                                    eventoCliente.StatusEvento = "A";
                                    eventoCliente.DataHoraChegada = DateTime.Now;
                                    eventoCliente.DataHoraGerouEvento = eventoCliente.DataHoraChegada;
                                    eventoCliente.DataHoraAtendimento = Util.DataHoraMinima;
                                    eventoCliente.DataHoraFechamento = Util.DataHoraMinima;
                                    // The person's Unidade takes the place of the apartment number
                                    // used on the terminal path.
                                    eventoCliente.NumeroApartamento = biometria.Unidade;
                                    eventoCliente.CodigoPessoa = biometria.CodigoPessoa;
                                    eventoCliente.NomePessoa = biometria.Nome;
                                    eventoCliente.TipoResponsavel = "PEDESTRE";
                                    eventoCliente.CodigoImagem = biometria.CodigoImagem > 0 ? biometria.CodigoImagem : 0;
                                    eventoCliente.NumeroLeitora = facial.Codigo;
                                    eventoCliente.Leitora = facial.Descricao;
                                    eventoCliente.CodigoSetor = 0;
                                    if (resultado.values.card_value != "" && resultado.values.card_value != "0")
                                    {
                                        eventoCliente.TipoDispositivo = "CARTÃO (TAG)";
                                        eventoCliente.SerialDispositivo = resultado.values.card_value;
                                    }
                                    else
                                    {
                                        eventoCliente.TipoDispositivo = "BIOMETRIA";
                                        eventoCliente.SerialDispositivo = resultado.values.user_id;
                                    }
                                    eventoCliente.ResponsavelDispositivo = biometria.Nome;
                                    eventoCliente.BateriaDispositivo = "";
                                    eventoCliente.InfoLOG = "";
                                    eventoCliente.NomeUsuario = "";
                                    eventoCliente.NumeroTelefone = "";
                                    eventoCliente.Observacao = "";
                                    eventoCliente.Observacoes = "";
                                    eventoCliente.Bloqueado = false;
                                    eventoCliente.StatusLigacao = "";
                                    eventoCliente.IA = false;
                                    eventoCliente.TempEntregador = "";
                                    eventoCliente.TempOutro = "";
                                    eventoCliente.TempPrestador = "";
                                    eventoCliente.TempVisitante = "";
                                    // Uses the same duplicate rule as the terminal path, keyed on
                                    // ContactID, client and the reader's Codigo as CodigoPlaca.
                                    var eventoEncontrado = db.PRT_Evento.Where(w => w.ContactID == eventoCliente.ContactID && w.CodigoCliente == eventoCliente.CodigoCliente && w.CodigoPlaca == eventoCliente.CodigoPlaca).FirstOrDefault();
                                    if (eventoEncontrado == null)
                                    {
                                        db.PRT_Evento.Add(eventoCliente);
                                    }
                                }
                            }
                            else if (resultado.Object == "access_logs")
                            {
                                // As on the terminal path, only events "6" and "7" create a
                                // passage, and "6" appends the denial suffix below.
                                if (resultado.values.Event == "6" || resultado.values.Event == "7")
                                {
                                    PRO_PassagemDTO passagem = new PRO_PassagemDTO();
                                    passagem.Evento = "PASSAGEM";
                                    passagem.Modo = "";
                                    passagem.CodigoCliente = facial.CodigoCliente;
                                    passagem.NumeroApartamento = biometria.Unidade;
                                    passagem.Bloco = "";
                                    passagem.CodigoBloco = 0;
                                    passagem.CodigoUnidade = 0;
                                    passagem.TipoEquipamento = "CONTROL ID - Leitor Facial";
                                    passagem.CodigoEquipamento = facial.Codigo;
                                    passagem.DescricaoEquipamento = facial.Descricao;
                                    passagem.Leitora = facial.Descricao;
                                    passagem.Saida = facial.Descricao;
                                    if (resultado.values.card_value != "" && resultado.values.card_value != "0")
                                    {
                                        passagem.Tipo = "CARTÃO (TAG)";
                                        passagem.Serial = resultado.values.card_value;
                                    }
                                    else
                                    {
                                        // When there is no card value, the passage type is
                                        // "Facial" and the serial is the raw user_id. For example,
                                        // user_id "305" with card_value "" gives Tipo "Facial" and
                                        // Serial "305".
                                        passagem.Tipo = "Facial";
                                        passagem.Serial = resultado.values.user_id;
                                    }
                                    passagem.CodigoPessoa = biometria.CodigoPessoa;
                                    passagem.NomePessoa = biometria.Nome;
                                    passagem.CodigoImagem = biometria.CodigoImagem;
                                    // Observacao holds the person's Unidade, where the terminal
                                    // path stores the biometric Registration.
                                    passagem.Observacao = biometria.Unidade;
                                    passagem.InformacaoEvento = biometria.Nome;
                                    if (resultado.values.Event == "6")
                                    {
                                        passagem.InformacaoEvento += " - Acesso Negado";
                                    }
                                    // The passage time is the UltimoRecebimento just set for this
                                    // change, so it is the server's receipt time.
                                    passagem.DataHora = facial.UltimoRecebimento;
                                    passagem.DataHoraGerou = facial.UltimoRecebimento;
                                    db.PRO_Passagem.Add(passagem);
                                }
                            }                            
                            // Each handled change is committed before the next one is read, as on
                            // the terminal path.
                            db.SaveChanges();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the event to the given context and does not save it. The caller owns pDb and must
        /// call SaveChanges on it for the row to be written.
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
            finally
            {
            }
            return;
        }


    }
}
