/*
 * Maps one row of table APT_ReservaAreaComum, a reservation record, to an object that can also be
 * serialized to JSON with Newtonsoft. Each public property forwards to a private auto-property,
 * and data annotations declare the table, key, column names and string length limits. Approval is
 * the one value stored in another form: it is held as a one-character string and shown as a bool,
 * with Base.UtilClasses converting in both directions. Both constructors set the same defaults and
 * differ only in the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("APT_ReservaAreaComum")]
    public class APT_ReservaAreaComumDTO
    {
        /// <summary>
        /// Gives every member a default except Desaprovado and Motivo: zeros, empty strings, and
        /// the UtilClasses minimum date for the reservation date and both hours. DataCadastro gets
        /// the current local time. As a result, Motivo starts as null and Desaprovado starts as
        /// false.
        /// </summary>
        public APT_ReservaAreaComumDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            DataReserva = Base.UtilClasses.DataHoraMinima;
            HoraInicial = Base.UtilClasses.DataHoraMinima;
            HoraFinal = Base.UtilClasses.DataHoraMinima;
            Observacao = string.Empty;
            Aprovado = false;
            Periodo = "";
            CodigoArea = 0;
            DescricaoArea = "";
            CodigoPeriodo = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor, but presets the key to pCodigo
        /// instead of 0.
        /// </summary>
        public APT_ReservaAreaComumDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            DataReserva = Base.UtilClasses.DataHoraMinima;
            HoraInicial = Base.UtilClasses.DataHoraMinima;
            HoraFinal = Base.UtilClasses.DataHoraMinima;
            Observacao = string.Empty;
            Aprovado = false;
            Periodo = "";
            CodigoArea = 0;
            DescricaoArea = "";
            CodigoPeriodo = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// The backing members are private auto-properties rather than fields, and each public
        /// property below reads and writes only its own backing member.
        /// </summary>
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        private DateTime _dataReserva { get; set; }
        private DateTime _horaInicial { get; set; }
        private DateTime _horaFinal { get; set; }
        private string _observacao { get; set; }
        /// <summary>
        /// Holds approval in its one-character string form, not as a bool. AprovadoTMP and Aprovado
        /// both read and write this one value, so a change through either one is seen by the other.
        /// </summary>
        private string _aprovado { get; set; }
        private string _periodo { get; set; }
        private int _codigoArea { get; set; }
        private string _descricaoArea { get; set; }
        private int _codigoPeriodo { get; set; }
        private bool _desaprovado { get; set; }
        private string _motivo { get; set; }
        private DateTime _dataCadastro { get; set; }

        /// <summary>
        /// This is the identity key, so the database generates its value. Both the column and the
        /// JSON name are CodigoReservaAreaComun, not the property name Codigo.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("CodigoReservaAreaComun")]
        [JsonProperty("CodigoReservaAreaComun")]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }
        [MaxLength(5)]
        public virtual string NumeroApartamento { get { return _numeroApartamento; } set { _numeroApartamento = value; } }
        public virtual DateTime DataReserva { get { return _dataReserva; } set { _dataReserva = value; } }
        public virtual DateTime HoraInicial { get { return _horaInicial; } set { _horaInicial = value; } }
        public virtual DateTime HoraFinal { get { return _horaFinal; } set { _horaFinal = value; } }
        [MaxLength(6550)]
        public virtual string Observacao { get { return _observacao; } set { _observacao = value; } }
        
        /// <summary>
        /// This private view returns the raw stored string under the column name Aprovado and is
        /// kept out of JSON. JSON therefore carries only the bool form from Aprovado.
        /// </summary>
        [MaxLength(1), Column("Aprovado"), JsonIgnore]
        private string AprovadoTMP { get { return _aprovado; } set { _aprovado = value; } }

        /// <summary>
        /// Converts the value on every access. A read passes the stored string to
        /// TransformaBoolean, and a write stores TransformaBooleanString(value), so the backing
        /// value always stays in string form.
        /// </summary>
        public virtual bool Aprovado { get { return Base.UtilClasses.TransformaBoolean(_aprovado); } set { _aprovado = Base.UtilClasses.TransformaBooleanString(value); } }
        [MaxLength(50)]
        public virtual string Periodo { get { return _periodo; } set { _periodo = value; } }
        public virtual int CodigoArea { get { return _codigoArea; } set { _codigoArea = value; } }
        [MaxLength(150)]
        public virtual string DescricaoArea { get { return _descricaoArea; } set { _descricaoArea = value; } }
        public virtual int CodigoPeriodo { get { return _codigoPeriodo; } set { _codigoPeriodo = value; } }
        /// <summary>
        /// Desaprovado is stored as a plain bool and does not go through the string conversion used
        /// for Aprovado.
        /// </summary>
        public virtual bool Desaprovado { get { return _desaprovado; } set { _desaprovado = value; } }
        [MaxLength(400)]
        public virtual string Motivo { get { return _motivo; } set { _motivo = value; } }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
