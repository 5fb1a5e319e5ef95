/*
 * Has the same member shape as IHikvisionFacialView, but uses PRO_Intelbras_FacialDTO for Facial
 * and for the write-only ListaFacial.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IIntelbrasFacialView
    {
        int CodigoCliente { set; get; }
        PRO_Intelbras_FacialDTO Facial { set; get; }
        List<PRO_Intelbras_FacialDTO> ListaFacial { set; }
    }
}
