/*
 * View contract with a write-only prestador list and a read-write current prestador.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.Administrador.Cadastros
{
    public interface IPrestadorView
    {
        List<PRT_PrestadoresDTO> ListaPrestadores { set; }

        PRT_PrestadoresDTO Prestador { get; set; }
    }
}
