/*
 * Cargo can be read and written, while ListaCargo is write-only and only fills the view.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.RecursosHumanos.Cadastros
{
    public interface ICargoView
    {
        RH_CargoDTO Cargo { get; set; }
        List<RH_CargoDTO> ListaCargo { set; }
    }
}
