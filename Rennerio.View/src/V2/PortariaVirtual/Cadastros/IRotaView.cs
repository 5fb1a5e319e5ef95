/*
 * View contract with a write-only rota list, a read-write current rota and a client code.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IRotaView
    {
        List<PRO_RotaUniversalDTO> ListaRotas { set; }

        PRO_RotaUniversalDTO Rota { get; set; }

        int CodigoCliente { get; set; }
    }
}
