/*
 * Declares a view contract that exchanges a client code and a single PRO_MirDTO in both
 * directions, and receives a write-only list of PRO_MirDTO records.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IMirView
    {
        #region Properties
        int CodigoCliente { get; set; }
        PRO_MirDTO Mir { get; set; }
        List<PRO_MirDTO> ListaMir { set; }
        #endregion
    }
}
