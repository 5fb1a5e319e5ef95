/*
 * Holds one device record: host or IP, a numeric port, user and password, a description and an
 * identification text, linked to a customer. The class carries [Key] but no [Table] attribute, so
 * the table name is not set here. The int constructor chains to the parameterless one, so the
 * defaults live in one place.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    public class PRO_MirDTO
    {
        /// <summary>
        /// Porta defaults to 80 and DataCadastro to local time, while the strings stay null.
        /// </summary>
        public PRO_MirDTO()
        {
            Porta = 80;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// this() runs first, so Porta and DataCadastro are set before Codigo. Any default added to
        /// the parameterless constructor therefore reaches both construction paths.
        /// </summary>
        public PRO_MirDTO(int pCodigo) : this()
        {
            Codigo = pCodigo;
        }

        int _codigo { get; set; }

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

        string _hostOrIP { get; set; }

        [MaxLength(200)]
        public virtual string HostOrIP
        {
            get { return _hostOrIP; }
            set { _hostOrIP = value; }
        }

        int _porta { get; set; }

        public virtual int Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        string _usuario { get; set; }

        [MaxLength(15)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        string _senha { get; set; }

        [MaxLength(15)]
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        string _descricao { get; set; }

        [MaxLength(150)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// <summary>
        /// Allows up to 50 characters and, like the other strings, starts as null.
        /// </summary>
        string _identificacao { get; set; }

        [MaxLength(50)]
        public virtual string Identificacao
        {
            get { return _identificacao; }
            set { _identificacao = value; }
        }

        DateTime _dataCadastro { get; set; }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
