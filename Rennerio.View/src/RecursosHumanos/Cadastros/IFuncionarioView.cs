/*
 * Funcionario and Dependente can be read and written, while ListaDependente is write-only.
 * RH_FuncionarioDTO is a different type from the PRT_FuncionarioDTO used by the other views.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.RecursosHumanos.Cadastros
{
    public interface IFuncionarioView
    {
        RH_FuncionarioDTO Funcionario { set; get; }
        RH_DependenteDTO Dependente { get; set; }
        List<RH_DependenteDTO> ListaDependente { set; }

    }
}
