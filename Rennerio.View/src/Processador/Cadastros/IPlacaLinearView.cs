/*
 * Placa can be read and written, while ListaPlacas is write-only and can only be assigned.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IPlacaLinearView
    {
        PRO_PlacaDTO Placa { set; get; }
        List<PRO_PlacaDTO> ListaPlacas { set; }
    }
}
