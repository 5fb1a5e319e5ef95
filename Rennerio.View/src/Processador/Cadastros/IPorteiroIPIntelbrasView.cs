/*
 * Exchanges one Porteiro, a PRO_Int_PorteiroDTO, both ways, while ListaPorteiro is write-only.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IPorteiroIPIntelbrasView
    {
        PRO_Int_PorteiroDTO Porteiro { set; get; }
        List<PRO_Int_PorteiroDTO> ListaPorteiro { set; }
    }
}
