/*
 * Same summary shape as the Resumo in SuporteTecnico, but its Equipamento rows also carry the
 * client code, an untyped Item, the strings Endereco, Host, Porta and Senha, and a last-received
 * time.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Movimentacoes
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
    /// Porta is held as a string, so callers must parse it themselves. UltimoRecebimento holds
    /// DateTime.MinValue until it is set.
    /// </summary>
    public class Equipamento
    {
        public int CodigoCliente { get; set; }
        public string TipoEquip { get; set; }
        public int CodigoEquip { get; set; }
        public string DescricaoEquip { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public object Item { get; set; }
        public string Endereco { get; set; }
        public string Host { get; set; }
        public string Porta { get; set; }
        public string Senha { get; set; }
        public System.DateTime UltimoRecebimento { get; set; }
    }
}
