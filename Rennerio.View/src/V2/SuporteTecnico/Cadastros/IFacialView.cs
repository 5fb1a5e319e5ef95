/*
 * View contract with a read-write client code and Marca string, a write-only GenericFacial list,
 * and three separate read-write facial DTOs of different types.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface IFacialView
    {
        int CodigoCliente { get; set; }

        string Marca { get; set; }

        List<GenericFacial> Faciais { set; }

        PRO_Hikvision_FacialDTO HFacial { get; set; }

        PRO_Intelbras_FacialDTO IFacial { get; set; }

        PRO_ControlID_FacialDTO CFacial { get; set; }
    }
}
