/*
 * Holds one row of the PRT_Int_Relacao table. It relates a user code and a client code to a
 * CodigoChaveiroControle code, a number and a one-character Tipo, plus a creation timestamp.
 * Values pass unchanged between the public virtual properties and private auto-properties. Both
 * constructors set Tipo to T, CodigoUsuario, CodigoChaveiroControle, Numero and CodigoCliente to
 * 0, and DataCadastro to the local time.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe PRT_Int_RelacaoDTO
    /// </summary>
    [Table("PRT_Int_Relacao")]
    public class PRT_Int_RelacaoDTO
    {
        private int _codigo { get; set; } //[PK] 
        private int _codigoUsuario { get; set; } //[FK] 
        private int _codigoChaveiroControle { get; set; }
        private int _numero { get; set; }
        private int _codigoCliente { get; set; } //[FK] 
        private string _tipo { get; set; }

        public PRT_Int_RelacaoDTO()
        {
            Codigo = 2;
            CodigoUsuario = 0;
            CodigoChaveiroControle = 0;
            Numero = 0;
            CodigoCliente = 0;
            Tipo = "T";
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Only this constructor lets the caller choose Codigo; every other member gets the same
        /// defaults as in the parameterless one.
        /// </summary>
        public PRT_Int_RelacaoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoUsuario = 0;
            CodigoChaveiroControle = 0;
            Numero = 0;
            CodigoCliente = 0;
            Tipo = "T";
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// The key's column and JSON name are both CodigoRelacao. As a database-generated identity,
        /// the stored key is assigned by the database when the row is inserted.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoRelacao")]
        [JsonProperty("CodigoRelacao")]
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

        public virtual int CodigoChaveiroControle
        {
            get
            {
                return _codigoChaveiroControle;
            }
            set
            {
                _codigoChaveiroControle = value;
            }
        }

        public virtual int Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                _numero = value;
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

        /// <summary>
        /// Tipo is limited to one character only by annotation. T is just the constructor default,
        /// and the setter does not restrict the value to any set of letters.
        /// </summary>
        [MaxLength(1)]
        public virtual string Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                _tipo = value;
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
