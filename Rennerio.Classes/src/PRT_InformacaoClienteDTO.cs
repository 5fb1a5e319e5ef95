/*
 * Holds one contact entry of a client in the PRT_InformacaoCliente table. It has a name, phone,
 * mobile and radio numbers, a role, an e-mail, list and priority numbers, working days and period,
 * two yes/no flags and a free-text note. Most properties relay values to private auto-properties
 * unchanged. Email is masked on read when UtilClasses.isLGPD is set. The two flags are exposed as
 * bool but held as one-character strings, converted through UtilClasses.TransformaBoolean and
 * TransformaBooleanString. Both constructors fill the text members with empty strings, set Funcao
 * to PORTARIA and Lista and Prioridade to 1, and set DataCadastro to the local time.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.RegularExpressions;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe PRT_InformacaoClienteDTO
    /// </summary>
    [Table("PRT_InformacaoCliente")]
    public class PRT_InformacaoClienteDTO
    {
        private int _codigo { get; set; } //[PK] 
        private int _codigoCliente { get; set; } //[FK] 
        private string _nome { get; set; }
        private string _telefoneUm { get; set; }
        private string _telefoneDois { get; set; }
        private string _celularUm { get; set; }
        private string _celularDois { get; set; }
        private string _radioID { get; set; }
        private string _funcao { get; set; }
        private string _email { get; set; }
        private int _lista { get; set; }
        private int _prioridade { get; set; }
        private string _permiteEntradaTerceiro { get; set; }
        private string _diasDaSemanaQueTrabalha { get; set; }
        private string _periodoDeTrabalho { get; set; }
        private string _temAcessoLiberado { get; set; }
        private string _observacao { get; set; }
        private bool _destacarObservacao { get; set; }

        /// <summary>
        /// Assigning false to PermiteEntradaTerceiro and TemAcessoLiberado goes through their bool
        /// setters. The stored strings therefore start as whatever TransformaBooleanString returns
        /// for false, not as null. DestacarObservacao is not assigned and keeps the bool default of
        /// false.
        /// </summary>
        public PRT_InformacaoClienteDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Nome = string.Empty;
            TelefoneUm = string.Empty;
            TelefoneDois = string.Empty;
            CelularUm = string.Empty;
            CelularDois = string.Empty;
            RadioID = string.Empty;
            Funcao = "PORTARIA";
            Email = string.Empty;
            Lista = 1;
            Prioridade = 1;
            PermiteEntradaTerceiro = false;
            DiasDaSemanaQueTrabalha = string.Empty;
            PeriodoDeTrabalho = string.Empty;
            TemAcessoLiberado = false;
            Observacao = string.Empty;
            DataCadastro = System.DateTime.Now;
        }

        public PRT_InformacaoClienteDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Nome = string.Empty;
            TelefoneUm = string.Empty;
            TelefoneDois = string.Empty;
            CelularUm = string.Empty;
            CelularDois = string.Empty;
            RadioID = string.Empty;
            Funcao = "PORTARIA";
            Email = string.Empty;
            Lista = 1;
            Prioridade = 1;
            PermiteEntradaTerceiro = false;
            DiasDaSemanaQueTrabalha = string.Empty;
            PeriodoDeTrabalho = string.Empty;
            TemAcessoLiberado = false;
            Observacao = string.Empty;
            DataCadastro = System.DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoInformacao")]
        [JsonProperty("CodigoInformacao")]
        public virtual int Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
            }
        }

        public virtual int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }
            set
            {
                _codigoCliente = value;
            }
        }

        /// <summary>
        /// The MaxLength values on this and the following text members are annotations only. The
        /// setters store longer strings without trimming or rejecting them, leaving the limit to
        /// whatever validates or maps the class.
        /// </summary>
        [MaxLength(50)]
        public virtual string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                _nome = value;
            }
        }

        [MaxLength(25)]
        public virtual string TelefoneUm
        {
            get
            {
                return _telefoneUm;
            }
            set
            {
                _telefoneUm = value;
            }
        }

        [MaxLength(25)]
        public virtual string TelefoneDois
        {
            get
            {
                return _telefoneDois;
            }
            set
            {
                _telefoneDois = value;
            }
        }

        [MaxLength(25)]
        public virtual string CelularUm
        {
            get
            {
                return _celularUm;
            }
            set
            {
                _celularUm = value;
            }
        }

        [MaxLength(25)]
        public virtual string CelularDois
        {
            get
            {
                return _celularDois;
            }
            set
            {
                _celularDois = value;
            }
        }

        [MaxLength(25)]
        public virtual string RadioID
        {
            get
            {
                return _radioID;
            }
            set
            {
                _radioID = value;
            }
        }

        [MaxLength(30)]
        public virtual string Funcao
        {
            get
            {
                return _funcao;
            }
            set
            {
                _funcao = value;
            }
        }

        /// <summary>
        /// Whenever UtilClasses.isLGPD is true, the getter returns a masked copy, while _email
        /// keeps the full address as set. Every reader of the property sees the masked form in that
        /// mode, including Newtonsoft serialization, which goes through the getter. Because the
        /// flag is read on each get, the same object can return different values over time.
        /// </summary>
        [MaxLength(55)]
        public virtual string Email
        {
            get
            {
                string pEmail = _email;
                if (UtilClasses.isLGPD)
                {
                    if (!string.IsNullOrEmpty(_email))
                        pEmail = Regex.Replace(_email, "^(.{4}).*@(.+)$", "$1*****@$2");
                }
                return pEmail;
            }
            set
            {
                _email = value;
            }
        }

        public virtual int Lista
        {
            get
            {
                return _lista;
            }
            set
            {
                _lista = value;
            }
        }

        public virtual int Prioridade
        {
            get
            {
                return _prioridade;
            }
            set
            {
                _prioridade = value;
            }
        }

        /// <summary>
        /// Private string form of the flag. Its Column attribute gives it the
        /// PermiteEntradaTerceiro column name, it is limited to one character, and JsonIgnore keeps
        /// it out of JSON. Callers use the bool property below.
        /// </summary>
        [MaxLength(1)]
        [Column("PermiteEntradaTerceiro")]
        [JsonIgnore()]
        private string PermiteEntradaTerceiroTMP
        {
            get
            {
                return _permiteEntradaTerceiro;
            }
            set
            {
                _permiteEntradaTerceiro = value;
            }
        }
        /// <summary>
        /// Converts on every access. Reads pass the stored string to TransformaBoolean, and writes
        /// store TransformaBooleanString of the bool, so the bool view and the string form share
        /// one backing value.
        /// </summary>
        public virtual bool PermiteEntradaTerceiro
        {
            get
            {
                return UtilClasses.TransformaBoolean(PermiteEntradaTerceiroTMP);
            }
            set
            {
                PermiteEntradaTerceiroTMP = UtilClasses.TransformaBooleanString(value);
            }
        }

        [MaxLength(120)]
        public virtual string DiasDaSemanaQueTrabalha
        {
            get
            {
                return _diasDaSemanaQueTrabalha;
            }
            set
            {
                _diasDaSemanaQueTrabalha = value;
            }
        }

        [MaxLength(50)]
        public virtual string PeriodoDeTrabalho
        {
            get
            {
                return _periodoDeTrabalho;
            }
            set
            {
                _periodoDeTrabalho = value;
            }
        }

        /// <summary>
        /// Same pattern as PermiteEntradaTerceiroTMP: a private one-character string under the
        /// TemAcessoLiberado column name, hidden from JSON. The bool property below converts
        /// through UtilClasses on each get and set.
        /// </summary>
        [MaxLength(1)]
        [Column("TemAcessoLiberado")]
        [JsonIgnore()]
        private string TemAcessoLiberadoTMP
        {
            get
            {
                return _temAcessoLiberado;
            }
            set
            {
                _temAcessoLiberado = value;
            }
        }
        public virtual bool TemAcessoLiberado
        {
            get
            {
                return UtilClasses.TransformaBoolean(TemAcessoLiberadoTMP);
            }
            set
            {
                TemAcessoLiberadoTMP = UtilClasses.TransformaBooleanString(value);
            }
        }

        [MaxLength(8000)]
        public virtual string Observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                _observacao = value;
            }
        }

        /// <summary>
        /// A plain bool with no string form, unlike the two flags above, and neither constructor
        /// assigns it.
        /// </summary>
        public virtual bool DestacarObservacao
        {
            get
            {
                return _destacarObservacao;
            }
            set
            {
                _destacarObservacao = value;
            }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get
            {
                return _dataCadastro;
            }
            set
            {
                _dataCadastro = value;
            }
        }
    }
}
