/*
 * Describes one row of the PRT_TemplateZK table: a single template string with its client,
 * biometric id, type, version, format, number and index, plus single-character flags and a
 * position label. Both constructors give every member an explicit value, so the strings start as
 * "" or "N" instead of null and DataCadastro takes the local clock. The key property is named
 * Codigo in code but maps to the CodigoTemplate column and is written and read under that name by
 * Newtonsoft.Json. Each public virtual property forwards to a private auto-property.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_TemplateZK")]
    public class PRT_TemplateZKDTO
    {
        /// <summary>
        /// Codigo 0 leaves the identity key for the database to fill; the three flag properties
        /// start as "N", which fits their one-character limit.
        /// </summary>
        public PRT_TemplateZKDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            IDBiometria = 0;
            IsValidPanic = "N";
            IsDuress = "N";
            Tipo = "";
            Version = "";
            Format = "";
            Numero = 0;
            NIndex = 0;
            Template = "";
            Bloqueado = "N";
            Posicao = "";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor except that Codigo takes pCodigo, so new
        /// PRT_TemplateZKDTO(7) gives Codigo 7 with every flag "N".
        /// </summary>
        public PRT_TemplateZKDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            IDBiometria = 0;
            IsValidPanic = "N";
            IsDuress = "N";
            Tipo = "";
            Version = "";
            Format = "";
            Numero = 0;
            NIndex = 0;
            Template = "";
            Bloqueado = "N";
            Posicao = "";
            DataCadastro = DateTime.Now;
        }

        //Propriedades
        private int _codigo { get; set; }
        /// <summary>
        /// Column and JsonProperty both rename the key to CodigoTemplate, so a JSON payload with
        /// "CodigoTemplate": 7 fills Codigo, and the database column carries the same name.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoTemplate")]
        [JsonProperty("CodigoTemplate")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        private int _codigoCliente { get; set; }
        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        private int _iDBiometria { get; set; }
        public virtual int IDBiometria
        {
            get { return _iDBiometria; }
            set { _iDBiometria = value; }
        }

        /// <summary>
        /// The flags are strings of at most one character and not bools; the constructors use "N",
        /// and nothing in this class limits which character is stored.
        /// </summary>
        private string _isValidPanic { get; set; }
        [MaxLength(1)]
        public virtual string IsValidPanic
        {
            get { return _isValidPanic; }
            set { _isValidPanic = value; }
        }

        private string _isDuress { get; set; }
        [MaxLength(1)]
        public virtual string IsDuress
        {
            get { return _isDuress; }
            set { _isDuress = value; }
        }

        private string _tipo { get; set; }
        [MaxLength(20)]
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        private string _version { get; set; }
        [MaxLength(10)]
        public virtual string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        private string _format { get; set; }
        [MaxLength(10)]
        public virtual string Format
        {
            get { return _format; }
            set { _format = value; }
        }

        private int _numero { get; set; }
        public virtual int Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        private int _nIndex { get; set; }
        public virtual int NIndex
        {
            get { return _nIndex; }
            set { _nIndex = value; }
        }

        private string _template { get; set; }
        /// <summary>
        /// Caps the template at 8000 characters in the mapping, unlike the varchar(Max) slots of
        /// PRT_TemplateMaoDTO; a longer string fails MaxLength validation wherever that validation
        /// runs.
        /// </summary>
        [MaxLength(8000)]
        public virtual string Template
        {
            get { return _template; }
            set { _template = value; }
        }

        private string _bloqueado { get; set; }
        [MaxLength(1)]
        public virtual string Bloqueado
        {
            get { return _bloqueado; }
            set { _bloqueado = value; }
        }

        private string _posicao { get; set; }
        [MaxLength(50)]
        public virtual string Posicao
        {
            get { return _posicao; }
            set { _posicao = value; }
        }

        /// <summary>
        /// Stamped at construction from the local clock.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
