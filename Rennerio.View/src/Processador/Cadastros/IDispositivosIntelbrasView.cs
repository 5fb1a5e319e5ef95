/*
 * Dispositivo, a PRO_Int_DispositivosDTO, can be read and written, while ListaDispositivos is a
 * write-only list the view receives.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IDispositivosIntelbrasView
    {
        PRO_Int_DispositivosDTO Dispositivo { set; get; }
        List<PRO_Int_DispositivosDTO> ListaDispositivos { set; }

    }
}
