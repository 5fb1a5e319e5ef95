/*
 * Declares a view contract with one member, a write-only list of PRT_ClienteDTO clients.
 */
namespace Rennerio.View.V2.SuporteTecnico.Movimentacoes
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IPrincipalView
    {
        #region Properties
        List<PRT_ClienteDTO> Clientes { set; }
        #endregion
    }
}
