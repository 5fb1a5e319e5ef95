/*
 * Declares a view contract with one readable and writable PRO_ControlID_FacialDTO terminal.
 */
namespace Rennerio.View.V2.SuporteTecnico.Movimentacoes
{
    #region Usings
    using Rennerio.Classes;
    #endregion

    public interface IObterImagensView
    {
        #region Properties
        PRO_ControlID_FacialDTO Terminal { get; set; }
        #endregion
    }
}
