/*
 * Holds one row of the PRT_Cliente table as a mutable record that Entity Framework data
 * annotations map and Newtonsoft.Json serializes. Every public property is a virtual wrapper over
 * private storage, and both constructors fill most of that storage with defaults, so a new record
 * starts with empty strings, preset codes and preset flags rather than nulls. Many yes/no settings
 * are stored as one-character strings: a private string property carries the column mapping and is
 * hidden from JSON, while a public bool property converts to and from it through UtilClasses, so
 * callers only see the bool. Dispose and the finalizer only manage finalization and release
 * nothing.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Maps the class to the PRT_Cliente table. IDisposable is implemented here only to pair with
    /// the finalizer at the end of the class.
    /// </summary>
    [Table("PRT_Cliente")]
    public class PRT_ClienteDTO : IDisposable
    {
        #region Membros

        /// <summary>
        /// These backing stores are declared as private auto-properties rather than fields. Each
        /// public property below reads and writes one of them with no checks, so the MaxLength
        /// limits on the public side are not enforced when a value is assigned.
        /// </summary>
        private int _codigo { get; set; }
        private string _numeroContrato { get; set; }
        private string _razaoSocial { get; set; }
        private string _nomeFantasia { get; set; }
        private string _numero { get; set; }
        private string _cEP  { get; set; }
        private string _uF { get; set; }
        private string _cidade { get; set; }
        private string _bairro { get; set; }
        private string _complemento { get; set; }
        private string _cnpj { get; set; }
        private string _referenciaDoLocal { get; set; }
        private string _observacao { get; set; }
        private string _hostIP { get; set; }
        private string _telefoneUm { get; set; }
        private string _telefoneDois { get; set; }
        private string _telefoneTres { get; set; }
        private string _telefoneQuatro { get; set; }
        private string _senhaDeltaOmega { get; set; }
        private string _contraSenhaDeltaOmega { get; set; }
        /// <summary>
        /// The flag stores from here on are strings, not bools. Within this class they are written
        /// only through the matching TMP properties. Their values therefore come from
        /// UtilClasses.TransformaBooleanString, and any text loaded into them is read back through
        /// UtilClasses.TransformaBoolean.
        /// </summary>
        private string _utilizaUnicaContraSenha { get; set; }
        private string _desabilitadoMonitoramento { get; set; }
        private string _utilizaBiometriaMaisCartao { get; set; }
        private int _proximaPosicaoBiometria { get; set; }
        private string _utilizaSenha { get; set; }
        private string _utilizaBiometria { get; set; }
        private string _logradouro { get; set; }
        private string _utilizaAutoCadastro { get; set; }
        private string _notas { get; set; }
        private string _politica { get; set; }
        private string _modeloBiometria { get; set; }
        private string _modeloPABX { get; set; }
        private string _emailAdministradora { get; set; }
        private string _tipoDePortaria { get; set; }
        private string _nomeLayoutDGuard { get; set; }
        private string _nomeLayoutDGuard2 { get; set; }
        private string _saidaControlada { get; set; }
        private string _aberturaRemota { get; set; }
        private string _filaPABX { get; set; }
        private string _filaPABXNoturno { get; set; }
        private string _usuarioPortal { get; set; }
        private string _senhaPortal { get; set; }
        private string _aprovacaoAutomatica { get; set; }
        private string _emailSindico { get; set; }
        private string _senhaAdministradora { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so "no birth date" cannot be null. The constructors use
        /// UtilClasses.DataHoraMinima as the starting value instead.
        /// </summary>
        private DateTime _dataDeNascimentoSindico { get; set; }
        private string _nomeSindico { get; set; }
        private string _cPFSindico { get; set; }
        private string _rGSindico { get; set; }
        private string _telefoneSindico { get; set; }
        private string _celularSindico { get; set; }
        private string _emEvidencia { get; set; }
        private string _informacaoEvidencia { get; set; }
        private string _nomeAdministradora { get; set; }
        private string _siteDaAdministradora { get; set; }
        private string _telefoneAdministradora { get; set; }
        private string _complementoAdministradora { get; set; }
        private string _bloqueiaLojaPortal { get; set; }
        private string _utilizaQRCode { get; set; }
        private string _validaAgenda { get; set; }
        private string _naoLigarSaida { get; set; }
        /// <summary>
        /// The day group code is nullable but the night group code is not. A loaded day value may
        /// be null where the night one cannot be, even though both constructors start them at 0.
        /// </summary>
        private int? _codigoGrupoDiurno { get; set; }
        private int _codigoGrupoNoturno { get; set; }
        private string _grupoDescricaoDiurno { get; set; }
        private string _grupoDescricaoNoturno { get; set; }
        private string _status { get; set; }
        private string _utilizaAvisoManutencaoPortao { get; set; }
        private string _utilizaTAGMaisFacial { get; set; }
        private string _tipoEntradaVisitante { get; set; }
        /// <summary>
        /// Unlike the string-backed flags above, these bools are stored and serialized directly,
        /// with no conversion step.
        /// </summary>
        private bool _validaPerimetro { get; set; }
        private bool _armarioInteligente { get; set; }
        private bool _reconhecimentoFacial { get; set; }
        /// <summary>
        /// The coordinates are single-precision floats, good for about seven significant digits. A
        /// value with two integer digits, such as -23.55052, keeps roughly five decimal places and
        /// may round beyond that.
        /// </summary>
        private float _latitude { get; set; }
        private float _longitude { get; set; }
        private bool _utilizaSincronismo { get; set; }
        /// <summary>
        /// This duration is kept as text ("00:10:00" by default), not as a TimeSpan, so any
        /// consumer has to parse it itself.
        /// </summary>
        private string _tempoMinimoRelatorioLigacao { get; set; }
        private bool _clienteCancelado { get; set; }
        private int _quantidadePortaoSocial { get; set; }
        private int _quantidadePortaoVeiculo { get; set; }
        private int _codigoImagemCroqui { get; set; }
        private string _utilizaNorriren { get; set; }
        private string _utilizaFiltroAcionadorPerfil { get; set; }
        private int _codigoIntegracao { get; set; }
        private bool _rennerioAcesso { get; set; }
        private bool _utilizaMobileFacial { get; set; }
        /// <summary>
        /// Neither constructor assigns this store, so it stays null until set.
        /// </summary>
        private string _hostComPorta { get; set; }
        #endregion
        /// <summary>
        /// Assigns defaults through the public properties rather than the stores. Bool flags
        /// therefore pass through TransformaBooleanString, and their stores hold the converted
        /// string. ComplementoAdministradora, TipoEntradaVisitante, UtilizaFiltroAcionadorPerfil
        /// and HostComPorta are not assigned, so their string stores start null. ValidaPerimetro,
        /// ArmarioInteligente, ReconhecimentoFacial, RennerioAcesso, Latitude, Longitude and
        /// CodigoIntegracao keep their type defaults of false or 0.
        /// </summary>
        public PRT_ClienteDTO()
        {
            // The key is not database-generated. Whatever Codigo holds when the record is saved is
            // used as the key, so 0 stays the key unless a caller assigns one.
            Codigo = 0;
            NumeroContrato = string.Empty;
            RazaoSocial = string.Empty;
            NomeFantasia = string.Empty;
            Numero = string.Empty;
            CEP = string.Empty;
            // The two-letter default fits the MaxLength(2) declared on UF.
            UF = "SP";
            Cidade = string.Empty;
            Bairro = string.Empty;
            Complemento = string.Empty;
            Cnpj = string.Empty;
            ReferenciaDoLocal = string.Empty;
            Observacao = string.Empty;
            HostIP = string.Empty;
            TelefoneUm = string.Empty;
            TelefoneDois = string.Empty;
            TelefoneTres = string.Empty;
            TelefoneQuatro = string.Empty;
            SenhaDeltaOmega = string.Empty;
            ContraSenhaDeltaOmega = string.Empty;
            // Each of these assignments goes through the bool setter and stores the converted
            // string, not a bool.
            UtilizaUnicaContraSenha = false;
            DesabilitadoMonitoramento = false;
            UtilizaBiometriaMaisCartao = false;
            ProximaPosicaoBiometria = 0;
            UtilizaSenha = false;
            UtilizaBiometria = false;
            Logradouro = string.Empty;
            UtilizaAutoCadastro = false;
            Notas = string.Empty;
            Politica = string.Empty;
            ModeloBiometria = string.Empty;
            ModeloPABX = string.Empty;
            EmailAdministradora = string.Empty;
            // The default "INTEGRAL" is 8 characters, within the MaxLength(25) on TipoDePortaria.
            TipoDePortaria = "INTEGRAL";
            NomeLayoutDGuard = string.Empty;
            NomeLayoutDGuard2 = string.Empty;
            SaidaControlada = false;
            AberturaRemota = false;
            // The day and night queues start with the same value, which fits the MaxLength(10) on
            // both properties.
            FilaPABX = "11100";
            FilaPABXNoturno = "11100";
            UsuarioPortal = "";
            SenhaPortal = "";
            AprovacaoAutomatica = false;
            EmailSindico = "";
            SenhaAdministradora = "";
            // A sentinel from UtilClasses replaces default(DateTime). Code that checks for "no
            // date" has to compare against that same constant.
            DataDeNascimentoSindico = UtilClasses.DataHoraMinima;
            NomeSindico = "";
            CPFSindico = "";
            RGSindico = "";
            TelefoneSindico = "";
            CelularSindico = "";
            EmEvidencia = false;
            InformacaoEvidencia = "";
            NomeAdministradora = "";
            SiteDaAdministradora = "";
            TelefoneAdministradora = "";
            BloqueiaLojaPortal = false;
            UtilizaQRCode = false;
            // ValidaAgenda is one of only two flags that default to true; the other is
            // UtilizaSincronismo below.
            ValidaAgenda = true;
            NaoLigarSaida = false;
            // This starts at 0 rather than null, even though the property is nullable.
            CodigoGrupoDiurno = 0;
            CodigoGrupoNoturno = 0;
            GrupoDescricaoDiurno = "";
            GrupoDescricaoNoturno = "";
            // The default status text is 20 characters, within the MaxLength(50) on Status.
            Status = "MONITORANDO PORTARIA";
            UtilizaTAGMaisFacial = false;
            // The timestamp is taken from the local clock each time an instance is constructed,
            // and it stays that way until something assigns DataCadastro.
            DataCadastro = DateTime.Now;
            // UtilizaSincronismo is a plain bool, so this true is stored directly with no string
            // conversion.
            UtilizaSincronismo = true;
            TempoMinimoRelatorioLigacao = "00:10:00";
            ClienteCancelado = false;
            UtilizaAvisoManutencaoPortao = false;
            QuantidadePortaoSocial = 0;
            QuantidadePortaoVeiculo = 0;
            CodigoImagemCroqui = 0;
            UtilizaNorriren = false;
            // This assignment matches the bool default. The overload that takes a code leaves
            // UtilizaMobileFacial unassigned and still ends with false.
            UtilizaMobileFacial = false;
        }

        /// <summary>
        /// Produces the same defaults as the parameterless constructor, except that the key comes
        /// from pCodigo. The two bodies are separate copies, so a default added or changed in one
        /// must also be made in the other to keep new records consistent.
        /// </summary>
        public PRT_ClienteDTO(int pCodigo)
        {
            Codigo = pCodigo;
            NumeroContrato = string.Empty;
            RazaoSocial = string.Empty;
            NomeFantasia = string.Empty;
            Numero = string.Empty;
            CEP = string.Empty;
            UF = "SP";
            Cidade = string.Empty;
            Bairro = string.Empty;
            Complemento = string.Empty;
            Cnpj = string.Empty;
            ReferenciaDoLocal = string.Empty;
            Observacao = string.Empty;
            HostIP = string.Empty;
            TelefoneUm = string.Empty;
            TelefoneDois = string.Empty;
            TelefoneTres = string.Empty;
            TelefoneQuatro = string.Empty;
            SenhaDeltaOmega = string.Empty;
            ContraSenhaDeltaOmega = string.Empty;
            UtilizaUnicaContraSenha = false;
            DesabilitadoMonitoramento = false;
            UtilizaBiometriaMaisCartao = false;
            ProximaPosicaoBiometria = 0;
            UtilizaSenha = false;
            UtilizaBiometria = false;
            Logradouro = string.Empty;
            UtilizaAutoCadastro = false;
            Notas = string.Empty;
            Politica = string.Empty;
            ModeloBiometria = string.Empty;
            ModeloPABX = string.Empty;
            EmailAdministradora = string.Empty;
            TipoDePortaria = "INTEGRAL";
            NomeLayoutDGuard = string.Empty;
            NomeLayoutDGuard2 = string.Empty;
            SaidaControlada = false;
            AberturaRemota = false;
            FilaPABX = "11100";
            FilaPABXNoturno = "11100";
            UsuarioPortal = "";
            SenhaPortal = "";
            AprovacaoAutomatica = false;
            EmailSindico = "";
            SenhaAdministradora = "";
            DataDeNascimentoSindico = UtilClasses.DataHoraMinima;
            NomeSindico = "";
            CPFSindico = "";
            RGSindico = "";
            TelefoneSindico = "";
            CelularSindico = "";
            EmEvidencia = false;
            InformacaoEvidencia = "";
            NomeAdministradora = "";
            SiteDaAdministradora = "";
            TelefoneAdministradora = "";
            BloqueiaLojaPortal = false;
            UtilizaQRCode = false;
            ValidaAgenda = true;
            NaoLigarSaida = false;
            CodigoGrupoDiurno = 0;
            CodigoGrupoNoturno = 0;
            GrupoDescricaoDiurno = "";
            GrupoDescricaoNoturno = "";
            Status = "MONITORANDO PORTARIA";
            UtilizaTAGMaisFacial = false;
            DataCadastro = DateTime.Now;
            UtilizaSincronismo = true;
            TempoMinimoRelatorioLigacao = "00:10:00";
            ClienteCancelado = false;
            UtilizaAvisoManutencaoPortao = false;
            QuantidadePortaoSocial = 0;
            QuantidadePortaoVeiculo = 0;
            CodigoImagemCroqui = 0;
            UtilizaNorriren = false;
        }

        /// <summary>
        /// Codigo is the primary key mapped to column CodigoCliente and serialized under the same
        /// JSON name. DatabaseGeneratedOption.None means the database does not generate it, so the
        /// application supplies it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("CodigoCliente")]
        [Newtonsoft.Json.JsonProperty("CodigoCliente")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        /// <summary>
        /// The MaxLength attributes on these strings describe the column size for validation and
        /// schema. The setters store longer text unchanged, so an oversized value fails only where
        /// validation or the database checks it.
        /// </summary>
        [MaxLength(50)]
        public virtual string NumeroContrato
        {
            get { return _numeroContrato; }
            set { _numeroContrato = value; }
        }

        [MaxLength(250)]
        public virtual string RazaoSocial
        {
            get { return _razaoSocial; }
            set { _razaoSocial = value; }
        }

        [MaxLength(250)]
        public virtual string NomeFantasia
        {
            get { return _nomeFantasia; }
            set { _nomeFantasia = value; }
        }

        [MaxLength(25)]
        public virtual string Cnpj
        {
            get { return _cnpj; }
            set { _cnpj = value; }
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

        [MaxLength(50)]
        public virtual string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        [MaxLength(10)]
        public virtual string Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        [MaxLength(15)]
        public virtual string CEP
        {
            get { return _cEP; }
            set { _cEP = value; }
        }

        [MaxLength(2)]
        public virtual string UF
        {
            get { return _uF; }
            set { _uF = value; }
        }

        [MaxLength(150)]
        public virtual string Cidade
        {
            get { return _cidade; }
            set { _cidade = value; }
        }

        [MaxLength(150)]
        public virtual string Bairro
        {
            get { return _bairro; }
            set { _bairro = value; }
        }

        [MaxLength(250)]
        public virtual string Complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }

        [MaxLength(250)]
        public virtual string Logradouro
        {
            get { return _logradouro; }
            set { _logradouro = value; }
        }

        [MaxLength(250)]
        public virtual string ReferenciaDoLocal
        {
            get { return _referenciaDoLocal; }
            set { _referenciaDoLocal = value; }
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
        public virtual string TelefoneTres
        {
            get { return _telefoneTres; }
            set { _telefoneTres = value; }
        }

        [MaxLength(20)]
        public virtual string TelefoneQuatro
        {
            get { return _telefoneQuatro; }
            set { _telefoneQuatro = value; }
        }

        /// <summary>
        /// Long free-text fields are capped at 8000 characters, against 250 or less for names and
        /// addresses.
        /// </summary>
        [MaxLength(8000)]
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        [MaxLength(8000)]
        public virtual string Notas
        {
            get { return _notas; }
            set { _notas = value; }
        }

        [MaxLength(8000)]
        public virtual string Politica
        {
            get { return _politica; }
            set { _politica = value; }
        }

        [MaxLength(8000)]
        public virtual string InformacaoEvidencia
        {
            get { return _informacaoEvidencia; }
            set { _informacaoEvidencia = value; }
        }

        [MaxLength(50)]
        public virtual string UsuarioPortal
        {
            get { return _usuarioPortal; }
            set { _usuarioPortal = value; }
        }

        /// <summary>
        /// The portal password allows 10 characters, while the portal user name allows 50.
        /// </summary>
        [MaxLength(10)]
        public virtual string SenhaPortal
        {
            get { return _senhaPortal; }
            set { _senhaPortal = value; }
        }

        [MaxLength(250)]
        public virtual string EmailSindico
        {
            get { return _emailSindico; }
            set { _emailSindico = value; }
        }

        [MaxLength(150)]
        public virtual string NomeSindico
        {
            get { return _nomeSindico; }
            set { _nomeSindico = value; }
        }

        [MaxLength(30)]
        public virtual string CPFSindico
        {
            get { return _cPFSindico; }
            set { _cPFSindico = value; }
        }

        [MaxLength(30)]
        public virtual string RGSindico
        {
            get { return _rGSindico; }
            set { _rGSindico = value; }
        }

        [MaxLength(20)]
        public virtual string TelefoneSindico
        {
            get { return _telefoneSindico; }
            set { _telefoneSindico = value; }
        }

        [MaxLength(20)]
        public virtual string CelularSindico
        {
            get { return _celularSindico; }
            set { _celularSindico = value; }
        }

        /// <summary>
        /// This date has no length or range attribute. It starts at the UtilClasses sentinel rather
        /// than the DateTime default.
        /// </summary>
        public virtual DateTime DataDeNascimentoSindico
        {
            get { return _dataDeNascimentoSindico; }
            set { _dataDeNascimentoSindico = value; }
        }

        [MaxLength(250)]
        public virtual string NomeAdministradora
        {
            get { return _nomeAdministradora; }
            set { _nomeAdministradora = value; }
        }

        [MaxLength(500)]
        public virtual string SiteDaAdministradora
        {
            get { return _siteDaAdministradora; }
            set { _siteDaAdministradora = value; }
        }

        [MaxLength(50)]
        public virtual string TelefoneAdministradora
        {
            get { return _telefoneAdministradora; }
            set { _telefoneAdministradora = value; }
        }

        [MaxLength(800)]
        public virtual string ComplementoAdministradora
        {
            get { return _complementoAdministradora; }
            set { _complementoAdministradora = value; }
        }

        [MaxLength(20)]
        public virtual string SenhaAdministradora
        {
            get { return _senhaAdministradora; }
            set { _senhaAdministradora = value; }
        }

        [MaxLength(150)]
        public virtual string EmailAdministradora
        {
            get { return _emailAdministradora; }
            set { _emailAdministradora = value; }
        }

        /// <summary>
        /// A plain int with no range check. Both constructors start it at 0, and nothing in this
        /// class advances it.
        /// </summary>
        public virtual int ProximaPosicaoBiometria
        {
            get { return _proximaPosicaoBiometria; }
            set { _proximaPosicaoBiometria = value; }
        }

        [MaxLength(50)]
        public virtual string HostIP
        {
            get { return _hostIP; }
            set { _hostIP = value; }
        }

        [MaxLength(20)]
        public virtual string ModeloBiometria
        {
            get { return _modeloBiometria; }
            set { _modeloBiometria = value; }
        }

        [MaxLength(50)]
        public virtual string ModeloPABX
        {
            get { return _modeloPABX; }
            set { _modeloPABX = value; }
        }

        [MaxLength(25)]
        public virtual string TipoDePortaria
        {
            get { return _tipoDePortaria; }
            set { _tipoDePortaria = value; }
        }

        [MaxLength(50)]
        public virtual string NomeLayoutDGuard
        {
            get { return _nomeLayoutDGuard; }
            set { _nomeLayoutDGuard = value; }
        }

        [MaxLength(50)]
        public virtual string NomeLayoutDGuard2
        {
            get { return _nomeLayoutDGuard2; }
            set { _nomeLayoutDGuard2 = value; }
        }

        [MaxLength(10)]
        public virtual string FilaPABX
        {
            get { return _filaPABX; }
            set { _filaPABX = value; }
        }

        [MaxLength(10)]
        public virtual string FilaPABXNoturno
        {
            get { return _filaPABXNoturno; }
            set { _filaPABXNoturno = value; }
        }

        /// <summary>
        /// Because the type is nullable, both null and 0 can mean "no day group". The constructors
        /// choose 0.
        /// </summary>
        public virtual int? CodigoGrupoDiurno
        {
            get { return _codigoGrupoDiurno; }
            set { _codigoGrupoDiurno = value; }
        }

        /// <summary>
        /// Unlike the day group code, this one cannot hold null. A null value for it cannot be
        /// represented here.
        /// </summary>
        public virtual int CodigoGrupoNoturno
        {
            get { return _codigoGrupoNoturno; }
            set { _codigoGrupoNoturno = value; }
        }

        [MaxLength(50)]
        public virtual string GrupoDescricaoDiurno
        {
            get { return _grupoDescricaoDiurno; }
            set { _grupoDescricaoDiurno = value; }
        }

        [MaxLength(50)]
        public virtual string GrupoDescricaoNoturno
        {
            get { return _grupoDescricaoNoturno; }
            set { _grupoDescricaoNoturno = value; }
        }

        [MaxLength(50)]
        public virtual string TipoEntradaVisitante
        {
            get { return _tipoEntradaVisitante; }
            set { _tipoEntradaVisitante = value; }
        }

        /// <summary>
        /// Stored as text up to 50 characters, so a value such as "00:10:00" is kept exactly as
        /// written, with no format check.
        /// </summary>
        [MaxLength(50)]
        public virtual string TempoMinimoRelatorioLigacao
        {
            get { return _tempoMinimoRelatorioLigacao; }
            set { _tempoMinimoRelatorioLigacao = value; }
        }

        /// <summary>
        /// A plain bool column, unlike the one-character flags further down. It is serialized to
        /// JSON directly.
        /// </summary>
        public virtual bool ClienteCancelado
        {
            get { return _clienteCancelado; }
            set { _clienteCancelado = value; }
        }

        /// <summary>
        /// These counts have no range check, so negative values are accepted as they are.
        /// </summary>
        public virtual int QuantidadePortaoSocial
        {
            get { return _quantidadePortaoSocial; }
            set { _quantidadePortaoSocial = value; }
        }
        public virtual int QuantidadePortaoVeiculo
        {
            get { return _quantidadePortaoVeiculo; }
            set { _quantidadePortaoVeiculo = value; }
        }
        public virtual int CodigoImagemCroqui
        {
            get { return _codigoImagemCroqui; }
            set { _codigoImagemCroqui = value; }
        }

        /// <summary>
        /// This is the pattern used for every string-backed flag. The private string property
        /// carries the MaxLength(1) column mapping under the public name and is hidden from JSON.
        /// The public bool of the same name, declared next, is what callers and the serializer see.
        /// </summary>
        [MaxLength(1)]
        [Column("UtilizaUnicaContraSenha")]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaUnicaContraSenhaTMP
        {
            get { return _utilizaUnicaContraSenha; }
            set { _utilizaUnicaContraSenha = value; }
        }

        /// <summary>
        /// Every read converts the stored string with TransformaBoolean, and every write replaces
        /// it with TransformaBooleanString. Setting true and reading it back gives whatever
        /// TransformaBoolean makes of the string TransformaBooleanString produced.
        /// </summary>
        public virtual bool UtilizaUnicaContraSenha
        {
            get { return UtilClasses.TransformaBoolean(UtilizaUnicaContraSenhaTMP); }
            set { UtilizaUnicaContraSenhaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("DesabilitadoMonitoramento")]
        [Newtonsoft.Json.JsonIgnore]
        private string DesabilitadoMonitoramentoTMP
        {
            get { return _desabilitadoMonitoramento; }
            set { _desabilitadoMonitoramento = value; }
        }

        /// <summary>
        /// DesabilitadoMonitoramento reads and writes its string store exactly as described for
        /// UtilizaUnicaContraSenha, so its meaning depends on the same UtilClasses conversions.
        /// </summary>
        public virtual bool DesabilitadoMonitoramento
        {
            get { return UtilClasses.TransformaBoolean(DesabilitadoMonitoramentoTMP); }
            set { DesabilitadoMonitoramentoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("UtilizaBiometriaMaisCartao")]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaBiometriaMaisCartaoTMP
        {
            get { return _utilizaBiometriaMaisCartao; }
            set { _utilizaBiometriaMaisCartao = value; }
        }

        public virtual bool UtilizaBiometriaMaisCartao
        {
            get { return UtilClasses.TransformaBoolean(UtilizaBiometriaMaisCartaoTMP); }
            set { UtilizaBiometriaMaisCartaoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("EmEvidencia")]
        [Newtonsoft.Json.JsonIgnore]
        private string EmEvidenciaTMP
        {
            get { return _emEvidencia; }
            set { _emEvidencia = value; }
        }

        public virtual bool EmEvidencia
        {
            get { return UtilClasses.TransformaBoolean(EmEvidenciaTMP); }
            set { EmEvidenciaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("UtilizaSenha")]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaSenhaTMP
        {
            get { return _utilizaSenha; }
            set { _utilizaSenha = value; }
        }

        public virtual bool UtilizaSenha
        {
            get { return UtilClasses.TransformaBoolean(UtilizaSenhaTMP); }
            set { UtilizaSenhaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("UtilizaBiometria")]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaBiometriaTMP
        {
            get { return _utilizaBiometria; }
            set { _utilizaBiometria = value; }
        }

        public virtual bool UtilizaBiometria
        {
            get { return UtilClasses.TransformaBoolean(UtilizaBiometriaTMP); }
            set { UtilizaBiometriaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("UtilizaAutoCadastro")]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaAutoCadastroTMP
        {
            get { return _utilizaAutoCadastro; }
            set { _utilizaAutoCadastro = value; }
        }

        public virtual bool UtilizaAutoCadastro
        {
            get { return UtilClasses.TransformaBoolean(UtilizaAutoCadastroTMP); }
            // A value written through this setter always goes through conversion. Only text loaded
            // straight into the store can differ from what TransformaBooleanString produces.
            set { UtilizaAutoCadastroTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("SaidaControlada")]
        [Newtonsoft.Json.JsonIgnore]
        private string SaidaControladaTMP
        {
            get { return _saidaControlada; }
            set { _saidaControlada = value; }
        }

        public virtual bool SaidaControlada
        {
            get { return UtilClasses.TransformaBoolean(SaidaControladaTMP); }
            set { SaidaControladaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("AberturaRemota")]
        [Newtonsoft.Json.JsonIgnore]
        private string AberturaRemotaTMP
        {
            get { return _aberturaRemota; }
            set { _aberturaRemota = value; }
        }

        public virtual bool AberturaRemota
        {
            get { return UtilClasses.TransformaBoolean(AberturaRemotaTMP); }
            set { AberturaRemotaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("AprovacaoAutomatica")]
        [Newtonsoft.Json.JsonIgnore]
        private string AprovacaoAutomaticaTMP
        {
            get { return _aprovacaoAutomatica; }
            set { _aprovacaoAutomatica = value; }
        }

        public virtual bool AprovacaoAutomatica
        {
            get { return UtilClasses.TransformaBoolean(AprovacaoAutomaticaTMP); }
            set { AprovacaoAutomaticaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("BloqueiaLojaPortal")]
        [Newtonsoft.Json.JsonIgnore]
        private string BloqueiaLojaPortalTMP
        {
            get { return _bloqueiaLojaPortal; }
            set { _bloqueiaLojaPortal = value; }
        }

        public virtual bool BloqueiaLojaPortal
        {
            get { return UtilClasses.TransformaBoolean(BloqueiaLojaPortalTMP); }
            set { BloqueiaLojaPortalTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("UtilizaQRCode")]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaQRCodeTMP
        {
            get { return _utilizaQRCode; }
            set { _utilizaQRCode = value; }
        }

        public virtual bool UtilizaQRCode
        {
            get { return UtilClasses.TransformaBoolean(UtilizaQRCodeTMP); }
            set { UtilizaQRCodeTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("ValidaAgenda")]
        [Newtonsoft.Json.JsonIgnore]
        private string ValidaAgendaTMP
        {
            get { return _validaAgenda; }
            set { _validaAgenda = value; }
        }

        /// <summary>
        /// ValidaAgenda defaults to true in the constructors, so its store starts with the
        /// converted form of true.
        /// </summary>
        public virtual bool ValidaAgenda
        {
            get { return UtilClasses.TransformaBoolean(ValidaAgendaTMP); }
            set { ValidaAgendaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("NaoLigarSaida")]
        [Newtonsoft.Json.JsonIgnore]
        private string NaoLigarSaidaTMP
        {
            get { return _naoLigarSaida; }
            set { _naoLigarSaida = value; }
        }

        public virtual bool NaoLigarSaida
        {
            get { return UtilClasses.TransformaBoolean(NaoLigarSaidaTMP); }
            set { NaoLigarSaidaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// The column name "UtilizaTagMaisFacial" differs in letter case from the property name
        /// "UtilizaTAGMaisFacial". The Column attribute is what ties them together, so renaming the
        /// property leaves the mapping intact.
        /// </summary>
        [MaxLength(1)]
        [Column("UtilizaTagMaisFacial")]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaTAGMaisFacialTMP
        {
            get { return _utilizaTAGMaisFacial; }
            set { _utilizaTAGMaisFacial = value; }
        }

        public virtual bool UtilizaTAGMaisFacial
        {
            get { return UtilClasses.TransformaBoolean(UtilizaTAGMaisFacialTMP); }
            set { UtilizaTAGMaisFacialTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("UtilizaAvisoManutencaoPortao")]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaAvisoManutencaoPortaoTMP
        {
            get { return _utilizaAvisoManutencaoPortao; }
            set { _utilizaAvisoManutencaoPortao = value; }
        }

        public virtual bool UtilizaAvisoManutencaoPortao
        {
            get { return UtilClasses.TransformaBoolean(UtilizaAvisoManutencaoPortaoTMP); }
            set { UtilizaAvisoManutencaoPortaoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("UtilizaNorriren")]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaNorrirenTMP
        {
            get { return _utilizaNorriren; }
            set { _utilizaNorriren = value; }
        }

        public virtual bool UtilizaNorriren
        {
            get { return UtilClasses.TransformaBoolean(UtilizaNorrirenTMP); }
            set { UtilizaNorrirenTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// The constructors never set this store, so a new record reads
        /// UtilizaFiltroAcionadorPerfil through TransformaBoolean applied to null.
        /// </summary>
        [MaxLength(1)]
        [Column("UtilizaFiltroAcionadorPerfil")]
        [Newtonsoft.Json.JsonIgnore]
        private string UtilizaFiltroAcionadorPerfilTMP
        {
            get { return _utilizaFiltroAcionadorPerfil; }
            set { _utilizaFiltroAcionadorPerfil = value; }
        }
        /// <summary>
        /// Converts in both directions like the other flags. It is the one flag left unassigned at
        /// construction.
        /// </summary>
        public virtual bool UtilizaFiltroAcionadorPerfil
        {
            get { return UtilClasses.TransformaBoolean(UtilizaFiltroAcionadorPerfilTMP); }
            set { UtilizaFiltroAcionadorPerfilTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// These plain bool properties have no hidden string twin. They map and serialize under
        /// their own names.
        /// </summary>
        public virtual bool ValidaPerimetro
        {
            get { return _validaPerimetro; }
            set { _validaPerimetro = value; }
        }

        public virtual bool ArmarioInteligente
        {
            get { return _armarioInteligente; }
            set { _armarioInteligente = value; }
        }

        public virtual bool ReconhecimentoFacial
        {
            get { return _reconhecimentoFacial; }
            set { _reconhecimentoFacial = value; }
        }

        /// <summary>
        /// Latitude and Longitude have no range attribute or check, so any float, including values
        /// outside -90..90 or -180..180, is accepted.
        /// </summary>
        public virtual float Latitude
        {
            get { return _latitude; }
            set { _latitude  = value; }
        }

        public virtual float Longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        /// <summary>
        /// Not assigned by either constructor, so a new record reads 0 here.
        /// </summary>
        public virtual int CodigoIntegracao
        {
            get { return _codigoIntegracao; }
            set { _codigoIntegracao = value; }
        }

        #region Controle
        /// <summary>
        /// Creation timestamp store. Both constructors fill it through DataCadastro with
        /// DateTime.Now.
        /// </summary>
        private DateTime _dataCadastro { get; set; }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        #endregion

        /// <summary>
        /// The expression-bodied accessors behave the same as the block accessors above, passing
        /// the value straight through.
        /// </summary>
        public virtual bool UtilizaSincronismo 
        {
            get => _utilizaSincronismo;
            set => _utilizaSincronismo = value;
        }

        public virtual bool UtilizaMobileFacial
        { 
            get => _utilizaMobileFacial;
            set => _utilizaMobileFacial = value;
        }

        /// <summary>
        /// Neither constructor assigns this, so it starts false.
        /// </summary>
        public virtual bool RennerioAcesso { 
            get => _rennerioAcesso;
            set => _rennerioAcesso = value;
        }

        /// <summary>
        /// The constructors never set this, so it stays null until assigned. It has no MaxLength
        /// attribute, unlike HostIP.
        /// </summary>
        public virtual string HostComPorta { 
            get => _hostComPorta;
            set => _hostComPorta = value;
        }

        /// <summary>
        /// Runs only if Dispose was not called first. It calls Dispose, whose only effect is to
        /// suppress finalization, so nothing is released either way.
        /// </summary>
        ~PRT_ClienteDTO()
        {
            this.Dispose();
        }

        /// <summary>
        /// Only removes the instance from the finalization queue. Calling it through a using block
        /// or directly prevents the finalizer from running but frees no resources, because the
        /// class holds none.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

}
