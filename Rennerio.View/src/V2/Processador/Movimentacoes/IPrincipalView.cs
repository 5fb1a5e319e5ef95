/*
 * View contract with read-write cliente and equipment lists. Equipamento is reached through a name
 * relative to the enclosing V2 namespace.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.Processador.Movimentacoes
{
    public interface IPrincipalView
    {
        List<PRT_ClienteDTO> ListaClientes { set; get; }

        List<PortariaVirtual.Movimentacoes.Equipamento> ListaEquipamentos { set; get; }
    }
}
