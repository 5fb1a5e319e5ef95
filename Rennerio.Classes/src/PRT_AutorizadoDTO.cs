/*
 * Holds one PRT_Autorizado row tied to a client and a NumeroApartamento, with name, contact and
 * document fields, three question/answer pairs, an access window and an access status. Email, CPF
 * and RG keep their raw text in private properties that carry Column attributes and are hidden
 * from JSON. Their public properties return a masked copy when UtilClasses.isLGPD is set, so JSON
 * output and readers of the public properties both get the masked form. TemAcessoLiberado uses the
 * one-character string-backed flag converted through UtilClasses. Both constructors give the same
 * defaults and differ only in whether Codigo comes from the caller.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace Rennerio.Classes
{
    [Table("PRT_Autorizado")]
    public class PRT_AutorizadoDTO
    {
        private int _codigo { get; set; }
        private string _nome { get; set; }
        private string _telefone { get; set; }
        private string _celular { get; set; }
        private string _email { get; set; }
        private string _cPF { get; set; }
        private string _rG { get; set; }
        private string _contraSenha { get; set; }
        private string _temAcessoLiberado { get; set; }
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        private string _pergunta1 { get; set; }
        private string _resposta1 { get; set; }
        private string _pergunta2 { get; set; }
        private string _resposta2 { get; set; }
        private string _pergunta3 { get; set; }
        private string _resposta3 { get; set; }
        private string _acessoStatus { get; set; }
        private int _codigoImagem { get; set; }
        private Nullable<int> _codigoUnidade { get; set; }
        private Nullable<DateTime> _dataAcessoInicial { get; set; }
        private Nullable<DateTime> _dataAcessoFinal { get; set; }
        

        /// <summary>
        /// Defaults: AcessoStatus is "Permitido" and the access dates and DataCadastro are the
        /// moment of construction; CodigoUnidade, Imagem and CodigoIntegracao are left unassigned,
        /// so they start as null, null and 0.
        /// </summary>
        public PRT_AutorizadoDTO()
        {
            Codigo = 0;
            Nome = string.Empty;
            Telefone = string.Empty;
            Celular = string.Empty;
            Email = string.Empty;
            CPF = string.Empty;
            RG = string.Empty;
            ContraSenha = string.Empty;
            TemAcessoLiberado = false;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            Pergunta1 = string.Empty;
            Pergunta2 = string.Empty;
            Pergunta3 = string.Empty;
            Resposta1 = string.Empty;
            Resposta2 = string.Empty;
            Resposta3 = string.Empty;
            AcessoStatus = "Permitido";
            CodigoImagem = 0;
            DataCadastro = DateTime.Now;
            // DateTime.Now is read separately for each date, so DataAcessoFinal can be a few ticks
            // later than DataAcessoInicial; neither nullable date is null on a new instance.
            DataAcessoInicial = DateTime.Now;
            DataAcessoFinal = DateTime.Now;
            CodigoRota = 0;
            PermiteTerceiros = false;
            Favorito = false;
        }
        public PRT_AutorizadoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Nome = string.Empty;
            Telefone = string.Empty;
            Celular = string.Empty;
            Email = string.Empty;
            CPF = string.Empty;
            RG = string.Empty;
            ContraSenha = string.Empty;
            TemAcessoLiberado = false;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            Pergunta1 = string.Empty;
            Pergunta2 = string.Empty;
            Pergunta3 = string.Empty;
            Resposta1 = string.Empty;
            Resposta2 = string.Empty;
            Resposta3 = string.Empty;
            AcessoStatus = "Permitido";
            CodigoImagem = 0;
            DataCadastro = DateTime.Now;
            DataAcessoInicial = DateTime.Now;
            DataAcessoFinal = DateTime.Now;
            CodigoRota = 0;
            PermiteTerceiros = false;
            Favorito = false;
        }


        /// <summary>
        /// Identity key generated on insert. The Column and JsonProperty attributes both rename it,
        /// so the table column and the JSON member are CodigoAutorizado while C# code uses Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoAutorizado")]
        [JsonProperty("CodigoAutorizado")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        
        [MaxLength(150)]
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        [MaxLength(20)]
        public virtual string Telefone
        {
            get { return _telefone; }
            set { _telefone = value; }
        }

        [MaxLength(20)]
        public virtual string Celular
        {
            get { return _celular; }
            set { _celular = value; }
        }

        // The database reads and writes the raw values through these, never the masked getters.
        [MaxLength(50)][Column("Email")][JsonIgnore] private string EmailTMP { get { return _email; } set { _email = value; } }
        /// <summary>
        /// Like EmailTMP, these pass the unmasked CPF and RG to their columns, while JsonIgnore
        /// keeps the raw values out of serialized output.
        /// </summary>
        [MaxLength(20)][Column("CPF")][JsonIgnore] private string CPFTMP { get { return _cPF; } set { _cPF = value; } }
        [MaxLength(20)][Column("RG")][JsonIgnore] private string RGTMP { get { return _rG; } set { _rG = value; } }

        [MaxLength(50)]
        public virtual string Email
        {
            // The masking happens on read; the setter keeps the stored value when it is given back
            // its own masked text.
            get
            {
                var tmp = _email;
                if (UtilClasses.isLGPD && !string.IsNullOrEmpty(_email))
                    tmp = Regex.Replace(_email, "^(.{4}).*@(.+)$", "$1*****@$2");
                return tmp;
            }
            set { if (value != Email) _email = value; }
        }

        [MaxLength(20)]
        public virtual string CPF
        {
            get
            {
                var tmp = _cPF;
                // Only an all-digit value of at least seven digits matches. "12345678901" reads as
                // "123*****901", while a value with dots or a dash, such as "123.456.789-01", is
                // returned unmasked.
                if (UtilClasses.isLGPD && !string.IsNullOrEmpty(_cPF))
                    tmp = Regex.Replace(_cPF, "^(\\d{3})\\d+(\\d{3})$", "$1*****$2");
                return tmp;
            }
            // Giving back "123*****901" keeps the stored digits; with isLGPD off the getter
            // returns the raw value, so this becomes a plain change check.
            set { if (value != CPF) _cPF = value; }
        }

        [MaxLength(20)]
        public virtual string RG
        {
            get
            {
                var tmp = _rG;
                // RG uses the CPF pattern, so an RG with letters or punctuation, such as
                // "12.345.678-X", or one with fewer than seven digits, is not masked.
                if (UtilClasses.isLGPD && !string.IsNullOrEmpty(_rG))
                    tmp = Regex.Replace(_rG, "^(\\d{3})\\d+(\\d{3})$", "$1*****$2");
                return tmp;
            }
            set { if (value != RG) _rG = value; }
        }

        [MaxLength(20)]
        public virtual string ContraSenha
        {
            get { return _contraSenha; }
            set { _contraSenha = value; }
        }

        /// <summary>
        /// This hidden one-character text column backs TemAcessoLiberado, and the bool property
        /// below converts to and from it through UtilClasses on each access.
        /// </summary>
        [MaxLength(1)]
        [Column("TemAcessoLiberado")]
        [JsonIgnore]
        private string TemAcessoLiberadoTMP
        {
            get { return _temAcessoLiberado; }
            set { _temAcessoLiberado = value; }
        }

        public virtual bool TemAcessoLiberado {
            get { return UtilClasses.TransformaBoolean(TemAcessoLiberadoTMP); }
            set { TemAcessoLiberadoTMP = UtilClasses.TransformaBooleanString(value); }
        }


        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        [MaxLength(500)]
        public virtual string Pergunta1
        {
            get { return _pergunta1; }
            set { _pergunta1 = value; }
        }

        [MaxLength(500)]
        public virtual string Resposta1
        {
            get { return _resposta1; }
            set { _resposta1 = value; }
        }

        [MaxLength(500)]
        public virtual string Pergunta2
        {
            get { return _pergunta2; }
            set { _pergunta2 = value; }
        }

        [MaxLength(500)]
        public virtual string Resposta2
        {
            get { return _resposta2; }
            set { _resposta2 = value; }
        }

        [MaxLength(500)]
        public virtual string Pergunta3
        {
            get { return _pergunta3; }
            set { _pergunta3 = value; }
        }

        [MaxLength(500)]
        public virtual string Resposta3
        {
            get { return _resposta3; }
            set { _resposta3 = value; }
        }

        [MaxLength(50)]
        public virtual string AcessoStatus
        {
            get { return _acessoStatus; }
            set { _acessoStatus = value; }
        }

        public virtual int CodigoImagem
        {
            get { return _codigoImagem; }
            set { _codigoImagem = value; }
        }

        /// <summary>
        /// Neither constructor sets CodigoUnidade, so it is null until assigned, unlike
        /// CodigoCliente, which starts at 0.
        /// </summary>
        public virtual Nullable<int> CodigoUnidade
        {
            get { return _codigoUnidade; }
            set { _codigoUnidade = value; }
        }
        
        public virtual Nullable<DateTime> DataAcessoInicial
        {
            get { return _dataAcessoInicial; }
            set { _dataAcessoInicial = value; }
        }

        public virtual Nullable<DateTime> DataAcessoFinal
        {
            get { return _dataAcessoFinal; }
            set { _dataAcessoFinal = value; }
        }

        /// <summary>
        /// NotMapped keeps this out of the table mapping; the constructors do not fill it, so it
        /// stays null until a caller assigns it.
        /// </summary>
        [NotMapped]
        public PRT_ImagemDTO Imagem{ get; set; }

        /// <summary>
        /// The backing stores for DataCadastro and CodigoRota sit next to their properties rather
        /// than at the top; both are set by the constructors.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        private int _codigoRota { get; set; }
        public virtual int CodigoRota
        {
            get { return _codigoRota; }
            set { _codigoRota = value; }
        }
        /// <summary>
        /// These auto-properties have compiler-generated storage: both constructors set
        /// PermiteTerceiros and Favorito to false, and CodigoIntegracao is not set, so it starts at
        /// 0.
        /// </summary>
        public virtual bool PermiteTerceiros { get; set; }
        public virtual bool Favorito { get; set; }
        public virtual int CodigoIntegracao { get; set; }
    }
}
