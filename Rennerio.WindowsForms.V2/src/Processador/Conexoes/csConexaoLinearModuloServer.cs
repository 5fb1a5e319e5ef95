/*
 * Receives events from a ConexaoGuaritaServer for guard-house modules and turns them into stored
 * records through ConexaoNiceModuloGuaritaNegocios. A module-connected event ties a network
 * endpoint to a MAC address and, when one is found, a module. Later pass, double-pass and panic
 * events are matched to that entry by endpoint. Each of those three handlers resolves the module,
 * looks up the receiver, builds a PRO_PassagemDTO and fills in the responsible person or vehicle.
 * Passes are saved as passages, while double passes and panics are wrapped in a PRT_EventoDTO with
 * their own code and saved as events. Exceptions in any handler are written to the Windows
 * Application event log and do not propagate to the server.
 */
using Rennerio.Classes;
using Rennerio.Integracoes.Nice;
using Rennerio.Integracoes.Nice.Classes;
using Rennerio.Negocios.Services.Processador;
using Rennerio.View.Services.Processador;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// Passes itself to the business layer as its view, so the business object holds a reference
    /// back to this instance.
    /// </summary>
    internal class csConexaoLinearModuloServer : IConexaoNiceModuloGuaritaView, IDisposable
    {
        /// <summary>
        /// Not readonly because Dispose sets it to null, which lets a second Dispose call skip the
        /// unsubscribe and server disposal.
        /// </summary>
        private ConexaoGuaritaServer guaritaServer;
        /// <summary>
        /// Does every lookup and all persistence; the handlers here only map event data onto DTOs.
        /// </summary>
        private readonly ConexaoNiceModuloGuaritaNegocios _negocios;
        /// <summary>
        /// Target for the success-audit and error entries, written under the source prepared in the
        /// constructor.
        /// </summary>
        private readonly EventLog eventLog;
        /// <summary>
        /// One entry per endpoint; a reconnect from the same endpoint replaces the earlier entry.
        /// </summary>
        private List<EventoModuloConectado> listaConectados { get; set; } = new List<EventoModuloConectado>();


        public csConexaoLinearModuloServer()
        {
            // Created before the server is subscribed to, so no handler can run while it is still
            // null.
            _negocios = new ConexaoNiceModuloGuaritaNegocios(this);

            eventLog = new EventLog();
            // Registers the event source in the Application log if it is missing; creating a
            // source needs administrative rights.
            if (!EventLog.SourceExists("ConexaoNiceModuloGuaritaServer"))
                EventLog.CreateEventSource("ConexaoNiceModuloGuaritaServer", "Application");
            eventLog.Source = "ConexaoNiceModuloGuaritaServer";
            eventLog.Log = "Application";

            // The connected-module event must arrive first for an endpoint; otherwise that
            // endpoint's pass, double-pass and panic events are dropped at the lookup.
            guaritaServer = new ConexaoGuaritaServer();
            guaritaServer.EventoPassagem += GuaritaServer_EventoPassagem;
            guaritaServer.EventoDuplaPassagem += GuaritaServer_EventoDuplaPassagem;
            guaritaServer.EventoPanico += GuaritaServer_EventoPanico;
            guaritaServer.EventoModuloConectado += GuaritaServer_EventoModuloConectado;
        }

        /// <summary>
        /// Records which module sits behind an endpoint. The module is looked up by MAC here; if
        /// the lookup yields null, the entry is still stored with only endpoint and MAC, and the
        /// other handlers retry the lookup later.
        /// </summary>
        private void GuaritaServer_EventoModuloConectado(object sender, EventoModuloConectadoArgs e)
        {
            try
            {
                EventoModuloConectado eventoAdicionado = new EventoModuloConectado(e.endPoint, e.mac);

                //buscar o módulo a partir do Mac Adress informado
                eventoAdicionado.modulo = _negocios.retornaModuloPeloMac(e.mac);

                // An unresolved module is written as the fixed text Não identificado instead of
                // client code and description.
                eventLog.WriteEntry($"Modulo conectado: {(eventoAdicionado?.modulo != null ? eventoAdicionado.modulo.CodigoCliente.ToString() + " " + eventoAdicionado.modulo.Descricao : "Não identificado")} - mac {e.mac} - endpoint " + e.endPoint.ToString(), EventLogEntryType.SuccessAudit);

                // Done after the lookup and the log entry, so a lookup that throws leaves the
                // previous entry for this endpoint in place.
                listaConectados.RemoveAll(f => f.endPoint.Equals(e.endPoint));
                listaConectados.Add(eventoAdicionado);
            }
            catch (Exception ex)
            {
                // Message and endpoint are joined with no separator.
                eventLog.WriteEntry(ex.Message + e.endPoint.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Panic: uses the same lookup and DTO building as the pass handler, but the result is
        /// saved as an event with code E130.
        /// </summary>
        private void GuaritaServer_EventoPanico(object sender, EventoAbstrataArgs e)
        {
            try
            {
                // LastOrDefault returns the newest entry for the endpoint, or null when no
                // connected-module event has been seen for it.
                EventoModuloConectado registroConexao = listaConectados.LastOrDefault(f => f.endPoint.Equals(e.endpoint));

                // Retries the MAC lookup for entries stored without a module, and keeps the result
                // on the shared list entry so later events skip the lookup.
                if (registroConexao != null && registroConexao.modulo == null)
                    registroConexao.modulo = _negocios.retornaModuloPeloMac(registroConexao.mac);

                // Events from unknown endpoints or unresolved modules are dropped without any log
                // entry.
                if (registroConexao?.modulo == null)
                    return;

                // The receiver address is passed as text, together with the receiver type mapped
                // to a short code by retornaRecptor.
                PRO_GuaritaReceptorDTO recpetor = retornaRecptor(registroConexao.modulo, e.enderecoReceptor.ToString(), e.tipoReceptor);

                // DataHoraGerou carries the device's own timestamp, while DataHora is the local
                // time at which the event was handled.
                PRO_PassagemDTO novaPassagem = new PRO_PassagemDTO
                {
                    CodigoCliente = registroConexao.modulo.CodigoCliente,
                    CodigoEquipamento = registroConexao.modulo.Codigo,
                    TipoEquipamento = "LINEAR - MODULO GUARITA",
                    DescricaoEquipamento = registroConexao.modulo.Descricao,
                    Leitora = $"{recpetor.Tipo} - {recpetor.Endereco}",
                    Saida = e.saidaReceptor.ToString(),
                    DataHoraGerou = e.dataHoraGerou,
                    DataHora = DateTime.Now,
                    Evento = e.tipoEvento,
                    Tipo = e.dispositivoTipo,
                    TipoResponsavel = e.dispositivoTipoResponsavel,
                    Serial = e.dispositivoSerial
                };

                //buscar o Id da pessoa e seus documentos
                _negocios.RetornaPessoaOuVeiculoResponsavel(ref novaPassagem, e.dispositivoNumeroTipo, e.dispositivoSerial, registroConexao.modulo);

                //registra o evento
                PRT_EventoDTO evento = new PRT_EventoDTO(novaPassagem, recpetor, "E130");

                // The passage DTO is not saved on its own here; it is carried inside the event.
                _negocios.salvarEvento(evento);
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry(ex.Message + e.endpoint.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Double pass: identical to the panic handler except for the event code D150.
        /// </summary>
        private void GuaritaServer_EventoDuplaPassagem(object sender, EventoAbstrataArgs e)
        {
            try
            {
                EventoModuloConectado registroConexao = listaConectados.LastOrDefault(f => f.endPoint.Equals(e.endpoint));

                if (registroConexao != null && registroConexao.modulo == null)
                    registroConexao.modulo = _negocios.retornaModuloPeloMac(registroConexao.mac);

                if (registroConexao?.modulo == null)
                    return;

                PRO_GuaritaReceptorDTO recpetor = retornaRecptor(registroConexao.modulo, e.enderecoReceptor.ToString(), e.tipoReceptor);

                PRO_PassagemDTO novaPassagem = new PRO_PassagemDTO
                {
                    CodigoCliente = registroConexao.modulo.CodigoCliente,
                    CodigoEquipamento = registroConexao.modulo.Codigo,
                    TipoEquipamento = "LINEAR - MODULO GUARITA",
                    DescricaoEquipamento = registroConexao.modulo.Descricao,
                    Leitora = $"{recpetor.Tipo} - {recpetor.Endereco}",
                    Saida = e.saidaReceptor.ToString(),
                    DataHoraGerou = e.dataHoraGerou,
                    DataHora = DateTime.Now,
                    Evento = e.tipoEvento,
                    Tipo = e.dispositivoTipo,
                    TipoResponsavel = e.dispositivoTipoResponsavel,
                    Serial = e.dispositivoSerial
                };

                //buscar o Id da pessoa e seus documentos
                _negocios.RetornaPessoaOuVeiculoResponsavel(ref novaPassagem, e.dispositivoNumeroTipo, e.dispositivoSerial, registroConexao.modulo);

                //registra o evento
                PRT_EventoDTO evento = new PRT_EventoDTO(novaPassagem, recpetor, "D150");

                _negocios.salvarEvento(evento);
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry(ex.Message + e.endpoint.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Ordinary pass: the passage itself is saved, with no event wrapper.
        /// </summary>
        private void GuaritaServer_EventoPassagem(object sender, EventoAbstrataArgs e)
        {
            try
            {
                EventoModuloConectado registroConexao = listaConectados.LastOrDefault(f => f.endPoint.Equals(e.endpoint));

                if (registroConexao != null && registroConexao.modulo == null)
                    registroConexao.modulo = _negocios.retornaModuloPeloMac(registroConexao.mac);

                if (registroConexao?.modulo == null)
                    return;

                PRO_GuaritaReceptorDTO recpetor = retornaRecptor(registroConexao.modulo, e.enderecoReceptor.ToString(), e.tipoReceptor);

                PRO_PassagemDTO novaPassagem = new PRO_PassagemDTO
                {
                    CodigoCliente = registroConexao.modulo.CodigoCliente,
                    CodigoEquipamento = registroConexao.modulo.Codigo,
                    TipoEquipamento = "LINEAR - MODULO GUARITA",
                    DescricaoEquipamento = registroConexao.modulo.Descricao,
                    Leitora = $"{recpetor.Tipo} - {recpetor.Endereco}",
                    Saida = e.saidaReceptor.ToString(),
                    DataHoraGerou = e.dataHoraGerou,
                    DataHora = DateTime.Now,
                    Evento = e.tipoEvento,
                    Tipo = e.dispositivoTipo,
                    TipoResponsavel = e.dispositivoTipoResponsavel,
                    Serial = e.dispositivoSerial
                };

                //buscar o Id da pessoa e seus documentos
                _negocios.RetornaPessoaOuVeiculoResponsavel(ref novaPassagem, e.dispositivoNumeroTipo, e.dispositivoSerial, registroConexao.modulo);

                // Saved only after RetornaPessoaOuVeiculoResponsavel has filled in the responsible
                // person or vehicle through the ref parameter.
                _negocios.salvarPassagem(novaPassagem);
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry(ex.Message + e.endpoint.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Translates the receiver type enum into the text code used by the business lookup.
        /// LeitoraTX, LeitoraTA, LeitoraCTW and LeitoraTP become TX, TA, CTW and TP, and every
        /// other value becomes NA.
        /// </summary>
        private PRO_GuaritaReceptorDTO retornaRecptor(PRO_ModuloGuaritaDTO modulo, string endereco, TipoReceptor tipo)
        {
            string tipoReceptor = "";
            switch (tipo)
            {
                case TipoReceptor.LeitoraTX:
                    tipoReceptor = "TX";
                    break;
                case TipoReceptor.LeitoraTA:
                    tipoReceptor = "TA";
                    break;
                case TipoReceptor.LeitoraCTW:
                    tipoReceptor = "CTW";
                    break;
                case TipoReceptor.LeitoraTP:
                    tipoReceptor = "TP";
                    break;
                default:
                    tipoReceptor = "NA";
                    break;
            }

            return _negocios.retornaReceptor(modulo, endereco, tipoReceptor);
        }

        /// <summary>
        /// Unsubscribes before disposing the server so the server no longer holds references to
        /// this instance's handlers. The null check makes repeated calls skip the server part,
        /// though the event log is disposed on every call.
        /// </summary>
        public void Dispose()
        {
            if (guaritaServer != null)
            {
                guaritaServer.EventoPassagem -= GuaritaServer_EventoPassagem;
                guaritaServer.EventoDuplaPassagem -= GuaritaServer_EventoDuplaPassagem;
                guaritaServer.EventoPanico -= GuaritaServer_EventoPanico;
                guaritaServer.EventoModuloConectado -= GuaritaServer_EventoModuloConectado;
                guaritaServer.Dispose();
                guaritaServer = null;
            }
            eventLog.Dispose();
        }
    }
}
