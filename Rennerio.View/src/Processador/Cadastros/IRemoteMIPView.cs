/*
 * RemoteMIP can be read and written, while ListaRemoteMIP is write-only and cannot be read back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IRemoteMIPView
    {
        PRO_Int_Remote_MipDTO RemoteMIP { set; get; }
        List<PRO_Int_Remote_MipDTO> ListaRemoteMIP { set; }
    }
}
