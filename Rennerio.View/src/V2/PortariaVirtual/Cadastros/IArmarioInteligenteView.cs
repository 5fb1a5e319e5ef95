/*
 * View contract for portas under a read-write client code. The current porta is read-write, while
 * the porta and acionador lists are write-only.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IArmarioInteligenteView
    {
        int CodigoCliente { get; set; }

        PRT_PortasArmarioInteligenteDTO Porta { get; set; }

        List<PRT_PortasArmarioInteligenteDTO> ListaPorta { set; }

        List<PRT_AcionadorDTO> ListaAcionadores { set; }
    }
}
