/*
 * Holds one row of the PRT_JornadaUniversal table: for a client, a NumeroJornada and one integer
 * for each day from Segunda to Domingo plus one for Feriados, with a creation timestamp. The
 * public virtual properties relay values to private auto-properties with no range checks, so any
 * int is accepted, negatives included. Both constructors set every day value and NumeroJornada to
 * 0 and set DataCadastro to the local time; only the second lets the caller give Codigo. The key
 * is stored in the CodigoJornada column and written to JSON under that name.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe PRT_JornadaUniversalDTO
    /// </summary>
    [Table("PRT_JornadaUniversal")]
    public class PRT_JornadaUniversalDTO
    {
        private int _codigo { get; set; } //[PK] 
        private int _codigoCliente { get; set; } //[FK] 
        private int _numeroJornada { get; set; }
        /// <summary>
        /// One integer per weekday, Segunda through Domingo in declaration order, followed by
        /// Feriados. They are independent values, and nothing here keeps them consistent with each
        /// other or with NumeroJornada.
        /// </summary>
        private int _segunda { get; set; }
        private int _terca { get; set; }
        private int _quarta { get; set; }
        private int _quinta { get; set; }
        private int _sexta { get; set; }
        private int _sabado { get; set; }
        private int _domingo { get; set; }
        private int _feriados { get; set; }

        /// <summary>
        /// With no arguments, every day entry starts at 0, so a new instance has the same value in
        /// all eight day entries until a caller sets them.
        /// </summary>
        public PRT_JornadaUniversalDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            NumeroJornada = 0;
            Segunda = 0;
            Terca = 0;
            Quarta = 0;
            Quinta = 0;
            Sexta = 0;
            Sabado = 0;
            Domingo = 0;
            Feriados = 0;
            DataCadastro = System.DateTime.Now;
        }

        public PRT_JornadaUniversalDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            NumeroJornada = 0;
            Segunda = 0;
            Terca = 0;
            Quarta = 0;
            Quinta = 0;
            Sexta = 0;
            Sabado = 0;
            Domingo = 0;
            Feriados = 0;
            DataCadastro = System.DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoJornada")]
        [JsonProperty("CodigoJornada")]
        public virtual int Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
            }
        }

        public virtual int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }
            set
            {
                _codigoCliente = value;
            }
        }

        public virtual int NumeroJornada
        {
            get
            {
                return _numeroJornada;
            }
            set
            {
                _numeroJornada = value;
            }
        }

        public virtual int Segunda
        {
            get
            {
                return _segunda;
            }
            set
            {
                _segunda = value;
            }
        }

        public virtual int Terca
        {
            get
            {
                return _terca;
            }
            set
            {
                _terca = value;
            }
        }

        public virtual int Quarta
        {
            get
            {
                return _quarta;
            }
            set
            {
                _quarta = value;
            }
        }

        public virtual int Quinta
        {
            get
            {
                return _quinta;
            }
            set
            {
                _quinta = value;
            }
        }

        public virtual int Sexta
        {
            get
            {
                return _sexta;
            }
            set
            {
                _sexta = value;
            }
        }

        public virtual int Sabado
        {
            get
            {
                return _sabado;
            }
            set
            {
                _sabado = value;
            }
        }


        public virtual int Domingo
        {
            get
            {
                return _domingo;
            }
            set
            {
                _domingo = value;
            }
        }

        
        /// <summary>
        /// Feriados is a separate value alongside the seven weekdays. Setting it does not change
        /// the weekday entries, since the class has no logic linking them.
        /// </summary>
        public virtual int Feriados
        {
            get
            {
                return _feriados;
            }
            set
            {
                _feriados = value;
            }
        }

        /// <summary>
        /// DataCadastro follows the same relay pattern, but its private auto-property is declared
        /// next to it rather than with the others at the top.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get
            {
                return _dataCadastro;
            }
            set
            {
                _dataCadastro = value;
            }
        }
    }
}
