/*
 * Holds one record of the PRT_Int_Chaveiro table, linking a client and a user to a numbered item
 * with a one-character status. Each value lives in a private backing member and is exposed through
 * a virtual property, and the persisted and serialized names come from the attributes. Both
 * constructors set the same defaults, differing only in Codigo, and stamp DataCadastro with the
 * local time at construction. TagHex is derived from IDChaveiro on each read and is neither stored
 * nor serialized.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe PRT_Int_ChaveiroDTO
    /// </summary>
    [Table("PRT_Int_Chaveiro")]
    public class PRT_Int_ChaveiroDTO
    {
        /// <summary>
        /// The backing members are private auto-properties rather than fields, and the public
        /// virtual properties below read and write them directly with no checks.
        /// </summary>
        private int _codigo { get; set; } //[PK] 
        private int _codigoCliente { get; set; } //[FK] 
        private int _codigoUsuario { get; set; } //[FK] 
        private int _numeroUsuario { get; set; }
        private int _numeroChaveiro { get; set; }
        private int _idChaveiro { get; set; }
        private string _status { get; set; }

        /// <summary>
        /// Defaults give status "A", with every number and ID at 0.
        /// </summary>
        public PRT_Int_ChaveiroDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            CodigoUsuario = 0;
            NumeroUsuario = 0;
            NumeroChaveiro = 0;
            IDChaveiro = 0;
            Status = "A";
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Takes the key value up front; every other member gets the same defaults as the
        /// parameterless constructor, so a new object and one for key 0 differ in nothing.
        /// </summary>
        public PRT_Int_ChaveiroDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            CodigoUsuario = 0;
            NumeroUsuario = 0;
            NumeroChaveiro = 0;
            IDChaveiro = 0;
            Status = "A";
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// The JSON key and the column are named CodigoChaveiro.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoChaveiro")]
        [JsonProperty("CodigoChaveiro")]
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

        public virtual int NumeroChaveiro
        {
            get
            {
                return _numeroChaveiro;
            }
            set
            {
                _numeroChaveiro = value;
            }
        }

        /// <summary>
        /// This number is the source of TagHex, so changing it changes the hex text on the next
        /// read.
        /// </summary>
        public virtual int IDChaveiro
        {
            get
            {
                return _idChaveiro;
            }
            set
            {
                _idChaveiro = value;
            }
        }

        /// <summary>
        /// Not mapped to a column and not serialized. It is computed from IDChaveiro on each read.
        /// </summary>
        [NotMapped]
        [JsonIgnore()]
        public virtual string TagHex
        {
            get
            {
                string TagHexaDecimal = "";

                try
                {
                    // IDChaveiro is already an int, so this conversion returns the same value.
                    var IDChaveiroHex = Convert.ToInt32(IDChaveiro);
                    // Uppercase hex with no prefix or padding. For example, 255 gives "FF", and a
                    // negative value gives its 32-bit two's-complement form, so -1 gives
                    // "FFFFFFFF".
                    TagHexaDecimal = IDChaveiroHex.ToString("X");
                }
                catch { }

                // If the conversion throws, the exception is swallowed and the empty string set
                // before the try is returned.
                return TagHexaDecimal;
            }
        }


        /// <summary>
        /// A single-character status code, "A" by default.
        /// </summary>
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
        /// Assigned DateTime.Now by both constructors, so it holds the creation time of the object
        /// unless something sets it later.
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
