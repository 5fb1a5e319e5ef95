/*
 * Describes a PRT_PrevisaoVisitaSCond row: an expected visit for a client, with date and hour
 * bounds kept as text, flags such as Enviar_chave_virtual, Acompanhado and Informar_chegada, and
 * one flag per weekday. The constructors set only DataCadastro and, optionally, Id. As a result,
 * strings start null, flags start false and codes start at 0. A visitante object can be attached
 * through Visitante to carry visitor details in memory, but it is kept out of the table; of the
 * visitor, only CodigoVisitante is stored.
 */
namespace Rennerio.Classes
{
    using Classes.Base;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("PRT_PrevisaoVisitaSCond")]
    public class PRT_PrevisaoVisitaSCondDTO
    {
        private int _id { get; set; }
        private int _codigoCliente { get; set; }
        private string _observacao { get; set; }
        private string _data_inicio { get; set; }
        private string _data_fim { get; set; }
        private string _hora_inicio { get; set; }
        private string _hora_fim { get; set; }
        private bool _enviar_chave_virtual { get; set; }
        private string _responsavel { get; set; }
        private bool _acompanhado { get; set; }
        private bool _informar_chegada { get; set; }
        private string _unidade_id { get; set; }
        private string _tipo { get; set; }
        private bool _domingo { get; set; }
        private bool _segunda { get; set; }
        private bool _terca { get; set; }
        private bool _quarta { get; set; }
        private bool _quinta { get; set; }
        private bool _sexta { get; set; }
        private bool _sabado { get; set; }
        private int _codigoVisitante { get; set; }
        private string _status { get; set; }

        /// <summary>
        /// Only DataCadastro is set here. Every string property stays null until assigned, so code
        /// that reads Observacao, Tipo or Status must allow for null.
        /// </summary>
        public PRT_PrevisaoVisitaSCondDTO()
        {
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Presets Id, for example to refer to a row by its key. The Identity option marks the key
        /// as generated by the database.
        /// </summary>
        public PRT_PrevisaoVisitaSCondDTO(int pID)
        {
            Id = pID;
            DataCadastro = DateTime.Now;
        }



        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        [MaxLength(5000)]
        public virtual string Observacao
        {
            get { return this._observacao; }
            set { this._observacao = value; }
        }

        /// <summary>
        /// Dates and hours are strings of up to 50 characters. This class enforces no format and no
        /// order between start and end, so any parsing happens wherever they are read.
        /// </summary>
        [MaxLength(50)]
        public virtual string Data_inicio
        {
            get { return this._data_inicio; }
            set { this._data_inicio = value; }
        }

        [MaxLength(50)]
        public virtual string Data_fim
        {
            get { return this._data_fim; }
            set { this._data_fim = value; }
        }

        [MaxLength(50)]
        public virtual string Hora_inicio
        {
            get { return this._hora_inicio; }
            set { this._hora_inicio = value; }
        }

        [MaxLength(50)]
        public virtual string Hora_fim
        {
            get { return this._hora_fim; }
            set { this._hora_fim = value; }
        }

        /// <summary>
        /// Boolean options default to false because the constructors do not set them.
        /// </summary>
        public virtual bool Enviar_chave_virtual
        {
            get { return this._enviar_chave_virtual; }
            set { this._enviar_chave_virtual = value; }
        }

        /// <summary>
        /// Responsavel is free text of up to 500 characters and starts null.
        /// </summary>
        [MaxLength(500)]
        public virtual string Responsavel
        {
            get { return this._responsavel; }
            set { this._responsavel = value; }
        }

        public virtual bool Acompanhado
        {
            get { return this._acompanhado; }
            set { this._acompanhado = value; }
        }

        public virtual bool Informar_chegada
        {
            get { return this._informar_chegada; }
            set { this._informar_chegada = value; }
        }

        /// <summary>
        /// Unidade_id is text rather than an int, limited to 50 characters.
        /// </summary>
        [MaxLength(50)]
        public virtual string Unidade_id
        {
            get { return this._unidade_id; }
            set { this._unidade_id = value; }
        }

        [MaxLength(100)]
        public virtual string Tipo
        {
            get { return this._tipo; }
            set { this._tipo = value; }
        }

        /// <summary>
        /// Seven flags, Domingo through Sabado, one for each day of the week. All of them start
        /// false.
        /// </summary>
        public virtual bool Domingo
        {
            get { return this._domingo; }
            set { this._domingo = value; }
        }

        public virtual bool Segunda
        {
            get { return this._segunda; }
            set { this._segunda = value; }
        }

        public virtual bool Terca
        {
            get { return this._terca; }
            set { this._terca = value; }
        }

        public virtual bool Quarta
        {
            get { return this._quarta; }
            set { this._quarta = value; }
        }

        public virtual bool Quinta
        {
            get { return this._quinta; }
            set { this._quinta = value; }
        }

        public virtual bool Sexta
        {
            get { return this._sexta; }
            set { this._sexta = value; }
        }

        public virtual bool Sabado
        {
            get { return this._sabado; }
            set { this._sabado = value; }
        }

        /// <summary>
        /// CodigoCliente and CodigoVisitante start at the int default of 0, because neither
        /// constructor sets them.
        /// </summary>
        public virtual int CodigoCliente
        {
            get { return this._codigoCliente; }
            set { this._codigoCliente = value; }
        }

        public virtual int CodigoVisitante
        {
            get { return this._codigoVisitante; }
            set { this._codigoVisitante = value; }
        }

        /// <summary>
        /// Status has no virtual modifier, unlike the other mapped properties, so a subclass cannot
        /// override it.
        /// </summary>
        [MaxLength(50)]
        public string Status
        {
            get { return this._status; }
            set { this._status = value; }
        }

        /// <summary>
        /// NotMapped keeps Visitante out of the table, so its data is not stored with the row. It
        /// stays null unless assigned.
        /// </summary>
        [NotMapped]
        public visitante Visitante { get; set; }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return this._dataCadastro; }
            set { this._dataCadastro = value; }
        }
    }

    /// <summary>
    /// A plain data holder with public auto-properties and no mapping or length attributes. It is
    /// used as the type of Visitante.
    /// </summary>
    public class visitante
    {
        public int id { get; set; }
        public string nome { get; set; }
        public string sobrenome { get; set; }
        public string telefone { get; set; }
        public string cpf { get; set; }
        public string documento { get; set; }
        public string placa { get; set; }
        public string email { get; set; }
        /// <summary>
        /// fotoBase64 is an ordinary string with no length limit in this class.
        /// </summary>
        public string fotoBase64 { get; set; }
    }
}
