/*
 * Presenter for the reader registration screen. It also loads the option lists the screen needs
 * from four other DAOs, by customer code. The acionador, camera and reader loaders push results
 * into view properties, while the module and terminal loaders return their lists to the caller.
 * Saving a reader snapshots its stored copy when CodigoLeitor is positive, writes it, reloads
 * readers for that reader's own customer and clears the selection. Delete follows the same tail.
 * Errors are logged and surface as false.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class FacialLPRDeltaNegocios : DominioNegocios<IFacialLPRDeltaView>
    {
        private PRO_LeitorFacialPlacaDAO leitorDAO = new PRO_LeitorFacialPlacaDAO();
        private PRT_AcionadorDAO acionadorDAO = new PRT_AcionadorDAO();
        private PRT_CameraRTSPDAO cameraDAO = new PRT_CameraRTSPDAO();
        private PRO_ModuloGuaritaDAO moduloDAO = new PRO_ModuloGuaritaDAO();
        private PRO_TerminalBiometricoDAO terminalDAO = new PRO_TerminalBiometricoDAO();

        public FacialLPRDeltaNegocios(IFacialLPRDeltaView view) : base(view)
        {
        }

        public void RetornaListaAcionadores(int pCodigoCliente)
        {
            View.Acionadores = acionadorDAO.RetornaListaPorCliente(pCodigoCliente);
        }

        public void RetornaListaCamerasRTSP(int pCodigoCliente)
        {
            View.Cameras = cameraDAO.RetornaListaCamerasPorCliente(pCodigoCliente);
        }

        public List<PRO_ModuloGuaritaDTO> RetornaListaModulos(int pCodigoCliente)
        {
            return moduloDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
        }

        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminaisControlID(int pCodigoCliente)
        {
            // Keeps only terminals whose Modelo contains the text CONTROL. The match is
            // case-sensitive, so a model written in mixed case is filtered out.
            return terminalDAO.RetornaListaPorCliente(pCodigoCliente).Where(w => w.Modelo.Contains("CONTROL")).ToList();
        }

        public void RetornaListaLeitores(int pCodigoCliente)
        {
            View.Leitores = leitorDAO.RetornaListaPorCodigoCliente(pCodigoCliente);
        }

        public bool SalvarOuAtualizarLeitor()
        {
            try
            {
                string stringLogBanco = "";

                // The key here is CodigoLeitor, not Codigo. A null selection or a value of 0 skips
                // the lookup.
                if (View.Leitor?.CodigoLeitor > 0)
                {
                    var leitorBanco = leitorDAO.RetornarPorCodigo(View.Leitor.CodigoLeitor);

                    if (leitorBanco != null && leitorBanco.CodigoLeitor > 0)
                        stringLogBanco = RetornaLogObjeto(leitorBanco);
                } 

                leitorDAO.GravarOuAtualizar(View.Leitor, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LPR DELTA", stringLogBanco);
                // The reload takes the customer from View.Leitor itself rather than from a view
                // key, so it must run before View.Leitor is cleared on the next line.
                RetornaListaLeitores(View.Leitor.CodigoCliente);
                View.Leitor = null;

                return true;
            }
            catch(Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarLeitor");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool ExcluirLeitor()
        {
            try
            {
                leitorDAO.Excluir(View.Leitor, UsuarioConectado.NomeUsuario, true, "CADASTRAR - LPR DELTA");
                // Same ordering rule as save: the customer code is read from the selection before
                // the selection is set to null.
                RetornaListaLeitores(View.Leitor.CodigoCliente);
                View.Leitor = null;

                return true;
            }
            catch(Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", ex, "ExcluirLeitor");
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}
