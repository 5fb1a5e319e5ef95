/*
 * Maps table PRO_RotaHorarioPersonalizado, where each row holds a custom schedule for a client. It
 * has two pairs of start and end times: HoraInicial and HoraFinal, and HoraInicialFimS and
 * HoraFinalFimS. The class inherits from Base.UtilClasses and still names DataHoraMinima in full
 * in its constructor. Each public property forwards to a private auto-property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("PRO_RotaHorarioPersonalizado")]
    public class PRO_RotaHorarioPersonalizadoDTO : Base.UtilClasses
    {
        /// <summary>
        /// Sets the key and client to 0, Descricao to empty, all four times to the UtilClasses
        /// minimum date, and DataCadastro to the current local time.
        /// </summary>
        public PRO_RotaHorarioPersonalizadoDTO()
        {
            CodigoHorario = 0;
            CodigoCliente = 0;
            Descricao = string.Empty;
            HoraInicial = Base.UtilClasses.DataHoraMinima;
            HoraFinal = Base.UtilClasses.DataHoraMinima;
            HoraInicialFimS = Base.UtilClasses.DataHoraMinima;
            HoraFinalFimS = Base.UtilClasses.DataHoraMinima;
            DataCadastro = DateTime.Now;
        }

        private int _codigoHorario { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        /// <summary>
        /// The four times are stored as full DateTime values. Nothing in this class checks that a
        /// start time comes before its end time.
        /// </summary>
        private DateTime _horaInicial { get; set; }
        private DateTime _horaFinal { get; set; }
        private DateTime _horaInicialFimS { get; set; }
        private DateTime _horaFinalFimS { get; set; }
        private DateTime _dataCadastro { get; set; }

        /// <summary>
        /// This is the identity key generated by the database. The Column and JsonProperty
        /// attributes both state the name CodigoHorario, which matches the property name.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoHorario"), JsonProperty("CodigoHorario")]
        public virtual int CodigoHorario { get { return _codigoHorario; } set { _codigoHorario = value; } }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }
        public virtual string Descricao { get { return _descricao; } set { _descricao = value; } }
        public virtual DateTime HoraInicial { get { return _horaInicial; } set { _horaInicial = value; } }
        public virtual DateTime HoraFinal { get { return _horaFinal; } set { _horaFinal = value; } }
        public virtual DateTime HoraInicialFimS { get { return _horaInicialFimS; } set { _horaInicialFimS = value; } }
        public virtual DateTime HoraFinalFimS { get { return _horaFinalFimS; } set { _horaFinalFimS = value; } }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
