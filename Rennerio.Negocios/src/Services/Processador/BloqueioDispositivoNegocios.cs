/*
 * Blocks the access devices of every active client that the device DAO returns for its 90-day
 * query, skipping devices already blocked. BloqueiaDispositivos walks clients and then devices. A
 * device tied to the gate module is first deleted from each of the client's modules through
 * SincronizarDispostitivo, and it is marked blocked only if that deletion succeeds. Every attempt
 * writes a log record first and then stores that log's Codigo on the device. Exceptions go to the
 * Windows Application event log through GravarEventLog.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.Framework.Linear;
using Rennerio.View.Services.Processador;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Negocios.Services.Processador
{
    public class BloqueioDispositivoNegocios : DominioNegocios<IBloqueioDispositivoView>
    {
        /// <summary>
        /// The DAOs are created once per instance and shared by both public methods.
        /// </summary>
        private readonly ADM_LogBloqueioDipositivoDAO bloqueioDipositivoDAO;
        private readonly PRT_DispositivoDAO dispositivoDAO;
        private readonly PRT_ClienteDAO clienteDAO;
        private readonly PRO_ModuloGuaritaDAO guaritaDAO;

        public BloqueioDispositivoNegocios(IBloqueioDispositivoView view) : base(view)
        {
            dispositivoDAO = new PRT_DispositivoDAO();
            bloqueioDipositivoDAO = new ADM_LogBloqueioDipositivoDAO();
            clienteDAO = new PRT_ClienteDAO();
            guaritaDAO = new PRO_ModuloGuaritaDAO();
        }

        public void BloqueiaDispositivos()
        {
            try
            {
                var listaClientes = clienteDAO.RetornaListaClientesAtivos();
                foreach (var cliente in listaClientes)
                {
                    // Devices already flagged Bloqueado are dropped here, so a rerun neither logs
                    // nor touches them again.
                    var listaDispositivos = dispositivoDAO.RetornaListaControlesAcessadosPeridoSuperior90Dias(cliente.Codigo).Where(b => !b.Bloqueado).ToList();
                    foreach (var dispositivo in listaDispositivos)
                    {
                        if (dispositivo.UtilizaModuloGuarita)
                        {
                            if (SincronizarDispostitivo(dispositivo, true))
                            {
                                var mensagem = "Bloqueado por Inatividade superior a 90 dias.";
                                // The log is saved before the device so its Codigo can be copied
                                // into CodigoHistoricoBloqueio, which links the device to its
                                // latest attempt.
                                var log = new ADM_LogBloqueioDipositivoDTO(dispositivo, true, mensagem);
                                bloqueioDipositivoDAO.GravarOuAtualizar(log);
                                dispositivo.Bloqueado = true;
                                dispositivo.Observacao = mensagem;
                                dispositivo.CodigoHistoricoBloqueio = log.Codigo;
                                dispositivoDAO.GravarOuAtualizar(dispositivo);
                            }
                            else
                            {
                                // After a failed module deletion the device keeps Bloqueado false
                                // and its old Observacao, so the next run selects it again; only
                                // the history link changes.
                                var mensagem = "Falha na tentativa de bloqueio, não sincronizado com Modulo.";
                                var log = new ADM_LogBloqueioDipositivoDTO(dispositivo, false, mensagem);
                                bloqueioDipositivoDAO.GravarOuAtualizar(log);
                                dispositivo.CodigoHistoricoBloqueio = log.Codigo;
                                dispositivoDAO.GravarOuAtualizar(dispositivo);
                            }
                        }
                        else
                        {
                            // Devices without the gate module are blocked in the database only,
                            // with no call to any module.
                            var mensagem = "Bloqueado por Inatividade superior a 90 dias, sem sincronização com modulo.";
                            var log = new ADM_LogBloqueioDipositivoDTO(dispositivo, true, mensagem);
                            bloqueioDipositivoDAO.GravarOuAtualizar(log);
                            dispositivo.Bloqueado = true;
                            dispositivo.Observacao = mensagem;
                            dispositivo.CodigoHistoricoBloqueio = log.Codigo;
                            dispositivoDAO.GravarOuAtualizar(dispositivo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // One exception anywhere stops the whole run, so the remaining clients and devices
                // are skipped until the next call.
                GravarEventLog(ex.Message, "Servicos", "BloqueioDispositivoNegocios - BloqueiaDispositivos()");
            }
        }

        /// <summary>
        /// With pApagar, deletes the tag from every module of the client and returns true;
        /// otherwise re-sends it to the first module. Returns false when the client has no modules.
        /// </summary>
        public bool SincronizarDispostitivo(PRT_DispositivoDTO pDisp, bool pApagar)
        {
            try
            {
                var listaModulos = guaritaDAO.RetornaListaPorCodigoCliente(pDisp.CodigoCliente);
                foreach (var modulo in listaModulos)
                {
                    // Delete mode clears the tag from every module and continues. The resend path
                    // below returns inside the first iteration, so only the first module ever
                    // receives the tag.
                    if (pApagar)
                    {
                        using (var moduloGuarita = new ModuloGuarita(modulo, pDisp))
                        {
                            moduloGuarita.ApagarControle(pDisp.Code);
                        }
                        continue;
                    }
                    using (var moduloGuarita = new ModuloGuarita(modulo, pDisp))
                    {
                        // A device that already has a database Codigo is removed from the board
                        // before it is sent again.
                        if (pDisp.Codigo > 0)
                        {
                            moduloGuarita.ApagarControle(pDisp.Code);
                        }

                        try
                        {
                            moduloGuarita.EnviarDispositivoParaPlaca();
                            return true;
                        }
                        catch (Exception)
                        {
                            // A failed send returns false without writing anything to the event
                            // log.
                            return false;
                        }
                    }
                }
                // This line is reached only in delete mode or when no module exists. Example:
                // three modules with pApagar true give true, and zero modules give false in either
                // mode.
                return pApagar && listaModulos.Any();
            }
            catch (Exception ex)
            {
                // An ApagarControle failure lands here, so delete mode returns false even if
                // earlier modules were already cleared.
                GravarEventLog(ex.Message, "Servicos", "BloqueioDispositivoNegocios - SincronizarDispostitivo()");
                return false;
            }
        }

        public void GravarEventLog(string err, string metodo, string modulo)
        {
            // The RENNERIO source is registered in the Application log on first use, before any
            // entry is written.
            if (!EventLog.SourceExists("RENNERIO"))
            {
                EventLog.CreateEventSource("RENNERIO", "Application");
            }

            using (EventLog eventLog = new EventLog("Application"))
            {
                eventLog.Source = "RENNERIO";
                eventLog.WriteEntry("MODULO: " + modulo + " - METODO: " + metodo + " - err:" + err, EventLogEntryType.Error);
            }
        }
    }
}
