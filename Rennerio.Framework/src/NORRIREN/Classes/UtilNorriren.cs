/*
 * Data shapes for the JSON exchanged in NorrirenArmario. The plural wrapper classes each hold a
 * records array that the records endpoints return, and each element maps one row by matching the
 * lowercase property names. AuxPorta is a text row built locally rather than read from the
 * service. RespostaReqNorriren carries the status and message of the action calls.
 */
namespace Rennerio.Framework.NORRIREN.Classes
{
    public class UtilNorriren
    {

        #region "Classes"
        /// <summary>
        /// Deserialization target of the apartamentos queries. records can be null or empty when
        /// nothing matches, so the filtered lookups check it before reading records[0].
        /// </summary>
        public class ApartamentosEquip
        {
            public UtilNorriren.ApartamentoEquip[] records { get; set; }
        }

        public class ApartamentoEquip
        {
            public int id_apartamento { get; set; }
            public int id_bloco { get; set; }
            public string descricao { get; set; }
            public bool ativo { get; set; }
            public int id_condominio { get; set; }
            public int id_integracao { get; set; }
        }

        public class Portas
        {
            public UtilNorriren.Porta[] records { get; set; }
        }

        public class Porta
        {
            public int id_porta { get; set; }
            public int numero { get; set; }
            public int id_armario { get; set; }
            public int id_tamanho_compartimento { get; set; }
            public int id_tipo_compartimento { get; set; }
            public int id_situacao_porta { get; set; }
            /// <summary>
            /// These are typed object, so a JSON null deserializes as null. RetornaPortas turns
            /// id_apartamento into an int with Convert.ToInt32, which gives 0 for null.
            /// </summary>
            public object inicio_utilizacao { get; set; }
            public object id_apartamento { get; set; }
            public object id_entrega { get; set; }
            public object codigo_rastreamento { get; set; }
            public object chave_acesso { get; set; }
        }

        /// <summary>
        /// Display row filled by RetornaPortas: the door number as text, the unit description or
        /// "0" when no unit is found, and a state label taken from id_situacao_porta.
        /// </summary>
        public class AuxPorta
        {
            public string NumeroPorta { get; set; }
            public string Unidade { get; set; }
            public string Estado { get; set; }
        }
        public class Blocos
        {
            public UtilNorriren.Bloco[] records { get; set; }
        }
        public class Bloco
        {
            public int id_bloco { get; set; }
            public int id_ala { get; set; }
            public string descricao { get; set; }
            public bool ativo { get; set; }
            public int id_condominio { get; set; }
            public int id_integracao { get; set; }
        }

        public class Alas
        {
            public UtilNorriren.Ala[] records { get; set; }
        }

        public class Ala
        {
            public int id_ala { get; set; }
            public string descricao { get; set; }
            public bool ativo { get; set; }
            public int id_condominio { get; set; }
            public int id_integracao { get; set; }
        }
        public class Tamanhos
        {
            public UtilNorriren.Tamanho[] records { get; set; }
        }
        public class Tamanho
        {
            public int id_tamanho_compartimento { get; set; }
            public string descricao { get; set; }
            public string abreviatura { get; set; }
            public string dimensoes { get; set; }
            public int comprimento { get; set; }
            public int largura { get; set; }
            public int altura { get; set; }
            public int qtd_disponivel { get; set; }
        }

        /// <summary>
        /// Reply of the action endpoints. NorrirenArmario also builds one locally with status 0 and
        /// an error text when the HTTP call is not OK.
        /// </summary>
        public class RespostaReqNorriren
        {
            public int status { get; set; }
            public string mensagem { get; set; }
        }
        #endregion
    }
}
