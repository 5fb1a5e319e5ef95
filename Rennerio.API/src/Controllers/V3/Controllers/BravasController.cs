/*
 * Records events that a Bravas board posts. The device's integration code selects a PRO_PlacaBrava
 * row. An "Acesso" event then becomes a PRO_Passagem row, and an "Alarme" event becomes a
 * PRT_Evento row. Both paths find who acted from user_uuid: a vehicle code when it contains "VE",
 * a person code otherwise. Both also match the event's target name against PRO_PlacaBravasModulo
 * descriptions. A null body, an unknown board or any other event type still gets 200 with nothing
 * written, and any exception becomes a 400 carrying its message.
 */
using Rennerio.API.DataAccess;
using Rennerio.API.Framework;
using Rennerio.API.Negocios;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Net.Sockets;

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// Hidden from the API explorer; the route and the action route together give POST
    /// Bravas/Passagem.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    [ApiController]
    [Route("Bravas/")]


    public class BravasController : Controller
    {
        public Negocios.ContagemAcionamentoPortaoNegocios _negocios { get; set; }

        /// <summary>
        /// The JSON body binds to EventoBravas. Its nested event object drives every decision
        /// below, and one DataAccess context serves the whole request.
        /// </summary>
        [HttpPost]
        [Route("Passagem")]
        public ActionResult Bravas([FromBody] EventoBravas evento)
        {
            try
            {
                // The context is created before the null check, so it is opened and disposed even
                // for an empty body.
                using (DataAccess.DataAccess dataAccess = new DataAccess.DataAccess())
                {
                    if (evento != null)
                    {

                        // Date and time arrive as separate strings joined by a space.
                        // Convert.ToDateTime later parses the result with the server's current
                        // culture, and text it cannot parse throws and ends as a 400.
                        string dataHora = evento.@event.date + " " + evento.@event.time;

                        // Convert.ToInt32 gives 0 for a null code and throws on non-numeric text.
                        // If no board has the code, the request returns 200 and nothing is stored.
                        int codigoPlaca = Convert.ToInt32(evento.@event.device.codigoIntegracaoCondominio);
                        var placa = dataAccess.PRO_PlacaBrava.Where(w => w.Codigo == codigoPlaca).FirstOrDefault();
                        if (placa != null)
                        {
                            PRT_PessoaDTO pessoa = null;
                            PRT_VeiculoDTO veiculo = null;


                            // Access events return 200 at the end of this block whether or not a
                            // passage was saved, so they never reach the alarm branch.
                            if (evento.@event.type == "Acesso")
                            {
                                PRO_PassagemDTO passagem = new PRO_PassagemDTO();

                                // Maps the credential name reported by the board to the passage
                                // type. The vehicle remote branch may set it again.
                                switch (evento.@event.name)
                                {
                                    case "Credencial biometria":
                                        passagem.Tipo = "BIOMETRIA / FACIAL";
                                        break;
                                    case "Credencial controle":
                                        passagem.Tipo = "CONTROLE REMOTO";
                                        break;
                                    case "Credencial senha":
                                        passagem.Tipo = "SENHA";
                                        break;
                                    case "Credencial tag":
                                        passagem.Tipo = "TAG";
                                        break;
                                    default:
                                        passagem.Tipo = "DESCONHECIDO";
                                        break;
                                }

                                PRO_PlacaBravasModuloDTO modulo;

                                // A user_uuid such as "VE12" names vehicle 12: the first two
                                // characters are dropped and Convert.ToInt32 parses the rest,
                                // throwing if it is not numeric. The null-conditional sends a
                                // missing user_uuid to the person branch.
                                if (evento.@event.user_uuid?.Contains("VE") == true)
                                {
                                    int usrUUID = Convert.ToInt32(evento.@event.user_uuid.Substring(2));

                                    veiculo = dataAccess.PRT_Veiculo.Where(w => w.Codigo == usrUUID).FirstOrDefault();

                                    // The match is case-sensitive, so of the names mapped above
                                    // only "Credencial controle" passes. Any other vehicle event
                                    // leaves the passage without identity fields.
                                    if (evento.@event.name.Contains("controle"))
                                    {//passagem gerada por controle de veiculo   

                                        PRT_DispositivoDTO controle = null;

                                        // The remote is looked up by the code carried in data,
                                        // limited to the vehicle's client. An empty data value or
                                        // an unknown vehicle skips the lookup, and no identity is
                                        // filled.
                                        if (evento.@event.data != "" && veiculo != null)
                                        {
                                            controle = dataAccess.PRT_Dispositivo.Where(w => w.Code == evento.@event.data && w.CodigoCliente == veiculo.CodigoCliente).FirstOrDefault();
                                        }


                                        if (controle != null && veiculo != null)
                                        {
                                            // Builds a readable label such as "Marca Modelo Cor
                                            // (Placa)" in place of a person's name.
                                            passagem.NomePessoa = veiculo.Marca + " " + veiculo.Modelo + " " + veiculo.Cor + " (" + veiculo.Placa + ")";
                                            passagem.CodigoImagem = veiculo.CodigoImagem;
                                            passagem.CodigoPessoa = veiculo.Codigo;
                                            passagem.NumeroApartamento = veiculo.NumeroApartamento;
                                            passagem.Observacao = "Veiculo";
                                            passagem.Tipo = "CONTROLE REMOTO";
                                            // This Leitora value is replaced by the module
                                            // description when a module matches, and the passage
                                            // is only saved in that case.
                                            passagem.Leitora = evento.@event.data;
                                            passagem.InformacaoEvento = veiculo.Placa + " UND: " + veiculo.NumeroApartamento;
                                            passagem.Serial = controle.Code;
                                        }
                                    }

                                }
                                else
                                {
                                    // TryParse leaves 0 when parsing fails, so a missing or
                                    // non-numeric uuid looks up person code 0.
                                    int.TryParse(evento.@event.user_uuid, out int codigoPessoa);
                                    pessoa = dataAccess.PRT_Pessoa.Where(w => w.CodigoPessoa == codigoPessoa).FirstOrDefault();

                                    if (pessoa != null)
                                    {
                                        passagem.NomePessoa = pessoa.Nome;
                                        passagem.CodigoImagem = pessoa.CodigoImagem;
                                        passagem.CodigoPessoa = pessoa.CodigoPessoa;
                                        passagem.NumeroApartamento = pessoa.Unidade;
                                        passagem.Bloco = pessoa.Bloco;
                                        passagem.CodigoBloco = pessoa.CodigoBloco;
                                        passagem.CodigoUnidade = pessoa.CodigoUnidade;
                                        passagem.Observacao = "Pedestre";
                                        passagem.Leitora = evento.@event.data;
                                        passagem.InformacaoEvento = pessoa.Nome + " UND: " + pessoa.Unidade;
                                    }
                                }


                                // Exact match of the target name against module descriptions.
                                // Without a match the passage is discarded but the response is
                                // still 200.
                                modulo = dataAccess.PRO_PlacaBravasModulo.Where(w => w.Descricao == evento.@event.target.name).FirstOrDefault();

                                if (modulo != null)
                                {
                                    passagem.Evento = "PASSAGEM";
                                    // DataHoraGerou keeps the time the board reported, and
                                    // DataHora keeps the server's receipt time.
                                    passagem.DataHoraGerou = Convert.ToDateTime(dataHora);
                                    passagem.DataHora = DateTime.Now;
                                    passagem.Saida = modulo.Descricao;
                                    passagem.CodigoEquipamento = placa.Codigo;
                                    passagem.CodigoCliente = placa.CodigoCliente;
                                    passagem.TipoEquipamento = "BRAVAS - PLACA";
                                    passagem.Leitora = modulo.Descricao;
                                    passagem.DescricaoEquipamento = modulo.Descricao;

                                    dataAccess.PRO_Passagem.Add(passagem);
                                    dataAccess.SaveChanges();
                                }

                                return Ok();
                            }


                            // Here the vehicle code is read with TryParse, so a non-numeric
                            // remainder becomes 0 instead of throwing.
                            if (evento.@event.type == "Alarme")
                            {

                                if (evento.@event.user_uuid?.Contains("VE") == true)
                                {
                                    int.TryParse(evento.@event.user_uuid.Substring(2), out int usrUUID);

                                    veiculo = dataAccess.PRT_Veiculo.Where(w => w.Codigo == usrUUID).FirstOrDefault();
                                }
                                else
                                {
                                    int.TryParse(evento.@event.user_uuid, out int codigoPessoa);
                                    pessoa = dataAccess.PRT_Pessoa.Where(w => w.CodigoPessoa == codigoPessoa).FirstOrDefault();
                                }

                                // An empty vehicle lets the ternaries below read its default
                                // values without null checks. An event whose actor is not found is
                                // then recorded with TipoResponsavel "VEICULO".
                                if (pessoa == null && veiculo == null)
                                    veiculo = new PRT_VeiculoDTO();

                                PRT_EventoDTO evnt = new PRT_EventoDTO();
                                evnt.CodigoCliente = placa.CodigoCliente;
                                // Each field takes the person's value when a person was found,
                                // otherwise the vehicle's.
                                evnt.NumeroApartamento = pessoa == null ? veiculo.NumeroApartamento : pessoa.Unidade;
                                evnt.TipoEquipamento = "BRAVAS - PLACA";
                                evnt.TipoResponsavel = pessoa == null ? "VEICULO" : "PEDESTRE";
                                evnt.ResponsavelDispositivo = pessoa == null ? veiculo.Placa : pessoa.Nome;
                                evnt.CodigoPessoa = pessoa == null ? veiculo.Codigo : pessoa.CodigoPessoa;
                                evnt.NomePessoa = pessoa == null ? veiculo.Modelo : pessoa.Nome;
                                evnt.DataHoraChegada = Convert.ToDateTime(dataHora);
                                // The empty text is always replaced by the switch below.
                                evnt.Observacao = "";
                                evnt.CodigoImagem = pessoa == null ? veiculo.CodigoImagem : pessoa.CodigoImagem;



                                // The module is optional here: without a match, CodigoPlaca,
                                // Leitora and DescricaoEquipamento keep their defaults and the
                                // event is still saved.
                                var mod = dataAccess.PRO_PlacaBravasModulo.Where(w => w.Descricao == evento.@event.target.name).FirstOrDefault();

                                if (mod != null)
                                {
                                    evnt.CodigoPlaca = placa.Codigo;
                                    evnt.Leitora = mod.Descricao;
                                    evnt.DescricaoEquipamento = pessoa == null ? "VEICULOS" : "PEDESTRE";
                                }


                                // Each known alarm name gets a ContactID paired with a text in
                                // Observacao. Any other name gets "D100" with "Desconhecido".
                                switch (evento.@event.name)
                                {
                                    case "Porta aberta":
                                        evnt.ContactID = "E140";
                                        evnt.Observacao = "Porta aberta";
                                        break;
                                    case "Porta violada":
                                        evnt.ContactID = "E133";
                                        evnt.Observacao = "Arrombamento";
                                        break;
                                    case "Credencial panico":
                                        evnt.ContactID = "E130";
                                        evnt.Observacao = "Dedo de pânico";
                                        break;
                                    default:
                                        evnt.ContactID = "D100";
                                        evnt.Observacao = "Desconhecido";
                                        break;

                                }

                                dataAccess.PRT_Evento.Add(evnt);
                                dataAccess.SaveChanges();


                            }
                        }

                    }

                    // Reached for a null body, an unknown board, event types other than the two
                    // handled, and after an alarm is saved.
                    return Ok();
                }
            }
            catch (Exception ex)
            {
                // The exception message becomes the 400 response body.
                return BadRequest(ex.Message);
            }
        }



        /// <summary>
        /// Wrapper for the posted JSON. The @ prefix lets the C# keyword serve as the property
        /// name, so the JSON key "event" binds to it.
        /// </summary>
        public class EventoBravas
        {
            public Event @event { get; set; }
        }

        /// <summary>
        /// The handler reads type to pick the branch, name for the credential or alarm, data for
        /// the remote code, user_uuid for the actor, and date and time for the board's timestamp.
        /// </summary>
        public class Event
        {
            public Device device { get; set; }
            public Target target { get; set; }
            public string id { get; set; }
            public string type { get; set; }
            public string name { get; set; }
            public string detail { get; set; }
            public string data { get; set; }
            public string result { get; set; }
            public string info { get; set; }
            public string user { get; set; }
            public string user_uuid { get; set; }
            public string date { get; set; }
            public string time { get; set; }
        }

        /// <summary>
        /// The handler reads codigoIntegracaoCondominio as the board code.
        /// </summary>
        public class Device
        {
            public string clientId { get; set; }
            public string codigoIntegracaoCondominio { get; set; }
            public string serialNumber { get; set; }
        }

        /// <summary>
        /// The handler matches name against the module descriptions.
        /// </summary>
        public class Target
        {
            public string name { get; set; }
            public string uuid { get; set; }
            public string sector { get; set; }
        }
    }
}
