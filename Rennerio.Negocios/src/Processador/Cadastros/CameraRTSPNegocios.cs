/*
 * Backs the camera register screen: saves and deletes the camera held in View.Camera through
 * PRT_CameraRTSPDAO, fills View.ListaCamera, and lists the client's triggers through
 * PRT_AcionadorDAO. Both DAOs are created in the constructor and reused. After a save or delete,
 * which list is reloaded depends on the camera's Tipo, and View.Camera is cleared only after that
 * reload because the reload reads the camera's client and type. Failures are logged through
 * GravarLogErro and rethrown.
 */
using Rennerio.View.Processador.Cadastros;
using System;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class CameraRTSPNegocios : DominioNegocios<ICameraRTSPView>
    {
        #region Atributos
        private readonly PRT_CameraRTSPDAO cameraDAO;
        private readonly PRT_AcionadorDAO acionadorDAO;
        #endregion

        #region Construtores

        public CameraRTSPNegocios(ICameraRTSPView view) : base(view)
        {
            cameraDAO = new PRT_CameraRTSPDAO();
            acionadorDAO = new PRT_AcionadorDAO();
        }
        #endregion

        #region Métodos

        public bool SalvarCameraRTSP()
        {
            bool retorno = false;
            try
            {
                string log = "";
                // Only an existing camera (Codigo above zero) that is still found in storage gets
                // a log string of its stored state, taken before the write; otherwise the log
                // stays empty.
                if(View.Camera != null && View.Camera.Codigo > 0)
                {
                    var cameraBD = cameraDAO.RetornarPorCodigo(View.Camera.Codigo);
                    if(cameraBD != null && cameraBD.Codigo > 0)
                        log = RetornaLogObjeto(cameraBD);
                }
                cameraDAO.GravarOuAtualizar(View.Camera, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CAMERA", log);

                // A camera of type "DVR" reloads only the client's DVR cameras, and any other type
                // reloads all of the client's cameras. Example: saving a camera with Tipo "DVR"
                // for client 5 calls RetornaListaCameraTipo(5, "DVR").
                if (View.Camera.Tipo != "DVR")
                   RetornaListaCamera(View.Camera.CodigoCliente);
                else RetornaListaCameraTipo(View.Camera.CodigoCliente, "DVR");
                View.Camera = null;
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarCameraRTSP");
                throw ex;
            }

            return retorno;
        }

        public void RetornaListaCamera(int pCodigoCliente)
        {
            try
            {
                View.ListaCamera = cameraDAO.RetornaListaCamerasPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaCamera");
                throw ex;
            }
        }
        
        public void RetornaListaCameraTipo(int pCodigoCliente, string pTipo)
        {
            try
            {
                // Filters the client's cameras by the given type string; save and delete call this
                // only with "DVR".
                View.ListaCamera = cameraDAO.RetornaListaCamerasPorClienteTipo(pCodigoCliente, pTipo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaCamera");
                throw ex;
            }
        }

        public bool ExcluirCameraRTSP()
        {
            bool retorno = false;

            try
            {
               // Delete writes no log of the prior state, unlike save.
               cameraDAO.Excluir(View.Camera, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CAMERA");
               if (View.Camera.Tipo != "DVR")
                  RetornaListaCamera(View.Camera.CodigoCliente);
               else RetornaListaCameraTipo(View.Camera.CodigoCliente, "DVR");
               View.Camera = null;
               retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirCameraRTSP");
                throw ex;
            }

            return retorno;
        }

        public List<PRT_AcionadorDTO> RetornaListaAcionadoresCliente(int pCodigoCliente)
        {
            try
            {
                // Returns the list to the caller instead of setting it on the view.
                return acionadorDAO.RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaAcionadoresCliente");
                throw ex;
            }
        }
        #endregion
    }

}
