/*
 * View contract with a read-write client code, Marca string and armario, plus a write-only armario
 * list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface IArmarioInteligenteView
    {
        int CodigoCliente { get; set; }

        string Marca { get; set; }

        PRO_ArmarioInteligenteDTO Armario { get; set; }

        List<PRO_ArmarioInteligenteDTO> ListaArmarios { set; }
    }
}
