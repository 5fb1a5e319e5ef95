/*
 * View contract with a read-write guarita and client code, and a write-only guarita list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface ILinearGuaritaView
    {
        int CodigoCliente { get; set; }

        PRO_ModuloGuaritaDTO Guarita { get; set; }

        List<PRO_ModuloGuaritaDTO> ListaGuaritas { set; }
    }
}
