/*
 * Loads RTSP camera records into View.ListaCameras. The list holds either every record or only
 * those for a client code the caller passes in; the view's own client code is not used here.
 */
using Rennerio.View.V2.PortariaVirtual.Consultas;
using Rennerio.DataAccess;
using Rennerio.Classes;

namespace Rennerio.Negocios.V2.PortariaVirtual.Consultas
{
    public class CCameraRTSPNegocios : Base.DominioNegocios<ICCameraRTSPView>
    {
        PRT_CameraRTSPDAO cameraRTSPDAO = new PRT_CameraRTSPDAO();

        public CCameraRTSPNegocios(ICCameraRTSPView view)
            : base(view)
        { }

        public void RetornaListaCameras()
        {
            this.View.ListaCameras = cameraRTSPDAO.RetornarTodos();
        }
        public void RetornaListaCamerasPorCliente(int pCodigoCliente)
        {
            this.View.ListaCameras = cameraRTSPDAO.RetornaListaCamerasPorCliente(pCodigoCliente);
        }

    }
}
