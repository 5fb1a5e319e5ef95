/*
 * Selecionado can be read and written, while ListaDispositivos is write-only, so the caller fills
 * the list but reads back only the selection.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Consultas
{
    public interface ICDispositivosIntelbrasView
    {
        List<PRO_Int_DispositivosDTO> ListaDispositivos { set; }
        PRO_Int_DispositivosDTO Selecionado { set; get; }
    }
}
