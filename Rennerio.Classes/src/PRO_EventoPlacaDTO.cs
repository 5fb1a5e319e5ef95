/*
 * Holds one stored plate event as a flat record, mapped by data annotations to the PRO_EventoPlaca
 * table and serialized with Newtonsoft.Json. Each public virtual property only reads and writes a
 * private auto-property, so nothing is computed or validated here. Both constructors set every
 * string to string.Empty and DataHora to UtilClasses.DataHoraMinima, so no member starts as null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Rennerio.Classes.Base;

namespace Rennerio.Classes
{
    [Table("PRO_EventoPlaca")]
    public class PRO_EventoPlacaDTO
    {
        /// <summary>
        /// Codigo stays 0 until the database assigns an identity on insert. Every default here is
        /// repeated in the next constructor, so a changed default must be edited in both places.
        /// </summary>
        public PRO_EventoPlacaDTO()
        {
            Codigo = 0;
            Evento = string.Empty;
            Modo = string.Empty;
            Tipo = string.Empty;
            Serial = string.Empty;
            DataHora = UtilClasses.DataHoraMinima;
            InformacaoEvento = string.Empty;
            LeitoraAcionada = string.Empty;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            CodigoPlaca = 0;
        }

        /// <summary>
        /// Applies the same defaults as the parameterless constructor, but keeps the caller's key
        /// so the object can refer to an existing row.
        /// </summary>
        public PRO_EventoPlacaDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Evento = string.Empty;
            Modo = string.Empty;
            Tipo = string.Empty;
            Serial = string.Empty;
            DataHora = UtilClasses.DataHoraMinima;
            InformacaoEvento = string.Empty;
            LeitoraAcionada = string.Empty;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            CodigoPlaca = 0;
        }

        /// <summary>
        /// Private backing member. Newtonsoft.Json skips non-public members by default, so only
        /// Codigo appears in JSON.
        /// </summary>
        int _codigo { get; set; }

        /// <summary>
        /// In code the property is Codigo, but the database column and the JSON name are both
        /// CodigoEventoPlaca, so queries and payloads must use that name. Identity means the
        /// database produces the value on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoEventoPlaca")]
        [JsonProperty("CodigoEventoPlaca")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        string _evento { get; set; }

        /// <summary>
        /// The 150-character limit is only declared for mapping and validation. The setter stores
        /// any length, including null.
        /// </summary>
        [MaxLength(150)]
        public virtual string Evento
        {
            get { return _evento; }
            set { _evento = value; }
        }

        string _modo { get; set; }

        [MaxLength(150)]
        public virtual string Modo
        {
            get { return _modo; }
            set { _modo = value; }
        }

        string _tipo { get; set; }

        [MaxLength(150)]
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        string _serial { get; set; }

        [MaxLength(150)]
        public virtual string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        DateTime _dataHora { get; set; }

        public virtual DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }

        string _informacaoEvento { get; set; }

        [MaxLength(150)]
        public virtual string InformacaoEvento
        {
            get { return _informacaoEvento; }
            set { _informacaoEvento = value; }
        }

        string _leitoraAcionada { get; set; }

        [MaxLength(50)]
        public virtual string LeitoraAcionada
        {
            get { return _leitoraAcionada; }
            set { _leitoraAcionada = value; }
        }

        int _codigoCliente { get; set; }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        string _numeroApartamento { get; set; }

        /// <summary>
        /// Capped at 5 characters, far tighter than the other text properties here.
        /// </summary>
        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        int _codigoPlaca { get; set; }

        public virtual int CodigoPlaca
        {
            get { return _codigoPlaca; }
            set { _codigoPlaca = value; }
        }
    }
}
