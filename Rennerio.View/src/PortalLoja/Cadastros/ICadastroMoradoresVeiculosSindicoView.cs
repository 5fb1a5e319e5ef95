/*
 * Pairs three read-write single records, Funcionario, InformacaoCliente and Residente, with a
 * write-only list of the same DTO type for each. ListaDispositivos and ListaBiometrias are extra
 * write-only lists with no matching single record, so the view only shows them.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.PortalLoja.Cadastros
{
    public interface ICadastroMoradoresVeiculosSindicoView
    {
        PRT_FuncionarioDTO Funcionario { set; get; }
        List<PRT_FuncionarioDTO> ListaFuncionario { set; }

        PRT_InformacaoClienteDTO InformacaoCliente { set; get; }
        List<PRT_InformacaoClienteDTO> ListaInformacoesAdicionais { set; }

        PRT_ResidenteDTO Residente { set; get; }
        List<PRT_ResidenteDTO> ListaResidentes { set; }

        List<PRT_DispositivoDTO> ListaDispositivos { set; }

        List<PRT_BiometriaDTO> ListaBiometrias { set; }

    }
}
