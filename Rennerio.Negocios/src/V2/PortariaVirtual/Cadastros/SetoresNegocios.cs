/*
 * Runs the sector registration screen. It loads sectors, cameras and triggers for the client code
 * on the view, and saves or deletes the sector in View.Setor together with its image in
 * View.Imagem. A save writes the image first when it has bytes and stores the DAO's result back in
 * View.Imagem, then writes the sector with a before-image for the change log. Both save and delete
 * clear View.Setor before reloading the list, and both return false after logging a failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Framework;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class SetoresNegocios : DominioNegocios<ISetoresView>
    {
        PRT_ImagemDAO ImagemDAO = new PRT_ImagemDAO();
        PRT_SetoresDAO SetoresDAO = new PRT_SetoresDAO();
        PRT_AcionadorDAO AcionadorDAO = new PRT_AcionadorDAO();
        PRT_CameraRTSPDAO CameraDAO = new PRT_CameraRTSPDAO();

        public SetoresNegocios(ISetoresView view) : base(view)
        {

        }

        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            try
            {
                // Returns null both when the DAO returns null and when the lookup throws, so
                // callers cannot tell a missing image from an error.
                return ImagemDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", e, "RetornaImagemPorCodigo");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return null;
        }

        public void RetornaListaCamerasPorCliente()
        {
            // None of the three list loaders in this class has a catch, so DAO errors reach the
            // caller.
            View.ListaCameras = CameraDAO.RetornaListaCamerasTipo(View.CodigoCliente);
        }

        public void RetornaListaSetoresPorCliente()
        {
            View.ListaSetores = SetoresDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualiarSetores()
        {
            try
            {
                // View.Imagem must be set, because its bytes are read here. An image without bytes
                // is not written, and View.Imagem keeps its current object.
                if (View.Imagem.Imagem != null)
                    View.Imagem = ImagemDAO.GravarOuAtualizar(View.Imagem, UsuarioConectado.NomeUsuario, true);

                string logAntes = "";
                // Only a sector with Codigo above 0 that is found again gets a before-image.
                // Otherwise the log receives an empty string.
                if (View.Setor?.Codigo > 0)
                {
                    PRT_SetoresDTO setorAntes = SetoresDAO.RetornarPorCodigo(View.Setor.Codigo);
                    if (setorAntes != null && setorAntes.Codigo > 0)
                        logAntes = RetornaLogObjeto(setorAntes);
                }

                SetoresDAO.GravarOuAtualizar(View.Setor, UsuarioConectado.NomeUsuario, true ,"CADASTRAR - SETORES", logAntes);

                // The selection is cleared before the reload, so if the reload fails the form is
                // already empty while the method returns false.
                View.Setor = null;

                RetornaListaSetoresPorCliente();

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualiarSetores");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }

        public bool ExcluirSetores()
        {
            try
            {
                // The image is deleted only if it was saved (Codigo above 0), and it is deleted
                // before the sector. If the sector delete then throws, the image is already gone.
                if (View.Imagem.Codigo > 0)
                    ImagemDAO.Excluir(View.Imagem, UsuarioConectado.NomeUsuario, true);

                SetoresDAO.Excluir(View.Setor, UsuarioConectado.NomeUsuario, true, "CADASTRAR - SETORES");

                View.Setor = null;

                RetornaListaSetoresPorCliente();

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirSetores");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }

        public void RetornaListaAcionadoresPorCliente()
        {
            View.ListaAcionadores = AcionadorDAO.RetornaListaPorCliente(View.CodigoCliente);
        }
    }
}
