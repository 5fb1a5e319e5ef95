/*
 * View contract with a read-write central and client code, and a write-only list of centrais.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface ICentralAlarmeView
    {
        int CodigoCliente { get; set; }
        PRO_CentralDeAlarmeDTO Central { get; set; }
        List<PRO_CentralDeAlarmeDTO> ListaCentrais { set; }
    }
}
