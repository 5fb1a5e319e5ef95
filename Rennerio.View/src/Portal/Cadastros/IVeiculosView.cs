/*
 * Exchanges one Veiculo both ways, while ListaVeiculo is a write-only list the view receives.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Portal.Cadastros
{
    public interface IVeiculosView
    {
        PRT_VeiculoDTO Veiculo { get; set; }
        List<PRT_VeiculoDTO> ListaVeiculo { set; }
    }
}
