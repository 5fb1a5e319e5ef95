/*
 * View contract with a read-write controladora and client code, and a write-only list of placa
 * DTOs.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface ILinearControladoraView
    {
        int CodigoCliente { get; set; }

        PRO_PlacaDTO Controladora { get; set; }

        List<PRO_PlacaDTO> ListaControladoras { set; }
    }
}
