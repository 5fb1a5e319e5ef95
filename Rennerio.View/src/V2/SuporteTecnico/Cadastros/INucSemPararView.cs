/*
 * Declares a view contract with a client code and a current PRO_NUCSemPararDTO, both readable and
 * writable, and a write-only list of such records that can be assigned to the view but not read
 * back.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface INucSemPararView
    {
        #region Properties
        int CodigoCliente { get; set; }
        PRO_NUCSemPararDTO NUC { get; set; }
        List<PRO_NUCSemPararDTO> ListaNUC { set; }


        #endregion
    }
}
