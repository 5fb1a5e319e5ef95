/*
 * CodigoCliente and one Facial record can be read and written, while ListaFacial is write-only and
 * only fills the view.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IHikvisionFacialView
    {
        int CodigoCliente { set; get; }
        PRO_Hikvision_FacialDTO Facial { set; get; }
        List<PRO_Hikvision_FacialDTO> ListaFacial { set; }
    }
}
