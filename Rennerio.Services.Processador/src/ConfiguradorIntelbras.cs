/*
 * Registers a Windows service named ConfiguradorIntelbras whose start and stop handlers do
 * nothing.
 */
using System.ComponentModel;
using System.ServiceProcess;

namespace Rennerio.Services.Processador
{
    class ConfiguradorIntelbras : ServiceBase
    {
        private IContainer components = null;

        public ConfiguradorIntelbras()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No timer or work is set up, so starting the service only changes its state.
        /// </summary>
        protected override void OnStart(string[] args)
        {
        }

        protected override void OnStop()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.ServiceName = "ConfiguradorIntelbras";
        }
    }
}
