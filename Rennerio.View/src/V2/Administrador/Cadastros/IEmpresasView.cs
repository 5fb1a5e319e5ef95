/*
 * View contract with a write-only empresa list and a read-write current empresa.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.Administrador.Cadastros
{
    public interface IEmpresasView
    {
        List<PRT_EmpresaDTO> ListaEmpresas { set; }
        PRT_EmpresaDTO Empresa { get; set; }
    }
}
