/*
 * Holds one reading with its text fields, a typed DataHora, client and event codes, and a
 * Classes.PRO_PlacaDTO reference. The Metodos Gerais region is empty, so the type carries no
 * behaviour.
 */
using System;

namespace Rennerio.View.Processador.Movimentacoes
{
    public class RetornoPlaca
    {
        #region Atributos da Interface

        public string Contador { get; set; }
        public string Evento { get; set; }
        public string Modo { get; set; }
        public string Endereco { get; set; }
        public string Tipo { get; set; }
        public string Serial { get; set; }
        /// <summary>
        /// Serial and SerialSConversao are separate strings. Nothing here derives one from the
        /// other, so each must be set by whoever fills the object.
        /// </summary>
        public string SerialSConversao { get; set; }
        public string ContadorHCS { get; set; }
        public DateTime DataHora { get; set; }
        public string Nivel { get; set; }
        public string InformacaoEvento { get; set; }
        public string LeitoraAcionada { get; set; }
        public string Setor { get; set; }

        public int CodigoCliente { get; set; }

        public Classes.PRO_PlacaDTO Placa { get; set; }
        public int CodigoEvento { get; set; }
        public string ContactID { get; set; }
        public string StatusBateria { get; set; }

        public string Observacoes { get; set; }

        #endregion Atributos da Interface

        #region Metodos Gerais

        #endregion Metodos Gerais
    }
}
