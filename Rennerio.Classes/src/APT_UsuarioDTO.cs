/*
 * Maps one row of table APT_Usuario, a user account record, to an object that Newtonsoft can
 * serialize. Each public property forwards to a private auto-property, and annotations set the
 * key, the column names and the string limits. Solicitacao is stored as a one-character string
 * through a private view and shown as a bool. Every other flag is a plain bool. The two
 * constructors set identical defaults and differ only in the key they assign.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("APT_Usuario")]
    public class APT_UsuarioDTO
    {
        /// <summary>
        /// Sets every member to a default. Strings are empty, not null, and Tipo starts as "COMUM".
        /// DataCadastro gets the current local time, and DataAceite gets a fixed date parsed from a
        /// string.
        /// </summary>
        public APT_UsuarioDTO()
        {
            Codigo = 0;
            NomeUsuario = "";
            SenhaUsuario = "";
            Email = "";
            Telefone = "";
            CodigoCliente = 0;
            NumeroApartamento = "";
            Tipo = "COMUM";
            Nome = "";
            Solicitacao = false;
            Cliente = "";
            Observacao = "";
            CPF = "";
            EmailValido = false;
            Token = "";
            Bloqueado = false;
            MotivoBloqueio = "";
            // AceiteTermos and CodigoImagem are assigned on one line, and both start at their zero
            // or false value.
            AceiteTermos = false; CodigoImagem = 0;
            DataCadastro = DateTime.Now;
            // The string is in year-month-day form, which Convert.ToDateTime parses under the
            // current culture. This gives DataAceite a known value before any acceptance is
            // recorded.
            DataAceite = Convert.ToDateTime("2000-01-01");
        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor, but the key comes from pCodigo.
        /// </summary>
        public APT_UsuarioDTO(int pCodigo)
        {
            Codigo = pCodigo;
            NomeUsuario = "";
            SenhaUsuario = "";
            Email = "";
            Telefone = "";
            CodigoCliente = 0;
            NumeroApartamento = "";
            Tipo = "COMUM";
            Nome = "";
            Solicitacao = false;
            Cliente = "";
            Observacao = "";
            CPF = "";
            EmailValido = false;
            Token = "";
            Bloqueado = false;
            MotivoBloqueio = "";
            AceiteTermos = false;CodigoImagem = 0;
            DataCadastro = DateTime.Now;
            DataAceite = Convert.ToDateTime("2000-01-01");
        }

        private int _codigo { get; set; }
        private string _nomeUsuario { get; set; }
        private string _senhaUsuario { get; set; }
        private string _email { get; set; }
        private string _telefone { get; set; }
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        private string _tipo { get; set; }
        private string _nome { get; set; }
        /// <summary>
        /// Holds Solicitacao as a string. Only SolicitacaoTMP touches it directly, and the public
        /// bool goes through that private view.
        /// </summary>
        private string _solicitacao { get; set; }
        private string _cliente { get; set; }
        private string _observacao { get; set; }
        private string _cpf { get; set; }
        private bool _emailValido { get; set; }
        private string _token { get; set; }
        private bool _bloqueado { get; set; }
        private string _motivoBloqueio { get; set; }
        private bool _aceiteTermos { get; set; }
        private int _codigoImagem { get; set; }
        private DateTime _dataCadastro { get; set; }
        private DateTime _dataAceite { get; set; }

        /// <summary>
        /// This is the identity key generated by the database. It is named CodigoUsuario both in
        /// the column and in JSON.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("CodigoUsuario")]
        [JsonProperty("CodigoUsuario")]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }
        [MaxLength(150)]
        public virtual string NomeUsuario { get { return _nomeUsuario; } set { _nomeUsuario = value; } }
        /// <summary>
        /// The MaxLength attributes declare a limit of 20 characters for SenhaUsuario, 250 for
        /// Email, 50 for Telefone and 5 for NumeroApartamento.
        /// </summary>
        [MaxLength(20)]
        public virtual string SenhaUsuario { get { return _senhaUsuario; } set { _senhaUsuario = value; } }
        [MaxLength(250)]
        public virtual string Email { get { return _email; } set { _email = value; } }
        [MaxLength(50)]
        public virtual string Telefone { get { return _telefone; } set { _telefone = value; } }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }
        [MaxLength(5)]
        public virtual string NumeroApartamento { get { return _numeroApartamento; } set { _numeroApartamento = value; } }
        [MaxLength(50)]
        public virtual string Tipo { get { return _tipo; } set { _tipo = value; } }
        [MaxLength(250)]
        public virtual string Nome { get { return _nome; } set { _nome = value; } }
        /// <summary>
        /// This private view returns the raw stored string under the column name Solicitacao and is
        /// kept out of JSON, so only the bool form is serialized.
        /// </summary>
        [MaxLength(1), JsonIgnore, Column("Solicitacao")]
        private string SolicitacaoTMP { get { return _solicitacao; } set { _solicitacao = value; } }
        /// <summary>
        /// A read passes SolicitacaoTMP to TransformaBoolean, and a write stores
        /// TransformaBooleanString(value) back through SolicitacaoTMP. Both directions go through
        /// the private view, not straight to the field.
        /// </summary>
        public virtual bool Solicitacao { get { return Base.UtilClasses.TransformaBoolean(SolicitacaoTMP);} set { SolicitacaoTMP = Base.UtilClasses.TransformaBooleanString(value); } }
        [MaxLength(150)]
        public virtual string Cliente { get { return _cliente; } set { _cliente = value; } }
        [MaxLength(500)]
        public virtual string Observacao { get { return _observacao; } set { _observacao = value; } }
        /// <summary>
        /// CPF allows up to 15 characters of text. The property holds it as a string and does not
        /// check its format.
        /// </summary>
        [MaxLength(15)]
        public virtual string CPF { get { return _cpf; } set { _cpf = value; } }
        /// <summary>
        /// EmailValido, Bloqueado and AceiteTermos are stored as plain bools. Unlike Solicitacao,
        /// they do not go through the string conversion.
        /// </summary>
        public virtual bool EmailValido { get { return _emailValido; } set { _emailValido = value; } }
        /// <summary>
        /// Token is limited to 40 characters and starts as an empty string.
        /// </summary>
        [MaxLength(40)]
        public virtual string Token { get { return _token; } set { _token = value; } }
        public virtual bool Bloqueado { get { return _bloqueado; } set { _bloqueado = value; } }
        [MaxLength(500)]
        public virtual string MotivoBloqueio { get { return _motivoBloqueio; } set { _motivoBloqueio = value; } }
        public virtual bool AceiteTermos { get { return _aceiteTermos; } set { _aceiteTermos = value; } }
        public virtual int CodigoImagem { get { return _codigoImagem; } set { _codigoImagem = value; } }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
        public virtual DateTime DataAceite { get { return _dataAceite; } set { _dataAceite = value; } }
    }
}
