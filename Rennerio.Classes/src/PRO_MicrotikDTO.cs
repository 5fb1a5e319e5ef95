/*
 * Holds one device's connection record for the PRO_Microtik table: description, host, port as
 * text, user and password, linked to a customer. Both constructors set every string to "", but
 * neither sets DataCadastro.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRO_Microtik")]
    public class PRO_MicrotikDTO
    {
        /// <summary>
        /// DataCadastro is not assigned, so it keeps default(DateTime), which equals
        /// DateTime.MinValue, until the caller or loaded data sets it. CodigoCliente likewise stays
        /// 0.
        /// </summary>
        public PRO_MicrotikDTO()
        {
            Codigo = 0;
            Descricao = "";
            Host = "";
            Porta = "";
            Usuario = "";
            Senha = "";
        }

        /// <summary>
        /// Repeats the same defaults with a given key, for a row the database has already numbered.
        /// </summary>
        public PRO_MicrotikDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = "";
            Host = "";
            Porta = "";
            Usuario = "";
            Senha = "";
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

        string _descricao { get; set; }

        [MaxLength(250)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        string _host { get; set; }

        [MaxLength(150)]
        public virtual string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        string _porta { get; set; }

        /// <summary>
        /// Text of at most 5 characters, starting as "". Callers must parse it into a number.
        /// </summary>
        [MaxLength(5)]
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        string _usuario { get; set; }

        /// <summary>
        /// User and password each allow up to 255 characters, far more than the 15-character limits
        /// in PRO_FiltroDeLinhaDTO.
        /// </summary>
        [MaxLength(255)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        string _senha { get; set; }

        [MaxLength(255)]
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        DateTime _dataCadastro { get; set; }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
