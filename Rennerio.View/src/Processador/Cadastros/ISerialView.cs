/*
 * Exchanges one Serial record both ways, while ListaSeriais is write-only and only fills the view.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface ISerialView
    {
        PRO_SerialDTO Serial { set; get; }
        List<PRO_SerialDTO> ListaSeriais { set; }
    }
}
