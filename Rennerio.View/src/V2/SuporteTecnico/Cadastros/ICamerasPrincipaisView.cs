/*
 * View contract with a read-write DVR and camera and a write-only camera list. It has no client
 * code member.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface ICamerasPrincipaisView
    {
        PRT_DVRDTO DVR { get; set; }

        PRT_CameraPrincipalDTO Camera { get; set; }

        List<PRT_CameraPrincipalDTO> ListaCamera { set; }
    }
}
