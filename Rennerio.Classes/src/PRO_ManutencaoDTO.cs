using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Enti base p/ Manutenção
    /// </summary>
    [Table("PRO_Manutencao")]
    public class PRO_ManutencaoDTO
    {
        #region Propriedades/Atributos

        /// <summary>
        /// An atributo [_codigo].
        /// </summary>
        private Int32 _codigo { get; set; }
        /// <summary>
        /// An atributo [_codigoCliente].
        /// </summary>
        private Int32 _codigoCliente { get; set; }
        /// <summary>
        /// An atributo [_observacao].
        /// </summary>
        private String _observacao { get; set; }
        /// <summary>
        /// An atributo [_dataHoraInicial].
        /// </summary>
        private DateTime _dataHoraInicial { get; set; }
        /// <summary>
        /// An atributo [_dataHoraFinal].
        /// </summary>
        private DateTime _dataHoraFinal { get; set; }
        #endregion

        #region Construtores 

        /// <summary>
        /// Construtor da Classe, mini "Constructor".
        /// </summary>
        public PRO_ManutencaoDTO()
        {
            // Both constructors set the same defaults except the key; a change to one default must
            // be made in both.
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.Observacao = String.Empty;
            // The window starts and ends at UtilClasses.DataHoraMinima, so a new record reads as
            // an empty window until both ends are set.
            this.DataHoraInicial = UtilClasses.DataHoraMinima;
            this.DataHoraFinal = UtilClasses.DataHoraMinima;

            // DataCadastro is stamped with local time when the object is built, so a record loaded
            // from the database overwrites it with the stored value.
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Construtor da Classe, mini "Constructor".
        /// </summary>
        public PRO_ManutencaoDTO(Int32 pCodigo)
        {
            // The key is taken as given; with the Identity option on Codigo the database assigns
            // it on insert and ignores a nonzero value here.
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.Observacao = String.Empty;
            this.DataHoraInicial = UtilClasses.DataHoraMinima;
            this.DataHoraFinal = UtilClasses.DataHoraMinima;

            this.DataCadastro = DateTime.Now;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property do Codigo.
        /// </summary>
        
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoManutencao")]
        [JsonProperty("CodigoManutencao")]
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        /// <summary>
        /// Property do CodigoCliente.
        /// </summary>
        
        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }
        /// <summary>
        /// Property do Observacao.
        /// </summary>
        [MaxLength(500)]
        public virtual String Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }
        /// <summary>
        /// Property do DataHoraInicial.
        /// </summary>
        
        public virtual DateTime DataHoraInicial
        {
            get { return _dataHoraInicial; }
            set { _dataHoraInicial = value; }
        }
        /// <summary>
        /// Property do DataHoraFinal.
        /// </summary>

        public virtual DateTime DataHoraFinal
        {
            get { return _dataHoraFinal; }
            set { _dataHoraFinal = value; }
        }

        #region Defaults



        private DateTime _dataCadastro { get; set; }


        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        #endregion

        #endregion
    }
}
