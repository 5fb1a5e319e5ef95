/*
 * View contract with a write-only setor list and a read-write selected setor.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.RecursosHumanos.Cadastros
{
    public interface ISetorView
    {
        List<RH_SetorEmpresaDTO> ListaSetor { set; }
        RH_SetorEmpresaDTO SetorSelecionado { get; set; }
    }
}
