/*
 * Exchanges one Residente both ways, while ListaResidentes is write-only and can only be assigned.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Portal.Cadastros
{
    public interface IResidentesView
    {
        PRT_ResidenteDTO Residente { get; set; }
        List<PRT_ResidenteDTO> ListaResidentes { set; }
    }
}
