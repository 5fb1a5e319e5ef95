/*
 * Holds one row of PRT_Funcionario: personal data, contacts, work schedule, security questions,
 * address and access settings for a person linked to a client and an apartment number. Most
 * properties pass straight to private backing members. CPF and RG keep raw text in a private
 * mapped property and mask it on read when Base.UtilClasses.isLGPD is on. PermiteEntradaTerceiro
 * and TemAcessoLiberado expose a bool while a private one-character string is stored. The
 * constructors set defaults, including two preset security questions and an access status of
 * Permitido, and leave several address and code fields unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace Rennerio.Classes
{
    /// <summary>
    /// Mapped to PRT_Funcionario; Codigo is stored and serialized as CodigoFuncionario.
    /// </summary>
    [Table("PRT_Funcionario")]
    public class PRT_FuncionarioDTO
    {
        #region "PROPRIEDADES PRIVADAS"
        /// <summary>
        /// Private auto-properties back every public property; _permiteEntradaTerceiro and
        /// _temAcessoLiberado are strings even though their public properties are bool.
        /// </summary>
        private int      _codigo        { get; set; }
        private string   _nome          { get; set; }
        private string   _cPF           { get; set; }
        private string   _rG            { get; set; }
        private string   _permiteEntradaTerceiro { get; set; }
        private string   _telefoneUm    { get; set; }
        private string   _celularUm     { get; set; }
        private string   _diasDaSemanaQueTrabalha { get; set; }
        private string   _periodoDeTrabalho { get; set; }
        private string   _temAcessoLiberado { get; set; }
        private int      _codigoCliente { get; set; }
        private string   _numeroApartamento { get; set; }
        private string   _pergunta1     { get; set; }
        private string   _resposta1     { get; set; }
        private string   _pergunta2     { get; set; }
        private string   _resposta2     { get; set; }
        private string   _pergunta3     { get; set; }
        private string   _resposta3     { get; set; }
        private DateTime _dataNascimento { get; set; }
        private string   _endereco      { get; set; }
        private string   _cep           { get; set; }
        private string   _bairro        { get; set; }
        private string   _funcao        { get; set; }
        private int      _codigoImagem  { get; set; }
        private string   _acessoStatus  { get; set; }
        private DateTime _dataCadastro  { get; set; }
        private int      _codigoUnidade { get; set; }
        private int      _codigoRota    { get; set; }
        private bool     _favorito      { get; set; }
        private int      _codigoIntegracao { get; set; }
        #endregion

        #region "CONSTRUTORES"
        /// <summary>
        /// Endereco, Cep, Bairro and Funcao are not set here and stay null, while CodigoUnidade and
        /// CodigoIntegracao stay 0; code reading them from a new object must allow for null text.
        /// Imagem is also left null.
        /// </summary>
        public PRT_FuncionarioDTO()
        {
            Codigo                     = 0;
            Nome                       = String.Empty;
            // This assignment runs through the CPF setter. On a new object _cPF is null, so the
            // getter returns null. The test "" != null is then true, and the empty string is
            // stored. RG goes through the same steps.
            CPF                        = String.Empty;
            RG                         = String.Empty;
            // Goes through TransformaBooleanString, so the stored character is whatever that
            // helper produces for false, not a literal chosen here.
            PermiteEntradaTerceiro     = false;
            TelefoneUm                 = String.Empty;
            CelularUm                  = String.Empty;
            DiasDaSemanaQueTrabalha    = String.Empty;
            PeriodoDeTrabalho          = String.Empty;
            TemAcessoLiberado          = false;
            CodigoCliente              = 0;
            NumeroApartamento          = String.Empty;
            // The first two security questions start with fixed Portuguese text and the third
            // starts empty; all three answers start empty.
            Pergunta1                  = "Qual o animal da natureza que você mais gosta?";
            Pergunta2                  = "Qual é a cor que você mais gosta?";
            Pergunta3                  = String.Empty;
            Resposta1                  = String.Empty;
            Resposta2                  = String.Empty;
            Resposta3                  = String.Empty;
            DataNascimento             = Base.UtilClasses.DataHoraMinima;
            CodigoImagem               = 0;
            // AcessoStatus is free text up to 50 characters and Permitido is only the initial
            // value; nothing in the class links it to TemAcessoLiberado, which starts false.
            AcessoStatus               = "Permitido";
            // Local current time; a database load or JSON read that includes DataCadastro replaces
            // it.
            DataCadastro               = DateTime.Now;
            CodigoRota                 = 0;
            Favorito                   = false;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor except the key; keep the two in step when
        /// adding or changing a default.
        /// </summary>
        public PRT_FuncionarioDTO(int  pCodigo)
        {
            Codigo                     = pCodigo;
            Nome                       = String.Empty;
            CPF                        = String.Empty;
            RG                         = String.Empty;
            PermiteEntradaTerceiro     = false;
            TelefoneUm                 = String.Empty;
            CelularUm                  = String.Empty;
            DiasDaSemanaQueTrabalha    = String.Empty;
            PeriodoDeTrabalho          = String.Empty;
            TemAcessoLiberado          = false;
            CodigoCliente              = 0;
            NumeroApartamento          = String.Empty;
            Pergunta1                  = "Qual o animal da natureza que você mais gosta?";
            Pergunta2                  = "Qual é a cor que você mais gosta?";
            Pergunta3                  = String.Empty;
            Resposta1                  = String.Empty;
            Resposta2                  = String.Empty;
            Resposta3                  = String.Empty;
            DataNascimento             = Base.UtilClasses.DataHoraMinima;
            CodigoImagem               = 0;
            AcessoStatus               = "Permitido";
            DataCadastro               = DateTime.Now;
            CodigoRota                 = 0;
            Favorito                   = false;
        }
        #endregion

        #region "PROPRIEDADES PUBLICAS"
        /// <summary>
        /// The database assigns this identity value on insert, so a new object keeps the value
        /// passed in or 0 until it is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoFuncionario")]
        [JsonProperty("CodigoFuncionario")]
        public virtual int      Codigo      { get { return _codigo; } set { _codigo = value; } }
        [MaxLength(150)]
        public virtual string   Nome        { get { return _nome; } set { _nome = value; } }
        /// <summary>
        /// The getter masks the CPF when Base.UtilClasses.isLGPD is on; the database reads and writes
        /// the raw value through CPFTMP, and the setter ignores its own masked text. The regex matches only strings made
        /// entirely of digits, at least 7 long. For example, 12345678901 is returned as
        /// 123*****901. A value with dots or dashes does not match and is returned as stored, and
        /// null or empty skips the regex.
        /// </summary>
        [MaxLength(20)]
        [Column("CPF")]
        [JsonIgnore]
        private string CPFTMP { get { return _cPF; } set { _cPF = value; } }
        /// <summary>
        /// CPF is the property JSON sees, since CPFTMP is excluded from serialization. Output
        /// therefore carries the masked text when isLGPD is on. A payload read into a freshly
        /// constructed object stores whatever text its CPF holds, masked or not, because the stored
        /// value it is compared with is empty.
        /// </summary>
        [MaxLength(20)]
        public virtual string   CPF         {
                                              get
                                              {
                                                  string vCPF;
                                                  vCPF = _cPF;
                                                  if (Base.UtilClasses.isLGPD && !string.IsNullOrEmpty(_cPF))
                                                      vCPF = Regex.Replace(_cPF, @"^(\d{3})\d+(\d{3})$", "$1*****$2");
                                                  return vCPF;
                                              }
                                              // The test compares with the getter's result, not
                                              // with _cPF. With isLGPD off, assigning the same
                                              // text is a no-op and any other value, null
                                              // included, replaces it.
                                              set { if (value != CPF) _cPF = value; }
                                            }
        /// <summary>
        /// RG follows the same rule as CPF. A masked read such as 123*****789 assigned back through
        /// the setter leaves the stored number as it is.
        /// </summary>
        [MaxLength(20)]
        [Column("RG")]
        [JsonIgnore]
        private string RGTMP { get { return _rG; } set { _rG = value; } }
        [MaxLength(20)]
        public virtual string   RG          {
                                              get
                                              {
                                                  string vRG;
                                                  vRG = _rG;
                                                  if (Base.UtilClasses.isLGPD && !string.IsNullOrEmpty(_rG))
                                                      vRG = Regex.Replace(_rG, @"^(\d{3})\d+(\d{3})$", "$1*****$2");
                                                  return vRG;
                                              }
                                              // As with CPF, the comparison uses the possibly
                                              // masked getter result, and with isLGPD off any
                                              // differing value, null included, overwrites the
                                              // stored RG.
                                              set { if (value != RG) _rG = value; }
                                            }
        /// <summary>
        /// The bool property below is the public face. This private string is mapped to the
        /// one-character PermiteEntradaTerceiro column and kept out of JSON, so payloads carry true
        /// or false instead.
        /// </summary>
        [MaxLength(1)]
        [Column("PermiteEntradaTerceiro")]
        [JsonIgnore]
        private string PermiteEntradaTerceiroTMP { get { return _permiteEntradaTerceiro; } set { _permiteEntradaTerceiro = value; } }
        /// <summary>
        /// Reading converts the stored character with TransformaBoolean on every call, and writing
        /// converts back with TransformaBooleanString; no bool is held, so the string member is the
        /// only state.
        /// </summary>
        public virtual bool PermiteEntradaTerceiro { get { return Base.UtilClasses.TransformaBoolean(PermiteEntradaTerceiroTMP); }
                                                     set { PermiteEntradaTerceiroTMP = Base.UtilClasses.TransformaBooleanString(value); } }
        [MaxLength(20)]
        public virtual string  TelefoneUm   { get { return _telefoneUm; } set { _telefoneUm = value; } }
        [MaxLength(20)]
        public virtual string  CelularUm    { get { return _celularUm; } set { _celularUm = value; } }
        [MaxLength(120)]
        public virtual string  DiasDaSemanaQueTrabalha { get { return _diasDaSemanaQueTrabalha; } set { _diasDaSemanaQueTrabalha = value; } }
        [MaxLength(50)]
        public virtual string PeriodoDeTrabalho { get { return _periodoDeTrabalho; } set { _periodoDeTrabalho = value; } }
        /// <summary>
        /// Same split as PermiteEntradaTerceiro: a private one-character column, hidden from JSON,
        /// behind a bool property.
        /// </summary>
        [MaxLength(1)]
        [Column("TemAcessoLiberado")]
        [JsonIgnore]
        private string TemAcessoLiberadoTMP { get { return _temAcessoLiberado; } set { _temAcessoLiberado = value; } }
        public virtual bool  TemAcessoLiberado { get { return Base.UtilClasses.TransformaBoolean(TemAcessoLiberadoTMP); }
                                                 set { TemAcessoLiberadoTMP = Base.UtilClasses.TransformaBooleanString(value); } }

        /// <summary>
        /// No check that the client exists; 0 is the constructor default.
        /// </summary>
        public virtual int        CodigoCliente   {  get { return _codigoCliente; }
                                                     set {  _codigoCliente =  value; } }

        [MaxLength(5)]
        public virtual string     NumeroApartamento { get { return _numeroApartamento; } set { _numeroApartamento = value; } }
        /// <summary>
        /// Questions and answers are paired only by their numbers. The class does not require an
        /// answer for a question or the reverse, and the 500-character limit is metadata only.
        /// </summary>
        [MaxLength(500)]
        public virtual string     Pergunta1        { get { return _pergunta1; } set { _pergunta1 = value; } }
        [MaxLength(500)]
        public virtual string     Resposta1        { get { return _resposta1; } set { _resposta1 = value; } }
        [MaxLength(500)]
        public virtual string     Pergunta2        { get { return _pergunta2; } set { _pergunta2 = value; } }
        [MaxLength(500)]
        public virtual string     Resposta2        { get { return _resposta2; } set { _resposta2 = value; } }
        [MaxLength(500)]
        public virtual string     Pergunta3        { get { return _pergunta3; } set { _pergunta3 = value; } }
        [MaxLength(500)]
        public virtual string     Resposta3        { get { return _resposta3; } set { _resposta3 = value; } }
        /// <summary>
        /// DataNascimento starts at the shared minimum date, which code should treat as no birth
        /// date recorded.
        /// </summary>
        public virtual DateTime   DataNascimento   { get { return _dataNascimento; } set { _dataNascimento = value; } }
        [MaxLength(550)]
        public virtual string     Endereco         { get { return _endereco; } set { _endereco = value; } }
        [MaxLength(20)]
        public virtual string     Cep              { get { return _cep; } set { _cep = value; } }
        [MaxLength(150)]
        public virtual string     Bairro           { get { return _bairro; } set { _bairro = value; } }
        [MaxLength(250)]
        public virtual string     Funcao           { get { return _funcao; } set { _funcao = value; } }
        public virtual int        CodigoImagem     { get { return _codigoImagem; } set { _codigoImagem = value; } }
        [MaxLength(50)]
        public virtual string     AcessoStatus     { get { return _acessoStatus; } set { _acessoStatus = value; } }
        public virtual int        CodigoUnidade    { get { return _codigoUnidade; } set { _codigoUnidade = value; } }
        /// <summary>
        /// Imagem is not stored with this row, and nothing here fills it from CodigoImagem. It is
        /// an ordinary auto-property, not virtual, so it stays null until a caller assigns it.
        /// </summary>
        [NotMapped]
        public PRT_ImagemDTO      Imagem           { get; set; }
        public virtual DateTime   DataCadastro     { get { return _dataCadastro; } set { _dataCadastro = value; } }
        public virtual int        CodigoRota       { get { return _codigoRota; } set { _codigoRota = value; } }
        /// <summary>
        /// Favorito is a real bool member, unlike the two flags above that are stored as
        /// one-character strings.
        /// </summary>
        public virtual bool Favorito { get { return _favorito; } set { _favorito = value; } }
        /// <summary>
        /// CodigoIntegracao has no default in the constructors, so it starts at 0.
        /// </summary>
        public virtual int CodigoIntegracao { get { return _codigoIntegracao; } set { _codigoIntegracao = value; } }
        #endregion
    }
}
