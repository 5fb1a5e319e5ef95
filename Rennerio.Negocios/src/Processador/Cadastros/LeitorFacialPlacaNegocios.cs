/*
 * Supports registering a client's facial/plate readers. It fills the view with the client's
 * actuators, RTSP cameras and readers, and returns the client's guard modules and CONTROL-model
 * biometric terminals directly to the caller. It also saves or deletes the reader held in the
 * view's Leitor property. The lookups take the client code as an argument, while save and delete
 * read it from Leitor.CodigoCliente. Writes reload the reader list before clearing Leitor, and
 * their exceptions are logged and turned into false, while the lookup methods let exceptions
 * propagate.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class LeitorFacialPlacaNegocios : DominioNegocios<ILeitorFacialPlacaView>
	{
		/// <summary>
		/// Five DAO instances, one per record type, created with the object and shared by its
		/// calls.
		/// </summary>
		PRO_LeitorFacialPlacaDAO leitorDAO = new PRO_LeitorFacialPlacaDAO();
        PRT_AcionadorDAO acionadorDAO = new PRT_AcionadorDAO();
        PRT_CameraRTSPDAO cameraDAO = new PRT_CameraRTSPDAO();
        PRO_ModuloGuaritaDAO moduloDAO = new PRO_ModuloGuaritaDAO();
        PRO_TerminalBiometricoDAO terminalDAO = new PRO_TerminalBiometricoDAO();

        public LeitorFacialPlacaNegocios(ILeitorFacialPlacaView view) : base(view) { }

        public void RetornaListaAcionadores(int pCodigoCliente)
        {
            this.View.Acionadores = acionadorDAO.RetornaListaPorCliente(pCodigoCliente);
        }

        public void RetornaListaCamerasRTSP(int pCodigoCliente)
        {
            this.View.Cameras = cameraDAO.RetornaListaCamerasPorCliente(pCodigoCliente);
        }

        /// <summary>
        /// Unlike the other loaders, this one and the terminal loader return the list instead of
        /// storing it in the view.
        /// </summary>
        public List<PRO_ModuloGuaritaDTO> RetornaListaModulos(int pCodigoCliente)
        {
            return moduloDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
        }

        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminaisControlID(int pCodigoCliente)
        {
            // The whole client list is fetched and filtered in memory. String.Contains is a
            // case-sensitive ordinal match, so only terminals whose Modelo holds the upper-case
            // text CONTROL are kept.
            return terminalDAO.RetornaListaPorCliente(pCodigoCliente)
                .Where(w => w.Modelo.Contains("CONTROL")).ToList();
        }

        public void RetornaListaLeitores(int pCodigoCliente)
        {
            this.View.Leitores = leitorDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
        }

        public Boolean SalvarOuAtualizarLeitor()
        {
            try
            {
                string valorAntigo = "";
                // False for a null Leitor or a CodigoLeitor of 0 or less, so new records skip the
                // old-value lookup and log an empty snapshot.
                if (this.View.Leitor?.CodigoLeitor > 0)
                {
                    PRO_LeitorFacialPlacaDTO leitor = leitorDAO.RetornarPorCodigo(this.View.Leitor.CodigoLeitor);
                    if (leitor != null && leitor.CodigoLeitor > 0)
                        valorAntigo = RetornaLogObjeto(leitor);
                }

                leitorDAO.GravarOuAtualizar(this.View.Leitor, UsuarioConectado.NomeUsuario, 
                    true, "CADASTRAR - LEITOR FACIAL", valorAntigo);
                // The refresh must come before Leitor is cleared, because it reads the client code
                // from Leitor.
                RetornaListaLeitores(this.View.Leitor.CodigoCliente);
                this.View.Leitor = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarLeitor");
                Debug.Print(ex.Message);
            }
            return false;
        }

        public Boolean ExcluirLeitor()
        {
            try
            {
                leitorDAO.Excluir(this.View.Leitor, UsuarioConectado.NomeUsuario,
                    true, "CADASTRAR - LEITOR FACIAL");
                // Same order as the save: the client code is read from Leitor before Leitor is set
                // to null.
                RetornaListaLeitores(this.View.Leitor.CodigoCliente);
                this.View.Leitor = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirLeitor");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
