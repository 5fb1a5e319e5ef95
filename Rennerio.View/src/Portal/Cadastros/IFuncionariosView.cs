/*
 * Exchanges one Funcionario both ways, while ListaFuncionario is write-only and only fills the
 * view.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Portal.Cadastros
{
    public interface IFuncionariosView
    {
        PRT_FuncionarioDTO Funcionario { get; set; }
        List<PRT_FuncionarioDTO> ListaFuncionario { set; }
    }
}
