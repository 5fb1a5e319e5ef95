/*
 * Lists the DVR cameras of the view's client by querying the camera DAO and putting the result on
 * the view.
 */
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Base;
using Rennerio.View.Componentes;
using Rennerio.Classes;
using Rennerio.DataAccess;

namespace Rennerio.Negocios.Componentes
{
    public class CCamerasRostoNegocios : DominioNegocios<ICCameraRostoView>
    {
        public CCamerasRostoNegocios(ICCameraRostoView view)
            : base(view)
        {
        }

        /// <summary>
        /// Set View.CodigoCliente before calling this, because its value at call time picks the
        /// client.
        /// </summary>
        public void RetornaListaCameras()
        {
            // Only cameras of type "DVR" for the view's client are listed.
            View.ListaCameras = new PRT_CameraRTSPDAO().RetornaListaCamerasPorClienteTipo(View.CodigoCliente, "DVR");
        }
    }
}
