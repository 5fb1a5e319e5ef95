/*
 * Summary of one client: four integer totals, the PRT_ClienteDTO, and a list of Equipamento rows.
 */
using Rennerio.Classes;
using Rennerio.View.Monitoramento.Movimentacoes;
using System.Collections.Generic;


namespace Rennerio.View.SuporteTecnico.Movimentacao
{
    public class Resumo
    {
        #region Atributos da Interface

        public int TotalPessoas { get; set; }
        public int TotalUnidades { get; set; }
        public int TotalDispositivos { get; set; }
        public int TotalVeiculos { get; set; }
        public PRT_ClienteDTO Cliente { get; set; }
        public List<Equipamento> ListaEquipamentos { get; set; }

        #endregion Atributos da Interface
    }

    /// <summary>
    /// Another Equipamento with more fields exists in
    /// Rennerio.View.V2.PortariaVirtual.Movimentacoes, so the using directives decide which one a
    /// file resolves.
    /// </summary>
    public class Equipamento
    {
        public string TipoEquip { get; set; }
        public int CodigoEquip { get; set; }
        public string DescricaoEquip { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
    }
}
