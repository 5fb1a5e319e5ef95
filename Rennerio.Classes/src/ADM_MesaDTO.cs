/*
 * Stores the configuration of one operator desk in ADM_Mesa. It holds the PC name, three
 * Ramal/Senha pairs (Rennerio, Mesa and CTI), and the monitoring groups used by day, by night and
 * for alarms. It also holds whether the desk filters clients, five free parameters, GrandStream
 * connection data, and the three 20-character fields Portaria, Gerenciador and Imagens. Four
 * yes/no settings are stored as one-character strings behind private TMP properties and exposed as
 * bools through UtilClasses, while UtilizaGrandStream is a plain bool. The constructors leave
 * every property from Param1 on null.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_Mesa")]
    public class ADM_MesaDTO
    {
        public ADM_MesaDTO()
        {
            Codigo = 0;
            NomePC = "";
            Descricao = "";
            RamalRennerio = "";
            SenhaRennerio = "";
            RamalMesa = "";
            SenhaMesa = "";
            RamalCTI = "";
            SenhaCTI = "";
            UtilizaGrupoMonitoramento = false;
            // Both day and night group codes start at 0, paired with their use flags set to false.
            CodigoGrupoMonitoramento = 0;
            UtilizaGrupoMonitoramentoNoturno = false;
            UtilizaGrupoMonitoramentoAlarmes = false;
            CodigoGrupoMonitoramentoNoturno = 0;
            FiltraClientes = false;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Takes the key from the caller. Otherwise it starts the desk with empty strings,
        /// monitoring groups off with code 0, client filtering off, and the current local time.
        /// </summary>
        public ADM_MesaDTO(int pCodigo)
        {
            Codigo = pCodigo;
            NomePC = "";
            Descricao = "";
            RamalRennerio = "";
            SenhaRennerio = "";
            RamalMesa = "";
            SenhaMesa = "";
            RamalCTI = "";
            SenhaCTI = "";
            UtilizaGrupoMonitoramento = false;
            CodigoGrupoMonitoramento = 0;
            UtilizaGrupoMonitoramentoNoturno = false;
            CodigoGrupoMonitoramentoNoturno = 0;
            FiltraClientes = false;
            DataCadastro = DateTime.Now;
        }

        private int _codigo { get; set; }
        private string _nomePC { get; set; }
        private string _descricao { get; set; }
        private string _ramalRennerio { get; set; }
        private string _senhaRennerio { get; set; }
        private string _ramalMesa { get; set; }
        private string _senhaMesa { get; set; }
        private string _ramalCTI { get; set; }
        private string _senhaCTI { get; set; }
        /// <summary>
        /// This field, the night one, the alarms one and _filtraClientes hold the one-character
        /// forms of the bool settings; the public bools have no storage of their own.
        /// </summary>
        private string _utilizaGrupoMonitoramento { get; set; }
        private int _codigoGrupoMonitoramento { get; set; }
        private string _utilizaGrupoMonitoramentoNoturno { get; set; }
        private int _codigoGrupoMonitoramentoNoturno { get; set; }
        private string _filtraClientes { get; set; }
        private string _utilizaGrupoMonitoramentoAlarmes { get; set; }
        /// <summary>
        /// Backing stores for the properties that follow the flag settings. No constructor assigns
        /// them, so these strings stay null, and _utilizaGrandStream false, until set.
        /// </summary>
        private string _param1 { get; set; }
        private string _param2 { get; set; }
        private string _param3 { get; set; }
        private string _param4 { get; set; }
        private string _param5 { get; set; }
        private bool _utilizaGrandStream  { get; set; }
        private string _host { get; set; }
        private string _porta  { get; set; }
        private string _account { get; set; }
        private string _password  { get; set; }
  

        /// <summary>
        /// Identity key mapped to column and JSON name CodigoMesa; it is 0 from the parameterless
        /// constructor until the database assigns it.
        /// </summary>
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Column("CodigoMesa")]
        [JsonProperty("CodigoMesa")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        /// <summary>
        /// Up to 150 characters, like Descricao.
        /// </summary>
        [MaxLength(150)]
        public virtual string NomePC
        {
            get { return _nomePC; }
            set { _nomePC = value; }
        }

        [MaxLength(150)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// <summary>
        /// Each of the three Ramal fields is paired with the Senha field after it, and all six are
        /// limited to 50 characters.
        /// </summary>
        [MaxLength(50)]
        public virtual string RamalRennerio
        {
            get { return _ramalRennerio; }
            set { _ramalRennerio = value; }
        }

        [MaxLength(50)]
        public virtual string SenhaRennerio
        {
            get { return _senhaRennerio; }
            set { _senhaRennerio = value; }
        }

        [MaxLength(50)]
        public virtual string RamalMesa
        {
            get { return _ramalMesa; }
            set { _ramalMesa = value; }
        }

        [MaxLength(50)]
        public virtual string SenhaMesa
        {
            get { return _senhaMesa; }
            set { _senhaMesa = value; }
        }

        [MaxLength(50)]
        public virtual string RamalCTI
        {
            get { return _ramalCTI; }
            set { _ramalCTI = value; }
        }

        [MaxLength(50)]
        public virtual string SenhaCTI
        {
            get { return _senhaCTI; }
            set { _senhaCTI = value; }
        }

        /// <summary>
        /// Column-mapped, JSON-hidden string form of UtilizaGrupoMonitoramento. The three TMP
        /// properties below follow the same pattern for the night, alarm and client-filter
        /// settings.
        /// </summary>
        [MaxLength(1)]
        [Column("UtilizaGrupoMonitoramento")]
        [JsonIgnore]
        private string UtilizaGrupoMonitoramentoTMP
        {
            get { return _utilizaGrupoMonitoramento; }
            set { _utilizaGrupoMonitoramento = value; }
        }

        public virtual bool UtilizaGrupoMonitoramento
        {
            // Converts on every read and write, so setting the bool changes at once the string
            // that goes to the column.
            get { return UtilClasses.TransformaBoolean(UtilizaGrupoMonitoramentoTMP); }
            set { UtilizaGrupoMonitoramentoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// A plain int with no foreign-key attribute or navigation property in this class; it is 0
        /// after construction.
        /// </summary>
        public virtual int CodigoGrupoMonitoramento
        {
            get { return _codigoGrupoMonitoramento; }
            set { _codigoGrupoMonitoramento = value; }
        }

        [MaxLength(1)]
        [Column("UtilizaGrupoMonitoramentoNoturno")]
        [JsonIgnore]
        private string UtilizaGrupoMonitoramentoNoturnoTMP
        {
            get { return _utilizaGrupoMonitoramentoNoturno; }
            set { _utilizaGrupoMonitoramentoNoturno = value; }
        }

        public virtual bool UtilizaGrupoMonitoramentoNoturno
        {
            get { return UtilClasses.TransformaBoolean(UtilizaGrupoMonitoramentoNoturnoTMP); }
            set { UtilizaGrupoMonitoramentoNoturnoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Stored independently of CodigoGrupoMonitoramento. Nothing in this class keeps the day
        /// and night codes consistent with each other or with their use flags.
        /// </summary>
        public virtual int CodigoGrupoMonitoramentoNoturno
        {
            get { return _codigoGrupoMonitoramentoNoturno; }
            set { _codigoGrupoMonitoramentoNoturno = value; }
        }


        [MaxLength(1)]
        [Column("UtilizaGrupoMonitoramentoAlarmes")]
        [JsonIgnore]
        private string UtilizaGrupoMonitoramentoAlarmesTMP
        {
            get { return _utilizaGrupoMonitoramentoAlarmes; }
            set { _utilizaGrupoMonitoramentoAlarmes = value; }
        }

        public virtual bool UtilizaGrupoMonitoramentoAlarmes
        {
            get { return UtilClasses.TransformaBoolean(UtilizaGrupoMonitoramentoAlarmesTMP); }
            set { UtilizaGrupoMonitoramentoAlarmesTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("FiltraClientes")]
        [JsonIgnore]
        private string FiltraClientesTMP
        {
            get { return _filtraClientes; }
            set { _filtraClientes = value; }
        }

        /// <summary>
        /// Filtering is only a stored setting here; nothing in this class applies it.
        /// </summary>
        public virtual bool FiltraClientes
        {
            get { return UtilClasses.TransformaBoolean(FiltraClientesTMP); }
            set { FiltraClientesTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Both constructors stamp this with the local time.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// A free-form string with no MaxLength, as are Param2 to Param5; this class does not
        /// define their meaning.
        /// </summary>
        public virtual string Param1
        {
            get
            {
                return _param1;
            }

            set
            {
                _param1 = value;
            }
        }

        public virtual string Param2
        {
            get
            {
                return _param2;
            }

            set
            {
                _param2 = value;
            }
        }

        public virtual string Param3
        {
            get
            {
                return _param3;
            }

            set
            {
                _param3 = value;
            }
        }

        public virtual string Param4
        {
            get
            {
                return _param4;
            }

            set
            {
                _param4 = value;
            }
        }

        public virtual string Param5
        {
            get
            {
                return _param5;
            }

            set
            {
                _param5 = value;
            }
        }

        /// <summary>
        /// Stored directly as a bool, unlike the one-character flags above.
        /// </summary>
        public virtual bool UtilizaGrandStream
        {
            get => _utilizaGrandStream;
            set => _utilizaGrandStream = value;
        }

        public virtual string Host
        {
            get => _host;
            set => _host = value;
        }

        /// <summary>
        /// The port is kept as a string, so no numeric range is checked here.
        /// </summary>
        public virtual string Porta
        {
            get => _porta;
            set => _porta = value;
        }

        public virtual string Account
        {
            get => _account;
            set => _account = value;
        }

        /// <summary>
        /// Held as plain text with no declared length limit, like Account and Host.
        /// </summary>
        public virtual string Password
        {
            get => _password;
            set => _password = value;
        }
        /// <summary>
        /// Backing stores for the three 20-character properties below. They are declared here
        /// rather than with the other fields, and no constructor sets them.
        /// </summary>
        private string _portaria { get; set; }
        private string _gerenciador { get; set; }
        private string _imagens { get; set; }

        [MaxLength(20)]
        public virtual string Portaria
        {
            get
            {
                return _portaria;
            }

            set
            {
                _portaria = value;
            }
        }

        [MaxLength(20)]
        public virtual string Gerenciador
        {
            get
            {
                return _gerenciador;
            }

            set
            {
                _gerenciador = value;
            }
        }

        [MaxLength(20)]
        public virtual string Imagens
        {
            get
            {
                return _imagens;
            }

            set
            {
                _imagens = value;
            }
        }
    }
}
