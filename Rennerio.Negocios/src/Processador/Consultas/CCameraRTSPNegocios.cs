/*
 * Loads a client's RTSP cameras and gives the view only those whose Funcao contains "FOTO". Errors
 * are logged and rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Consultas;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Consultas
{
    public class CCameraRTSPNegocios : DominioNegocios<ICCameraRTSPView>
    {
        public CCameraRTSPNegocios(ICCameraRTSPView view) : base(view)
        {

        }

        public void RetornaListaCamerasPorCliente(int pCodigoCliente)
        {
            try
            {
                // Filtering happens in memory after the DAO returns the client's cameras. The
                // filtered list replaces View.Cameras.
                View.Cameras = new PRT_CameraRTSPDAO().RetornaListaCamerasPorCliente(pCodigoCliente).Where(w => w.Funcao.Contains("FOTO")).ToList();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaCamerasPorCliente");
                throw ex;
            }
        }
    }
}
