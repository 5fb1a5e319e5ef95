/*
 * Declares a view contract with a client code, write-only lists of people and vehicles, and lists
 * of equipment and routes.
 */
namespace Rennerio.View.V2.SuporteTecnico.Movimentacoes
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    using V2.PortariaVirtual.Movimentacoes;
    #endregion

    public interface ISincronizarView
    {
        #region Properties
        List<PRT_PessoaDTO> ListaPessoas { set; }
        List<PRT_VeiculoDTO> ListaVeiculos { set; }
        int CodigoCliente { get; set; }
        /// <summary>
        /// Equipamento comes from the PortariaVirtual.Movimentacoes namespace, and this list and
        /// the two route lists below can be read back.
        /// </summary>
        List<Equipamento> ListaEquipamentos { get; set; }
        List<PRO_AssociaRotaEquipamentoDTO> ListaRotasPorEquipamento { get; set; }
        List<PRO_RotaUniversalDTO> ListaRotas { get; set; }
        #endregion
    }
}
