/*
 * Maps one row of ADM_Usuario, a user account keyed by its user name. It holds a profile code,
 * full name, passwords, PABX credentials, call-availability state, session tokens, a block flag,
 * e-mail and timestamps. Three flags, UsuarioConectado, UtilizaGrupoMonitoramento and
 * DisponivelParaReceberLigacao, are stored as one-character strings in private properties that
 * carry the real column names. Public Boolean wrappers convert them through
 * UtilClasses.TransformaBoolean on read and TransformaBooleanString on write. Both constructors
 * set the same defaults apart from the user name, and properties they skip, such as StatusLigacao,
 * Token, Email, SenhaHash, Bloqueado and CodigoClienteEmAtendimento, keep their type defaults:
 * null, false or 0.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Rennerio.Classes.Base;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_Usuario")]
    public class ADM_UsuarioDTO
    {
        /// <summary>
        /// Leaves NomeUsuario empty; because the key is not database-generated, the caller has to
        /// assign a real name before the object can identify a row.
        /// </summary>
        public ADM_UsuarioDTO()
        {
            NomeUsuario =                               String.Empty;
            CodigoPerfil =                              0;
            NomeCompleto =                              String.Empty;
            Senha =                                     String.Empty;
            UsuarioPABX =                               String.Empty;
            SenhaPABX =                                 String.Empty;
            // Assigned through the Boolean wrapper, so the private string column receives
            // TransformaBooleanString(false), not a literal.
            UsuarioConectado =                          false;
            UtilizaGrupoMonitoramento =                 false;
            CodigoGrupoMonitoramento =                  0;
            DisponivelParaReceberLigacao =              false;
            // Starts from the helper value UtilClasses.DataHoraMinima rather than the current
            // time.
            DataHoraUltimaLigacao =                     UtilClasses.DataHoraMinima;
            Periodo =                                   "DIURNO";
            NomePC =                                    "";
            Hash =                                      false;
            TokenDash =                                 String.Empty;
            DataAcesso =                                DateTime.Now;
            CodigoImagem =                              0;
            DataCadastro =                              DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor except that the key comes from
        /// pNomeUsuario; a change to one default list has to be repeated in the other to keep the
        /// two constructors equal.
        /// </summary>
        public ADM_UsuarioDTO(string pNomeUsuario)
        {
            NomeUsuario =                               pNomeUsuario;
            CodigoPerfil =                              0;
            NomeCompleto =                              String.Empty;
            Senha =                                     String.Empty;
            UsuarioPABX =                               String.Empty;
            SenhaPABX =                                 String.Empty;
            UsuarioConectado =                          false;
            UtilizaGrupoMonitoramento =                 false;
            CodigoGrupoMonitoramento =                  0;
            DisponivelParaReceberLigacao =              false;
            DataHoraUltimaLigacao =                     UtilClasses.DataHoraMinima;
            Periodo =                                   "DIURNO";
            NomePC =                                    "";
            Hash =                                      false;
            TokenDash =                                 String.Empty;
            DataAcesso =                                DateTime.Now;
            CodigoImagem =                              0;
            DataCadastro =                              DateTime.Now;
        }
        /// <summary>
        /// DatabaseGeneratedOption.None means the application, not the database, supplies this key,
        /// so the user name itself is the row identity and has to be unique among accounts.
        /// </summary>
        [Description("Nome usuário")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public virtual String NomeUsuario
        {
            get { return _nomeUsuario; }
            set { _nomeUsuario = value; }
        }
        String _nomeUsuario { get; set; }

        [ColumnGridInvisible]
        public virtual Int32 CodigoPerfil
        {
            get { return _codigoPerfil; }
            set { _codigoPerfil = value; }
        }
        Int32 _codigoPerfil { get; set; }
        
        [MaxLength(150)]
        [Description("Nome completo")]
        public virtual String NomeCompleto
        {
            get { return _nomeCompleto; }
            set { _nomeCompleto = value; }
        }
        String _nomeCompleto { get; set; }
        
        /// <summary>
        /// Capped at 20 characters, unlike SenhaHash, which allows 2500.
        /// </summary>
        [MaxLength(20)]
        [ColumnGridInvisible]
        public virtual String Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }
        String _senha { get; set; }

        [MaxLength(30)]
        public virtual String UsuarioPABX
        {
            get { return _usuarioPABX; }
            set { _usuarioPABX = value; }
        }
        String _usuarioPABX { get; set; }

        [MaxLength(30)]
        public virtual String SenhaPABX
        {
            get { return _senhaPABX; }
            set { _senhaPABX = value; }
        }
        String _senhaPABX { get; set; }

        /// <summary>
        /// Private string that carries the UsuarioConectado column name, and JsonIgnore keeps it
        /// out of serialized JSON, which exposes only the Boolean wrapper. MaxLength(1) limits the
        /// stored form to a single character, so whatever TransformaBooleanString returns has to
        /// fit in one character.
        /// </summary>
        [MaxLength(1)]
        [JsonIgnore]
        [Column("UsuarioConectado")]
        private String UsuarioConectadoTMP
        {
            get { return _usuarioConectado; }
            set { _usuarioConectado = value; }
        }
        String _usuarioConectado { get; set; }
        /// <summary>
        /// Each read converts the stored text again, since no Boolean is cached, so whatever the
        /// column holds is what TransformaBoolean interprets.
        /// </summary>
        public virtual Boolean UsuarioConectado
        {
            get { return UtilClasses.TransformaBoolean(UsuarioConectadoTMP); }
            set { UsuarioConectadoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Same string-backed pattern as UsuarioConectadoTMP, applied to the monitoring-group flag.
        /// </summary>
        [MaxLength(1)]
        [JsonIgnore]
        [Column("UtilizaGrupoMonitoramento")]
        private String UtilizaGrupoMonitoramentoTMP
        {
            get { return _utilizaGrupoMonitoramento; }
            set { _utilizaGrupoMonitoramento = value; }
        }
        String _utilizaGrupoMonitoramento { get; set; }
        public virtual Boolean UtilizaGrupoMonitoramento
        {
            get { return UtilClasses.TransformaBoolean(UtilizaGrupoMonitoramentoTMP); }
            set { UtilizaGrupoMonitoramentoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Plain integer stored next to the flag; nothing here ties its value to
        /// UtilizaGrupoMonitoramento.
        /// </summary>
        public virtual Int32 CodigoGrupoMonitoramento
        {
            get { return _codigoGrupoMonitoramento; }
            set { _codigoGrupoMonitoramento = value; }
        }
        Int32 _codigoGrupoMonitoramento { get; set; }

        /// <summary>
        /// Same one-character string storage as the other two flags, hidden from JSON.
        /// </summary>
        [MaxLength(1)]
        [JsonIgnore]
        [Column("DisponivelParaReceberLigacao")]
        private String DisponivelParaReceberLigacaoTMP
        {
            get { return _disponivelParaReceberLigacao; }
            set { _disponivelParaReceberLigacao = value; }
        }
        String _disponivelParaReceberLigacao { get; set; }
        public virtual Boolean DisponivelParaReceberLigacao
        {
            get { return UtilClasses.TransformaBoolean(DisponivelParaReceberLigacaoTMP); }
            set { DisponivelParaReceberLigacaoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        public virtual DateTime DataHoraUltimaLigacao
        {
            get { return _dataHoraUltimaLigacao; }
            set { _dataHoraUltimaLigacao = value; }
        }
        DateTime _dataHoraUltimaLigacao { get; set; }

        /// <summary>
        /// Neither constructor sets it, so it starts null.
        /// </summary>
        [MaxLength(50)]
        public virtual String StatusLigacao
        {
            get { return _statusLigacao; }
            set { _statusLigacao = value; }
        }
        String _statusLigacao { get; set; }

        public virtual Int32 CodigoClienteEmAtendimento
        {
            get { return _codigoClienteEmAtendimento; }
            set { _codigoClienteEmAtendimento = value; }
        }
        Int32 _codigoClienteEmAtendimento{ get; set; }

        [MaxLength(50)]
        public virtual String Periodo
        {
            get { return _periodo; }
            set { _periodo = value; }
        }
        String _periodo { get; set; }

        [MaxLength(150)]
        public virtual String NomePC
        {
            get { return _nomePC; }
            set { _nomePC = value; }
        }
        String _nomePC { get; set; }

        System.DateTime _dataCadastro { get; set; }
        public virtual System.DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        [MaxLength(150)]
        public virtual String Token
        {
            get { return _token; }
            set { _token = value; }
        }
        String _token { get; set; }

        public virtual Boolean Bloqueado
        {
            get { return _bloqueado; }
            set { _bloqueado = value; }
        }
        Boolean _bloqueado { get; set; }

        [MaxLength(250)]
        public virtual String Email
        {
            get { return _email; }
            set { _email = value; }
        }
        String _email { get; set; }

        /// <summary>
        /// A Boolean stored directly, unlike the three string-backed flags above, so its column
        /// type follows the ORM's ordinary Boolean mapping.
        /// </summary>
        public virtual bool Hash
        {
            get { return _hash; }
            set { _hash = value; }
        }
        bool _hash { get; set; }

        /// <summary>
        /// Neither constructor sets it, so it starts null while Hash starts false.
        /// </summary>
        [MaxLength(2500)]
        public virtual String SenhaHash
        {
            get { return _senhaHash; }
            set { _senhaHash = value; }
        }
        String _senhaHash { get; set; }

        /// <summary>
        /// Starts as String.Empty, while Token above starts null; the two tokens also have
        /// different length limits, 500 and 150.
        /// </summary>
        [MaxLength(500)]
        public virtual string TokenDash
        {
            get { return _tokenDash; }
            set { _tokenDash = value; }
        }
        String _tokenDash { get; set; }

        public virtual int CodigoImagem
        {
            get { return _codigoImagem; }
            set { _codigoImagem = value; }
        }
        int _codigoImagem { get; set; }

        /// <summary>
        /// Set from DateTime.Now at construction, the same clock as DataCadastro, though the two
        /// calls can differ by a few ticks.
        /// </summary>
        public virtual DateTime DataAcesso
        {
            get { return _dataAcesso; }
            set { _dataAcesso = value; }
        }
        DateTime _dataAcesso { get; set; }
       }
}
