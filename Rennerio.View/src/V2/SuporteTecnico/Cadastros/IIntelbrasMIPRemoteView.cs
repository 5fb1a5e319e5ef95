/*
 * View contract with a read-write remote DTO and client code, and a write-only list of the same
 * DTO type.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface IIntelbrasMIPRemoteView
    {
        int CodigoCliente { get; set; }

        PRO_Int_Remote_MipDTO RemoteMip { get; set; }

        List<PRO_Int_Remote_MipDTO> ListaRemoteMip { set; }
    }
}
