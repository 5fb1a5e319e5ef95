/*
 * View contract with a read-write FXO DTO and client code, and a write-only FXO list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface IFXOView
    {
        int CodigoCliente { get; set; }

        PRO_FXODTO Fxo { get; set; }

        List<PRO_FXODTO> ListaFxo { set; }
    }
}
