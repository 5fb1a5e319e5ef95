/*
 * Holds one receiver record for the PRO_Guarita_Receptor table: a description, four input strings
 * Entrada1 to Entrada4, a type and an address, linked by number to a customer and a module. The
 * constructors give every string a non-null value, with Tipo preset to "TX" and Endereco to "1".
 * They also stamp DataCadastro with local time.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_Guarita_Receptor")]
    public class PRO_GuaritaReceptorDTO
    {
        /// <summary>
        /// The next constructor repeats these defaults field for field. An unchanged new record is
        /// saved as Tipo "TX" and Endereco "1", with CodigoCliente and CodigoModulo at 0.
        /// </summary>
        public PRO_GuaritaReceptorDTO()
        {
            Codigo = 0;
            Descricao = "";
            Entrada1 = "";
            Entrada2 = "";
            Entrada3 = "";
            Entrada4 = "";
            CodigoCliente = 0;
            CodigoModulo = 0;
            DataCadastro = DateTime.Now;
            Tipo = "TX";
            Endereco = "1";
        }

        /// <summary>
        /// Uses the same defaults with a given key, to refer to a row that already exists, since
        /// Codigo is otherwise generated by the database.
        /// </summary>
        public PRO_GuaritaReceptorDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = "";
            Entrada1 = "";
            Entrada2 = "";
            Entrada3 = "";
            Entrada4 = "";
            CodigoCliente = 0;
            CodigoModulo = 0;
            DataCadastro = DateTime.Now;
            Tipo = "TX";
            Endereco = "1";
        }

        int _codigo { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        string _descricao { get; set; }

        [MaxLength(250)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        string _entrada1 { get; set; }

        [MaxLength(250)]
        public virtual string Entrada1
        {
            get { return _entrada1; }
            set { _entrada1 = value; }
        }

        string _entrada2 { get; set; }

        [MaxLength(250)]
        public virtual string Entrada2
        {
            get { return _entrada2; }
            set { _entrada2 = value; }
        }

        string _entrada3 { get; set; }

        [MaxLength(250)]
        public virtual string Entrada3
        {
            get { return _entrada3; }
            set { _entrada3 = value; }
        }

        string _entrada4 { get; set; }

        [MaxLength(250)]
        public virtual string Entrada4
        {
            get { return _entrada4; }
            set { _entrada4 = value; }
        }

        int _codigoCliente { get; set; }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        /// <summary>
        /// CodigoModulo is a plain int with no relationship attribute in this class.
        /// </summary>
        int _codigoModulo { get; set; }

        public virtual int CodigoModulo
        {
            get { return _codigoModulo; }
            set { _codigoModulo = value; }
        }

        DateTime _dataCadastro { get; set; }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Tipo is free text of up to 250 characters, and nothing here limits it to the preset
        /// value.
        /// </summary>
        string _tipo { get; set; }

        [MaxLength(250)]
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Endereco is a string, so "1" and "01" are different values.
        /// </summary>
        string _endereco { get; set; }

        [MaxLength(250)]
        public virtual string Endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }
    }
}
