/*
 * Declares a view contract with one readable and writable PRO_TerminalBiometricoDTO terminal and
 * no other members.
 */
namespace Rennerio.View.V2.SuporteTecnico.Movimentacoes
{
    #region Usings
    using Rennerio.Classes;
    #endregion

    public interface IConfigControlIDView
    {
        #region Properties
        PRO_TerminalBiometricoDTO Terminal { get; set; }
        #endregion
    }
}
