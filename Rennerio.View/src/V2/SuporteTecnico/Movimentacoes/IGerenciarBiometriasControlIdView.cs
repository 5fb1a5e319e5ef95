/*
 * Declares a view contract with a single member: a readable and writable client code.
 */
namespace Rennerio.View.V2.SuporteTecnico.Movimentacoes
{
    #region Usings
    using Rennerio.Classes;
    #endregion

    public interface IGerenciarBiometriasControlIdView
    {
        #region Properties
        int CodigoCliente { get; set; }
        #endregion
    }
}
