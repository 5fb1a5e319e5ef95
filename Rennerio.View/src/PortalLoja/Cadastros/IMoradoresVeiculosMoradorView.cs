/*
 * Pairs three read-write single records, Residente, Veiculo and Funcionario, with a write-only
 * list of the same DTO type for each. ListaDispositivos and ListaBiometrias are extra write-only
 * lists with no single-record counterpart.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.PortalLoja.Cadastros
{
    public interface IMoradoresVeiculosMoradorView
    {
        PRT_ResidenteDTO Residente { get; set; }
        List<PRT_ResidenteDTO> ListaResidente { set; }    
        
        PRT_VeiculoDTO Veiculo { get; set; }
        List<PRT_VeiculoDTO> ListaVeiculo { set; }

        PRT_FuncionarioDTO Funcionario { get; set; }
        List<PRT_FuncionarioDTO> ListaFuncionario { set; }

        List<PRT_DispositivoDTO> ListaDispositivos { set; }

        List<PRT_BiometriaDTO> ListaBiometrias { set; }
    }
}
