/*
 * View contract with a read-write central and client code, and a write-only list of centrais.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface ICentralIncendioView
    {
        int CodigoCliente { get; set; }
        PRO_CentralDeIncendioDTO Central { get; set; }
        List<PRO_CentralDeIncendioDTO> ListaCentrais { set; }
    }
}
