/*
 * Holds the values of one PRO_Passagem record as twenty-four virtual properties, each reading and
 * writing a private auto-property with no checks or conversions. The class declares no
 * constructor, so a new instance starts with C# defaults: null strings, zero integers,
 * DateTime.MinValue timestamps and false for LPR.
 */
using System;
using Rennerio.Mongo.Base;

namespace Rennerio.Mongo.Classes
{
    public class PRO_Passagem : BaseClasses
    {
        /// <summary>
        /// Backing members are private auto-properties. The public property with the same name,
        /// minus the underscore, is the only way to read or write each one.
        /// </summary>
        int _codigo { get; set; }
        string _evento { get; set; }
        string _modo { get; set; }
        string _tipo { get; set; }
        string _serial { get; set; }
        /// <summary>
        /// DataHora and DataHoraGerou are separate timestamps. Nothing here links them or changes
        /// their DateTimeKind, so any conversion to local time is left to the code that fills or
        /// reads the object.
        /// </summary>
        DateTime _dataHora { get; set; }
        string _informacaoEvento { get; set; }
        /// <summary>
        /// CodigoCliente, CodigoEquipamento, CodigoUnidade and the other integer codes start at
        /// zero, so zero cannot be told apart from a value that was never assigned.
        /// </summary>
        int _codigoCliente { get; set; }
        /// <summary>
        /// NumeroApartamento is a string, so leading zeros or letters are kept exactly as set.
        /// Compare it as text, not as a number.
        /// </summary>
        string _numeroApartamento  { get; set; }
        string _tipoEquipamento  { get; set; }
        int _codigoEquipamento { get; set; }
        string _descricaoEquipamento { get; set; }
        string _saida { get; set; }
        DateTime _dataHoraGerou { get; set; }
        int _codigoPessoa { get; set; }
        int _codigoImagem { get; set; }
        string _nomePessoa  { get; set; }
        string _tipoResponsavel  { get; set; }
        string _leitora { get; set; }
        string _observacao  { get; set; }
        /// <summary>
        /// Bloco and CodigoBloco are stored independently, as are NomePessoa and CodigoPessoa.
        /// Setting one neither updates nor checks the other, so keeping them consistent is up to
        /// the caller.
        /// </summary>
        string _bloco { get; set; }
        int _codigoBloco { get; set; }
        int _codigoUnidade { get; set; }
        /// <summary>
        /// _lpr is the only boolean member, so an instance whose LPR is never set reports false.
        /// </summary>
        bool _lpr { get; set; }

        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual string Evento
        {
            get { return _evento; }
            set { _evento = value; }
        }

        public virtual string Modo
        {
            get { return _modo; }
            set { _modo = value; }
        }

        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public virtual string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        public virtual DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }

        public virtual string InformacaoEvento
        {
            get { return _informacaoEvento; }
            set { _informacaoEvento = value; }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        public virtual string TipoEquipamento
        {
            get { return _tipoEquipamento; }
            set { _tipoEquipamento = value; }
        }

        public virtual int CodigoEquipamento
        {
            get { return _codigoEquipamento; }
            set { _codigoEquipamento = value; }
        }

        public virtual string DescricaoEquipamento
        {
            get { return _descricaoEquipamento; }
            set { _descricaoEquipamento = value; }
        }

        public virtual string Saida
        {
            get { return _saida; }
            set { _saida = value; }
        }

        public virtual int CodigoPessoa
        {
            get { return _codigoPessoa; }
            set { _codigoPessoa = value; }
        }

        public virtual DateTime DataHoraGerou
        {
            get { return _dataHoraGerou; }
            set { _dataHoraGerou = value; }
        }

        public virtual int CodigoImagem
        {
            get { return _codigoImagem; }
            set { _codigoImagem = value; }
        }

        public virtual string NomePessoa
        {
            get { return _nomePessoa; }
            set { _nomePessoa = value; }
        }

        public virtual string TipoResponsavel
        {
            get { return _tipoResponsavel; }
            set { _tipoResponsavel = value; }
        }

        public virtual string Leitora
        {
            get { return _leitora; }
            set { _leitora = value; }
        }

        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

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

        public virtual int CodigoUnidade
        {
            get { return _codigoUnidade; }
            set { _codigoUnidade = value; }
        }
        
        public virtual bool LPR
        {
            get { return _lpr; }
            set { _lpr = value; }
        }
    }
}
