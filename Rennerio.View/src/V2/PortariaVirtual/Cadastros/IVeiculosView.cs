/*
 * View contract with a read-write unidade and veiculo, plus write-only veiculo and rota lists.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IVeiculosView
    {
        PRT_ApartamentoDTO Unidade { get; set; }

        PRT_VeiculoDTO Veiculo { get; set; }

        List<PRT_VeiculoDTO> ListaVeiculos { set; }

        List<PRO_RotaUniversalDTO> Rotas { set; }
    }
}
