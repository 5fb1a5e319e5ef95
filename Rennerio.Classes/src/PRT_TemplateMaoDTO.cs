/*
 * Describes one row of the PRT_TemplateMao table as a plain property bag: a client and person
 * code, a type, four template strings, four Dedo and four Format labels, a panic flag and a
 * registration timestamp. Each public property is virtual and reads or writes a private
 * auto-property of the same name in lower camel case, with no checks or conversions. The data
 * annotations give the table name, the database-generated key, the text lengths and the unbounded
 * varchar(Max) storage for the templates. Both constructors stamp DataCadastro with the local
 * clock, and every other member starts at its type's default.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_TemplateMao")]
    public class PRT_TemplateMaoDTO
    {
        /// <summary>
        /// Leaves CodigoTemplate at 0 so the database can assign the identity value on insert; the
        /// strings stay null and Panico stays false.
        /// </summary>
        public PRT_TemplateMaoDTO() 
        {
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Builds an instance that carries a known key, so new PRT_TemplateMaoDTO(42) has
        /// CodigoTemplate 42, while DataCadastro still takes the current local time and not any
        /// stored value.
        /// </summary>
        public PRT_TemplateMaoDTO(int pCodigo)
        {
            CodigoTemplate = pCodigo;
            DataCadastro = DateTime.Now;
        }

        //Propriedades
        private int _codigoTemplate { get; set; }
        /// <summary>
        /// Marked as generated by the database on insert, which is why the parameterless
        /// constructor leaves it at 0.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoTemplate
        {
            get { return _codigoTemplate; }
            set { _codigoTemplate = value; }
        }

        private int _codigoCliente { get; set; }
        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        private string _tipo { get; set; }
        [MaxLength(30)]
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        private int _codigoPessoa { get; set; }
        public virtual int CodigoPessoa
        {
            get { return _codigoPessoa; }
            set { _codigoPessoa = value; }
        }

        /// <summary>
        /// Each of the four template columns is varchar(Max), so unlike the 30-character Dedo and
        /// Format columns it has no length cap in the mapping.
        /// </summary>
        private string _template1 { get; set; }
        [Column(TypeName = "varchar(Max)")]
        public virtual string Template1
        {
            get { return _template1; }
            set { _template1 = value; }
        }

        private string _template2 { get; set; }
        [Column(TypeName = "varchar(Max)")]
        public virtual string Template2
        {
            get { return _template2; }
            set { _template2 = value; }
        }

        private string _template3 { get; set; }
        [Column(TypeName = "varchar(Max)")]
        public virtual string Template3
        {
            get { return _template3; }
            set { _template3 = value; }
        }

        private string _template4 { get; set; }
        [Column(TypeName = "varchar(Max)")]
        public virtual string Template4
        {
            get { return _template4; }
            set { _template4 = value; }
        }



        /// <summary>
        /// MaxLength(30) is read by validation and schema generation; the setter itself neither
        /// truncates nor rejects longer text.
        /// </summary>
        private string _dedo1 { get; set; }
        [MaxLength(30)]
        public virtual string Dedo1
        {
            get { return _dedo1; }
            set { _dedo1 = value; }
        }

        private string _dedo2 { get; set; }
        [MaxLength(30)]
        public virtual string Dedo2
        {
            get { return _dedo2; }
            set { _dedo2 = value; }
        }

        private string _dedo3 { get; set; }
        [MaxLength(30)]
        public virtual string Dedo3
        {
            get { return _dedo3; }
            set { _dedo3 = value; }
        }

        private string _dedo4 { get; set; }
        [MaxLength(30)]
        public virtual string Dedo4
        {
            get { return _dedo4; }
            set { _dedo4 = value; }
        }

        private string _format1 { get; set; }
        [MaxLength(30)]
        public virtual string Format1
        {
            get { return _format1; }
            set { _format1 = value; }
        }

        private string _format2 { get; set; }
        [MaxLength(30)]
        public virtual string Format2
        {
            get { return _format2; }
            set { _format2 = value; }
        }

        private string _format3 { get; set; }
        [MaxLength(30)]
        public virtual string Format3
        {
            get { return _format3; }
            set { _format3 = value; }
        }

        private string _format4 { get; set; }
        [MaxLength(30)]
        public virtual string Format4
        {
            get { return _format4; }
            set { _format4 = value; }
        }


        /// <summary>
        /// A plain bool that no constructor sets, so it starts false.
        /// </summary>
        private bool _panico { get; set; }
        public virtual bool Panico
        {
            get { return _panico; }
            set { _panico = value; }
        }

        /// <summary>
        /// Set at construction from the local clock, so it records when the object was created in
        /// memory, not when a row was saved.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
