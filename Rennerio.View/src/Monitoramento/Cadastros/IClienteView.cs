/*
 * Lets a caller both read and write one record per property (Cliente, Apartamento, Residente,
 * hardware records and more) through one view. ListaGrupoMonitoramento and Perguntas are the only
 * lists, and they are write-only, so the caller can fill them but never read them back.
 * Funcionario and FuncionarioCliente share the PRT_FuncionarioDTO type but are separate
 * properties.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface IClienteView
    {
        PRT_ClienteDTO Cliente { get; set; }
        PRT_ApartamentoDTO Apartamento { get; set; }
        PRT_ResidenteDTO Residente { get; set; }
        PRT_FuncionarioDTO Funcionario { get; set; }
        PRT_AutorizadoDTO Autorizado { get; set; }
        PRT_DispositivoDTO Dispositivo { get; set; }
        PRT_BiometriaDTO Biometria { get; set; }
        PRT_VeiculoDTO Veiculo { get; set; }
        PRT_Int_UsuarioDTO UsuarioIntelbras { get; set; }
        PRT_UTechUserDTO UsuarioUTECH { get; set; }
        PRT_ParticaoDTO Particao { get; set; }
        PRT_ZonaDTO Zona { get; set; }
        PRT_SetoresDTO Setores { get; set; }
        PRT_InformacaoClienteDTO Informacoes { get; set; }
        PRO_PlacaDTO Placa { get; set; }
        /// <summary>
        /// TerminalBiometria lists set before get, which C# treats exactly like get; set.
        /// </summary>
        PRO_TerminalBiometricoDTO TerminalBiometria { set; get; }

        List<ADM_GrupoMonitoramentoDTO> ListaGrupoMonitoramento { set; }
        APT_AreaComumDTO AreaComum { get; set; }
        PRT_TelefonesDTO Telefone { get; set; }
        PRT_FuncionarioDTO FuncionarioCliente { get; set; }
        PRT_AcionadorDTO Acionador { get; set; }
        List<ADM_PerguntasAcessoDTO> Perguntas { set; }
    }
}
