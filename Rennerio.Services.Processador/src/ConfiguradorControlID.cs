/*
 * Runs as a Windows service that reconfigures every ControlID device the business layer lists:
 * biometric terminals, facial readers and antennas, in that order. A one-minute timer calls
 * Tmr_Elapsed, which starts Processo only in the minutes 02:00 and 14:00. Processo opens a
 * connection per device, sets its clock and event-notification server through enviarConexoes, then
 * reads the device ID back and stores it. All data comes from ConfiguradorControlIDNegocios, which
 * receives this service as its view, and failures go to the Application event log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;
using Rennerio.Classes;
using Rennerio.Integracoes.ControlID;
using Rennerio.Negocios.Services.Processador;
using Rennerio.View.Services.Processador;

namespace Rennerio.Services.Processador
{
    class ConfiguradorControlID : ServiceBase, IConfiguradorControlIDView
    {
        
        private Timer tmr;
        private EventLog eventLog;
        /// <summary>
        /// Built once in the constructor with this service as its view; its Parametro supplies the
        /// hosts and port written to every device.
        /// </summary>
        private readonly ConfiguradorControlIDNegocios _negocios;
        private IContainer components = null;

        public ConfiguradorControlID()
        {
            this.InitializeComponent();
            _negocios = new ConfiguradorControlIDNegocios(this);
            eventLog = new EventLog();
            // The source is registered only when missing, so later constructions reuse it.
            if (!EventLog.SourceExists("ConfiguradorControlID"))
                EventLog.CreateEventSource("ConfiguradorControlID", "Application");
            eventLog.Source = "ConfiguradorControlID";
            eventLog.Log = "Application";
        }

        private void Tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer ticks once a minute, so normally one tick lands in each target minute. A
            // tick at 02:00:37 runs Processo, and the next one at 02:01:37 does not.
            if ((DateTime.Now.Hour == 2 && DateTime.Now.Minute == 0) || (DateTime.Now.Hour == 14 && DateTime.Now.Minute == 0))
                Processo();
        }

        /// <summary>
        /// A failure while building or starting the timer is only logged, so OnStart still returns
        /// normally.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            try
            {
                
                tmr = new Timer();
                tmr.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
                tmr.Elapsed += Tmr_Elapsed;
                tmr.Start();
                eventLog.WriteEntry("O serviço foi iniciado.", EventLogEntryType.Information);
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, EventLogEntryType.Error);
            }
        }

        private void Processo()
        {
            try
            {
                // A failure fetching any of the three lists reaches the outer catch, which logs it
                // and skips the device kinds that follow.
                List<PRO_TerminalBiometricoDTO> terminaisControlIds = _negocios.retornaListaTerminaisControlID();
                foreach (var terminal in terminaisControlIds)
                {
                    try
                    {
                        // Each connection is disposed before the next device. The inner catch
                        // swallows a failure from one device so the remaining devices are still
                        // configured.
                        using (var conexao = new ConexaoControlIDStandAPI(terminal))
                        {
                            // Chooses HostDDNS or HostServidor from the text of the terminal's
                            // address; the chosen host is where the device will send
                            // notifications.
                            var host = terminal.HostIP.Contains("o") || terminal.HostIP.Contains("org") ? _negocios.Parametro.HostDDNS : _negocios.Parametro.HostServidor;
                            enviarConexoes(conexao, host, "api/notification/biometrico/");
                            var retornoDeviceID = conexao.retornaDeviceID();
                            // A null or empty device ID leaves the stored value unchanged.
                            if (retornoDeviceID != null && retornoDeviceID.Length > 0)
                                _negocios.atualizarDeviceIdTerminalBiometrico(terminal.Codigo, retornoDeviceID);
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                // Facial readers and then antennas repeat the same steps, each with their own
                // notification path and update method.
                var facialControlId = _negocios.retornaListaFaciaisControlID();

                foreach (var facial in facialControlId)
                {
                    try
                    {
                        using (var conexao = new ConexaoControlIDStandAPI(facial))
                        {
                            var host = facial.Host.Contains("o") || facial.Host.Contains("org") ? _negocios.Parametro.HostDDNS : _negocios.Parametro.HostServidor;
                            enviarConexoes(conexao, host, "api/notification/facial/");
                            var retornoDeviceID = conexao.retornaDeviceID();
                            if (retornoDeviceID != null && retornoDeviceID.Length > 0)
                                _negocios.atualizarDeviceIdFacial(facial.Codigo, retornoDeviceID);
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                var antenaControlId = _negocios.retornaListaAntenasControlID();

                foreach (var antena in antenaControlId)
                {
                    try
                    {
                        using (var conexao = new ConexaoControlIDStandAPI(antena))
                        {
                            var host = antena.Host.Contains("o") || antena.Host.Contains("org") ? _negocios.Parametro.HostDDNS : _negocios.Parametro.HostServidor;
                            enviarConexoes(conexao, host, "api/notification/antena/");
                            var retornoDeviceID = conexao.retornaDeviceID();
                            if (retornoDeviceID != null && retornoDeviceID.Length > 0)
                                _negocios.atualizarDeviceIdAntena(antena.Codigo, retornoDeviceID);
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Sets the device clock to this machine's local time, then points its event server at
        /// host, the configured Web API port and the given path.
        /// </summary>
        private void enviarConexoes(ConexaoControlIDStandAPI conexao,string host,string path)
        {
            conexao.setDataHora(DateTime.Now);
            conexao.setServidorEventos(host, _negocios.Parametro.PortaServidorWebAPI, path);
        }

        /// <summary>
        /// If OnStart failed before the timer existed, tmr is null here and the resulting exception
        /// is logged rather than thrown.
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                tmr.Stop();
                tmr.Dispose();
                eventLog.WriteEntry("O serviço foi parado.", EventLogEntryType.Information);
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, EventLogEntryType.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the service name, which identifies this service to the service control
        /// manager.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "ConfiguradorControlID";
        }
    }
}
