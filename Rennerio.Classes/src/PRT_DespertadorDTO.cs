/*
 * Describes one scheduled alarm row in table PRT_Despertador: client link, description, one flag
 * per weekday, a validity window, a time of day, a note, a delete-after-run flag and a trigger
 * code. Both constructors set the same defaults apart from Codigo: all seven weekdays on, validity
 * from today's local midnight through the last tick of the 31st day, Hora at that same midnight,
 * empty strings and zero codes. The class holds these values without checking them, so any order
 * between InicioVigencia and FimVigencia is kept only by whoever sets them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_Despertador")]
    public class PRT_DespertadorDTO
    {
        public PRT_DespertadorDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = "";

            Segunda = true;
            Terca = true;
            Quarta = true;
            Quinta = true;
            Sexta = true;
            Sabado = true;
            Domingo = true;

            // DateTime.Now.Date drops the time part, so the window starts at local midnight of the
            // current day.
            InicioVigencia = DateTime.Now.Date;
            // With InicioVigencia at midnight of day D, AddDays(31) gives midnight of D+31 and
            // AddTicks(-1) pulls it back to 23:59:59.9999999 on D+30, so the window spans exactly
            // 31 whole days, inclusive of both ends.
            FimVigencia = InicioVigencia.AddDays(31).AddTicks(-1);
            // Hora copies that midnight, so its time of day starts at 00:00 until someone sets it.
            Hora = InicioVigencia;

            Observacao = "";
            ExcluirAposExecutar = false;
            CodigoAcionador = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, with Codigo taken from pCodigo.
        /// </summary>
        public PRT_DespertadorDTO(Int32 pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Descricao = "";

            Segunda = true;
            Terca = true;
            Quarta = true;
            Quinta = true;
            Sexta = true;
            Sabado = true;
            Domingo = true;

            InicioVigencia = DateTime.Now.Date;
            FimVigencia = InicioVigencia.AddDays(31).AddTicks(-1);
            Hora = InicioVigencia;

            Observacao = "";
            ExcluirAposExecutar = false;
            CodigoAcionador = 0;
            DataCadastro = DateTime.Now;
        }

        #region DataAnnotations Info

        /// <summary>
        /// The attributes apply to Codigo across the region lines, and the database assigns the key
        /// on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]

        #endregion DataAnnotations Info
        public virtual Int32 Codigo { get; set; }

        private Int32 _codigoCliente { get; set; }
        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        private string _descricao { get; set; }

        #region DataAnnotations Info

        /// <summary>
        /// Descricao and Observacao share the 500-character limit.
        /// </summary>
        [MaxLength(500)]

        #endregion DataAnnotations Info
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// <summary>
        /// Segunda through Domingo are seven independent flags; both constructors turn all of them
        /// on, so every day is selected until some are cleared.
        /// </summary>
        private Boolean _segunda { get; set; }
        public virtual Boolean Segunda
        {
            get { return _segunda; }
            set { _segunda = value; }
        }

        private Boolean _terca { get; set; }
        public virtual Boolean Terca
        {
            get { return _terca; }
            set { _terca = value; }
        }

        private Boolean _quarta { get; set; }
        public virtual Boolean Quarta
        {
            get { return _quarta; }
            set { _quarta = value; }
        }

        private Boolean _quinta { get; set; }
        public virtual Boolean Quinta
        {
            get { return _quinta; }
            set { _quinta = value; }
        }

        private Boolean _sexta { get; set; }
        public virtual Boolean Sexta
        {
            get { return _sexta; }
            set { _sexta = value; }
        }

        private Boolean _sabado { get; set; }
        public virtual Boolean Sabado
        {
            get { return _sabado; }
            set { _sabado = value; }
        }

        private Boolean _domingo { get; set; }
        public virtual Boolean Domingo
        {
            get { return _domingo; }
            set { _domingo = value; }
        }

        private DateTime _inicioVigencia { get; set; }
        public virtual DateTime InicioVigencia
        {
            get { return _inicioVigencia; }
            set { _inicioVigencia = value; }
        }

        private DateTime _fimVigencia { get; set; }
        public virtual DateTime FimVigencia
        {
            get { return _fimVigencia; }
            set { _fimVigencia = value; }
        }

        /// <summary>
        /// A full DateTime even though only a time of day is implied by the name; the constructors
        /// give it a date part too.
        /// </summary>
        private DateTime _hora { get; set; }
        public virtual DateTime Hora
        {
            get { return _hora; }
            set { _hora = value; }
        }

        private string _observacao { get; set; }

        #region DataAnnotations Info

        [MaxLength(500)]

        #endregion DataAnnotations Info
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        /// <summary>
        /// Starts false in both constructors.
        /// </summary>
        private Boolean _excluirAposExecutar { get; set; }
        public virtual Boolean ExcluirAposExecutar
        {
            get { return _excluirAposExecutar; }
            set { _excluirAposExecutar = value; }
        }

        /// <summary>
        /// Starts at 0 in both constructors.
        /// </summary>
        private Int32 _codigoAcionador { get; set; }
        public virtual Int32 CodigoAcionador
        {
            get { return _codigoAcionador; }
            set { _codigoAcionador = value; }
        }

        /// <summary>
        /// Taken from DateTime.Now separately from InicioVigencia, so it keeps the creation time
        /// while InicioVigencia is cut to the date.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
