/*
 * Declares a view contract that takes a write-only list of PRO_ControlID_FacialDTO terminals and
 * holds a readable and writable client code.
 */
namespace Rennerio.View.V2.SuporteTecnico.Movimentacoes
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IListaTerminaisView
    {
        #region Properties
        List<PRO_ControlID_FacialDTO> ListaTerminais { set; }
        int CodigoCliente { get; set; }
        #endregion
    }
}
