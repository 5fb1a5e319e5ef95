/*
 * Holds one row of the PRT_Apartamento table and its JSON form. Each private auto-property is the
 * backing store for a public virtual property of the same meaning, and callers, the data layer and
 * the serializer only see the public ones. Three yes/no flags are stored as string columns of at
 * most one character. Their bool views convert through UtilClasses on every get and set, so the
 * string is the only state kept. The three constructors set their fields to empty strings, false
 * and 0, stamp DataCadastro with the current local time, and differ only in whether IDUnidade or
 * the CodigoCliente/NumeroApartamento pair comes from the caller. Equality and hashing use
 * CodigoCliente plus NumeroApartamento, never the IDUnidade key.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;


namespace Rennerio.Classes
{
    [Table("PRT_Apartamento")]
    public class PRT_ApartamentoDTO
    {
        /// <summary>
        /// These private auto-properties act as plain fields, each wrapped one to one by a public
        /// property below; the three string ones for flags hold the column text, not a bool.
        /// </summary>
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        private string _senhaDeltaOmega { get; set; }
        private string _contraSenhaDeltaOmega { get; set; }
        private string _observacao { get; set; }
        private string _senhaAutoCadastro { get; set; }
        private string _usuarioApp { get; set; }
        private string _senhaApp { get; set; }
        private string _utilizaDispositivoPorUsuario { get; set; }
        private string _usuarioAdministrativo { get; set; }
        private int _proximaPosicaoBiometria { get; set; }
        private string _emailResponsavel { get; set; }
        private string _fichaRecebida { get; set; }
        private string _cpfResponsavel { get; set; }
        private string _nomeResponsavel { get; set; }
        private string _telefoneResponsavel { get; set; }
        private DateTime _dataNascimentoResponsavel { get; set; }
        private string _usuarioPortal { get; set; }
        private string _senhaPortal { get; set; }
        private int _codigoImagem { get; set; }
        private int _codigoBloco { get; set; }
        private string _bloco { get; set; }
        private int _idUnidade { get; set; }
        private DateTime _dataCadastro { get; set; }
        private bool _recebeSMSVisitante { get; set; }
        private bool _destacarSenha { get; set; }
        private bool _destacarContraSenha { get; set; }
        private bool _destacarObservacao { get; set; }
        private int _codigoIntegracao { get; set; }
        private int _codigoRotaResidente { get; set; }
        private int _codigoRotaAutorizado { get; set; }
        private int _codigoRotaFuncionario { get; set; }

        /// <summary>
        /// IDUnidade is not assigned here and stays 0; Bloco, CodigoBloco, CodigoImagem,
        /// RecebeSMSVisitante and the three CodigoRota values are not assigned by any constructor
        /// either.
        /// </summary>
        public PRT_ApartamentoDTO()
        {
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            SenhaDeltaOmega = string.Empty;
            ContraSenhaDeltaOmega = string.Empty;
            Observacao = string.Empty;
            SenhaAutoCadastro = string.Empty;
            UsuarioApp = string.Empty;
            SenhaApp = string.Empty;
            // Assigning false through the bool property stores the converted text in the private
            // string, so after construction these three columns hold the false text rather than
            // null.
            UtilizaDispositivoPorUsuario = false;
            UsuarioAdministrativo = false;
            ProximaPosicaoBiometria = 0;
            EmailResponsavel = string.Empty;
            FichaRecebida = false;
            CPFResponsavel = string.Empty;
            NomeResponsavel = string.Empty;
            TelefoneResponsavel = string.Empty;
            // DataNascimentoResponsavel is a non-nullable DateTime, so a value not yet given is
            // held as UtilClasses.DataHoraMinima instead of null.
            DataNascimentoResponsavel = UtilClasses.DataHoraMinima;
            UsuarioPortal = string.Empty;
            SenhaPortal = string.Empty;
            DestacarSenha = false;
            DestacarObservacao = false;
            CodigoIntegracao = 0;
            // DateTime.Now is local time read once per instance; an object later filled from
            // stored data keeps this value only until DataCadastro is assigned.
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Same defaults as the parameterless form plus the caller's IDUnidade; CodigoCliente and
        /// NumeroApartamento stay 0 and empty, so Equals treats this object as different from a
        /// stored unit with the same id but other values.
        /// </summary>
        public PRT_ApartamentoDTO(int pIDUnidade)
        {
            IDUnidade = pIDUnidade;
            CodigoCliente = 0;
            NumeroApartamento = "";
            SenhaDeltaOmega = string.Empty;
            ContraSenhaDeltaOmega = string.Empty;
            Observacao = string.Empty;
            SenhaAutoCadastro = string.Empty;
            UsuarioApp = string.Empty;
            SenhaApp = string.Empty;
            UtilizaDispositivoPorUsuario = false;
            UsuarioAdministrativo = false;
            ProximaPosicaoBiometria = 0;
            EmailResponsavel = string.Empty;
            FichaRecebida = false;
            CPFResponsavel = string.Empty;
            NomeResponsavel = string.Empty;
            TelefoneResponsavel = string.Empty;
            DataNascimentoResponsavel = UtilClasses.DataHoraMinima;
            UsuarioPortal = string.Empty;
            SenhaPortal = string.Empty;
            DestacarSenha = false;
            DestacarObservacao = false;
            CodigoIntegracao = 0;
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Sets exactly the pair Equals and GetHashCode compare: two instances built with (10,
        /// "101") are equal and hash alike, whatever IDUnidade each later gets.
        /// </summary>
        public PRT_ApartamentoDTO(int codigoCliente, string numeroUnidade)
        {
            CodigoCliente = codigoCliente;
            NumeroApartamento = numeroUnidade;
            SenhaDeltaOmega = string.Empty;
            ContraSenhaDeltaOmega = string.Empty;
            Observacao = string.Empty;
            SenhaAutoCadastro = string.Empty;
            UsuarioApp = string.Empty;
            SenhaApp = string.Empty;
            UtilizaDispositivoPorUsuario = false;
            UsuarioAdministrativo = false;
            ProximaPosicaoBiometria = 0;
            EmailResponsavel = string.Empty;
            FichaRecebida = false;
            CPFResponsavel = string.Empty;
            NomeResponsavel = string.Empty;
            TelefoneResponsavel = string.Empty;
            DataNascimentoResponsavel = UtilClasses.DataHoraMinima;
            UsuarioPortal = string.Empty;
            SenhaPortal = string.Empty;
            DestacarSenha = false;
            CodigoIntegracao = 0;
            DestacarObservacao = false;
            DataCadastro = DateTime.Now;
        }

        public virtual int CodigoCliente {
            get { return _codigoCliente; } 
            set { _codigoCliente = value; } 
        }

        /// <summary>
        /// With MaxLength(5), a value such as "1203A" fits, while "12034B" fails any validation
        /// that honours the attribute.
        /// </summary>
        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        [MaxLength(50)]
        public virtual string SenhaDeltaOmega
        {
            get { return _senhaDeltaOmega; }
            set { _senhaDeltaOmega = value; }
        }

        [MaxLength(50)]
        public virtual string ContraSenhaDeltaOmega
        {
            get { return _contraSenhaDeltaOmega; }
            set { _contraSenhaDeltaOmega = value; }
        }

        [MaxLength(8000)]
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        [MaxLength(50)]
        public virtual string SenhaAutoCadastro
        {
            get { return _senhaAutoCadastro; }
            set { _senhaAutoCadastro = value; }
        }

        [MaxLength(50)]
        public virtual string UsuarioApp
        {
            get { return _usuarioApp; }
            set { _usuarioApp = value; }
        }

        [MaxLength(50)]
        public virtual string SenhaApp
        {
            get { return _senhaApp; }
            set { _senhaApp = value; }
        }

        /// <summary>
        /// The Column attribute names the UtilizaDispositivoPorUsuario column for this private
        /// string, and JsonIgnore keeps the raw text out of Newtonsoft.Json output, leaving the
        /// bool property as the serialized form.
        /// </summary>
        [MaxLength(1)]
        [Column("UtilizaDispositivoPorUsuario")]
        [JsonIgnore]
        private string UtilizaDispositivoPorUsuarioTMP
        {
            get { return _utilizaDispositivoPorUsuario; }
            set { _utilizaDispositivoPorUsuario = value; }
        }

        /// <summary>
        /// This property has no field of its own: get runs UtilClasses.TransformaBoolean on the
        /// stored text and set writes UtilClasses.TransformaBooleanString of the bool, so a value
        /// read back after a set has passed through both conversions.
        /// </summary>
        public virtual bool UtilizaDispositivoPorUsuario
        {
            get { return UtilClasses.TransformaBoolean(UtilizaDispositivoPorUsuarioTMP); }
            set { UtilizaDispositivoPorUsuarioTMP = UtilClasses.TransformaBooleanString(value); }
        }


        /// <summary>
        /// Same string-backed pattern as UtilizaDispositivoPorUsuarioTMP, for the
        /// UsuarioAdministrativo column.
        /// </summary>
        [MaxLength(1)]
        [Column("UsuarioAdministrativo")]
        [JsonIgnore]
        private string UsuarioAdministrativoTMP
        {
            get { return _usuarioAdministrativo; }
            set { _usuarioAdministrativo = value; }
        }

        public virtual bool UsuarioAdministrativo
        {
            get { return UtilClasses.TransformaBoolean(UsuarioAdministrativoTMP); }
            set { UsuarioAdministrativoTMP = UtilClasses.TransformaBooleanString(value); }
        }
        /// <summary>
        /// This is plain int storage with no bounds check; every constructor starts it at 0.
        /// </summary>
        public virtual int ProximaPosicaoBiometria
        {
            get { return _proximaPosicaoBiometria; }
            set { _proximaPosicaoBiometria = value; }
        }

        [MaxLength(50)]
        public virtual string EmailResponsavel
        {
            get { return _emailResponsavel; }
            set { _emailResponsavel = value; }
        }


        /// <summary>
        /// Same string-backed pattern again, for the FichaRecebida column.
        /// </summary>
        [MaxLength(1)]
        [Column("FichaRecebida")]
        [JsonIgnore]
        private string FichaRecebidaTMP
        {
            get { return _fichaRecebida; }
            set { _fichaRecebida = value; }
        }

        public virtual bool FichaRecebida
        {
            get { return UtilClasses.TransformaBoolean(FichaRecebidaTMP); }
            set { FichaRecebidaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(20)]
        public virtual string CPFResponsavel
        {
            get { return _cpfResponsavel; }
            set { _cpfResponsavel = value; }
        }

        [MaxLength(100)]
        public virtual string NomeResponsavel
        {
            get { return _nomeResponsavel; }
            set { _nomeResponsavel = value; }
        }

        [MaxLength(20)]
        public virtual string TelefoneResponsavel
        {
            get { return _telefoneResponsavel; }
            set { _telefoneResponsavel = value; }
        }

        public virtual DateTime DataNascimentoResponsavel
        {
            get { return _dataNascimentoResponsavel; }
            set { _dataNascimentoResponsavel = value; }
        }

        [MaxLength(50)]
        public virtual string UsuarioPortal
        {
            get { return _usuarioPortal; }
            set { _usuarioPortal = value; }
        }
        [MaxLength(50)]
        public virtual string SenhaPortal
        {
            get { return _senhaPortal; }
            set { _senhaPortal = value; }
        }

        public virtual int CodigoImagem
        {
            get { return _codigoImagem; }
            set { _codigoImagem = value; }
        }

        /// <summary>
        /// No constructor assigns Bloco, so it starts null, unlike the other strings here, which
        /// start empty.
        /// </summary>
        [MaxLength(50)]
        public virtual string Bloco
        {
            get { return _bloco; }
            set { _bloco = value; }
        }

        public virtual int CodigoBloco
        {
            get { return _codigoBloco; }
            set { _codigoBloco = value; }
        }

        /// <summary>
        /// DatabaseGeneratedOption.Identity means the database produces this value on insert;
        /// Equals and GetHashCode do not use it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int IDUnidade
        {
            get { return _idUnidade; }
            set { _idUnidade = value; }
        }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        /// <summary>
        /// RecebeSMSVisitante, DestacarSenha and DestacarObservacao are stored as real bools, with
        /// no string conversion, unlike the three flags above.
        /// </summary>
        public virtual bool RecebeSMSVisitante
        {
            get { return _recebeSMSVisitante; }
            set { _recebeSMSVisitante = value; }
        }
        public virtual bool DestacarSenha
        {
            get { return _destacarSenha; }
            set { _destacarSenha = value; }
        }
        public virtual bool DestacarObservacao
        {
            get { return _destacarObservacao; }
            set { _destacarObservacao = value; }
        }
        public virtual int CodigoIntegracao
        {
            get { return _codigoIntegracao; }
            set { _codigoIntegracao = value; }
        }
        /// <summary>
        /// None of the three CodigoRota values is set by a constructor, so each starts at 0.
        /// </summary>
        public virtual int CodigoRotaResidente
        {
            get { return _codigoRotaResidente; }
            set { _codigoRotaResidente = value; }
        }
        public virtual int CodigoRotaAutorizado
        {
            get { return _codigoRotaAutorizado; }
            set { _codigoRotaAutorizado = value; }
        }
        public virtual int CodigoRotaFuncionario
        {
            get { return _codigoRotaFuncionario; }
            set { _codigoRotaFuncionario = value; }
        }
        /// <summary>
        /// XOR of the two fields Equals compares, so equal objects share a hash; for example,
        /// CodigoCliente 5 and NumeroApartamento "101" give 5 ^ "101".GetHashCode().
        /// NumeroApartamento must be non-null here, because GetHashCode is called on it directly
        /// and a null value throws NullReferenceException.
        /// </summary>
        public override int GetHashCode()
        {
            return CodigoCliente.GetHashCode() ^ NumeroApartamento.GetHashCode();
        }

        /// <summary>
        /// Equality compares client code and unit number, the same fields GetHashCode combines.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The is test accepts this type and any derived type and is false for null, so null or
            // any other type returns false. The static string.Equals is ordinal and
            // case-sensitive, so "101A" and "101a" differ, while two null NumeroApartamento values
            // count as equal.
            if (obj is PRT_ApartamentoDTO)
            {
                PRT_ApartamentoDTO q = obj as PRT_ApartamentoDTO;
                return this.CodigoCliente == q.CodigoCliente && string.Equals(this.NumeroApartamento, q.NumeroApartamento);
            }
            else
                return false;
        }
    }
}
