/*
 * Declares a view contract with a client code and a current PRO_PlacaMultiAcionamentoDTO, both
 * readable and writable, and a write-only ListPlaca of the same type.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IPlacaMultiAcionamentoView
    {
        #region Properties
        int CodigoCliente { get; set; }
        PRO_PlacaMultiAcionamentoDTO Placa { get; set; }
        List<PRO_PlacaMultiAcionamentoDTO> ListPlaca { set; }
        #endregion
    }
}
