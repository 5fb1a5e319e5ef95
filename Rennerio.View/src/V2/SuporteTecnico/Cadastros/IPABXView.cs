/*
 * Declares a view contract for a client code and a current PRO_PABXDTO, both readable and
 * writable, and a write-only list of PRO_PABXDTO entries.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IPABXView
    {
        #region Properties
        int CodigoCliente { get; set; }
        List<PRO_PABXDTO> ListaPABX { set; }
        PRO_PABXDTO Pabx { get; set; }
        #endregion
    }
}
