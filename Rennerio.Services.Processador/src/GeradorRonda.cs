/*
 * Runs as a Windows service that generates rounds for clients. A one-minute timer checks the
 * clock; on a qualifying tick at minute 0 it asks GeradorRondaNegocios for the clients due, and
 * starts a thread that calls GerarRonda for each client in turn. The thread is kept in
 * executionThread so OnStop can wait for it. Errors are written to the Application event log under
 * the GeradorRonda source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceProcess;
using System.Threading;
using Rennerio.Classes;
using Rennerio.Negocios.Services.Processador;
using Rennerio.View.Services.Processador;
using System.Diagnostics;
using System.Linq;
using System.Timers;

namespace Rennerio.Services.Processador
{
    public class GeradorRonda : ServiceBase, IGeradorRondaView
    {
        private GeradorRondaNegocios _negocios;
        private EventLog eventLog;
        private System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// Holds the thread of the latest batch. ExecuteClientes clears it when it ends, and OnStop
        /// joins it while it is alive.
        /// </summary>
        private Thread executionThread;
        private IContainer components = null;

        public GeradorRonda()
        {
            InitializeComponent();
            _negocios = new GeradorRondaNegocios(this);
        }

        protected override void OnStart(string[] args)
        {
            try
            {                
                // The event log is set up here rather than in the constructor, so it stays null
                // until OnStart runs.
                eventLog = new EventLog();
                if (!EventLog.SourceExists("GeradorRonda"))
                {
                    EventLog.CreateEventSource("GeradorRonda", "Application");
                }
                eventLog.Source = "GeradorRonda";
                eventLog.Log = "Application";

                // Configuração do timer para chamar o método Elapsed a cada minuto
                timer.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
                timer.Elapsed += Timer_Elapsed;
                timer.Start();
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Erro ao iniciar o serviço: " + ex.Message, EventLogEntryType.Error);
            }
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if ((DateTime.Now.Hour >= 0 || DateTime.Now.Hour <= 5) && DateTime.Now.Minute == 0)
                {
                    // Fetched on the timer's thread; a null or empty list starts no thread.
                    List<ADM_AssociaClienteRondaDTO> ListClientes = _negocios.ListRondaPraHora();

                    if (ListClientes != null && ListClientes.Count > 0)
                    {
                        // The batch runs on its own thread, so the Elapsed handler returns at once
                        // while the clients are processed with pauses between them.
                        executionThread = new Thread(() => ExecuteClientes(ListClientes));
                        executionThread.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Erro ao executar o timer: " + ex.Message, EventLogEntryType.Error);
            }
        }

        private void ExecuteClientes(List<ADM_AssociaClienteRondaDTO> clientes)
        {
            try
            {
                // An exception from any client ends the loop, so later clients in the same batch
                // are not processed in this run.
                foreach (ADM_AssociaClienteRondaDTO cliente in clientes)
                {
                    _negocios.GerarRonda(cliente.CodigoCliente);
                    // Waits 6 seconds between clients; 10 clients take about a minute.
                    Thread.Sleep(TimeSpan.FromSeconds(6));
                }
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Erro ao executar clientes: " + ex.Message, EventLogEntryType.Error);
            }
            finally
            {
                // Clearing the field tells OnStop there is nothing to wait for, only when it still
                // holds this run's thread.
                Interlocked.CompareExchange(ref executionThread, null, Thread.CurrentThread);
            }           
        }


        /// <summary>
        /// Stops new ticks first, then blocks until a running batch has finished its remaining
        /// clients and pauses.
        /// </summary>
        protected override void OnStop()
        {
            
            timer.Stop();
            if (executionThread != null && executionThread.IsAlive)
            {
                executionThread.Join();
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

        private void InitializeComponent()
        {
            components = new Container();
            this.ServiceName = "GeradorRonda";
        }
    }
}
