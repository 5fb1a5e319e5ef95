/*
 * Holds one configuration row for the PRO_FXO table: a host with a port and password, the make and
 * model, up to four extension strings in Ramal1 to Ramal4, and a description, tied to a customer
 * through CodigoCliente. Properties only pass values to private backing members. The only work
 * done in code is stamping DataCadastro at construction.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_FXO")]
    public class PRO_FXODTO
    {
        /// <summary>
        /// Sets only DataCadastro, to local DateTime.Now, so all strings start as null and the ints
        /// as 0. When Newtonsoft.Json fills the object after construction, a DataCadastro present
        /// in the payload replaces this timestamp.
        /// </summary>
        public PRO_FXODTO()
        {
            DataCadastro = DateTime.Now;
        }

        public PRO_FXODTO(int pCodigo)
        {
            Codigo = pCodigo;
            DataCadastro = DateTime.Now;
        }

        int _codigo { get; set; }

        /// <summary>
        /// Identity tells the mapping that the database generates Codigo on insert. A value passed
        /// to the second constructor is therefore meant for rows that already exist.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        int _codigoCliente { get; set; }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        string _host { get; set; }

        [MaxLength(200)]
        public virtual string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        string _senha { get; set; }

        [MaxLength(100)]
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        string _modelo { get; set; }

        [MaxLength(100)]
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        string _marca { get; set; }

        [MaxLength(100)]
        public virtual string Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }

        string _ramal1 { get; set; }

        [MaxLength(10)]
        public virtual string Ramal1
        {
            get { return _ramal1; }
            set { _ramal1 = value; }
        }

        string _ramal2 { get; set; }

        [MaxLength(10)]
        public virtual string Ramal2
        {
            get { return _ramal2; }
            set { _ramal2 = value; }
        }

        string _ramal3 { get; set; }

        [MaxLength(10)]
        public virtual string Ramal3
        {
            get { return _ramal3; }
            set { _ramal3 = value; }
        }

        string _ramal4 { get; set; }

        [MaxLength(10)]
        public virtual string Ramal4
        {
            get { return _ramal4; }
            set { _ramal4 = value; }
        }

        string _porta { get; set; }

        /// <summary>
        /// The port is kept as text of at most 5 characters, which fits every port from 0 to 65535.
        /// Callers must parse it into a number themselves.
        /// </summary>
        [MaxLength(5)]
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        string _descricao { get; set; }

        [MaxLength(200)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        DateTime _dataCadastro { get; set; }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
