/*
 * View contract with a read-write client code, Marca string and DVR, plus a write-only DVR list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface IDVRView
    {
        int CodigoCliente { get; set; }

        string Marca { get; set; }

        PRT_DVRDTO DVR { get; set; }

        List<PRT_DVRDTO> ListaDVR { set; }
    }
}
