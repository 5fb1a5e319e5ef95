/*
 * Runs a network listener for guard-house modules and turns its callbacks into stored records. The
 * constructor sets up the event log and the listener and subscribes four handlers; OnStart reads
 * the parameters and starts listening on the configured host at port 9050. A connection callback
 * records each remote endpoint with the module found by its MAC. The passage, double-passage and
 * panic handlers find that entry by endpoint and build a PRO_PassagemDTO from the module, receptor
 * and event data. They fill in the responsible person or vehicle, then save either the passage or
 * a PRT_EventoDTO with a fixed code. Events from an endpoint that never connected, or whose module
 * is still unknown, are dropped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using Rennerio.Classes;
using Rennerio.Integracoes.Nice;
using Rennerio.Integracoes.Nice.Classes;
using Rennerio.Negocios.Services.Processador;
using Rennerio.View.Services.Processador;

namespace Rennerio.Services.Processador
{
    partial class ConexaoNiceModuloGuaritaServer : ServiceBase, IConexaoNiceModuloGuaritaView
    {
        /// <summary>
        /// Stays null if the constructor throws before it is created.
        /// </summary>
        private ConexaoGuaritaServer guaritaServer;
        private readonly ConexaoNiceModuloGuaritaNegocios _negocios;
        /// <summary>
        /// Assigned only in the constructor. The handlers and OnStart all write under its source.
        /// </summary>
        private readonly EventLog eventLog;
        /// <summary>
        /// Connected modules, matched to incoming events by endpoint. A connection from an endpoint
        /// replaces the earlier entry of that endpoint.
        /// </summary>
        List<EventoModuloConectado> listaConectados { get; set; } = new List<EventoModuloConectado>();

        /// <summary>
        /// The order matters: the log source is set up before the listener is built, because the
        /// listener receives eventLog. A failure here goes only to debug output, since the event
        /// log may not be ready yet.
        /// </summary>
        public ConexaoNiceModuloGuaritaServer()
        {
            try
            {
                InitializeComponent();

                _negocios = new ConexaoNiceModuloGuaritaNegocios(this);

                eventLog = new System.Diagnostics.EventLog();
                if (!System.Diagnostics.EventLog.SourceExists("ConexaoNiceModuloGuaritaServer"))
                    System.Diagnostics.EventLog.CreateEventSource("ConexaoNiceModuloGuaritaServer",
                        "Application");

                eventLog.Source = "ConexaoNiceModuloGuaritaServer";
                eventLog.Log = "Application";

                guaritaServer = new ConexaoGuaritaServer(eventLog);
                // The handlers are subscribed here, before OnStart calls StartListener, so no
                // early callback goes unhandled.
                guaritaServer.EventoPassagem += GuaritaServer_EventoPassagem;
                guaritaServer.EventoDuplaPassagem += GuaritaServer_EventoDuplaPassagem;
                guaritaServer.EventoPanico += GuaritaServer_EventoPanico;
                guaritaServer.EventoModuloConectado += GuaritaServer_EventoModuloConectado;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void GuaritaServer_EventoModuloConectado(object sender, EventoModuloConectadoArgs e)
        {
            try
            {
                var itemAdd = new EventoModuloConectado(e.endPoint, e.mac);
                // The lookup may return null. The entry is still stored so later events can retry
                // by MAC.
                var equipamento = _negocios.retornaModuloPeloMac(e.mac);
                itemAdd.modulo = equipamento;

                // Logs the client code and description, or "Não identificado" when no module
                // matched the MAC.
                eventLog.WriteEntry("Modulo conectado: " + (itemAdd?.modulo != null ? itemAdd.modulo.CodigoCliente.ToString() + " " + itemAdd.modulo.Descricao : "Não identificado" ) + " - mac " + e.mac + " - endpoint " + e.endPoint.ToString(), EventLogEntryType.SuccessAudit);
                listaConectados.RemoveAll(l => l.endPoint.Equals(e.endPoint));
                listaConectados.Add(itemAdd);
            }
            catch (Exception ex)
            {
                // Any failure is logged with the remote endpoint appended to the message.
                eventLog.WriteEntry(ex.Message + e.endPoint.ToString(), EventLogEntryType.Error);
            }

        }

        private void GuaritaServer_EventoPanico(object sender, EventoAbstrataArgs e)
        {
            try
            {
                // Takes the newest entry for the endpoint. If its module was unknown at connection
                // time, the lookup is retried and the result is cached in the entry, so later
                // events skip it.
                var equipamentoComponente = listaConectados.LastOrDefault(l => l.endPoint.Equals(e.endpoint));
                if (equipamentoComponente != null && equipamentoComponente.modulo == null)
                    equipamentoComponente.modulo = _negocios.retornaModuloPeloMac(equipamentoComponente.mac);

                // An event from an unknown endpoint or a still-unidentified module returns
                // silently, with no log entry.
                if (equipamentoComponente?.modulo == null)
                    return;

                var _receptor = retornaRecptor(equipamentoComponente.modulo, e.enderecoReceptor.ToString(), e.tipoReceptor);

                var passagem = new PRO_PassagemDTO();

                passagem.CodigoCliente = equipamentoComponente.modulo.CodigoCliente;
                passagem.CodigoEquipamento = equipamentoComponente.modulo.Codigo;
                passagem.TipoEquipamento = "LINEAR - MODULO GUARITA";
                passagem.DescricaoEquipamento = equipamentoComponente.modulo.Descricao;
                // The reader text joins the receptor's type and address, for example Tipo "X" and
                // Endereco "3" give "X - 3". The receptor is used without a null check, so any
                // exception here is caught below and logged with the endpoint.
                passagem.Leitora = _receptor.Tipo + " - " + _receptor.Endereco;
                passagem.Saida = e.saidaReceptor.ToString();
                // DataHoraGerou keeps the time carried by the event, while DataHora is the local
                // time the service handled it.
                passagem.DataHoraGerou = e.dataHoraGerou;
                passagem.DataHora = DateTime.Now;
                passagem.Evento = e.tipoEvento;
                passagem.Tipo = e.dispositivoTipo;
                passagem.TipoResponsavel = e.dispositivoTipoResponsavel;
                passagem.Serial = e.dispositivoSerial;

                // Passed by ref so the business layer can fill in or replace the passage, using
                // the device number type and serial.
                _negocios.RetornaPessoaOuVeiculoResponsavel(ref passagem, e.dispositivoNumeroTipo, e.dispositivoSerial, equipamentoComponente.modulo);

                // A panic is stored only as a system event with code "E130", passed as-is. No
                // passage is saved.
                var eventoSistema = new PRT_EventoDTO(passagem, _receptor, "E130");
                _negocios.salvarEvento(eventoSistema);
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry(ex.Message + e.endpoint.ToString(), EventLogEntryType.Error);
            }
        }

        private void GuaritaServer_EventoDuplaPassagem(object sender, EventoAbstrataArgs e)
        {
            try
            {
                var equipamentoComponente = listaConectados.LastOrDefault(l => l.endPoint.Equals(e.endpoint));
                if (equipamentoComponente != null && equipamentoComponente.modulo == null)
                    equipamentoComponente.modulo = _negocios.retornaModuloPeloMac(equipamentoComponente.mac);

                if (equipamentoComponente?.modulo == null)
                    return;

                var _receptor = retornaRecptor(equipamentoComponente.modulo, e.enderecoReceptor.ToString(), e.tipoReceptor);

                var passagem = new PRO_PassagemDTO();

                passagem.CodigoCliente = equipamentoComponente.modulo.CodigoCliente;
                passagem.CodigoEquipamento = equipamentoComponente.modulo.Codigo;
                passagem.TipoEquipamento = "LINEAR - MODULO GUARITA";
                passagem.DescricaoEquipamento = equipamentoComponente.modulo.Descricao;
                passagem.Leitora = _receptor.Tipo + " - " + _receptor.Endereco;
                passagem.Saida = e.saidaReceptor.ToString();
                passagem.DataHoraGerou = e.dataHoraGerou;
                passagem.DataHora = DateTime.Now;
                passagem.Evento = e.tipoEvento;
                passagem.Tipo = e.dispositivoTipo;
                passagem.TipoResponsavel = e.dispositivoTipoResponsavel;
                passagem.Serial = e.dispositivoSerial;

                _negocios.RetornaPessoaOuVeiculoResponsavel(ref passagem, e.dispositivoNumeroTipo, e.dispositivoSerial, equipamentoComponente.modulo);

                // Same flow as the panic handler, but the system event is stored with code "D150".
                var eventoSistema = new PRT_EventoDTO(passagem, _receptor, "D150");
                _negocios.salvarEvento(eventoSistema);
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry(ex.Message + e.endpoint.ToString(), EventLogEntryType.Error);
            }
        }

        private void GuaritaServer_EventoPassagem(object sender, EventoAbstrataArgs e)
        {
            try
            {
                var equipamentoComponente = listaConectados.LastOrDefault(l => l.endPoint.Equals(e.endpoint));
                if (equipamentoComponente != null && equipamentoComponente.modulo == null)
                    equipamentoComponente.modulo = _negocios.retornaModuloPeloMac(equipamentoComponente.mac);

                if (equipamentoComponente?.modulo == null)
                    return;

                var _receptor = retornaRecptor(equipamentoComponente.modulo, e.enderecoReceptor.ToString(), e.tipoReceptor);

                var passagem = new PRO_PassagemDTO();
                passagem.CodigoCliente = equipamentoComponente.modulo.CodigoCliente;
                passagem.CodigoEquipamento = equipamentoComponente.modulo.Codigo;
                passagem.TipoEquipamento = "LINEAR - MODULO GUARITA";
                passagem.DescricaoEquipamento = equipamentoComponente.modulo.Descricao;
                passagem.Leitora = _receptor.Tipo + " - " + _receptor.Endereco;
                passagem.Saida = e.saidaReceptor.ToString();
                passagem.DataHoraGerou = e.dataHoraGerou;
                passagem.DataHora = DateTime.Now;
                passagem.Evento = e.tipoEvento;
                passagem.Tipo = e.dispositivoTipo;
                passagem.TipoResponsavel = e.dispositivoTipoResponsavel;
                passagem.Serial = e.dispositivoSerial;

                _negocios.RetornaPessoaOuVeiculoResponsavel(ref passagem, e.dispositivoNumeroTipo, e.dispositivoSerial, equipamentoComponente.modulo);
                // A plain passage is saved as a passage only, with no system event.
                _negocios.salvarPassagem(passagem);
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry(ex.Message + e.endpoint.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Maps the receptor kind to a code and asks the business layer for the receptor of this
        /// module at that address. Example: TipoReceptor.qrcode gives "TA", and any value not
        /// listed gives "NA".
        /// </summary>
        private PRO_GuaritaReceptorDTO retornaRecptor(PRO_ModuloGuaritaDTO modulo, string endereco, TipoReceptor tipo)
        {
            var tipoReceptor = "";

            switch (tipo)
            {
                case TipoReceptor.cartao:
                    tipoReceptor = "TX";
                    break;
                case TipoReceptor.qrcode:
                    tipoReceptor = "TA";
                    break;
                case TipoReceptor.wiegand:
                    tipoReceptor = "CTW";
                    break;
                case TipoReceptor.tag:
                    tipoReceptor = "TP";
                    break;
                default:
                    tipoReceptor = "NA";
                    break;
            }

            return _negocios.retornaReceptor(modulo, endereco, tipoReceptor);
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                eventLog.WriteEntry("Iniciou serviço", EventLogEntryType.SuccessAudit);
                var _parametro = _negocios.Parametro;
                eventLog.WriteEntry("Baixou parametros", EventLogEntryType.SuccessAudit);
                // The port is fixed at 9050 and the host comes from the parameters. A failure here
                // is only logged, so the service keeps running without a listener.
                guaritaServer.StartListener(_parametro.HostServidor, 9050);
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
            }
        }

        protected override void OnStop()
        {
            // The null-conditional call covers the case where the constructor failed before the
            // listener was created.
            guaritaServer?.StopListener();
        }
    }
}
