/*
 * Exchanges one Ausencias record both ways, while ListaAusencias is a write-only list the view
 * receives.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.RecursosHumanos.Cadastros
{
    public interface IAusenciaView
    {
        RH_AusenciasDTO Ausencias { set; get; }
        List<RH_AusenciasDTO> ListaAusencias { set; }
     }
}
