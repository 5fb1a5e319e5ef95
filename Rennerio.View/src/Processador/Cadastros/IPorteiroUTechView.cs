/*
 * Exchanges one PRO_PorteiroUTechDTO Porteiro both ways, while ListaPorteiros is a write-only list
 * pushed into the view.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IPorteiroUTechView
    {
        PRO_PorteiroUTechDTO Porteiro { set; get; }
        List<PRO_PorteiroUTechDTO> ListaPorteiros { set; }
    }
}
