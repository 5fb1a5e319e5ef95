/*
 * Holds one received event, with DataHoraEvento and DataHoraChegou kept as two DateTime values,
 * alongside the client code and NomeFantasia and text fields for DescricaoSocket, ContactID,
 * Setor, Zona and Particao.
 */
using System;
using Rennerio.Classes;

namespace Rennerio.View.Processador.Movimentacoes
{
    public class RetornoSocket
    {
        #region Atributos da Interface

        public DateTime DataHoraEvento { get; set; }
        public DateTime DataHoraChegou { get; set; }

        public int CodigoCliente { get; set; }
        public string NomeFantasia { get; set; }
        public string DescricaoSocket { get; set; }
        public string ContactID { get; set; }
        public string Setor { get; set; }
        public string Zona { get; set; }
        public string Particao { get; set; }

        #endregion Atributos da Interface

        #region Metodos Gerais

        #endregion Metodos Gerais
    }
}
