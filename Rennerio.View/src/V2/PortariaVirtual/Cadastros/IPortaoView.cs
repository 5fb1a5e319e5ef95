/*
 * View contract with a read-write portao and client code, and a write-only portao list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IPortaoView
    {
        int CodigoCliente { get; set; }

        PRT_PortaoDTO Portao { get; set; }

        List<PRT_PortaoDTO> ListaPortoes { set; }
    }
}
