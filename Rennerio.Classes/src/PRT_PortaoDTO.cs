/*
 * Maps rows of PRT_Portao, a per-client record holding a description, a type, a trigger count and
 * a counter. Private auto-properties back public virtual properties. A single parameterless
 * constructor sets defaults, and only Codigo and the two strings carry mapping attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Informações do portão.
    /// </summary>
    [Table("PRT_Portao")]
    public class PRT_PortaoDTO
    {
        #region Variáveis

        /// <summary>
        /// Codigo do portão.
        /// </summary>
        private int _codigo { get; set; }

        /// <summary>
        /// Cliente associado ao portão.
        /// </summary>
        private int _codigoCliente { get; set; }

        /// <summary>
        /// Descrição do portão.
        /// </summary>
        private string _descricao { get; set; }

        /// <summary>
        /// Tipo do portão.
        /// </summary>
        private string _tipo { get; set; }

        /// <summary>
        /// Quantidade de disparos para o abertura do portão.
        /// </summary>
        private int _quantidadeDisparo { get; set; }

        /// <summary>
        /// Variavel de controle.
        /// </summary>
        private int _contador { get; set; }

        /// <summary>
        /// Variavel auxiliar de datas.
        /// </summary>
        private DateTime _dataCadastro { get; set; }    

        #endregion
        /// <summary>
        /// There is only a parameterless constructor, so the key is assigned afterwards or by the
        /// database. Tipo defaults to "PEDESTRE", both counts start at 0, and DataCadastro takes
        /// the local time of construction.
        /// </summary>
        public PRT_PortaoDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = "";
            Tipo = "PEDESTRE";
            QuantidadeDisparo = 0;
            Contador = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Identity key with no Column attribute, so the column is Codigo.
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

        [MaxLength(50)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [MaxLength(50)]
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// QuantidadeDisparo is a plain int with no range check in its setter and starts at 0.
        /// </summary>
        public virtual int QuantidadeDisparo
        {
            get { return _quantidadeDisparo; }
            set { _quantidadeDisparo = value; }
        }

        /// <summary>
        /// Nothing in this class changes Contador after the constructor sets it to 0.
        /// </summary>
        public virtual int Contador
        {
            get { return _contador; }
            set { _contador = value; }
        }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
