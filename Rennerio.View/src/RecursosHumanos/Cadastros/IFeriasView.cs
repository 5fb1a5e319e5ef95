/*
 * Exchanges one Ferias record both ways, while ListaFerias is write-only and cannot be read back.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.RecursosHumanos.Cadastros
{
    public interface IFeriasView
    {
        RH_FeriasDTO Ferias { get; set; }
        List<RH_FeriasDTO> ListaFerias { set; }
    }
}
