/*
 * Describes one actuator in the PRT_Acionador table. It holds connection data (Modelo, Host,
 * Porta, Usuario, Senha), addressing (Endereco, Rele, CodigoEquipamento), display order, app
 * permissions, a camera link and retention settings. HabilitaApp and HabilitaAppVisitante are
 * bools kept as one-character strings in private TMP properties and converted by UtilClasses.
 * Retencao is instead a plain bool with a declared column type name. Both constructors assign the
 * same defaults and differ only in Codigo.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_Acionador")]
    public class PRT_AcionadorDTO
    {
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        private string _modelo { get; set; }
        private string _host { get; set; }
        private string _porta { get; set; }
        private string _usuario { get; set; }
        private string _senha { get; set; }
        private int _endereco { get; set; }
        private int _rele { get; set; }
        private int _codigoEquipamento { get; set; }
        private int _ordem { get; set; }
        private string _habilitaApp { get; set; }
        private string _habilitaAppVisitante { get; set; }
        private string _urlRTSP { get; set; }
        private bool _retencao { get; set; }
        private string _tipoAcionamento { get; set; }
        private int _tempoRetencao { get; set; }
        private int _codCamera { get; set; }

        /// <summary>
        /// Several defaults are not zero or empty: Modelo is "LINEAR", Ordem is 1, TipoAcionamento
        /// is "PORTÃO" and TempoRetencao is 1. Both app flags go through their bool setters, so
        /// their TMP strings start with the converted form of false.
        /// </summary>
        public PRT_AcionadorDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = string.Empty;
            Modelo = "LINEAR";
            Host = string.Empty;
            Porta = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            Endereco = 0;
            Rele = 0;
            CodigoEquipamento = 0;
            Ordem = 1;
            HabilitaApp = false;
            HabilitaAppVisitante = false;
            Retencao = false;
            TipoAcionamento = "PORTÃO";
            UrlRTSP = "";
            TempoRetencao = 1;
            CodigoCamera = 0;
            DataCadastro = DateTime.Now;
        }
        /// <summary>
        /// Repeats every default of the parameterless constructor and only takes Codigo from
        /// pCodigo. A changed default must be changed in both.
        /// </summary>
        public PRT_AcionadorDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Descricao = string.Empty;
            Modelo = "LINEAR";
            Host = string.Empty;
            Porta = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            Endereco = 0;
            Rele = 0;
            CodigoEquipamento = 0;
            Ordem = 1;
            HabilitaApp = false;
            HabilitaAppVisitante = false;
            Retencao = false;
            // With this constructor, the default is the same as the parameterless one: "PORTÃO".
            // An object built this way and never loaded keeps that value.
            TipoAcionamento = "PORTÃO";
            UrlRTSP = "";
            TempoRetencao = 1;
            CodigoCamera = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// The key is database-generated and named CodigoAcionador in both the column and the JSON.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoAcionador")]
        [JsonProperty("CodigoAcionador")]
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

        [MaxLength(50)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [MaxLength(50)]
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        [MaxLength(50)]
        public virtual string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Porta allows five characters, while Usuario and Senha below are limited to 20.
        /// </summary>
        [MaxLength(5)]
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        [MaxLength(20)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        [MaxLength(20)]
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        /// <summary>
        /// Endereco and Rele are plain ints that default to 0. This class puts no limit on their
        /// range.
        /// </summary>
        public virtual int Endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }

        public virtual int Rele
        {
            get { return _rele; }
            set { _rele = value; }
        }

        public virtual int CodigoEquipamento
        {
            get { return _codigoEquipamento; }
            set { _codigoEquipamento = value; }
        }

        /// <summary>
        /// Starts at 1, not 0, in both constructors.
        /// </summary>
        public virtual int Ordem
        {
            get { return _ordem; }
            set { _ordem = value; }
        }
        /// <summary>
        /// The public name CodigoCamera differs from its backing member _codCamera. The property is
        /// what JSON serialization uses.
        /// </summary>
        public virtual int CodigoCamera
        {
            get { return _codCamera; }
            set { _codCamera = value; }
        }

        /// <summary>
        /// Private one-character storage for the HabilitaApp column, hidden from JSON. Only the
        /// bool property below reaches it.
        /// </summary>
        [MaxLength(1)]
        [Column("HabilitaApp")]
        [JsonIgnore]
        private string HabilitaAppTMP
        {
            get { return _habilitaApp; }
            set { _habilitaApp = value; }
        }
        /// <summary>
        /// The getter converts the stored character with TransformaBoolean on each read, and the
        /// setter stores TransformaBooleanString of the value. Nothing is cached.
        /// </summary>
        public virtual bool HabilitaApp
        {
            get
            {
                return UtilClasses.TransformaBoolean(HabilitaAppTMP);
            }
            set
            {
                HabilitaAppTMP = UtilClasses.TransformaBooleanString(value);
            }
        }

        /// <summary>
        /// Same one-character storage as HabilitaAppTMP, for the HabilitaAppVisitante column.
        /// </summary>
        [MaxLength(1)]
        [Column("HabilitaAppVisitante")]
        [JsonIgnore]
        private string HabilitaAppVisitanteTMP
        {
            get { return _habilitaAppVisitante; }
            set { _habilitaAppVisitante = value; }
        }
        /// <summary>
        /// Converts on every access, in the same way as HabilitaApp.
        /// </summary>
        public virtual bool HabilitaAppVisitante
        {
            get
            {
                return UtilClasses.TransformaBoolean(HabilitaAppVisitanteTMP);
            }
            set
            {
                HabilitaAppVisitanteTMP = UtilClasses.TransformaBooleanString(value);
            }
        }

        /// <summary>
        /// Up to 500 characters. Both constructors start it as an empty string.
        /// </summary>
        [MaxLength(500)]
        public virtual string UrlRTSP
        {
            get { return _urlRTSP; }
            set { _urlRTSP = value; }
        }

        /// <summary>
        /// Unlike HabilitaApp, no TMP property or UtilClasses conversion is involved. The value is
        /// kept as a bool, and only the column type name describes how it is stored.
        /// </summary>
        [Column(TypeName = "yes no char as boolean")]
        public virtual bool Retencao
        {
            get { return _retencao; }
            set { _retencao = value; }
        }

        /// <summary>
        /// Free text up to 100 characters that defaults to "PORTÃO". Comparisons against that
        /// default must include the accented character.
        /// </summary>
        [MaxLength(100)]
        public virtual string TipoAcionamento
        {
            get { return _tipoAcionamento; }
            set { _tipoAcionamento = value; }
        }

        /// <summary>
        /// Defaults to 1. The class does not link it to Retencao, so it keeps its value even when
        /// Retencao is false.
        /// </summary>
        public virtual int TempoRetencao
        {
            get { return _tempoRetencao; }
            set { _tempoRetencao = value; }
        }
        /// <summary>
        /// Both constructors set this to the local time at construction. A loaded or assigned value
        /// replaces it.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }

}
