/*
 * ListaClientes is the only member, and the caller can both assign it and read it back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IConfigurarPABXView
    {
        List<PRT_ClienteDTO> ListaClientes { set; get; }
    }
}
