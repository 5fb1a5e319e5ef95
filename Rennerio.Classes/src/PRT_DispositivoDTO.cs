/*
 * Describes one access device row in table PRT_Dispositivo, defaulting to type "CARTÃO (TAG)":
 * client, apartment, card numbers as text (Facility, Code, FacilityCode, FacilityCodeHex), holder
 * and route codes, validity dates and a set of on/off options. Bloqueado, Panico,
 * UtilizaModuloGuarita and LeitorGuarita1 through LeitorGuarita8 are exposed as Boolean but stored
 * through private one-character string properties, converted each way by
 * UtilClasses.TransformaBoolean and TransformaBooleanString. Each string side carries the column
 * name and is hidden from JSON. SerialControlID is worked out on every read from Facility and Code
 * and is neither mapped nor serialized. Both constructors set the same defaults except Codigo.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_Dispositivo")]
    public class PRT_DispositivoDTO
    {
        public PRT_DispositivoDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            // Twelve characters, within the 50-character limit on Tipo.
            Tipo = "CARTÃO (TAG)";
            Facility = string.Empty;
            Code = string.Empty;
            FacilityCode = string.Empty;
            FacilityCodeHex = string.Empty;
            CodigoResidente = 0;
            Responsavel = string.Empty;
            CodigoRota = 0;
            NumeroRota = 0;
            Bloqueado = false;
            Panico = false;
            Favorito = false;
            // The start of validity is set one day before the moment of creation, so it already
            // lies in the past.
            DataValidadeInicial = DateTime.Now.AddDays(-1);
            // The end of validity is fifty years after creation.
            DataValidadeFinal = DateTime.Now.AddYears(50);
            Linear = string.Empty;
            Observacao = string.Empty;
            // Each of these single letters fits the one-character limit on AssociadoBiometria and
            // Marca.
            AssociadoBiometria = @"N";
            Marca = "L";

            // Assigning these Boolean properties goes through TransformaBooleanString, so the
            // private string members are filled from the start rather than left null.
            UtilizaModuloGuarita = false;
            LeitorGuarita1 = false;
            LeitorGuarita2 = false;
            LeitorGuarita3 = false;
            LeitorGuarita4 = false;
            LeitorGuarita5 = false;
            LeitorGuarita6 = false;
            LeitorGuarita7 = false;
            LeitorGuarita8 = false;

            CodigoHistoricoBloqueio = 0;
            DataCadastro = DateTime.Now;
            // Convert.ToDateTime parses this text using the current culture's rules and yields
            // midnight of that day.
            UltimoUso = Convert.ToDateTime("2000-01-01");
        }

        /// <summary>
        /// Identical defaults to the parameterless constructor, with Codigo taken from pCodigo.
        /// </summary>
        public PRT_DispositivoDTO(Int32 pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            Tipo = "CARTÃO (TAG)";
            Facility = string.Empty;
            Code = string.Empty;
            FacilityCode = string.Empty;
            FacilityCodeHex = string.Empty;
            CodigoResidente = 0;
            Responsavel = string.Empty;
            CodigoRota = 0;
            NumeroRota = 0;
            Bloqueado = false;
            Panico = false;
            Favorito = false;
            DataValidadeInicial = DateTime.Now.AddDays(-1);
            DataValidadeFinal = DateTime.Now.AddYears(50);
            Linear = string.Empty;
            Observacao = string.Empty;
            AssociadoBiometria = @"N";
            Marca = "L";
            UtilizaModuloGuarita = false;
            LeitorGuarita1 = false;
            LeitorGuarita2 = false;
            LeitorGuarita3 = false;
            LeitorGuarita4 = false;
            LeitorGuarita5 = false;
            LeitorGuarita6 = false;
            LeitorGuarita7 = false;
            LeitorGuarita8 = false;
            CodigoHistoricoBloqueio = 0;
            DataCadastro = DateTime.Now;
            UltimoUso = Convert.ToDateTime("2000-01-01");
        }

        #region DataAnnotations Info

        /// <summary>
        /// The attributes apply to Codigo across the region lines: the database generates it, it is
        /// stored in column CodigoDispositivo, and Newtonsoft.Json writes it under that name.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoDispositivo")]
        [JsonProperty("CodigoDispositivo")]
        #endregion DataAnnotations Info
        public virtual int Codigo { get; set; }

        private Int32 _codigoCliente { get; set; }
        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        private string _numeroApartamento { get; set; }

        #region DataAnnotations Info

        /// <summary>
        /// The apartment number is kept as text of at most five characters.
        /// </summary>
        [MaxLength(5)]

        #endregion DataAnnotations Info
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        private string _tipo { get; set; }

        #region DataAnnotations Info

        [MaxLength(50)]

        #endregion DataAnnotations Info
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Facility, up to five characters, is the high part read by SerialControlID, so it must
        /// parse as Int32 for that value to be non-zero.
        /// </summary>
        private string _facility { get; set; }

        #region DataAnnotations Info

        [MaxLength(5)]

        #endregion DataAnnotations Info
        public virtual string Facility
        {
            get { return _facility; }
            set { _facility = value; }
        }

        /// <summary>
        /// Code, up to ten characters, is the low part of SerialControlID; the largest Int32,
        /// 2147483647, has ten digits, so any non-negative Int32 fits.
        /// </summary>
        private string _code { get; set; }

        #region DataAnnotations Info

        [MaxLength(10)]

        #endregion DataAnnotations Info
        public virtual string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _facilityCode { get; set; }

        #region DataAnnotations Info

        [MaxLength(15)]

        #endregion DataAnnotations Info
        public virtual string FacilityCode
        {
            get { return _facilityCode; }
            set { _facilityCode = value; }
        }


        private string _facilityCodeHex { get; set; }

        #region DataAnnotations Info

        [MaxLength(12)]

        #endregion DataAnnotations Info
        public virtual string FacilityCodeHex
        {
            get { return _facilityCodeHex; }
            set { _facilityCodeHex = value; }
        }

        private Int32 _codigoResidente { get; set; }
        public virtual Int32 CodigoResidente
        {
            get { return _codigoResidente; }
            set { _codigoResidente = value; }
        }

        private string _responsavel { get; set; }

        #region DataAnnotations Info

        [MaxLength(50)]

        #endregion DataAnnotations Info
        public virtual string Responsavel
        {
            get { return _responsavel; }
            set { _responsavel = value; }
        }

        /// <summary>
        /// CodigoRota and NumeroRota are separate integers, and both start at 0.
        /// </summary>
        private Int32 _codigoRota { get; set; }
        public virtual Int32 CodigoRota
        {
            get { return _codigoRota; }
            set { _codigoRota = value; }
        }

        private Int32 _numeroRota { get; set; }
        public virtual Int32 NumeroRota
        {
            get { return _numeroRota; }
            set { _numeroRota = value; }
        }

        /// <summary>
        /// Raw one-character value; BloqueadoTMP below carries the column attributes, and Bloqueado
        /// converts it to and from Boolean.
        /// </summary>
        private string _bloqueado { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("Bloqueado")]
        [JsonIgnore]

        #endregion DataAnnotations Info
        private string BloqueadoTMP
        {
            get { return _bloqueado; }
            set { _bloqueado = value; }
        }

        /// <summary>
        /// The getter passes BloqueadoTMP through TransformaBoolean and the setter stores
        /// TransformaBooleanString(value), so callers and JSON see a Boolean while the string side
        /// holds the stored form.
        /// </summary>
        public virtual Boolean Bloqueado
        {
            get { return UtilClasses.TransformaBoolean(BloqueadoTMP); }
            set { BloqueadoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Same string-backed pattern as Bloqueado, for the panic flag.
        /// </summary>
        private string _panico { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("Panico")]
        [JsonIgnore]
        #endregion DataAnnotations Info
        private string PanicoTMP
        {
            get { return _panico; }
            set { _panico = value; }
        }

        public virtual Boolean Panico
        {
            get { return UtilClasses.TransformaBoolean(PanicoTMP); }
            set { PanicoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Unlike Bloqueado and Panico, Favorito is a plain Boolean with no string conversion.
        /// </summary>
        private Boolean _favorito { get; set; }
        public virtual Boolean Favorito
        {
            get { return _favorito; }
            set { _favorito = value; }
        }

        private DateTime _dataValidadeInicial { get; set; }
        public virtual DateTime DataValidadeInicial
        {
            get { return _dataValidadeInicial; }
            set { _dataValidadeInicial = value; }
        }

        private DateTime _dataValidadeFinal { get; set; }
        public virtual DateTime DataValidadeFinal
        {
            get { return _dataValidadeFinal; }
            set { _dataValidadeFinal = value; }
        }

        /// <summary>
        /// A one-character string with no Boolean wrapper, starting empty.
        /// </summary>
        private string _linear { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]

        #endregion DataAnnotations Info
        public virtual string Linear
        {
            get { return _linear; }
            set { _linear = value; }
        }

        private string _observacao { get; set; }

        #region DataAnnotations Info

        [MaxLength(250)]

        #endregion DataAnnotations Info
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }


        private string _associadoBiometria { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]

        #endregion DataAnnotations Info
        public virtual String AssociadoBiometria
        {
            get { return _associadoBiometria; }
            set { _associadoBiometria = value; }
        }

        private String _marca { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]

        #endregion DataAnnotations Info
        public virtual String Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }

        /// <summary>
        /// Same string-backed pattern for the guard module flag, repeated below for each of the
        /// eight reader flags.
        /// </summary>
        private string _utilizaModuloGuarita { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("UtilizaModuloGuarita")]
        [JsonIgnore]

        #endregion DataAnnotations Info
        private string UtilizaModuloGuaritaTMP
        {
            get { return _utilizaModuloGuarita; }
            set { _utilizaModuloGuarita = value; }
        }

        public virtual Boolean UtilizaModuloGuarita
        {
            get { return UtilClasses.TransformaBoolean(UtilizaModuloGuaritaTMP); }
            set { UtilizaModuloGuaritaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// LeitorGuarita1 through LeitorGuarita8 each repeat this trio: private string, its
        /// attributed TMP property naming the column, and a public Boolean wrapper. Another reader
        /// would need all three.
        /// </summary>
        private string _leitorGuarita1 { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("LeitorGuarita1")]
        [JsonIgnore]

        #endregion DataAnnotations Info
        private string LeitorGuarita1TMP
        {
            get { return _leitorGuarita1; }
            set { _leitorGuarita1 = value; }
        }

        public virtual Boolean LeitorGuarita1
        {
            get { return UtilClasses.TransformaBoolean(LeitorGuarita1TMP); }
            set { LeitorGuarita1TMP = UtilClasses.TransformaBooleanString(value); }
        }

        private string _leitorGuarita2 { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("LeitorGuarita2")]
        [JsonIgnore]

        #endregion DataAnnotations Info
        private string LeitorGuarita2TMP
        {
            get { return _leitorGuarita2; }
            set { _leitorGuarita2 = value; }
        }

        public virtual Boolean LeitorGuarita2
        {
            get { return UtilClasses.TransformaBoolean(LeitorGuarita2TMP); }
            set { LeitorGuarita2TMP = UtilClasses.TransformaBooleanString(value); }
        }

        private string _leitorGuarita3 { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("LeitorGuarita3")]
        [JsonIgnore]

        #endregion DataAnnotations Info
        private string LeitorGuarita3TMP
        {
            get { return _leitorGuarita3; }
            set { _leitorGuarita3 = value; }
        }

        public virtual Boolean LeitorGuarita3
        {
            get { return UtilClasses.TransformaBoolean(LeitorGuarita3TMP); }
            set { LeitorGuarita3TMP = UtilClasses.TransformaBooleanString(value); }
        }

        private string _leitorGuarita4 { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("LeitorGuarita4")]
        [JsonIgnore]

        #endregion DataAnnotations Info
        private string LeitorGuarita4TMP
        {
            get { return _leitorGuarita4; }
            set { _leitorGuarita4 = value; }
        }

        public virtual Boolean LeitorGuarita4
        {
            get { return UtilClasses.TransformaBoolean(LeitorGuarita4TMP); }
            set { LeitorGuarita4TMP = UtilClasses.TransformaBooleanString(value); }
        }

        private string _leitorGuarita5 { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("LeitorGuarita5")]
        [JsonIgnore]

        #endregion DataAnnotations Info
        private string LeitorGuarita5TMP
        {
            get { return _leitorGuarita5; }
            set { _leitorGuarita5 = value; }
        }

        public virtual Boolean LeitorGuarita5
        {
            get { return UtilClasses.TransformaBoolean(LeitorGuarita5TMP); }
            set { LeitorGuarita5TMP = UtilClasses.TransformaBooleanString(value); }
        }

        private string _leitorGuarita6 { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("LeitorGuarita6")]
        [JsonIgnore]

        #endregion DataAnnotations Info
        private string LeitorGuarita6TMP
        {
            get { return _leitorGuarita6; }
            set { _leitorGuarita6 = value; }
        }

        public virtual Boolean LeitorGuarita6
        {
            get { return UtilClasses.TransformaBoolean(LeitorGuarita6TMP); }
            set { LeitorGuarita6TMP = UtilClasses.TransformaBooleanString(value); }
        }

        private string _leitorGuarita7 { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("LeitorGuarita7")]
        [JsonIgnore]

        #endregion DataAnnotations Info
        private string LeitorGuarita7TMP
        {
            get { return _leitorGuarita7; }
            set { _leitorGuarita7 = value; }
        }

        public virtual Boolean LeitorGuarita7
        {
            get { return UtilClasses.TransformaBoolean(LeitorGuarita7TMP); }
            set { LeitorGuarita7TMP = UtilClasses.TransformaBooleanString(value); }
        }

        private string _leitorGuarita8 { get; set; }

        #region DataAnnotations Info

        [MaxLength(1)]
        [Column("LeitorGuarita8")]
        [JsonIgnore]

        #endregion DataAnnotations Info
        private string LeitorGuarita8TMP
        {
            get { return _leitorGuarita8; }
            set { _leitorGuarita8 = value; }
        }

        public virtual Boolean LeitorGuarita8
        {
            get { return UtilClasses.TransformaBoolean(LeitorGuarita8TMP); }
            set { LeitorGuarita8TMP = UtilClasses.TransformaBooleanString(value); }
        }

        #region DataAnnotations Info

        /// <summary>
        /// NotMapped and JsonIgnore keep SerialControlID out of both the table and JSON output.
        /// </summary>
        [NotMapped]
        [JsonIgnore]
        
        #endregion DataAnnotations Info
        public string SerialControlID
        {
            get
            {
                // Facility must hold non-blank text; null or all-space values fall through to "0".
                if( Facility != null && Facility.Trim().Length > 0) {
                    int FacilityCodeINT = 0;
                    int FacilityINT = 0;
                    // Code is parsed into FacilityCodeINT and Facility into FacilityINT, and if
                    // either parse fails the result is "0". Int32.TryParse returns false for null,
                    // so a null Code also gives "0".
                    if( Int32.TryParse(Code, out FacilityCodeINT) == true ) {
                        if (Int32.TryParse(Facility, out FacilityINT) == true) {
                            // For non-negative values Facility fills the upper 32 bits and Code
                            // the lower ones: Facility "12" and Code "345" give 12 * 4294967296 +
                            // 345 = 51539607897. Math.Pow returns a double, so the sum is computed
                            // in floating point before Convert.ToInt64 turns it back into an
                            // integer.
                            return Convert.ToInt64((FacilityINT * Math.Pow(2, 32) + FacilityCodeINT)).ToString();
                        }
                    }
                }
                // Reached for blank Facility or when either number fails to parse.
                return "0";
            }

        }

        /// <summary>
        /// CodigoUnidade, CodigoPessoa and CodigoVeiculo are not set by either constructor, so they
        /// keep the Int32 default of 0.
        /// </summary>
        private Int32 _codigoUnidade { get; set; }
        public virtual Int32 CodigoUnidade
        {
            get { return _codigoUnidade; }
            set { _codigoUnidade = value; }
        }

        private Int32 _codigoPessoa { get; set; }
        public virtual Int32 CodigoPessoa
        {
            get { return _codigoPessoa; }
            set { _codigoPessoa = value; }
        }

        private Int32 _codigoVeiculo { get; set; }
        public virtual Int32 CodigoVeiculo
        {
            get { return _codigoVeiculo; }
            set { _codigoVeiculo = value; }
        }

        /// <summary>
        /// Not set by the constructors, so unlike the other strings TipoResponsavel starts null.
        /// </summary>
        private string _tipoResponsavel { get; set; }

        #region DataAnnotations Info

        [MaxLength(50)]

        #endregion DataAnnotations Info
        public virtual String TipoResponsavel
        {
            get { return _tipoResponsavel; }
            set { _tipoResponsavel = value; }
        }

        /// <summary>
        /// Starts at 0 in both constructors.
        /// </summary>
        private Int32 _codigoHistoricoBloqueio { get; set; }
        public virtual Int32 CodigoHistoricoBloqueio
        {
            get { return _codigoHistoricoBloqueio; }
            set { _codigoHistoricoBloqueio = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Starts at the fixed date set in the constructors instead of the creation time.
        /// </summary>
        private DateTime _ultimoUso { get; set; }
        public virtual DateTime UltimoUso
        {
            get { return _ultimoUso; }
            set { _ultimoUso = value; }
        }
    }
}
