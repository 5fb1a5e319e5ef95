/*
 * Serves a screen that lists a client's blocked access devices, reads their block history and
 * unblocks them. Client and device lists are written straight into the view, while history lookups
 * are returned to the caller. Unblocking first pushes the device to the client's gate module
 * through SincronizarDispostitivo. The block is cleared only when that succeeds, but a log row is
 * saved in both cases and its code is stored back on the device.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework.Linear;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class ControlesBloqueadosNegocios : DominioNegocios<IControlesBloqueadosView>
    {
        private readonly PRT_DispositivoDAO dispoDAO;
        private readonly ADM_LogBloqueioDipositivoDAO bloqueioDipositivoDAO;
        private readonly PRO_ModuloGuaritaDAO guaritaDAO;
        private readonly PRT_ClienteDAO clienteDAO;

        public ControlesBloqueadosNegocios(IControlesBloqueadosView view) : base(view)
        {
            dispoDAO = new PRT_DispositivoDAO();
            bloqueioDipositivoDAO = new ADM_LogBloqueioDipositivoDAO();
            guaritaDAO = new PRO_ModuloGuaritaDAO();
            clienteDAO = new PRT_ClienteDAO();
        }


        /// <summary>
        /// Sets the view's client list and also returns one, but the DAO is queried twice, so the
        /// returned list is a separate result from the one the view holds.
        /// </summary>
        public List<PRT_ClienteSimplificadoDTO> RetornaListaClientes()
        {
            try
            {
                this.View.ClientesSimplificado = clienteDAO.RetornaListaClientesSimplificado();

                return clienteDAO.RetornaListaClientesSimplificado();
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Fills the view's device list with the blocked devices of the given client code and
        /// returns nothing.
        /// </summary>
        public void RetornaListaBloqueados(int pCodigoCliente)
        {
            try
            {
                this.View.ListaDispositivo = this.dispoDAO.RetornaListaControlesBloqueados(pCodigoCliente);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public ADM_LogBloqueioDipositivoDTO RetornaLogBloqueio(int pCodigo )
        {
            try
            {
                return this.bloqueioDipositivoDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Widens the range to whole days before querying: the start moves to 00:00:00 and the end
        /// to 23:59:59 of their dates. For example, a start at 14:30 and an end at 09:10 on the
        /// same day still cover that entire day.
        /// </summary>
        public List<ADM_LogBloqueioDipositivoDTO> RetornaHistoricoPorData(DateTime pInicial, DateTime pFinal, List<int> clientesCodigos)
        {
            try
            {
                DateTime inicial = new DateTime(pInicial.Year, pInicial.Month, pInicial.Day, 0, 0, 0);
                DateTime final = new DateTime(pFinal.Year, pFinal.Month, pFinal.Day, 23, 59, 59);

                return this.bloqueioDipositivoDAO.retornaLogBloqueioPorData( inicial, final, clientesCodigos);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Does nothing for devices that do not use the gate module. Otherwise the sync result
        /// picks the log message, and in both cases the log is saved before its Codigo is copied
        /// onto the device, because that code comes from the save.
        /// </summary>
        public void DesbloqueiaDispositivo(PRT_DispositivoDTO pDispositivo)
        {
            try
            {
                if (pDispositivo.UtilizaModuloGuarita)
                {

                    if (this.SincronizarDispostitivo(pDispositivo, false))
                    {
                        string mensagem = "Desbloqueado por usuario "+ UsuarioConectado.NomeUsuario;
                        ADM_LogBloqueioDipositivoDTO log = new ADM_LogBloqueioDipositivoDTO(pDispositivo, false, mensagem);

                        this.bloqueioDipositivoDAO.GravarOuAtualizar( log );

                        // The device is saved twice: first with the cleared flag and note, then
                        // again once the log's code is known.
                        pDispositivo.Bloqueado = false;
                        pDispositivo.Observacao = "DESBLOQUEADO POR USUARIO " + UsuarioConectado.NomeUsuario;
                        this.dispoDAO.GravarOuAtualizar(pDispositivo);
                        
                        pDispositivo.CodigoHistoricoBloqueio = log.Codigo;
                        this.dispoDAO.GravarOuAtualizar(pDispositivo);

                        
                    }
                    else 
                    {
                        // After a failed sync the block flag and note stay as they were, and only
                        // the log link changes.
                        string mensagem = "Falha na tentativa de desbloqueio.";
                        ADM_LogBloqueioDipositivoDTO log = new ADM_LogBloqueioDipositivoDTO(pDispositivo, false, mensagem);

                        this.bloqueioDipositivoDAO.GravarOuAtualizar(log);

                        pDispositivo.CodigoHistoricoBloqueio = log.Codigo;
                        this.dispoDAO.GravarOuAtualizar(pDispositivo);
                    }
                }
            }
            catch (Exception )
            {
                throw;
            }
            
        }


        /// <summary>
        /// Returns false when the client has no gate modules or when any step throws. Every path
        /// inside the loop returns, so only the first module in the list is ever contacted.
        /// </summary>
        public bool SincronizarDispostitivo(PRT_DispositivoDTO pDisp, bool pApagar)
        {
            try
            {
                List<PRO_ModuloGuaritaDTO> ListGuarita = new List<PRO_ModuloGuaritaDTO>();
                ListGuarita = this.guaritaDAO.RetornaListaPorCodigoCliente(pDisp.CodigoCliente);

                foreach (PRO_ModuloGuaritaDTO guarita in ListGuarita)
                {
                    if (pApagar)
                    {
                        using (ModuloGuarita modulo = new ModuloGuarita(guarita, pDisp))
                        {
                            modulo.ApagarControle(pDisp.Code);
                        }

                        return true;
                    }
                    else
                    {
                        using (ModuloGuarita modulo = new ModuloGuarita(guarita, pDisp))
                        {
                            // A device that already has a stored code is removed from the module
                            // before it is sent again.
                            if (pDisp.Codigo > 0)
                            {
                                modulo.ApagarControle(pDisp.Code);
                            }

                            // A failure while sending becomes false instead of an exception, and
                            // the using block still disposes the module.
                            try
                            {
                                modulo.EnviarDispositivoParaPlaca();
                                return true;
                            }
                            catch (Exception )
                            {
                                return false;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }


    }
}
