using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /*
    Evento
        Significa que um Equipamento de Tor gerou um evento

    Status Evento
	    A - Evento aberto e aguardando atendimento
	    T - Evento em atendimento
	    F - Evento fechado e finalizado
	    S - Evento fechado e finalizado, mas sofreu perda de dados

    StatusLigacao	
	    A - Evento aberto e aguardando ligação
        L - Evento em processo de ligação
	    C - Evento fechado com ligação completada
        X - Evento fechado sem ligação

    CategoriaEvento
	    Acesso
	    Acesso Limite

	    TV - Visitas
	    TV Limite

	    Acesso Retido
	    Acesso Retido Limite

	    PSM - Visitas
	    PSM Limite

	    PSM Tag
	    PSM Tag Limite

	    PSM Tag Desconhecida

	    Acesso Negado

	    Acesso Tentativa

	    Alarme de Equipamento

	    Entradas/Saídas PSM

	    Entradas/Saídas TV

	    Entradas/Saídas Outros

	    Entradas/Saídas Acesso

	    Conexões/Desconexões PSM

	    Conexões/Desconexões TV

	    Conexões/Desconexões Acesso

    StatusPontuacao
	    A - Nao Pontuado
	    P - Pontuado
	    C - Proc Pontuação

    */


    /// <summary>
    /// Classe para ser gravada no Banco de Dados
    /// Objeto que guarda as informações dos eventos a serem atendidos na Tor
    /// Aqui pode ter eventos de de t.v.
    /// Eventos de Acesso
    /// Ou eventos de Porta de Saída Magnética
    /// Ou eventos de Tag para Porta de Saída Magnética
    /// Ou eventos de alarme de Torre
    /// Portanto temos de gravar o codigo do setor, codigo da leitora e codigo da placa do sistema
    /// </summary>
    [Table("PRT_EventoFechado")]
    public class PRT_EventoFechadoDTO
    {
        #region Propriedades

        /// <summary>
        /// Holds the same fields as PRT_EventoDTO, plus CategoriaEvento, StatusPontuacao and
        /// CodigoEventoAberto.
        /// </summary>
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _contactID { get; set; }
        private string _nomeUsuario { get; set; }
        private string _infoLOG { get; set; }

        //Horarios
        private DateTime _dataHoraGerouEvento { get; set; }
        private DateTime _dataHoraChegada { get; set; }
        private DateTime _dataHoraAtendimento { get; set; }
        private DateTime _dataHoraFechamento { get; set; }

        private int _codigoPlaca { get; set; }
        private int _numeroLeitora { get; set; }
        private int _codigoSetor { get; set; }
        private string _numeroTelefone { get; set; }
        private string _statusLigacao { get; set; }
        private string _statusEvento { get; set; }
        private string _bloqueado { get; set; }
        private string _observacoes { get; set; }



        private string _numeroApartamento { get; set; }

        private string _serialDispositivo { get; set; }
        private string _bateriaDispositivo { get; set; }
        private string _responsavelDispositivo { get; set; }
        private string _tipoDispositivo { get; set; }

        private string _categoriaEvento { get; set; }
        private string _statusPontuacao { get; set; }
        private int _codigoEventoAberto { get; set; }

        private bool _IA { get; set; }

        #endregion


        // Campos somente TMP
        #region Campos Somente TMP

        private int _codigoPessoa { get; set; }
        private int _codigoImagem { get; set; }

        private string _nomePessoa { get; set; }
        private string _tipoEquipamento { get; set; }
        private string _tipoResponsavel { get; set; }
        private string _descricaoEquipamento { get; set; }

        private string _leitora { get; set; }

        private string _observacao { get; set; }

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor vazio, o Codigo é automaticamente gerado
        /// </summary>
        public PRT_EventoFechadoDTO()
        {
            // Unlike the open event, StatusEvento starts empty here and IA is not set, so it keeps
            // the bool default of false.
            Codigo = 0;
            CodigoCliente = 0;
            ContactID = string.Empty;
            NomeUsuario = string.Empty;
            InfoLOG = string.Empty;

            DataHoraGerouEvento = UtilClasses.DataHoraMinima;
            DataHoraChegada = UtilClasses.DataHoraMinima;
            DataHoraAtendimento = UtilClasses.DataHoraMinima;
            DataHoraFechamento = UtilClasses.DataHoraMinima;
            CodigoPlaca = 0;
            NumeroLeitora = 0;
            CodigoSetor = 0;
            NumeroTelefone = string.Empty;
            StatusLigacao = string.Empty;
            StatusEvento = string.Empty;
            Bloqueado = false;
            Observacoes = string.Empty;


            NumeroApartamento = string.Empty;


            SerialDispositivo = string.Empty;
            BateriaDispositivo = string.Empty;
            ResponsavelDispositivo = string.Empty;
            TipoDispositivo = string.Empty;

            // Category and scoring status start empty; the expected scoring values are A, P and C
            // as listed above.
            CategoriaEvento = string.Empty;
            StatusPontuacao = string.Empty;
            CodigoEventoAberto = 0;


        }
        /// <summary>
        /// Construtor para ser utilizado em carregar os dados do Banco de Dados, somente Codigo é carregado no construtor, os outros items precisam carregar do banco depois.
        /// </summary>
        public PRT_EventoFechadoDTO(int pCodigo)
        {
            // Only the key is filled here; the other fields are meant to be loaded from the
            // database afterwards.
            Codigo = pCodigo;
            CodigoCliente = 0;
            ContactID = string.Empty;
            NomeUsuario = string.Empty;
            InfoLOG = string.Empty;

            DataHoraGerouEvento = UtilClasses.DataHoraMinima;
            DataHoraChegada = UtilClasses.DataHoraMinima;
            DataHoraAtendimento = UtilClasses.DataHoraMinima;
            DataHoraFechamento = UtilClasses.DataHoraMinima;
            CodigoPlaca = 0;
            NumeroLeitora = 0;
            CodigoSetor = 0;
            NumeroTelefone = string.Empty;
            StatusLigacao = string.Empty;
            StatusEvento = string.Empty;
            Bloqueado = false;
            Observacoes = string.Empty;


            NumeroApartamento = string.Empty;


            SerialDispositivo = string.Empty;
            BateriaDispositivo = string.Empty;
            ResponsavelDispositivo = string.Empty;
            TipoDispositivo = string.Empty;

            CategoriaEvento = string.Empty;
            StatusPontuacao = string.Empty;
            CodigoEventoAberto = 0;

        }

        /// <summary>
        /// Construtor que copia os dados de um evento aberto (PRT_EventoDTO) para o evento fechado.
        /// </summary>
        public PRT_EventoFechadoDTO(PRT_EventoDTO item)
        {
            // Copies an open event into its closed form; item must not be null. The
            // display-only fields and the Temp fields are not copied.
            Bloqueado = item.Bloqueado;
            IA = item.IA;
            // Codigo takes the open event's key, but the key is an identity column, so on insert
            // the database may assign a new value; CodigoEventoAberto keeps the link to the
            // original.
            Codigo = item.Codigo;
            NumeroApartamento = item.NumeroApartamento;
            CodigoCliente = item.CodigoCliente;
            CodigoPlaca = item.CodigoPlaca;
            ContactID = item.ContactID;
            // Closing and attendance times are copied as they stand; if the open event was never
            // attended or closed, they stay at UtilClasses.DataHoraMinima.
            DataHoraFechamento = item.DataHoraFechamento;
            DataHoraGerouEvento = item.DataHoraGerouEvento;
            BateriaDispositivo = item.BateriaDispositivo;
            CodigoSetor = item.CodigoSetor;
            DataHoraAtendimento = item.DataHoraAtendimento;
            DataHoraChegada = item.DataHoraChegada;
            ResponsavelDispositivo = item.ResponsavelDispositivo;
            InfoLOG = item.InfoLOG;
            NomeUsuario = item.NomeUsuario;
            NumeroLeitora = item.NumeroLeitora;
            NumeroTelefone = item.NumeroTelefone;
            Observacoes = item.Observacoes;
            SerialDispositivo = item.SerialDispositivo;
            // The status is copied as it is, not forced to F, so the caller must set the final
            // status before or after the copy.
            StatusEvento = item.StatusEvento;
            StatusLigacao = item.StatusLigacao;
            TipoDispositivo = item.TipoDispositivo;
            // Keeps the open event's key so the closed record can be traced back even after Codigo
            // is assigned again.
            CodigoEventoAberto = item.Codigo;
        }

        #endregion



        #region Campos

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoEvento")]
        [JsonProperty("CodigoEvento")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        //Código do Cliente no banco de dados do Torpedo
        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        //CONF_XP_200,CONF_XAV_200,CONF_XML_200,CONF_AV_200,CONF_PC_200,CONF_CD_200,CONF_PNC_200
        [MaxLength(5)]
        public virtual string ContactID
        {
            get { return _contactID; }
            set { _contactID = value; }
        }

        //Nome do Usuário do sistema quando Evento SAG
        [MaxLength(50)]
        public virtual string NomeUsuario
        {
            get { return _nomeUsuario; }
            set { _nomeUsuario = value; }
        }

        //Informação INFOLOG
        [MaxLength(8000)]
        public virtual string InfoLOG
        {
            get { return _infoLOG; }
            set { _infoLOG = value; }
        }

        //Data Hora que o Servidor Torre gerou o evento
        public virtual DateTime DataHoraGerouEvento
        {
            get { return _dataHoraGerouEvento; }
            set { _dataHoraGerouEvento = value; }
        }

        //Data Hora que o Atendente identificou a chegada do Servidor
        public virtual DateTime DataHoraChegada
        {
            get { return _dataHoraChegada; }
            set { _dataHoraChegada = value; }
        }

        //Data Hora atendimento(Ligação) do Servidor
        public virtual DateTime DataHoraAtendimento
        {
            get { return _dataHoraAtendimento; }
            set { _dataHoraAtendimento = value; }
        }

        //Data Hora do Fechamento atendimento(Ligação) do Servidor
        public virtual DateTime DataHoraFechamento
        {
            get { return _dataHoraFechamento; }
            set { _dataHoraFechamento = value; }
        }

        // Código do sistema de TV, ou Sistema de Acesso, ou Sistema de PSM, ou Sistema de Tag da Torre
        public virtual int CodigoPlaca
        {
            get { return _codigoPlaca; }
            set { _codigoPlaca = value; }
        }

        //Número da Leitora quando Evento é SAG de TAG
        public virtual int NumeroLeitora
        {
            get { return _numeroLeitora; }
            set { _numeroLeitora = value; }
        }

        // Código do Setor caso o Evento é 
        // SAG (qual PSM do grupo foi usada)
        // PSM (qual PSM do grupo foi visitado)
        // TAG (qual PSM do grupo foi visitado pela TAG)
        // TV (qual TV do grupo foi visitado)
        // Acesso (qual Grupo foi a Operação)
        public virtual int CodigoSetor
        {
            get { return _codigoSetor; }
            set { _codigoSetor = value; }
        }

        [MaxLength(20)]
        public virtual string NumeroTelefone
        {
            get { return _numeroTelefone; }
            set { _numeroTelefone = value; }
        }

        // Status da ligação
        // A = Aberta
	    // L = EmProcessoLigando
	    // C = FechadaCompleta
        // X = Fechada Sem Ligação
        [MaxLength(1)]
        public virtual string StatusLigacao
        {
            get { return _statusLigacao; }
            set { _statusLigacao = value; }
        }

        // Status do Evento
        // A - Aberta
	    // T - EmAtendimento
	    // F - Fechada (naõ tem mais o (S) Sem atendimento)
        [MaxLength(1)]
        public virtual string StatusEvento
        {
            get { return _statusEvento; }
            set { _statusEvento = value; }
        }

        // Caso true não eh permitido relatório manual
        // Caso false é permitido relatório manual
        [MaxLength(1)]
        [JsonIgnore]
        [Column("Bloqueado")]
        private string BloqueadoTMP
        {
            get { return _bloqueado; }
            set { _bloqueado = value; }
        }
        public virtual bool Bloqueado
        {
            get { return UtilClasses.TransformaBoolean(BloqueadoTMP); }
            set { BloqueadoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        // Observações que o atendente coloca na ligação
        [MaxLength(150)]
        public virtual string Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }

        // Número da Unidade Visitada
        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        // Serial do Dispositivo Usado, no caso de SAG é a Tag, no caso do PSM é o CPF do Morador, e no caso de TV é o IP da TV
        [MaxLength(12)]
        public virtual string SerialDispositivo
        {
            get { return _serialDispositivo; }
            set { _serialDispositivo = value; }
        }

        // Bateria do Dispositivo Usado
        [MaxLength(20)]
        public virtual string BateriaDispositivo
        {
            get { return _bateriaDispositivo; }
            set { _bateriaDispositivo = value; }
        }

        // Responsável do Dispositivo Usado
        [MaxLength(50)]
        public virtual string ResponsavelDispositivo
        {
            get { return _responsavelDispositivo; }
            set { _responsavelDispositivo = value; }
        }

        // Tipo do Dispositivo Usado
        [MaxLength(100)]
        public virtual string TipoDispositivo
        {
            get { return _tipoDispositivo; }
            set { _tipoDispositivo = value; }
        }

        // Categoria do Evento usado na Central de Pontuação da Torre para Classificar Eventos Abertos
        [MaxLength(150)]
        public virtual string CategoriaEvento
        {
            get { return _categoriaEvento; }
            set { _categoriaEvento = value; }
        }

        // Indica se o evento foi pontuado
        [MaxLength(1)]
        public virtual string StatusPontuacao
        {
            get { return _statusPontuacao; }
            set { _statusPontuacao = value; }
        }
        // Código do evento aberto que originou o evento fechado
        public virtual int CodigoEventoAberto
        {
            get { return _codigoEventoAberto; }
            set { _codigoEventoAberto = value; }
        }

        // Campo que informa que o evento foi gerado pela torre de inteligemcia artificial
        public virtual bool IA
        {
            get { return _IA; }
            set { _IA = value; }
        }

        #endregion


        #region Campos Somente TMP

        //Campos somente para exibir informações
        public virtual int CodigoPessoa
        {
            get { return _codigoPessoa; }
            set { _codigoPessoa = value; }
        }

        [MaxLength(250)]
        public virtual string NomePessoa
        {
            get { return _nomePessoa; }
            set { _nomePessoa = value; }
        }

        public virtual int CodigoImagem
        {
            get { return _codigoImagem; }
            set { _codigoImagem = value; }
        }

        [MaxLength(250)]
        public virtual string TipoEquipamento
        {
            get { return _tipoEquipamento; }
            set { _tipoEquipamento = value; }
        }

        [MaxLength(250)]
        public virtual string TipoResponsavel
        {
            get { return _tipoResponsavel; }
            set { _tipoResponsavel = value; }
        }

        [MaxLength(250)]
        public virtual string DescricaoEquipamento
        {
            get { return _descricaoEquipamento; }
            set { _descricaoEquipamento = value; }
        }

        [MaxLength(250)]
        public virtual string Leitora
        {
            get { return _leitora; }
            set { _leitora = value; }
        }

        [MaxLength(5000)]
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        #endregion


    }

}
