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

    StatusLigacao	
	    A - Evento aberto e aguardando ligação
        L - Evento em processo de ligação
	    C - Evento fechado com ligação completada
        X - Evento fechado sem ligação

    IA
        Significa que a Torre de IA gerou um evento de Acesso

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
    [Table("PRT_Evento")]
    public class PRT_EventoDTO
    {
        #region Propriedades

        /// <summary>
        /// Each property below reads and writes one of these private backing members, so the
        /// default values are applied through the public setters in the constructors.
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

        private string _tempVisitante { get; set; }
        private string _tempPrestador { get; set; }
        private string _tempEntregador { get; set; }
        private string _tempOutro { get; set; }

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
        public PRT_EventoDTO()
        {
            // Both plain constructors give the same defaults: zero codes, empty strings, every
            // timestamp at UtilClasses.DataHoraMinima, StatusEvento "A" and StatusLigacao empty.
            Codigo = 0;
            CodigoCliente = 0;
            ContactID = string.Empty;
            NomeUsuario = string.Empty;
            InfoLOG = string.Empty;

            // Timestamps not reached yet hold UtilClasses.DataHoraMinima, so code reading them
            // should compare against that value rather than treat it as a real time.
            DataHoraGerouEvento = UtilClasses.DataHoraMinima;
            DataHoraChegada = UtilClasses.DataHoraMinima;
            DataHoraAtendimento = UtilClasses.DataHoraMinima;
            DataHoraFechamento = UtilClasses.DataHoraMinima;
            CodigoPlaca = 0;
            NumeroLeitora = 0;
            CodigoSetor = 0;
            NumeroTelefone = string.Empty;
            StatusLigacao = string.Empty;
            // A new event always starts as "A", open and waiting for attendance, even though
            // StatusLigacao is still empty.
            StatusEvento = "A";
            // Stored as a one-character string through BloqueadoTMP; this setter writes the
            // converted value, so the column is never left null.
            Bloqueado = false;
            Observacoes = string.Empty;

            NumeroApartamento = string.Empty;

            SerialDispositivo = string.Empty;
            BateriaDispositivo = string.Empty;
            ResponsavelDispositivo = string.Empty;
            TipoDispositivo = string.Empty;

            TempVisitante = "";
            TempPrestador = "";
            TempEntregador = "";
            TempOutro = "";

            IA = false;
        }
        /// <summary>
        /// Construtor para ser utilizado em carregar os dados do Banco de Dados, somente Codigo é carregado no construtor, os outros items precisam carregar do banco depois.
        /// </summary>
        public PRT_EventoDTO(int pCodigo)
        {
            // Same defaults as the empty constructor; only the key is taken, and the other fields
            // are meant to be loaded from the database afterwards.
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
            StatusEvento = "A";
            Bloqueado = false;
            Observacoes = string.Empty;

            NumeroApartamento = string.Empty;


            SerialDispositivo = string.Empty;
            BateriaDispositivo = string.Empty;
            ResponsavelDispositivo = string.Empty;
            TipoDispositivo = string.Empty;

            TempVisitante = "";
            TempPrestador = "";
            TempEntregador = "";
            TempOutro = "";

            IA = false;
        }

        /// <summary>
        /// Construtor que recebe os dados da classe de passagem DTO do módulo de atendimento (PRO_PassagemDTO)
        /// </summary>
        /// <param name="passagem"></param>
        /// <param name="contactID"></param>
        public PRT_EventoDTO(PRO_PassagemDTO passagem, string contactID)
        {
            // Builds an open event from a PRO_PassagemDTO; passagem must not be null, because its
            // members are read directly.
            this.CodigoCliente              = passagem.CodigoCliente;

            this.TipoEquipamento            = passagem.TipoEquipamento;
            // The equipment code from the passage is stored as CodigoPlaca, the board or system
            // code, not as a separate equipment field.
            this.CodigoPlaca                = passagem.CodigoEquipamento;
            this.DescricaoEquipamento       = passagem.DescricaoEquipamento;

            this.ContactID                  = contactID;
            // The event enters the queue as "A" (open) and the attendance and closing times are
            // reset to UtilClasses.DataHoraMinima.
            this.StatusEvento               = "A";

            // DataHoraChegada takes the passage DataHora and DataHoraGerouEvento takes
            // DataHoraGerou; the two are separate values and are not swapped.
            this.DataHoraChegada            = passagem.DataHora;
            this.DataHoraGerouEvento        = passagem.DataHoraGerou;
            this.DataHoraAtendimento        = UtilClasses.DataHoraMinima;
            this.DataHoraFechamento         = UtilClasses.DataHoraMinima;

            this.NumeroApartamento          = passagem.NumeroApartamento;

            this.CodigoPessoa               = passagem.CodigoPessoa;
            this.NomePessoa                 = passagem.NomePessoa;

            this.TipoResponsavel            = passagem.TipoResponsavel;
            this.CodigoImagem               = passagem.CodigoImagem;

            // The device fields take the passage type and serial, and the responsible name repeats
            // NomePessoa; battery is not available here and is left empty.
            this.TipoDispositivo            = passagem.Tipo;
            this.SerialDispositivo          = passagem.Serial;
            this.ResponsavelDispositivo     = passagem.NomePessoa;
            this.BateriaDispositivo         = "";


            this.InfoLOG                    = "";
            this.NomeUsuario                = "";
            this.NumeroTelefone             = "";
            this.Observacao                 = "";
            this.Observacoes                = "";
            this.Bloqueado                  = false;

            this.StatusLigacao              = "";
            this.IA                         = false;

            //campos não usados, somente declarados
            this.TempEntregador            = "";
            this.TempOutro                 = "";
            this.TempPrestador              = "";
            this.TempVisitante              = "";

        }

        /// <summary>
        /// Construtor que recebe os dados da classe de passagem DTO do módulo de atendimento (PRO_PassagemDTO)
        /// </summary>
        /// <param name="passagem"></param>
        /// <param name="receptor"></param>
        /// <param name="contactID"></param>
        public PRT_EventoDTO(PRO_PassagemDTO passagem, PRO_GuaritaReceptorDTO receptor, string contactID) : this(passagem, contactID)
        {
            // Chains to the two-argument constructor first, then adds the reader and sector.
            // int.Parse throws FormatException when receptor.Endereco is not a whole number and
            // ArgumentNullException when it is null, so the event is never built in that case.
            this.NumeroLeitora              = int.Parse(receptor.Endereco);

            // Display text only; for example Leitora "Entrada" and Saida "2" give "Entrada - 2".
            this.Leitora                    = passagem.Leitora + " - " + passagem.Saida;

            // Saida is reused as the sector number, so it must be numeric text; a value like "2"
            // gives CodigoSetor 2, and anything else throws.
            this.CodigoSetor                = int.Parse(passagem.Saida);
            
           
        }


        #endregion



        #region Campos

        /// <summary>
        /// Identity key mapped to the CodigoEvento column and serialised under that same name in
        /// JSON.
        /// </summary>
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
            // Expected values are A, L, C or X as listed above, or empty before any call starts;
            // MaxLength 1 allows only a single character.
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
            // Expected values are A, T or F; MaxLength 1 allows only a single character.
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
            // The string is turned into a bool by UtilClasses.TransformaBoolean, and the setter
            // uses TransformaBooleanString the other way, so the stored form depends on those two
            // helpers.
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
            // Only five characters fit, so longer unit identifiers exceed the column limit.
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

        // Observações de quando uma ligação é finalizada como visitante limite excedido
        [MaxLength(5000)]
        public virtual string TempVisitante
        {
            get { return _tempVisitante; }
            set { _tempVisitante = value; }
        }

        // Observações de quando uma ligação é finalizada como prestador limite excedido
        [MaxLength(5000)]
        public virtual string TempPrestador
        {
            get { return _tempPrestador; }
            set { _tempPrestador = value; }
        }

        // Observações de quando uma ligação é finalizada como entregador limite excedido
        [MaxLength(5000)]
        public virtual string TempEntregador
        {
            get { return _tempEntregador; }
            set { _tempEntregador = value; }
        }

        // Observações de quando uma ligação é finalizada como outro tipo limite excedido
        [MaxLength(5000)]
        public virtual string TempOutro
        {
            get { return _tempOutro; }
            set { _tempOutro = value; }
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
