/*
 * Declares a view contract holding two keys, a client code and a plate code, alongside a current
 * PRO_PlacaBravasModuloDTO and a write-only list of those modules.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IPlacaBravasModuloView
    {
        #region Properties
        int CodigoCliente { get; set; }
        int CodigoPlaca { get; set; }
        List<PRO_PlacaBravasModuloDTO> ListaModulos { set; }
        PRO_PlacaBravasModuloDTO Modulo { get; set; }
        #endregion
    }
}
