/*
 * Plain data holders with public get/set properties and no behaviour. The plural classes (Contas,
 * Divisoes, Unidades, Veiculos, Pessoas, Portas, Zones) each wrap one List of an item type.
 * TipoCarro supplies string constants for vehicle kinds.
 */
namespace Rennerio.Web.API.Controllers
{
    public class conta
    {
        // Propriedades
        public int id { get; set; }
        public bool ativa { get; set; }
        public string codigo { get; set; }
        public string nome { get; set; }
    }

    /// <summary>
    /// None of the List properties in these wrappers has an initializer, so each stays null until
    /// assigned; callers must check before iterating.
    /// </summary>
    public class Contas
    {
        // Propriedades
        public System.Collections.Generic.List<conta> contas { get; set; }
    }

    public class divisoe
    {
        // Propriedades
        public int id { get; set; }
        public string name { get; set; }
    }

    public class Divisoes
    {
        // Propriedades
        public System.Collections.Generic.List<divisoe> divisoes { get; set; }

    }

    public class unidade
    {
        // Propriedades
        public int id { get; set; }
        public string nome { get; set; }
        public int divisaoId { get; set; }

    }

    public class Unidades
    {
        // Propriedades
        public System.Collections.Generic.List<unidade> unidades { get; set; }
    }

    public class Veiculos
    {
        // Propriedades
        public System.Collections.Generic.List<veiculo> veiculos { get; set; }
    }

    /// <summary>
    /// A class of const strings rather than an enum, so nothing limits a string field to these four
    /// values, and each Description repeats its constant's text exactly.
    /// </summary>
    public class TipoCarro
    {
        [System.ComponentModel.Description("CARRO")]
        public const string CARRO = "CARRO";
        [System.ComponentModel.Description("MOTO")]
        public const string MOTO = "MOTO";
        [System.ComponentModel.Description("BICICLETA")]
        public const string BICICLETA = "BICICLETA";
        [System.ComponentModel.Description("OUTROS")]
        public const string OUTROS = "OUTROS";
    }

    public class Pessoas
    {
        // Propriedades
        public System.Collections.Generic.List<pessoa> pessoas { get; set; }
    }

    /// <summary>
    /// Without assignment the two ids default to 0 and responsavel to false, so a missing value
    /// cannot be told apart from a real zero or false.
    /// </summary>
    public class PessoaUnidade
    {
        // Propriedades
        public int unidade_id { get; set; }
        public int pessoa_id { get; set; }
        public bool responsavel { get; set; }

    }

    /// <summary>
    /// The text is stored as given; nothing here validates or decodes it.
    /// </summary>
    public class Foto
    {
        // Propriedades
        public string base64 { get; set; }
    }

    /// <summary>
    /// Id and Name are capitalised, unlike the lowercase properties elsewhere, which matters to any
    /// case-sensitive name matching.
    /// </summary>
    public class porta
    {
        // Propriedades
        public int Id { get; set; }
        public string Name { get; set; }
        public int status { get; set; }
    }

    public class Portas
    {
        // Propriedades
        public System.Collections.Generic.List<porta> portas { get; set; }
    }

    public class Zones
    {
        // Propriedades
        public System.Collections.Generic.List<zone> zones { get; set; }
    }

    public class AbrirPorta
    {
        // Propriedades
        public int pessoa_id { get; set; }
        public int previsao_visita_id { get; set; }
    }

    public class Entrance
    {
        // Propriedades
        public string data { get; set; }
    }

    /// <summary>
    /// autorizado defaults to false when never set.
    /// </summary>
    public class Autorizacao
    {
        // Propriedades
        public bool autorizado { get; set; }
    }
}
