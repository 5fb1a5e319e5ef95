/*
 * Holds one row of the PRT_Int_Template table. For a client and user it stores a user number, a
 * template number, one-character type and status codes, a length value kept as TamCodigo and the
 * template bytes, plus a creation timestamp. The public virtual properties relay values to private
 * auto-properties unchanged. Both constructors set TipoTemplate to N, Status to A, the numbers to
 * 0 and Template to an empty array, and set DataCadastro to the local time.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe PRT_Int_TemplateDTO
    /// </summary>
    [Table("PRT_Int_Template")]
    public class PRT_Int_TemplateDTO
    {
        private int _codigo { get; set; } //[PK] 
        private int _codigoCliente { get; set; } //[FK] 
        private int _codigoUsuario { get; set; } //[FK] 
        private int _numeroUsuario { get; set; }
        private int _numeroTemplate { get; set; }
        private string _tipoTemplate { get; set; }
        private string _status { get; set; }
        private int _tamanhoCodigo { get; set; }
        private byte[] _tempalte { get; set; }

        public PRT_Int_TemplateDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            CodigoUsuario = 0;
            NumeroUsuario = 0;
            NumeroTemplate = 0;
            TipoTemplate = "N";
            Status = "A";
            TamanhoCodigo = 0;
            // Template starts as an empty array, not null, so Template.Length on a fresh instance
            // is 0. A caller can still assign null later, since the setter does not check.
            Template = new byte[0];
            DataCadastro = System.DateTime.Now;
        }

        public PRT_Int_TemplateDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            CodigoUsuario = 0;
            NumeroUsuario = 0;
            NumeroTemplate = 0;
            TipoTemplate = "N";
            Status = "A";
            TamanhoCodigo = 0;
            Template = new byte[0];
            DataCadastro = System.DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoTemplate")]
        [JsonProperty("CodigoTemplate")]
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

        public virtual int NumeroTemplate
        {
            get
            {
                return _numeroTemplate;
            }
            set
            {
                _numeroTemplate = value;
            }
        }

        /// <summary>
        /// TipoTemplate and Status are limited to one character only by annotation; N and A are
        /// just the constructor defaults.
        /// </summary>
        [MaxLength(1)]
        public virtual string TipoTemplate
        {
            get
            {
                return _tipoTemplate;
            }
            set
            {
                _tipoTemplate = value;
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
        /// The column name and JSON name are both TamCodigo, shorter than the property name.
        /// Nothing here ties this value to Template.Length, so the two agree only if whoever sets
        /// them keeps them in step.
        /// </summary>
        [Column("TamCodigo")]
        [JsonProperty("TamCodigo")]
        public virtual int TamanhoCodigo
        {
            get
            {
                return _tamanhoCodigo;
            }
            set
            {
                _tamanhoCodigo = value;
            }
        }

        /// <summary>
        /// The setter keeps the array reference it is given, so later changes a caller makes to
        /// that array also show through this property.
        /// </summary>
        public virtual byte[] Template
        {
            get
            {
                return _tempalte;
            }
            set
            {
                _tempalte = value;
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
