/*
 * The same shape as ICDispositivosIntelbrasView: a write-only ListaRemoteMIP and a read-write
 * Selecionado record.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Consultas
{
    public interface ICRemoteMipIntelbrasView
    {
        List<PRO_Int_Remote_MipDTO> ListaRemoteMIP { set; }
        PRO_Int_Remote_MipDTO Selecionado { set; get; }
    }
}
