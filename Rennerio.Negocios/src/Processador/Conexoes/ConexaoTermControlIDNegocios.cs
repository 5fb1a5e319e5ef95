/*
 * Gives the Control iD terminal connection a business layer over the data access objects. It finds
 * a terminal by ID and a biometric record by client and ID, saves panic events only when no
 * matching event exists, saves passages and stamps a terminal's last receive time. Each call
 * creates its own DAO, so the class keeps no state beyond the view.
 */
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.Classes;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoTermControlIDNegocios : DominioNegocios<IConexaoTermControlIDView>
    {
        #region Métodos Publicos
        /// <summary>
        /// Passes the view to the base and also assigns View directly.
        /// </summary>
        public ConexaoTermControlIDNegocios(IConexaoTermControlIDView view) : base(view)
        {
            this.View = view;
        }

        public PRO_TerminalBiometricoDTO RetornaTerminalPorID(string pID)
        {
            try
            {
                return new PRO_TerminalBiometricoDAO().RetornaTerminalControlIDPorID(pID);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaTerminalPorID");

                throw ex;
            }
        }

        public PRT_BiometriaControlIDDTO RetornaBiometriaPorClienteID(int pCodigoCliente, int pID)
        {
            try
            {
                return new PRT_BiometriaControlIDDAO().RetornaBiometriaPorClienteID(pCodigoCliente, pID);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaBiometriaPorClienteID");

                throw ex;
            }
        }

        public void SalvarEventoPanico(PRT_EventoDTO pEvento)
        {
            try
            {
                // An event found for the same reader number and client, with a nonzero Codigo,
                // counts as already recorded, and nothing is saved.
                PRT_EventoDTO vEvento = new PRT_EventoDAO().RetornaEventoIDEventoControlID(pEvento.NumeroLeitora, pEvento.CodigoCliente);
                // Codigo 0 is treated the same as no event, since a record with Codigo 0 does not
                // count as stored.
                if (vEvento == null || (vEvento != null && vEvento.Codigo == 0))
                {
                    // A second check ignores the reader: an open event for the same client and
                    // Contact ID also blocks the save. pEvento is written only when both checks
                    // come up empty.
                    vEvento = new PRT_EventoDAO().ValidaExistenciaDoEventoEmAbertoSemLeitora(pEvento.CodigoCliente, pEvento.ContactID);
                    if (vEvento == null || (vEvento != null && vEvento.Codigo == 0))
                        new PRT_EventoDAO().GravarOuAtualizar(pEvento);
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarEventoPanico");

                throw ex;
            }
        }

        public bool GravarPassagem(PRO_PassagemDTO pPassagemDTO)
        {
            bool vRetorno = false;
            try
            {
                // The result is true after a completed save; a failure is logged and rethrown
                // instead of returning false.
                new PRO_PassagemDAO().GravarOuAtualizar(pPassagemDTO);
                vRetorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarPassagem");

                throw ex;
            }
            return vRetorno;
        }

        public void AtualizaUltimoRecebimento(int pCodigo, DateTime pDataHora)
        {
            try
            {
                new PRO_TerminalBiometricoDAO().AtualizarDataHoraUltimoRecebimento(pCodigo, pDataHora);
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one logs and does not rethrow, so a failed
                // timestamp update never reaches the caller.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "AtualizaUltimoRecebimento");
            }
        }

        #endregion
    }
}
