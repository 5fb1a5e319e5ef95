/*
 * Declares a view contract with a client code and a current PRO_PlacaBravaDTO, both readable and
 * writable, plus a write-only Placas list of the same type.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IPlacaBravaView
    {
        #region Properties
        int CodigoCliente { get; set; }
        List<PRO_PlacaBravaDTO> Placas { set; }
        PRO_PlacaBravaDTO Placa { get; set; }
        #endregion
    }
}
