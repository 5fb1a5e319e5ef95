/*
 * Windows service that only writes event log entries: one when an instance is constructed and one
 * when it starts. Stopping it writes nothing.
 */
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;

namespace Rennerio.Services.Processador
{
    partial class RennerioVisitanteFacial : ServiceBase
    {
        private Timer tmr;
        private const string EventSourceName = "CilopeVisitanteFacial";
        private const string LogName = "RENNERIO";


        public RennerioVisitanteFacial()
        {
            InitializeComponent();
            // The source is registered under the Application log if it does not exist yet. The
            // static WriteEntry calls then write under this source, and registration needs rights
            // the service account must hold.
            if (!EventLog.SourceExists(EventSourceName))
            {
                EventLog.CreateEventSource(EventSourceName, "Application");
            }
            EventLog.WriteEntry(EventSourceName,
                "O serviço foi criado com sucesso!", EventLogEntryType.Information);
        }

        protected override void OnStart(string[] args)
        {
            EventLog.WriteEntry(EventSourceName,
            "O serviço foi iniciado com sucesso!", EventLogEntryType.Information);
        }

        protected override void OnStop()
        {
        }
    }
}
