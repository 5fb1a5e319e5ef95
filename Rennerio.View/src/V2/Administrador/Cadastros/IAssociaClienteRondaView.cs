/*
 * View contract with a write-only list of cliente-ronda associations and a read-write current
 * association.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.Administrador.Cadastros
{
    public interface IAssociaClienteRondaView
    {
        List<ADM_AssociaClienteRondaDTO> ListClienteAssociado { set; }
        ADM_AssociaClienteRondaDTO ClienteAssociado { get; set; }
    }
}
