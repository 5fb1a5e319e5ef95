/*
 * Closed-event entity persisted through the MongoDB driver. It is built either from a
 * PRT_EventoDTO, copying its fields and keeping the DTO's Codigo in both Codigo and
 * CodigoEventoAberto, or blank through the parameterless or code-taking constructors, which set
 * zeros, empty strings, false and UtilClasses.DataHoraMinima dates. Most properties are virtual
 * pass-throughs to private auto-properties. Bloqueado is the exception: it is kept as a string in
 * BloqueadoTMP and converted to and from Boolean through UtilClasses on each access, and both
 * names are mapped as BSON elements.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Mongo.Base;
using MongoDB.Bson.Serialization.Attributes;
using System;
using static Rennerio.Classes.Base.UtilClasses;

namespace Rennerio.Mongo.Classes
{
    public class PRT_EventoFechado : BaseClasses
    {
        #region Metodos - Construtores
        /// <summary>
        /// Copies the DTO field by field. CategoriaEvento, StatusPontuacao, IA, CodigoPessoa,
        /// CodigoImagem, NomePessoa, TipoEquipamento, TipoResponsavel, DescricaoEquipamento,
        /// Leitora and Observacao are not copied, so they keep their type defaults: null for the
        /// strings, 0 for the integers, false for IA. A null item throws NullReferenceException on
        /// the first read.
        /// </summary>
        public PRT_EventoFechado(PRT_EventoDTO item)
        {
            // Goes through the Bloqueado setter, which stores the Boolean as the string returned
            // by UtilClasses.TransformaBooleanString.
            this.Bloqueado = item.Bloqueado;
            this.Codigo = item.Codigo;
            this.NumeroApartamento = item.NumeroApartamento;
            this.CodigoCliente = item.CodigoCliente;
            this.CodigoPlaca = item.CodigoPlaca;
            this.ContactID = item.ContactID;
            this.DataHoraFechamento = item.DataHoraFechamento;
            this.DataHoraGerouEvento = item.DataHoraGerouEvento;
            this.BateriaDispositivo = item.BateriaDispositivo;
            this.CodigoSetor = item.CodigoSetor;
            this.DataHoraAtendimento = item.DataHoraAtendimento;
            this.DataHoraChegada = item.DataHoraChegada;
            this.ResponsavelDispositivo = item.ResponsavelDispositivo;
            this.InfoLOG = item.InfoLOG;
            this.NomeUsuario = item.NomeUsuario;
            this.NumeroLeitora = item.NumeroLeitora;
            this.NumeroTelefone = item.NumeroTelefone;
            this.Observacoes = item.Observacoes;
            this.SerialDispositivo = item.SerialDispositivo;
            this.StatusEvento = item.StatusEvento;
            this.StatusLigacao = item.StatusLigacao;
            this.TipoDispositivo = item.TipoDispositivo;
            // The DTO's Codigo is written twice, to Codigo above and here, so the two match right
            // after construction; CodigoEventoAberto still points back to the source event if
            // Codigo is later reassigned.
            this.CodigoEventoAberto = item.Codigo;
        }
        /// <summary>
        /// Builds a blank record with Codigo 0. The strings listed get String.Empty instead of
        /// null, but the members from IA through Observacao are not assigned, so NomePessoa,
        /// TipoEquipamento, TipoResponsavel, DescricaoEquipamento, Leitora and Observacao start as
        /// null.
        /// </summary>
        public PRT_EventoFechado()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.ContactID = String.Empty;
            this.NomeUsuario = String.Empty;
            this.InfoLOG = String.Empty;
            // All four timestamps start at UtilClasses.DataHoraMinima, so a check for a date that
            // was never set has to compare against that value.
            this.DataHoraGerouEvento = UtilClasses.DataHoraMinima;
            this.DataHoraChegada = UtilClasses.DataHoraMinima;
            this.DataHoraAtendimento = UtilClasses.DataHoraMinima;
            this.DataHoraFechamento = UtilClasses.DataHoraMinima;
            this.CodigoPlaca = 0;
            this.NumeroLeitora = 0;
            this.CodigoSetor = 0;
            this.NumeroTelefone = String.Empty;
            this.StatusLigacao = String.Empty;
            this.StatusEvento = String.Empty;
            // Assigned through the conversion setter, so BloqueadoTMP holds the string form of
            // false rather than null.
            this.Bloqueado = false;
            this.Observacoes = String.Empty;
            this.NumeroApartamento = String.Empty;
            this.SerialDispositivo = String.Empty;
            this.BateriaDispositivo = String.Empty;
            this.ResponsavelDispositivo = String.Empty;
            this.TipoDispositivo = String.Empty;
            this.CategoriaEvento = String.Empty;
            this.StatusPontuacao = String.Empty;
            this.CodigoEventoAberto = 0;
        }
        /// <summary>
        /// Same blank defaults as the parameterless constructor, differing only in taking Codigo
        /// from pCodigo; the two bodies are separate copies, so a default added to one has to be
        /// added to the other.
        /// </summary>
        public PRT_EventoFechado(Int32 pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.ContactID = String.Empty;
            this.NomeUsuario = String.Empty;
            this.InfoLOG = String.Empty;
            this.DataHoraGerouEvento = UtilClasses.DataHoraMinima;
            this.DataHoraChegada = UtilClasses.DataHoraMinima;
            this.DataHoraAtendimento = UtilClasses.DataHoraMinima;
            this.DataHoraFechamento = UtilClasses.DataHoraMinima;
            this.CodigoPlaca = 0;
            this.NumeroLeitora = 0;
            this.CodigoSetor = 0;
            this.NumeroTelefone = String.Empty;
            this.StatusLigacao = String.Empty;
            this.StatusEvento = String.Empty;
            this.Bloqueado = false;
            this.Observacoes = String.Empty;
            this.NumeroApartamento = String.Empty;
            this.SerialDispositivo = String.Empty;
            this.BateriaDispositivo = String.Empty;
            this.ResponsavelDispositivo = String.Empty;
            this.TipoDispositivo = String.Empty;
            this.CategoriaEvento = String.Empty;
            this.StatusPontuacao = String.Empty;
            // CodigoEventoAberto stays 0 here, unlike the DTO constructor, which links it to the
            // source code.
            this.CodigoEventoAberto = 0;
        }
        #endregion

        #region Variáveis
        /// <summary>
        /// Private backing auto-properties without Bson attributes; the driver maps the public
        /// properties instead, except for _bloqueado, which is reached through the attributed
        /// BloqueadoTMP.
        /// </summary>
        private Int32 _codigo { get; set; }
        private Int32 _codigoCliente { get; set; }
        private String _contactID { get; set; }
        private String _nomeUsuario { get; set; }
        private String _infoLOG { get; set; }
        private DateTime _dataHoraGerouEvento { get; set; }
        private DateTime _dataHoraChegada { get; set; }
        private DateTime _dataHoraAtendimento { get; set; }
        private DateTime _dataHoraFechamento { get; set; }
        private Int32 _codigoPlaca { get; set; }
        private Int32 _numeroLeitora { get; set; }
        private Int32 _codigoSetor { get; set; }
        private String _numeroTelefone { get; set; }
        private String _statusLigacao { get; set; }
        private String _statusEvento { get; set; }
        /// <summary>
        /// Unlike the public Bloqueado, the stored flag is a String, in whatever text format
        /// UtilClasses.TransformaBooleanString yields.
        /// </summary>
        private String _bloqueado { get; set; }
        private String _observacoes { get; set; }
        private String _numeroApartamento { get; set; }
        private String _serialDispositivo { get; set; }
        private String _bateriaDispositivo { get; set; }
        private String _responsavelDispositivo { get; set; }
        private String _tipoDispositivo { get; set; }
        private String _categoriaEvento { get; set; }
        private String _statusPontuacao { get; set; }
        private Int32 _codigoEventoAberto { get; set; }
        /// <summary>
        /// None of the three constructors assigns these last nine members, so they start as false,
        /// 0 or null until set.
        /// </summary>
        private Boolean _IA { get; set; }
        private Int32 _codigoPessoa { get; set; }
        private Int32 _codigoImagem { get; set; }
        private String _nomePessoa { get; set; }
        private String _tipoEquipamento { get; set; }
        private String _tipoResponsavel { get; set; }
        private String _descricaoEquipamento { get; set; }
        private String _leitora { get; set; }
        private String _observacao { get; set; }
        #endregion

        #region Metodos - Propridades

        /// <summary>
        /// Holds the source DTO's Codigo when built from one; it is separate from the ObjectId Id
        /// inherited from BaseClasses.
        /// </summary>
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        public virtual String ContactID
        {
            get { return _contactID; }
            set { _contactID = value; }
        }

        public virtual String NomeUsuario
        {
            get { return _nomeUsuario; }
            set { _nomeUsuario = value; }
        }

        public virtual String InfoLOG
        {
            get { return _infoLOG; }
            set { _infoLOG = value; }

        }

        /// <summary>
        /// Unlike ADM_Auditoria.DataHora, these dates carry no BsonDateTimeOptions, so the driver's
        /// default applies and they read back with DateTimeKind.Utc.
        /// </summary>
        public virtual DateTime DataHoraGerouEvento
        {
            get { return _dataHoraGerouEvento; }
            set { _dataHoraGerouEvento = value; }
        }

        public virtual DateTime DataHoraChegada
        {
            get { return _dataHoraChegada; }
            set { _dataHoraChegada = value; }
        }

        public virtual DateTime DataHoraAtendimento
        {
            get { return _dataHoraAtendimento; }
            set { _dataHoraAtendimento = value; }
        }

        public virtual DateTime DataHoraFechamento
        {
            get { return _dataHoraFechamento; }
            set { _dataHoraFechamento = value; }
        }

        public virtual Int32 CodigoPlaca
        {
            get { return _codigoPlaca; }
            set { _codigoPlaca = value; }
        }

        public virtual Int32 NumeroLeitora
        {
            get { return _numeroLeitora; }
            set { _numeroLeitora = value; }
        }

        public virtual Int32 CodigoSetor
        {
            get { return _codigoSetor; }
            set { _codigoSetor = value; }
        }

        public virtual String NumeroTelefone
        {
            get { return _numeroTelefone; }
            set { _numeroTelefone = value; }
        }

        public virtual String StatusLigacao
        {
            get { return _statusLigacao; }
            set { _statusLigacao = value; }
        }

        public virtual String StatusEvento
        {
            get { return _statusEvento; }
            set { _statusEvento = value; }
        }

        /// <summary>
        /// Private, yet the BsonElement attribute makes the driver map it, so the raw string is
        /// persisted under the element name BloqueadoTMP.
        /// </summary>
        [BsonElement("BloqueadoTMP")]
        private String BloqueadoTMP
        {
            get { return _bloqueado; }
            set { _bloqueado = value; }
        }

        /// <summary>
        /// Also mapped, as element Bloqueado, so a document holds the flag twice: as the raw string
        /// and as the converted Boolean. This property has no storage of its own; reading or
        /// writing it always goes to _bloqueado through BloqueadoTMP.
        /// </summary>
        [BsonElement("Bloqueado")]
        public virtual Boolean Bloqueado
        {
            // Converts on every read with UtilClasses.TransformaBoolean; the result for a null or
            // unrecognised string depends on that method.
            get { return Rennerio.Classes.Base.UtilClasses.TransformaBoolean(BloqueadoTMP); }
            // Converts on every write, so setting true and reading back returns whatever
            // TransformaBoolean makes of TransformaBooleanString(true).
            set { BloqueadoTMP = Rennerio.Classes.Base.UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// This is the field the DTO and blank constructors fill; the separate Observacao near the
        /// end is its own element, is not copied from the DTO and starts as null.
        /// </summary>
        public virtual String Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }

        public virtual String NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        public virtual String SerialDispositivo
        {
            get { return _serialDispositivo; }
            set { _serialDispositivo = value; }
        }

        public virtual String BateriaDispositivo
        {
            get { return _bateriaDispositivo; }
            set { _bateriaDispositivo = value; }
        }

        public virtual String ResponsavelDispositivo
        {
            get { return _responsavelDispositivo; }
            set { _responsavelDispositivo = value; }
        }

        public virtual String TipoDispositivo
        {
            get { return _tipoDispositivo; }
            set { _tipoDispositivo = value; }
        }

        public virtual String CategoriaEvento
        {
            get { return _categoriaEvento; }
            set { _categoriaEvento = value; }
        }

        public virtual String StatusPontuacao
        {
            get { return _statusPontuacao; }
            set { _statusPontuacao = value; }
        }

        /// <summary>
        /// Holds the DTO's Codigo after DTO construction and 0 after either blank constructor.
        /// </summary>
        public virtual Int32 CodigoEventoAberto
        {
            get { return _codigoEventoAberto; }
            set { _codigoEventoAberto = value; }
        }

        /// <summary>
        /// A plain Boolean with no string conversion, unlike Bloqueado; it is false after
        /// construction because no constructor sets it.
        /// </summary>
        public virtual Boolean IA 
        {
            get { return _IA; }
            set { _IA = value; }
        }

        public virtual Int32 CodigoPessoa
        {
            get { return _codigoPessoa; }
            set { _codigoPessoa = value; }
        }

        public virtual String NomePessoa
        {
            get { return _nomePessoa; }
            set { _nomePessoa = value; }
        }

        public virtual Int32 CodigoImagem
        {
            get { return _codigoImagem; }
            set { _codigoImagem = value; }
        }

        public virtual String TipoEquipamento
        {
            get { return _tipoEquipamento; }
            set { _tipoEquipamento = value; }
        }

        public virtual String TipoResponsavel
        {
            get { return _tipoResponsavel; }
            set { _tipoResponsavel = value; }
        }

        public virtual String DescricaoEquipamento
        {
            get { return _descricaoEquipamento; }
            set { _descricaoEquipamento = value; }
        }

        public virtual String Leitora
        {
            get { return _leitora; }
            set { _leitora = value; }
        }

        /// <summary>
        /// Distinct from Observacoes above; the two are serialized as separate elements.
        /// </summary>
        public virtual String Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }
        #endregion
    }
}
