/*
 * Exchanges one Socket record both ways, while ListaSockets is a write-only list the view
 * receives.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Processador.Cadastros
{
    public interface ISocketView
    {
        PRO_SocketDTO Socket { set; get; }
        List<PRO_SocketDTO> ListaSockets { set; }
    }
}
