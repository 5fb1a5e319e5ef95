/*
 * Maps one row of APT_AreaComum, a shared area belonging to a client. It holds a description,
 * whether reservations are used, the reservation form, a time limit and a block flag. It also
 * holds guidance text, start and end times and a reservation value. The times and the value are
 * held as strings, so their format is whatever the caller writes. UtilizaReserva follows the
 * string-backed flag pattern: a private one-character property mapped to the UtilizaReserva column
 * and hidden from JSON, with a public Boolean that converts through the UtilClasses helpers.
 */
using System;
using Rennerio.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("APT_AreaComum")]
    public class APT_AreaComumDTO
    {
        /// <summary>
        /// Defaults FormaReserva to "DIA INTEIRO" and the time, value and guidance strings to
        /// empty; LimiteTempoReserva and Bloqueado keep their type defaults, TimeSpan.Zero and
        /// false.
        /// </summary>
        public APT_AreaComumDTO()
        {
            Codigo =                0;
            CodigoCliente =         0;
            Descricao =             String.Empty;
            FormaReserva =          "DIA INTEIRO";
            DataCadastro =          DateTime.Now;
            HorarioInicial =        "";
            HorarioFinal =          "";
            ValorReserva =          "";
            Orientacoes =           "";
        }

        /// <summary>
        /// Same defaults as above with the key taken from pCodigo; UtilizaReserva is set through
        /// its wrapper, which stores TransformaBooleanString(false) in the private column.
        /// </summary>
        public APT_AreaComumDTO(Int32 pCodigo)
        {
            Codigo =                pCodigo;
            CodigoCliente =         0;
            Descricao =             String.Empty;
            UtilizaReserva =        false;
            FormaReserva =          "DIA INTEIRO";
            DataCadastro =          DateTime.Now;
            HorarioInicial =        "";
            HorarioFinal =          "";
            ValorReserva =          "";
            Orientacoes =           "";
        }

        /// <summary>
        /// Mapped to column CodigoAreaComum and serialized under that name while code refers to it
        /// as Codigo, and the Identity option lets the database fill it on insert.
        /// </summary>
        [Key]
        [Column("CodigoAreaComum")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonProperty("CodigoAreaComum")]
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        Int32 _codigo { get; set; }

        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }
        Int32 _codigoCliente { get; set; }
        
        [MaxLength(150)]
        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        String _descricao { get; set; }

        [Column("UtilizaReserva")]
        [MaxLength(1)]
        [JsonIgnore]
        private String UtilizaReservaTMP
        {
            get { return _utilizaReserva; }
            set { _utilizaReserva = value; }
        }
        String _utilizaReserva { get; set; }

        public virtual Boolean UtilizaReserva
        {
            get { return UtilClasses.TransformaBoolean(UtilizaReservaTMP); }
            set { UtilizaReservaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(50)]
        public virtual String FormaReserva
        {
            get { return _formaReserva; }
            set { _formaReserva = value; }
        }
        String _formaReserva { get; set; }

        /// <summary>
        /// A TimeSpan with no constructor default, so a new object starts at zero length.
        /// </summary>
        public virtual TimeSpan LimiteTempoReserva
        {
            get { return _limiteTempoReserva; }
            set { _limiteTempoReserva = value; }
        }
        TimeSpan _limiteTempoReserva { get; set; }
        
        public virtual Boolean Bloqueado
        {
            get { return _bloqueado; }
            set { _bloqueado = value; }
        }
        Boolean _bloqueado { get; set; }

        System.DateTime _dataCadastro { get; set; }
        public virtual System.DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Carries no MaxLength attribute, unlike Descricao and FormaReserva, so no length limit is
        /// declared for this text or for the three strings that follow.
        /// </summary>
        public virtual String Orientacoes
        {
            get { return _orientacoes; }
            set { _orientacoes = value; }
        }
        String _orientacoes { get; set; }

        public virtual String HorarioInicial
        {
            get { return _horarioInicial; }
            set { _horarioInicial = value; }
        }
        String _horarioInicial { get; set; }

        public virtual String HorarioFinal
        {
            get { return _horarioFinal; }
            set { _horarioFinal = value; }
        }
        String _horarioFinal { get; set; }

        public virtual String ValorReserva
        {
            get { return _valorReserva; }
            set { _valorReserva = value; }
        }
        String _valorReserva { get; set; }
    }
}
