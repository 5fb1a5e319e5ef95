/*
 * Cadastro logic for a client's DVRs: lists them by View.CodigoCliente and saves or deletes the
 * DVR in View.DVR. After a successful save or delete it clears View.DVR and reloads View.ListaDVR.
 * Failures are logged through GravarLogErro, printed to the debug output and reported as false
 * instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Base;
using Rennerio.View.SelbeLia.Cadastros;
using Rennerio.Classes;
using Rennerio.DataAccess;

namespace Rennerio.Negocios.SelbeLia.Cadastros
{
    public class DVRNegocios : DominioNegocios<IDVRView>
    {
        PRT_DVRDAO dvrDAO = new PRT_DVRDAO();
        public DVRNegocios(IDVRView view)
            : base(view)
        {
        }

        public void RetornaListaDVR()
        {
            View.ListaDVR = dvrDAO.RetornaListaDeDVRsPorCodigoCliente(View.CodigoCliente);
        }

        public bool GravarAtualizarDVR()
        {
            try
            {
                string sLogAntigo = "";

                // Only an existing DVR (Codigo > 0) has a prior state to log; a new one is saved
                // with an empty log string.
                if (View.DVR != null && View.DVR.Codigo > 0)
                {
                    PRT_DVRDTO dvrOld = dvrDAO.RetornarPorCodigo(View.DVR.Codigo);
                    if (dvrOld != null && dvrOld.Codigo > 0)
                        sLogAntigo = RetornaLogObjeto(dvrOld);
                }

                dvrDAO.GravarOuAtualizar(View.DVR, UsuarioConectado.NomeUsuario, true, "CADASTRO DVR", sLogAntigo);
                // Clearing before the reload is fine here because RetornaListaDVR reads
                // View.CodigoCliente, not View.DVR.
                View.DVR = null;
                RetornaListaDVR();
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarAtualizarDVR");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            // Reached only when the catch block ran.
            return false;
        }

        public bool ExcluirDVR()
        {
            try
            {
                dvrDAO.Excluir(View.DVR,UsuarioConectado.NomeUsuario, true, "CADASTRO DVR");
                View.DVR = null;
                RetornaListaDVR();
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirDVR");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
