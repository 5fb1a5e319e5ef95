/*
 * Runs the service classes in one Windows service process and registers their entries with the
 * Service Control Manager at install time. Main builds one instance of each service and hands the
 * array to ServiceBase.Run. ProjectInstaller, found by install tools through its RunInstaller
 * attribute, creates one ServiceInstaller per entry plus a shared ServiceProcessInstaller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Rennerio.Services.Processador
{
    /// <summary>
    /// Hosts every service in one process; ServiceBase.Run dispatches each by its ServiceName.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        static void Main()
        {
            // ServiceBase.Run blocks and serves all of these services until they have stopped.
            ServiceBase[] ServicesToRun;

            // Array contendo todas as classes de serviço
            ServicesToRun = new ServiceBase[]
            {
                new ConexaoNiceModuloGuaritaServer(),
                new ConfiguradorControlID(),
                new ConfiguradorHikVision(),
                new ConfiguradorIntelbras(),
                new ConexaoIntelbrasDVR(),
                new MongoTransfer(),
                new BloqueioDispositivo(),
                new GeradorRonda(),
                new ConexaoNicePlacaControladora(),
                new RennerioVisitanteFacial()
            };

            // Executa todas as classes de serviço
            ServiceBase.Run(ServicesToRun);

            
        }


    }
    /// <summary>
    /// Installer registers all services under LocalSystem; each ServiceName must match the one its
    /// ServiceBase sets, or the service cannot start.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        /// <summary>
        /// Sets the LocalSystem account for every service in this process, because they share one
        /// executable.
        /// </summary>
        private ServiceProcessInstaller serviceProcessInstaller;
        private ServiceInstaller MongoTransfer;
        private ServiceInstaller ConfiguradorIntelbras;
        private ServiceInstaller ConfiguradorHikVision;
        private ServiceInstaller ConfiguradorControlID;
        private ServiceInstaller ConexaoNicePlacaControladora;
        private ServiceInstaller ConexaoNiceModuloGuaritaServer;
        private ServiceInstaller ConexaoIntelbrasDVR;
        private ServiceInstaller BloqueioDispositivo;
        private ServiceInstaller GeradorRonda;
        private ServiceInstaller DeleteFacialVisitante;
        /// <summary>
        /// Stays null here, so Dispose has nothing of its own to release.
        /// </summary>
        private IContainer components = null;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        private void ConfiguradorIntelbras_AfterInstall(object sender, InstallEventArgs e)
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

        /// <summary>
        /// The process installer joins the same Installers collection as the ServiceInstallers,
        /// since each ServiceInstaller takes its account from it. A service entry whose installer
        /// is not in the AddRange list is never registered.
        /// </summary>
        private void InitializeComponent()
        {
            // Inicializa os componentes de instalação
            this.serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.MongoTransfer = new System.ServiceProcess.ServiceInstaller();
            this.ConfiguradorIntelbras = new System.ServiceProcess.ServiceInstaller();
            this.ConfiguradorHikVision = new System.ServiceProcess.ServiceInstaller();
            this.ConfiguradorControlID = new System.ServiceProcess.ServiceInstaller();
            this.ConexaoNicePlacaControladora = new System.ServiceProcess.ServiceInstaller();
            this.ConexaoNiceModuloGuaritaServer = new System.ServiceProcess.ServiceInstaller();
            this.ConexaoIntelbrasDVR = new System.ServiceProcess.ServiceInstaller();
            this.BloqueioDispositivo = new System.ServiceProcess.ServiceInstaller();
            this.GeradorRonda = new System.ServiceProcess.ServiceInstaller();
            this.DeleteFacialVisitante = new System.ServiceProcess.ServiceInstaller();

            // serviceProcessInstaller
            this.serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller.Password = null;
            this.serviceProcessInstaller.Username = null;

            
            // MongoTransfer
            this.MongoTransfer.Description = "Serviço que transfere dados do SQL para o MongoDB";
            this.MongoTransfer.DisplayName = "Rennerio - MongoTransfer";
            this.MongoTransfer.ServiceName = "MongoTransfer";
            
            // ConfiguradorIntelbras
            this.ConfiguradorIntelbras.DisplayName = "Rennerio - ConfiguradorIntelbras";
            this.ConfiguradorIntelbras.ServiceName = "ConfiguradorIntelbras";
            this.ConfiguradorIntelbras.AfterInstall += ConfiguradorIntelbras_AfterInstall;
            
            // ConfiguradorHikVision
            this.ConfiguradorHikVision.DisplayName = "Rennerio - ConfiguradorHikVision";
            this.ConfiguradorHikVision.ServiceName = "ConfiguradorHikVision";
            
            // ConfiguradorControlID
            this.ConfiguradorControlID.DisplayName = "Rennerio - ConfiguradorControlID";
            this.ConfiguradorControlID.ServiceName = "ConfiguradorControlID";
            
            // ConexaoNicePlacaControladora
            this.ConexaoNicePlacaControladora.DisplayName = "Rennerio - ConexaoNicePlacaControladora";
            this.ConexaoNicePlacaControladora.ServiceName = "ConexaoNicePlacaControladora";
            
            // ConexaoNiceModuloGuaritaServer
            this.ConexaoNiceModuloGuaritaServer.DisplayName = "Rennerio - ConexaoNiceModuloGuaritaServer";
            this.ConexaoNiceModuloGuaritaServer.ServiceName = "ConexaoNiceModuloGuaritaServer";
            
            // ConexaoIntelbrasDVR
            this.ConexaoIntelbrasDVR.Description = "Serviço que verifica falhas nos DVR's";
            this.ConexaoIntelbrasDVR.DisplayName = "Rennerio - ConexaoIntelbrasDVR";
            this.ConexaoIntelbrasDVR.ServiceName = "ConexaoIntelbrasDVR";

            // BloqueioDispositivo
            this.BloqueioDispositivo.DisplayName = "Rennerio - BloqueioDispositivo";
            this.BloqueioDispositivo.ServiceName = "BloqueioDispositivo";

            // GeradorRonda
            this.GeradorRonda.DisplayName = "Rennerio - GeradorRonda";
            this.GeradorRonda.ServiceName = "GeradorRonda";

            // DeleteFacialVisitante
            this.DeleteFacialVisitante.Description = "Serviço que exclui os faciais de visitante, cujo convite ja foi expirado.";
            this.DeleteFacialVisitante.DisplayName = "Rennerio - DeleteFacialVisitante";
            this.DeleteFacialVisitante.ServiceName = "DeleteFacialVisitante";

            // Adiciona os instaladores ao conjunto de instaladores
            Installers.AddRange(new Installer[] {
                this.serviceProcessInstaller,
                this.MongoTransfer,
                this.ConfiguradorIntelbras,
                this.ConfiguradorHikVision,
                this.ConfiguradorControlID,
                this.ConexaoNicePlacaControladora,
                this.ConexaoNiceModuloGuaritaServer,
                this.ConexaoIntelbrasDVR,
                this.BloqueioDispositivo,
                this.GeradorRonda,
                this.DeleteFacialVisitante});
        }
    }

}
