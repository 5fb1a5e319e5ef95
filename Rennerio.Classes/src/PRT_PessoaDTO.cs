/*
 * Maps one row of the PRT_Pessoa table onto an object whose public virtual properties read and
 * write private auto-properties that act as backing stores. The two constructors assign the same
 * defaults and differ only in the key they set, so any field neither of them assigns starts as a
 * null string or false. The Email, CPF and RG getters check the static UtilClasses.isLGPD flag on
 * every read, so one instance can return raw text at one moment and masked text at the next while
 * its stored value stays the same. Equality pairs CodigoCliente with CodigoPessoa, while hashing
 * uses CodigoCliente alone, which keeps equal objects in the same hash bucket.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Entity for a person record: contact details, block and unit, access validity, chatbot
    /// channels and security questions. Email, CPF and RG are masked on read when
    /// UtilClasses.isLGPD is set.
    /// </summary>
    [Table("PRT_Pessoa")]
    public class PRT_PessoaDTO
    {

        /// <summary>
        /// Each private auto-property is the backing store for the public virtual property of the
        /// same name below. The public getters and setters only copy values to and from them,
        /// except for the masking getters of Email, CPF and RG.
        /// </summary>
        private int _codigoPessoa { get; set; }
        private int _codigoCliente { get; set; }
        private string _tipoCadastro { get; set; }
        private string _nome { get; set; }
        private string _tipoReferencia { get; set; }
        private int _codigoReferencia { get; set; }
        private int _codigoRota { get; set; }
        private DateTime _dataCadastro { get; set; }
        private DateTime _dataBloqueio { get; set; }
        private string _bloqueio { get; set; }
        private string _motivoBloqueio { get; set; }

        private string _administrador { get; set; }
        private string _senhaPadrao { get; set; }
        private int _codigoBloco { get; set; }
        private int _codigoUnidade { get; set; }
        private string _bloco { get; set; }
        private string _unidade { get; set; }
        private int _codigoImagem { get; set; }
        private string _celular { get; set; }
        private string _idFacebook { get; set; }
        private string _idTelegram { get; set; }
        private string _token { get; set; }
        private bool _bloqueioChatBot { get; set; }
        private DateTime _dataValidadeInicial { get; set; }
        private DateTime _dataValidadeFinal { get; set; }
        private string _tipoFuncao { get; set; }
        private string _email { get; set; }
        private string _statusAcesso { get; set; }
        private DateTime _dataNascimento { get; set; }
        private string _cPF { get; set; }
        private string _rG { get; set; }
        private string _telefone { get; set; }
        private string _celular2 { get; set; }
        private string _telefone2 { get; set; }
        private string _pergunta1 { get; set; }
        private string _pergunta2 { get; set; }
        private string _pergunta3 { get; set; }
        private string _resposta1 { get; set; }
        private string _resposta2 { get; set; }
        private string _resposta3 { get; set; }

        private bool _permiteTerceiros { get; set; }

        private bool _temAcessoLiberado { get; set; }

        private string _observacao { get; set; }

        private bool _validadoFacial { get; set; }
        
        /// <summary>
        /// The defaults give an unblocked, non-admin record with access "Permitido", valid from
        /// 2020-01-01 until five years from now.
        /// </summary>
        public PRT_PessoaDTO()
        {
            // The key starts at 0. The column is marked database-generated, so the real value is
            // produced by the database on insert.
            CodigoPessoa = 0;
            CodigoCliente = 0;
            // This value is overwritten two lines below, so new records start with TipoCadastro
            // "RESIDENTE".
            TipoCadastro = "MORADOR";
            Nome = "";
            TipoCadastro = "RESIDENTE";
            CodigoReferencia = 0;
            CodigoRota = 0;
            // DataCadastro takes local time from DateTime.Now, not UTC. It is read separately from
            // the later Now calls, so the dates set in this constructor can differ by the few
            // ticks between those calls.
            DataCadastro = DateTime.Now;
            // 2000-01-01 is used as the "never blocked" date, because DateTime cannot be null. The
            // ISO text parses the same under any culture.
            DataBloqueio = Convert.ToDateTime("2000-01-01");
            // Bloqueio "N", together with the 2000-01-01 DataBloqueio, is the unblocked starting
            // state. MotivoBloqueio starts empty to match it.
            Bloqueio = "N";
            MotivoBloqueio = "";
            Administrador = "N";
            SenhaPadrao = "";
            CodigoBloco = 0;
            CodigoUnidade = 0;
            Bloco = "";
            Unidade = "";
            CodigoImagem = 0;
            Celular = "";
            Token = "";
            // StatusAcesso "Permitido" and TemAcessoLiberado false are set independently. Nothing
            // in this class derives one from the other.
            StatusAcesso = "Permitido";
            TipoFuncao = "Titular";
            // The start of validity is a fixed date, not the construction time, so a newly built
            // record already counts as valid from before the moment it was created.
            DataValidadeInicial = Convert.ToDateTime("2020-01-01");
            // This is computed at construction time. An object built on 2024-03-10 is valid until
            // 2029-03-10.
            DataValidadeFinal = DateTime.Now.AddYears(5);
            // This placeholder birth date is exactly 20 years before construction, not a real
            // value.
            DataNascimento = DateTime.Now.AddYears(-20);
            // TipoReferencia, Email, CPF, RG, Telefone, Celular2, Telefone2, the three questions
            // and answers, IdFacebook, IdTelegram and Observacao are never assigned here and stay
            // null. BloqueioChatBot and ValidadoFacial stay false, Imagem stays null and
            // CodigoIntegracao stays 0. Code that reads these values must handle null.
            PermiteTerceiros = false;
            TemAcessoLiberado = false;


        }

        /// <summary>
        /// Same defaults as the parameterless constructor, plus a preset key. Changes to either
        /// constructor must be repeated in the other.
        /// </summary>
        public PRT_PessoaDTO(int pCodigo)
        {
            // This assignment is the only difference from the parameterless constructor. pCodigo
            // is stored exactly as given, with no check for zero or a negative value, even though
            // the column is marked database-generated.
            CodigoPessoa = pCodigo;
            CodigoCliente = 0;
            TipoCadastro = "MORADOR";
            Nome = "";
            TipoCadastro = "RESIDENTE";
            CodigoReferencia = 0;
            CodigoRota = 0;
            DataCadastro = DateTime.Now;
            DataBloqueio = Convert.ToDateTime("2000-01-01");
            Bloqueio = "N";
            MotivoBloqueio = "";
            Administrador = "N";
            SenhaPadrao = "";
            CodigoBloco = 0;
            CodigoUnidade = 0;
            Bloco = "";
            Unidade = "";
            CodigoImagem = 0;
            Celular = "";
            Token = "";
            StatusAcesso = "Permitido";
            TipoFuncao = "Titular";
            DataValidadeInicial = Convert.ToDateTime("2020-01-01");
            DataValidadeFinal = DateTime.Now.AddYears(5);
            DataNascimento = DateTime.Now.AddYears(-20);
            PermiteTerceiros = false;
            TemAcessoLiberado = false;
        }



        /// <summary>
        /// Identity generation means the database fills CodigoPessoa on insert. Together with
        /// CodigoCliente, this key decides equality in Equals below.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoPessoa
        {
            get { return this._codigoPessoa; }
            set { this._codigoPessoa = value; }
        }

        public virtual int CodigoCliente
        {
            get { return this._codigoCliente; }
            set { this._codigoCliente = value; }
        }

        /// <summary>
        /// The text is limited to 50 characters, and new objects carry "RESIDENTE".
        /// </summary>
        [MaxLength(50)]
        public virtual string TipoCadastro
        {
            get { return this._tipoCadastro; }
            set { this._tipoCadastro = value; }
        }

        [MaxLength(250)]
        public virtual string Nome
        {
            get { return this._nome; }
            set { this._nome = value; }
        }

        [MaxLength(50)]
        public virtual string TipoReferencia
        {
            get { return this._tipoReferencia; }
            set { this._tipoReferencia = value; }
        }

        public virtual int CodigoReferencia
        {
            get { return this._codigoReferencia; }
            set { this._codigoReferencia = value; }
        }

        public virtual int CodigoRota
        {
            get { return this._codigoRota; }
            set { this._codigoRota = value; }
        }

        public virtual DateTime DataCadastro
        {
            get { return this._dataCadastro; }
            set { this._dataCadastro = value; }
        }

        public virtual DateTime DataBloqueio
        {
            get { return this._dataBloqueio; }
            set { this._dataBloqueio = value; }
        }

        /// <summary>
        /// The flags hold single characters. The defaults use "N". The shown code does not enforce
        /// any other allowed values.
        /// </summary>
        [MaxLength(1)]
        public virtual string Bloqueio
        {
            get { return this._bloqueio; }
            set { this._bloqueio = value; }
        }

        [MaxLength(200)]
        public virtual string MotivoBloqueio
        {
            get { return this._motivoBloqueio; }
            set { this._motivoBloqueio = value; }
        }

        /// <summary>
        /// Like Bloqueio, this is a single-character flag that defaults to "N". Nothing in this
        /// class reads it.
        /// </summary>
        [MaxLength(1)]
        public virtual string Administrador
        {
            get { return this._administrador; }
            set { this._administrador = value; }
        }

        /// <summary>
        /// At most 10 characters. It starts empty.
        /// </summary>
        [MaxLength(10)]
        public virtual string SenhaPadrao
        {
            get { return this._senhaPadrao; }
            set { this._senhaPadrao = value; }
        }

        public virtual int CodigoBloco
        {
            get { return this._codigoBloco; }
            set { this._codigoBloco = value; }
        }

        public virtual int CodigoUnidade
        {
            get { return this._codigoUnidade; }
            set { this._codigoUnidade = value; }
        }

        [MaxLength(10)]
        public virtual string Bloco
        {
            get { return this._bloco; }
            set { this._bloco = value; }
        }

        [MaxLength(10)]
        public virtual string Unidade
        {
            get { return this._unidade; }
            set { this._unidade = value; }
        }

        public virtual int CodigoImagem
        {
            get { return this._codigoImagem; }
            set { this._codigoImagem = value; }
        }

        [MaxLength(25)]
        public virtual string Celular
        {
            get { return this._celular; }
            set { this._celular = value; }
        }

        /// <summary>
        /// Token is limited to 255 characters and starts empty. IdFacebook and IdTelegram below
        /// have the same length limit but start null.
        /// </summary>
        [MaxLength(255)]
        public virtual string Token
        {
            get { return this._token; }
            set { this._token = value; }
        }

        [MaxLength(255)]
        public virtual string IdFacebook
        {
            get { return this._idFacebook; }
            set { this._idFacebook = value; }
        }

        [MaxLength(255)]
        public virtual string IdTelegram
        {
            get { return this._idTelegram; }
            set { this._idTelegram = value; }
        }

        /// <summary>
        /// BloqueioChatBot is a bool, unlike the text flag Bloqueio. It defaults to false because
        /// neither constructor sets it.
        /// </summary>
        public virtual bool BloqueioChatBot
        {
            get { return this._bloqueioChatBot; }
            set { this._bloqueioChatBot = value; }
        }

        [MaxLength(250)]
        public virtual string TipoFuncao
        {
            get { return this._tipoFuncao; }
            set { this._tipoFuncao = value; }
        }

        [MaxLength(300)]
        public virtual string Email
        {
            get
            {
                string result = _email;
                // Only the getter masks. The setter stores the raw text, so reading while isLGPD
                // is on and assigning the result back would save the masked form.
                if (Base.UtilClasses.isLGPD && !string.IsNullOrEmpty(_email))
                    result = System.Text.RegularExpressions.Regex.Replace(_email, @"^(.{4}).*@(.+)$", "$1*****@$2");
                return result;
            }
            set { this._email = value; }
        }

        [MaxLength(50)]
        public virtual string StatusAcesso
        {
            get { return this._statusAcesso; }
            set { this._statusAcesso = value; }
        }

        public virtual DateTime DataNascimento
        {
            get { return this._dataNascimento; }
            set { this._dataNascimento = value; }
        }

        [MaxLength(50)]
        public virtual string CPF
        {
            get
            {
                // With isLGPD set, the all-digit "12345678901" reads as "123*****901". The first
                // three and last three digits stay, and the middle, whatever its length, becomes
                // exactly five asterisks. A CPF stored with dots or a dash, or with fewer than
                // seven digits, does not match and comes back unmasked.
                string result = _cPF;
                // Null or empty values are returned as they are.
                if (Base.UtilClasses.isLGPD && !string.IsNullOrEmpty(_cPF))
                    result = System.Text.RegularExpressions.Regex.Replace(_cPF, @"^(\d{3})\d+(\d{3})$", "$1*****$2");
                return result;
            }
            set { this._cPF = value; }
        }

        [MaxLength(50)]
        public virtual string RG
        {
            get
            {
                // RG uses the same pattern as CPF, so only all-digit values of at least seven
                // digits are masked. An RG that contains letters, dots or a dash is returned as
                // stored.
                string result = _rG;
                if (Base.UtilClasses.isLGPD && !string.IsNullOrEmpty(_rG))
                    result = System.Text.RegularExpressions.Regex.Replace(_rG, @"^(\d{3})\d+(\d{3})$", "$1*****$2");
                return result;
            }
            set { this._rG = value; }
        }

        [MaxLength(50)]
        public virtual string Telefone
        {
            get { return this._telefone; }
            set { this._telefone = value; }
        }

        [MaxLength(50)]
        public virtual string Celular2
        {
            get { return this._celular2; }
            set { this._celular2 = value; }
        }

        [MaxLength(50)]
        public virtual string Telefone2
        {
            get { return this._telefone2; }
            set { this._telefone2 = value; }
        }

        /// <summary>
        /// Questions and answers are plain text of up to 500 characters each and start null here.
        /// The resident entity, by contrast, presets two of its questions.
        /// </summary>
        [MaxLength(500)]
        public virtual string Pergunta1
        {
            get { return this._pergunta1; }
            set { this._pergunta1 = value; }
        }

        [MaxLength(500)]
        public virtual string Pergunta2
        {
            get { return this._pergunta2; }
            set { this._pergunta2 = value; }
        }

        [MaxLength(500)]
        public virtual string Pergunta3
        {
            get { return this._pergunta3; }
            set { this._pergunta3 = value; }
        }

        [MaxLength(500)]
        public virtual string Resposta1
        {
            get { return this._resposta1; }
            set { this._resposta1 = value; }
        }

        [MaxLength(500)]
        public virtual string Resposta2
        {
            get { return this._resposta2; }
            set { this._resposta2 = value; }
        }

        [MaxLength(500)]
        public virtual string Resposta3
        {
            get { return this._resposta3; }
            set { this._resposta3 = value; }
        }

        public virtual bool PermiteTerceiros
        {
            get { return this._permiteTerceiros; }
            set { this._permiteTerceiros = value; }
        }

        public virtual bool TemAcessoLiberado
        {
            get { return this._temAcessoLiberado; }
            set { this._temAcessoLiberado = value; }
        }

        /// <summary>
        /// DataValidadeInicial and DataValidadeFinal are plain values. No code in this class checks
        /// that the start comes before the end, or compares either date with the current date.
        /// </summary>
        public virtual DateTime DataValidadeInicial
        {
            get { return this._dataValidadeInicial; }
            set { this._dataValidadeInicial = value; }
        }

        public virtual DateTime DataValidadeFinal
        {
            get { return this._dataValidadeFinal; }
            set { this._dataValidadeFinal = value; }
        }

        /// <summary>
        /// Free text, limited to 5550 characters.
        /// </summary>
        [MaxLength(5550)]
        public virtual string Observacao
        {
            get { return this._observacao; }
            set { this._observacao = value; }
        }

        public virtual bool ValidadoFacial
        {
            get { return this._validadoFacial; }
            set { this._validadoFacial = value; }
        }

        /// <summary>
        /// Not stored in the table. It must be loaded separately, for example using CodigoImagem.
        /// </summary>
        [NotMapped]
        public PRT_ImagemDTO Imagem { get; set; }

        /// <summary>
        /// CodigoIntegracao is kept off the table here, so its value lives only in memory. In the
        /// resident entity, the property of the same name has no NotMapped attribute.
        /// </summary>
        [NotMapped]
        public virtual int CodigoIntegracao { get; set; }


        /// <summary>
        /// The hash uses only CodigoCliente. Every person of the same client gets the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            // int.GetHashCode returns the number itself, so a record with CodigoCliente 7 hashes
            // to 7. Records that are equal share CodigoCliente and therefore always share a hash.
            return CodigoCliente.GetHashCode();
        }

        /// <summary>
        /// Equality compares CodigoCliente and CodigoPessoa, so different people of the same
        /// client are kept apart by HashSet, Distinct or Contains.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument, or an object of any other type, fails the is test and gives false.
            // An instance of a subclass passes the test.
            if (obj is PRT_PessoaDTO)
            {
                var q = (obj as PRT_PessoaDTO);

                // Example: client 7 with person 10 equals another client 7 with person 10, but not
                // client 7 with person 11, and not client 8 with person 10.
                return this.CodigoCliente == q.CodigoCliente && this.CodigoPessoa == q.CodigoPessoa;
            }
            else
                return false;
        }
    }
}
