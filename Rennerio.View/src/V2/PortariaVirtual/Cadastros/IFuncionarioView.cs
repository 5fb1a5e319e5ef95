/*
 * View contract for funcionarios of a read-write unidade. It holds a read-write current
 * funcionario and write-only lists of funcionarios, perguntas de acesso and rotas.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IFuncionarioView
    {
        List<PRT_FuncionarioDTO> ListaFuncionario { set; }
        PRT_ApartamentoDTO Unidade { get; set; }
        PRT_FuncionarioDTO Funcionario { get; set; }
        List<ADM_PerguntasAcessoDTO> Perguntas { set; }
        List<PRO_RotaUniversalDTO> Rotas { set; }
    }
}
