/*
 * Declares a view contract holding a readable and writable PRO_IdemiaMorphoDTO record and client
 * code, plus a write-only list of those records that can be pushed to the view but not read back.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IMorphoBiometricoView
    {
        #region Properties
        PRO_IdemiaMorphoDTO Morpho { get; set; }
        List<PRO_IdemiaMorphoDTO> ListaMorpho { set; }
        int CodigoCliente { get; set; }
        #endregion
    }
}
