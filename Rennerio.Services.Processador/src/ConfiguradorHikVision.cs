/*
 * Runs as a Windows service that sends the event-server settings to every facial device the
 * business layer returns, through a Hikvision connection, during the minutes 02:00 and 14:00. A
 * one-minute timer drives Tmr_Elapsed, which calls Processo. Processo opens one connection per
 * device and hands the Parametro of ConfiguradorHikvisionNegocios to the device through
 * enviarConexoes. A failure on a single device is skipped, and a failure fetching the list is
 * written to the Application event log.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;
using Rennerio.Classes;
using Rennerio.Integracoes.Hikvision;
using Rennerio.Negocios.Services.Processador;
using Rennerio.View.Services.Processador;


namespace Rennerio.Services.Processador
{
    class ConfiguradorHikVision : ServiceBase, IConfiguradorHikivisionView
    {
        private Timer tmr;
        private EventLog eventLog;
        /// <summary>
        /// Created in the constructor with this service as its view; its Parametro is passed whole
        /// to every device.
        /// </summary>
        private readonly ConfiguradorHikvisionNegocios _negocios;
        private IContainer components = null;

        public ConfiguradorHikVision()
        {
            InitializeComponent();
            _negocios = new ConfiguradorHikvisionNegocios(this);
            eventLog = new EventLog();
            if (!EventLog.SourceExists("ConfiguradorHikVision"))
                EventLog.CreateEventSource("ConfiguradorHikVision", "Application");
            eventLog.Source = "ConfiguradorHikVision";
            eventLog.Log = "Application";
        }
        private void Tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Only ticks that fall in the minute 02:00 or 14:00 do any work. With a one-minute
            // interval, that is normally one tick each.
            if ((DateTime.Now.Hour == 2 && DateTime.Now.Minute == 0) || (DateTime.Now.Hour == 14 && DateTime.Now.Minute == 0))
                Processo();
        }
        /// <summary>
        /// Points the terminal's event notifications at the server (the connection picks the host
        /// from the parameters as Processo does).
        /// </summary>
        private void enviarConexoes(ConexaoHikvisionAPI conexao, string host, string path)
        {
            conexao.EnviarServidorEventos(_negocios.Parametro);
        }
        /// <summary>
        /// A failure while creating or starting the timer is only logged, so the service still
        /// counts as started.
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
                
                // A failure here reaches the outer catch and is logged, and no device is
                // configured in this run.
                var faciaisHikvision = _negocios.retornaListaFaciaisControlID();
                
                foreach (var facial in faciaisHikvision)
                {
                    try
                    {
                       
                        // Each connection is disposed before the next device. The inner catch
                        // swallows per-device failures so the remaining devices are still
                        // configured.
                        using (var conexao = new ConexaoHikvisionAPI(facial))
                        {
                            var host = facial.Host.Contains("o") || facial.Host.Contains("org") ? _negocios.Parametro.HostDDNS : _negocios.Parametro.HostServidor;
                            enviarConexoes(conexao, host, "api/notification/");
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
        /// If OnStart failed before the timer was created, the resulting exception is caught and
        /// logged here.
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
        /// components is created here, so Dispose(true) disposes it along with the base service.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.ServiceName = "ConfiguradorHikVision";
        }
    }
}
