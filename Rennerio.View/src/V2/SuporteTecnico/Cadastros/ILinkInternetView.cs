/*
 * View contract with a read-write link and client code, and a write-only link list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface ILinkInternetView
    {
        int CodigoCliente { get; set; }
        List<PRO_LinkDTO> ListaLinks { set; }

        PRO_LinkDTO Link { get; set; }
    }
}
