/*
 * Maps rows of PRT_ErroSincronismo, each holding an error log text tied to a client, an invitation
 * code, an apartment number, a visitor name and a piece of equipment given by type, code and
 * description. Private auto-properties back public virtual properties. Only Codigo carries mapping
 * attributes, so every other property maps by convention to a column of its own name. No JSON
 * attributes appear, so serialized names match the C# names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_ErroSincronismo")]
    public class PRT_ErroSincronismoDTO
    {
        /// <summary>
        /// Only two values are set here. CodigoConvite gets 0, which is already the int default,
        /// and DataCadastro gets new DateTime(), which equals DateTime.MinValue rather than the
        /// current time. All strings stay null and DataConvite stays at DateTime.MinValue, so
        /// callers must fill them.
        /// </summary>
        public PRT_ErroSincronismoDTO()
        {
            CodigoConvite = 0;
            DataCadastro = new DateTime();
        }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private int _codigoConvite { get; set; }
        private string _numeroApartamento { get; set; }
        private string _nomeVisitante { get; set; }
        private string _tipoEquipamento { get; set; }
        private int _codigoEquipamento { get; set; }
        private string _descricaoEquipamento { get; set; }
        private string _logErro { get; set; }
        private DateTime _dataConvite { get; set; }
        private DateTime _dataCadastro { get; set; }

        /// <summary>
        /// Identity key with no Column attribute, so the column is Codigo, unlike the PRO_ classes
        /// that rename their keys.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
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

        public virtual int CodigoConvite
        {
            get { return _codigoConvite; }
            set { _codigoConvite = value; }
        }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        public virtual DateTime DataConvite
        {
            get { return _dataConvite; }
            set { _dataConvite = value; }
        }

        /// <summary>
        /// No MaxLength is declared, so this model sets no length limit for the error text.
        /// </summary>
        public virtual string LogErro
        {
            get { return _logErro; }
            set { _logErro = value; }
        }

        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }

        public virtual string NomeVisitante
        {
            get { return _nomeVisitante; }
            set { _nomeVisitante = value; }
        }

        public virtual string TipoEquipamento
        {
            get { return _tipoEquipamento; }
            set { _tipoEquipamento = value; }
        }

        public virtual int CodigoEquipamento
        {
            get { return _codigoEquipamento; }
            set { _codigoEquipamento = value;}
        }

        public virtual string DescricaoEquipamento
        {
            get { return _descricaoEquipamento; }
            set { _descricaoEquipamento = value; }
        }
    }
}
