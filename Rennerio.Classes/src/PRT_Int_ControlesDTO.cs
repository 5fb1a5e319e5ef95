/*
 * Holds one row of the PRT_Int_Controles table. It links a client code and a user code to a user
 * number, a control number, a one-character status, an IDControle value and an integer named
 * TimeSpan, plus a creation timestamp. The public virtual properties relay values to private
 * auto-properties without checks. Both constructors set every integer to 0, Status to A and
 * DataCadastro to the local time. The key is produced by the database on insert and appears in
 * JSON as CodigoControle.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe PRT_Int_ControlesDTO
    /// </summary>
    [Table("PRT_Int_Controles")]
    public class PRT_Int_ControlesDTO
    {
        private int _codigo { get; set; } //[PK] 
        private int _codigoCliente { get; set; } //[FK] 
        private int _codigoUsuario { get; set; } //[FK] 
        private int _numeroUsuario { get; set; }
        private int _numeroControle { get; set; }
        private string _status { get; set; }
        private int _idControle { get; set; }
        private int _timeSpan { get; set; }

        public PRT_Int_ControlesDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            CodigoUsuario = 0;
            NumeroUsuario = 0;
            NumeroControle = 0;
            // A is the status every new instance starts with. The MaxLength(1) on Status is an
            // annotation only, and the setter accepts longer strings.
            Status = "A";
            IDControle = 0;
            TimeSpan = 0;
            DataCadastro = System.DateTime.Now;
        }

        public PRT_Int_ControlesDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            CodigoUsuario = 0;
            NumeroUsuario = 0;
            NumeroControle = 0;
            Status = "A";
            IDControle = 0;
            TimeSpan = 0;
            DataCadastro = System.DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoControle")]
        [JsonProperty("CodigoControle")]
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

        public virtual int CodigoUsuario
        {
            get
            {
                return _codigoUsuario;
            }
            set
            {
                _codigoUsuario = value;
            }
        }

        public virtual int NumeroUsuario
        {
            get
            {
                return _numeroUsuario;
            }
            set
            {
                _numeroUsuario = value;
            }
        }

        public virtual int NumeroControle
        {
            get
            {
                return _numeroControle;
            }
            set
            {
                _numeroControle = value;
            }
        }

        [MaxLength(1)]
        public virtual string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// IDControle has no JsonProperty, so JSON uses the property name exactly as written,
        /// capital ID included.
        /// </summary>
        public virtual int IDControle
        {
            get
            {
                return _idControle;
            }
            set
            {
                _idControle = value;
            }
        }


        /// <summary>
        /// This int property is named TimeSpan, so inside the class the simple name TimeSpan binds
        /// to this member rather than to System.TimeSpan. Code added here that needs the struct
        /// must write System.TimeSpan. No unit is attached to the value; it is stored and returned
        /// as a plain int.
        /// </summary>
        public virtual int TimeSpan
        {
            get
            {
                return _timeSpan;
            }
            set
            {
                _timeSpan = value;
            }
        }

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
