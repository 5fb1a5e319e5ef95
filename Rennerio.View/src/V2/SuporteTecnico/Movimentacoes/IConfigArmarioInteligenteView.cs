/*
 * Declares a view contract holding a readable and writable client code and a write-only list of
 * PRT_ApartamentoDTO units.
 */
namespace Rennerio.View.V2.SuporteTecnico.Movimentacoes
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IConfigArmarioInteligenteView
    {
        #region Properties
        int CodigoCliente { get; set; }
        List<PRT_ApartamentoDTO> ListaUnidades { set; }
        #endregion
    }
}
