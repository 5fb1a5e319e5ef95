/*
 * Declares a view contract exchanging a client code and a current PRO_VPNDTO in both directions,
 * with a write-only list of PRO_VPNDTO records.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IVPNView
    {
        #region Properties
        int CodigoCliente { get; set; }
        PRO_VPNDTO VPN { get; set; }
        List<PRO_VPNDTO> ListaVPN { set; }
        #endregion
    }
}
