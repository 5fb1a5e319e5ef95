/*
 * Maps table BI_Ligacoes, where each row records a phone call for a client. It stores the number,
 * the time the call arrived, the time the ringing ended, and a ring-time text. Each public
 * property forwards to a private auto-property. Both constructors set the same defaults, and the
 * second also presets the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("BI_Ligacoes")]
    public class BI_LigacoesDTO
    {
        /// <summary>
        /// Sets the numbers to zero, the strings to empty, and both timestamps to the UtilClasses
        /// minimum date. Unlike most entities here, this class has no DataCadastro member, so
        /// nothing is stamped with the current time.
        /// </summary>
        public BI_LigacoesDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Numero = string.Empty;
            DataHoraChegou = Base.UtilClasses.DataHoraMinima;
            DataHoraFinalizouToque = Base.UtilClasses.DataHoraMinima;
            TempoToque = string.Empty;
        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor, but with the key taken from
        /// pCodigo.
        /// </summary>
        public BI_LigacoesDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Numero = string.Empty;
            DataHoraChegou = Base.UtilClasses.DataHoraMinima;
            DataHoraFinalizouToque = Base.UtilClasses.DataHoraMinima;
            TempoToque = string.Empty;
        }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _numero { get; set; }
        private DateTime _dataHoraChegou { get; set; }
        private DateTime _dataHoraFinalizouToque { get; set; }
        private string _tempoToque { get; set; }

        /// <summary>
        /// This is the identity key generated by the database. Its column and JSON name are
        /// CodigoLigacao.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("CodigoLigacao")]
        [JsonProperty("CodigoLigacao")]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }
        [MaxLength(50)]
        public virtual string Numero { get { return _numero; } set { _numero = value; } }
        public virtual DateTime DataHoraChegou { get { return _dataHoraChegou; } set { _dataHoraChegou = value; } }
        public virtual DateTime DataHoraFinalizouToque { get { return _dataHoraFinalizouToque; } set { _dataHoraFinalizouToque = value; } }
        /// <summary>
        /// TempoToque is free text of up to 50 characters. Nothing in this class derives it from
        /// DataHoraChegou and DataHoraFinalizouToque, so the three values are set independently.
        /// </summary>
        [MaxLength(50)]
        public virtual string TempoToque { get { return _tempoToque; } set { _tempoToque = value; } }
    }
}
