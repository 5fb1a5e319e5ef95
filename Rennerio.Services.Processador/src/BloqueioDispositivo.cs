/*
 * Windows service that checks the local clock once a minute and, on a tick that falls in the
 * minute 23:00, asks BloqueioDispositivoNegocios to block devices. The business object receives
 * this service as its IBloqueioDispositivoView. Failures in OnStart go through GravarEventLog to
 * the shared Application log source.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;
using Rennerio.Negocios.Services.Processador;
using Rennerio.View.Services.Processador;

namespace Rennerio.Services.Processador
{
    partial class BloqueioDispositivo : ServiceBase, IBloqueioDispositivoView
    {
        private readonly BloqueioDispositivoNegocios _negocios;
        private System.Diagnostics.EventLog eventLog;
        private System.Timers.Timer tmr = new System.Timers.Timer();
        public BloqueioDispositivo()
        {
            InitializeComponent();
            // Passes this instance to the business layer as its IBloqueioDispositivoView, so it
            // must be built after InitializeComponent.
            _negocios = new BloqueioDispositivoNegocios(this);
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                this.eventLog = new System.Diagnostics.EventLog();
                if (!System.Diagnostics.EventLog.SourceExists("ServiceBloqueioDispositivo"))
                {
                    System.Diagnostics.EventLog.CreateEventSource(
                        "ServiceBloqueioDispositivo", "Application");
                }
                eventLog.Source = "ServiceBloqueioDispositivo";
                eventLog.Log = "Application";
                // 1000 * 60 = 60000 ms, so the timer ticks once a minute; the TimeSpan round trip
                // leaves the value unchanged.
                tmr.Interval = TimeSpan.FromMilliseconds(1000 * 60).TotalMilliseconds;
                // The handler is attached before Start, so the first tick is already handled.
                tmr.Elapsed += Tmr_Elapsed;

                tmr.Start();
            }
            catch (Exception ex)
            {
                // Start failures are written under the "RENNERIO" source because the service's own
                // source may not exist yet when this runs.
                GravarEventLog(ex.Message, "Servicos", "BloqueioDispositivo - OnStart()");
            }
        }

        private void Tmr_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Example: a tick at 23:00:40 gives Hour 23 and Minute 0, so devices are blocked; a
            // tick at 23:01:05 does nothing.
            if (DateTime.Now.Hour == 23 && DateTime.Now.Minute == 00)
            {
                _negocios.BloqueiaDispositivos();
            }
        }

        protected override void OnStop()
        {

        }

        /// <summary>
        /// Writes to the Application log under the shared "RENNERIO" source. Registering a source
        /// needs rights the service account must hold.
        /// </summary>
        public void GravarEventLog(string err, String metodo, String modulo)
        {
            if (!System.Diagnostics.EventLog.SourceExists("RENNERIO"))
                System.Diagnostics.EventLog.CreateEventSource("RENNERIO", "Application");

            using (EventLog eventLog = new System.Diagnostics.EventLog("Application"))
            {
                eventLog.Source = "RENNERIO";
                // With the OnStart call, metodo is "Servicos" and modulo is "BloqueioDispositivo -
                // OnStart()". The entry reads "MODULO: BloqueioDispositivo - OnStart() - METODO:
                // Servicos - err:" followed by the message, and it is written as Information.
                eventLog.WriteEntry("MODULO: " + modulo + " - METODO: " + metodo + " - err:" + err,
                    EventLogEntryType.Information);
            }
        }
    }
}
