/*
 * Drives the registration of main cameras that belong to one DVR. The list query takes both the
 * client code and the code stored on the view's DVR, not a separate client field. Save takes an
 * audit snapshot of an existing camera, writes it, reloads that DVR's cameras and clears the
 * selection. Delete follows the same reload-then-clear order. Both methods log failures and return
 * false.
 */
using System;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class CamerasPrincipaisNegocios : Base.DominioNegocios<ICamerasPrincipaisView>
    {
        private PRT_CameraPrincipalDAO cameraPrincipalDAO = new PRT_CameraPrincipalDAO();

        public CamerasPrincipaisNegocios(ICamerasPrincipaisView view) : base(view) { }

        public void RetornaListaDeCameraPorDVR()
        {
            // View.DVR must be set before this is called, because both query arguments are read
            // from it. Switching DVR requires calling it again.
            View.ListaCamera = cameraPrincipalDAO.RetornaListaPorCodigo(View.DVR.CodigoCliente,View.DVR.Codigo);
        }

        public Boolean SalvarOuAtualizarCamera()
        {
            try
            {
                String pObjetoLogAntes = "";

                // An explicit null check is used here where the other screens use a
                // null-conditional comparison. A null camera or a Codigo of zero or less means an
                // insert with an empty before-text.
                if(View.Camera != null && View.Camera.Codigo > 0)
                {
                    var objetoAntes = cameraPrincipalDAO.RetornarPorCodigo(View.Camera.Codigo);
                    if (objetoAntes != null && objetoAntes.Codigo > 0)
                        pObjetoLogAntes = RetornaLogObjeto(objetoAntes);
                }

                // The audit label names the main camera, and the before-text comes from the
                // snapshot read above.
                var objetoDepois = cameraPrincipalDAO.GravarOuAtualizar(View.Camera, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CAMERA PRINCIPAL", pObjetoLogAntes);

                // Reloading depends on View.DVR still being set; if it is null, this throws and
                // the method returns false even though the write succeeded.
                RetornaListaDeCameraPorDVR();
                View.Camera = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarCamera");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public Boolean ExcluirCamera()
        {
            try
            {
                // The camera is removed through the DAO using the same audit label as the save
                // path.
                cameraPrincipalDAO.Excluir(View.Camera, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CAMERA PRINCIPAL");
                RetornaListaDeCameraPorDVR();
                View.Camera = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirCamera");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

    }
}
