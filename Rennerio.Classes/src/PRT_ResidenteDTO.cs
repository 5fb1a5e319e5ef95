/*
 * Maps one row of the PRT_Resident table onto an object, with Newtonsoft.Json attributes
 * controlling how it serializes. Its public properties wrap private auto-property fields, and the
 * Email, CPF and RG getters mask their text under UtilClasses.isLGPD using the same patterns as
 * the person entity. The PermiteEntradaTerceiros bool has no field of its own: it converts to and
 * from a one-character text property that carries the Column attribute for that column. The key is
 * named Codigo in C# but CodigoResidente in both the table and JSON.
 */
namespace Rennerio.Classes
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Newtonsoft.Json;
	using Classes.Base;

    /// <summary>
    /// Resident row of PRT_Residente. Email, CPF and RG getters mask their value whenever
    /// UtilClasses.isLGPD is set, so anything read back through them may already be masked.
    /// </summary>
    [Table("PRT_Residente")]
    public class PRT_ResidenteDTO
    {
        #region Atributos Privados

        /// <summary>
        /// These private auto-properties serve as backing stores, and _dataCadastro is declared
        /// further down beside its property. _permiteEntradaTerceiros holds text, not a bool.
        /// </summary>
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        private string _nome { get; set; }
        private string _email { get; set; }
        private string _tipo { get; set; }
        private string _cPF { get; set; }
        private string _telefoneUm { get; set; }
        private string _telefoneDois { get; set; }
        private string _celularUm { get; set; }
        private string _celularDois { get; set; }
        private string _observacao { get; set; }
        private string _permiteEntradaTerceiros { get; set; }
        private string _rG { get; set; }
        private string _pergunta1 { get; set; }
        private string _resposta1 { get; set; }
        private string _pergunta2 { get; set; }
        private string _resposta2 { get; set; }
        private string _pergunta3 { get; set; }
        private string _resposta3 { get; set; }
        private int _codigoImagem { get; set; }
        private string _acessoStatus { get; set; }
        private int _codigoUnidade { get; set; }
        private int _codigoRota { get; set; }
        private DateTime _dataNasc { get; set; }
        private bool _favorito { get; set; }
        private int _codigoIntegracao { get; set; }
        #endregion Atributos Privados

        #region Construtores

        /// <summary>
        /// Both constructors apply the same defaults: type "Titular", access "Permitido", two
        /// preset security questions, birth date fixed at 2000-01-01 and the registration time set
        /// to now. CodigoUnidade and CodigoIntegracao stay at 0.
        /// </summary>
        public PRT_ResidenteDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.NumeroApartamento = string.Empty;
            this.Nome = string.Empty;
            // Email, CPF and RG are assigned through their setters, which store the empty text
            // directly. The masking getters leave empty values unchanged.
            this.Email = string.Empty;
            this.Tipo = "Titular";
            this.CPF = string.Empty;
            this.TelefoneUm = string.Empty;
            this.TelefoneDois = string.Empty;
            this.CelularUm = string.Empty;
            this.CelularDois = string.Empty;
            this.Observacao = string.Empty;
            // The bool false is converted to text by UtilClasses.TransformaBooleanString and
            // stored in the one-character field. It is not kept as a bool.
            this.PermiteEntradaTerceiros = false;
            this.RG = string.Empty;
            this.Pergunta1 = "Qual o animal da natureza que você mais gosta?";
            this.Pergunta2 = "Qual é a cor que você mais gosta?";
            this.Pergunta3 = string.Empty;
            this.Resposta1 = string.Empty;
            this.Resposta2 = string.Empty;
            this.Resposta3 = string.Empty;
            this.CodigoImagem = 0;
            this.AcessoStatus = "Permitido";
            // DataCadastro takes local time from DateTime.Now at construction.
            this.DataCadastro = DateTime.Now;
            this.CodigoRota = 0;
            // Convert.ToDateTime parses this text with the current culture; the ISO year-month-day
            // order is what keeps it from depending on that culture.
            this.DataNascimento = Convert.ToDateTime("2000-01-01");
            this.Favorito = false;
        }

        /// <summary>
        /// This constructor repeats the parameterless defaults line by line, and only the key
        /// differs. A change to one constructor must therefore be copied into the other.
        /// </summary>
        public PRT_ResidenteDTO(int pCodigo)
        {
            // pCodigo is stored exactly as given, with no check for zero or a negative value, even
            // though the column is marked database-generated.
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.NumeroApartamento = string.Empty;
            this.Nome = string.Empty;
            this.Email = string.Empty;
			this.Tipo = "Titular";
            this.CPF = string.Empty;
            this.TelefoneUm = string.Empty;
            this.TelefoneDois = string.Empty;
            this.CelularUm = string.Empty;
            this.CelularDois = string.Empty;
            this.Observacao = string.Empty;
            this.PermiteEntradaTerceiros = false;
            this.RG = string.Empty;
            this.Pergunta1 = "Qual o animal da natureza que você mais gosta?";
            this.Pergunta2 = "Qual é a cor que você mais gosta?";
            this.Pergunta3 = string.Empty;
            this.Resposta1 = string.Empty;
            this.Resposta2 = string.Empty;
            this.Resposta3 = string.Empty;
            this.CodigoImagem = 0;
            this.AcessoStatus = "Permitido";
            this.DataCadastro = DateTime.Now;
            this.CodigoRota = 0;
            this.DataNascimento = Convert.ToDateTime("2000-01-01");
            this.Favorito = false;
        }

        #endregion Construtores

        #region Propriedades
        /// <summary>
        /// Column and JsonProperty both rename the key, so the table and JSON payloads use
        /// CodigoResidente while C# code uses Codigo. Renaming the C# property alone leaves both
        /// external names unchanged.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoResidente")]
        [JsonProperty("CodigoResidente")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }
                
        /// <summary>
        /// The apartment number is limited to five characters and starts empty. CodigoUnidade is a
        /// separate integer property.
        /// </summary>
        [MaxLength(5)]		
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }
                
        [MaxLength(70)]		
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        /// <summary>
        /// Masking happens on read only and the setter stores the raw value, so a masked value read
        /// and then written back overwrites the stored address with the masked text.
        /// </summary>
        [MaxLength(50)]
        public virtual string Email
        {
            get 
            {
                string email = _email;
                if (UtilClasses.isLGPD && !string.IsNullOrEmpty(_email))
                    email = System.Text.RegularExpressions.Regex.Replace(_email, @"^(.{4}).*@(.+)$", "$1*****@$2");
                return email;
            }
            set { _email = value;}
        }

        [MaxLength(20)]
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
                
        /// <summary>
        /// Like Email, the CPF is masked only when read while isLGPD is set; a round trip through
        /// this getter can persist the masked text.
        /// </summary>
        [MaxLength(20)]		
        public virtual string CPF
        {
            get 
            {
                // Under isLGPD, "12345678901" reads as "123*****901". Only all-digit text of at
                // least seven digits matches, so a CPF with dots or a dash is returned unmasked.
                string cpf = _cPF;
                if (UtilClasses.isLGPD && !string.IsNullOrEmpty(_cPF))
                    cpf = System.Text.RegularExpressions.Regex.Replace(_cPF, @"^(\d{3})\d+(\d{3})$", "$1*****$2");
                return cpf; 
            }
            set { _cPF = value; }
        }
                
        [MaxLength(20)]		
        public virtual string TelefoneUm
        {
            get { return _telefoneUm; }
            set { _telefoneUm = value; }
        }
                
        [MaxLength(20)]		
        public virtual string TelefoneDois
        {
            get { return _telefoneDois; }
            set { _telefoneDois = value; }
        }
                
        [MaxLength(20)]		
        public virtual string CelularUm
        {
            get { return _celularUm; }
            set { _celularUm = value; }
        }
                
        [MaxLength(20)]		
        public virtual string CelularDois
        {
            get { return _celularDois; }
            set { _celularDois = value; }
        }
                
        [MaxLength(5550)]		
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }
               
        /// <summary>
        /// Raw one-character column behind PermiteEntradaTerceiros, hidden from JSON so only the
        /// bool is serialized.
        /// </summary>
        [MaxLength(1)]		
        [Column("PermiteEntradaTerceiros")]		
        [JsonIgnore]
        private string PermiteEntradaTerceirosTMP
        {
            get { return _permiteEntradaTerceiros; }
            set { _permiteEntradaTerceiros = value; }
        }
        
        public virtual bool PermiteEntradaTerceiros
        {
            // Each read converts the stored text with UtilClasses.TransformaBoolean, and each
            // write stores the text produced by UtilClasses.TransformaBooleanString. The two must
            // agree for a value to survive a write followed by a read.
            get { return UtilClasses.TransformaBoolean(PermiteEntradaTerceirosTMP); }
            set { PermiteEntradaTerceirosTMP = UtilClasses.TransformaBooleanString(value);; }
        }
        /// <summary>
        /// RG is masked with the same pattern as CPF, so "1234567" reads as "123*****567". An RG
        /// with letters, dots or a dash, or with fewer than seven digits, is returned as stored. As
        /// with Email and CPF, writing back a masked read stores the masked text.
        /// </summary>
        [MaxLength(20)]		
        public virtual string RG
        {
            get 
            {
                string rg = _rG;
                if (UtilClasses.isLGPD && !string.IsNullOrEmpty(_rG))
                    rg = System.Text.RegularExpressions.Regex.Replace(_rG, @"^(\d{3})\d+(\d{3})$", "$1*****$2");
                return rg;
            }
            set { _rG = value; }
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
        public virtual int CodigoImagem
        {
            get { return _codigoImagem; }
            set { _codigoImagem = value; }
        }
                
        /// <summary>
        /// AcessoStatus is free text limited to 50 characters and starts as "Permitido". No code
        /// here restricts it to a set of values.
        /// </summary>
        [MaxLength(50)]		
        public virtual string AcessoStatus
        {
            get { return _acessoStatus; }
            set { _acessoStatus = value; }
        }
        
        /// <summary>
        /// Auxiliar is kept off the table and is carried only in memory and in JSON.
        /// </summary>
        [NotMapped]
        public string Auxiliar { get; set; }
        
        public virtual int CodigoUnidade
        {
            get { return _codigoUnidade; }
            set { _codigoUnidade = value; }
        }

        /// <summary>
        /// The image is not mapped as a relation; CodigoImagem holds the stored link and this
        /// property has to be filled by the caller.
        /// </summary>
        [NotMapped]
        public PRT_ImagemDTO Imagem { get; set; }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// CodigoRota and DataNascimento are not virtual, unlike most properties of this class, so
        /// a subclass cannot override them.
        /// </summary>
        public int CodigoRota
        {
            get { return _codigoRota; }
            set { _codigoRota = value; }
        }

        public DateTime DataNascimento
        {
            get { return _dataNasc; }
            set { _dataNasc = value; }
        }

        /// <summary>
        /// Favorito starts false and is kept directly in a bool field, with no text conversion like
        /// the one PermiteEntradaTerceiros uses.
        /// </summary>
        public virtual bool Favorito
        {
            get { return _favorito; }
            set { _favorito = value; }
        }

        /// <summary>
        /// This property has no NotMapped attribute, unlike CodigoIntegracao on the person entity.
        /// Neither constructor sets it, so it starts at 0.
        /// </summary>
        public virtual int CodigoIntegracao
        {
            get { return _codigoIntegracao; }
            set { _codigoIntegracao = value; }
        }

        #endregion Propriedades

    }
}
