/*
 * Declares a view contract with a client code and a current PRO_VNCDTO, both readable and
 * writable, plus a write-only list of PRO_VNCDTO records.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IVNCView
    {
        #region Properties
        int CodigoCliente { get; set; }
        PRO_VNCDTO VNC { get; set; }
        List<PRO_VNCDTO> ListaVNC { set; }

        #endregion
    }
}
